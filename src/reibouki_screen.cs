using UnityEngine;

public class reibouki_screen : MonoBehaviour {

    Renderer rend;

    public Material green, black;

    // Use this for initialization
    void Start () {
        rend = this.gameObject.GetComponent<Renderer>();

    }
	
	// Update is called once per frame
	void Update () {

        // Polled every frame so the screen follows the power flag whenever it changes elsewhere.
        if (Global.reibouki_dengenTrue)
            rend.material = green;
        else
            rend.material = black;

    }
}
