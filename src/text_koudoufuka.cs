using UnityEngine;

public class text_koudoufuka : MonoBehaviour {
    public float timer = 5f;
    public bool koudoufukaFalse = true;

    // Use this for initialization
    void Start () {

        // Destroys itself after timer seconds (5 by default). With koudoufukaFalse set to false,
        // actions stay blocked after the message closes.
        Invoke("destroyGo", timer);

    }
	
    void destroyGo()
    {
        if (koudoufukaFalse)
            Global.koudouFuka = false;

        Destroy(this.gameObject);

    }


	// Update is called once per frame
	void Update () {
	
	}

}
