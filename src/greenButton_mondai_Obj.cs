using UnityEngine;

public class greenButton_mondai_Obj : MonoBehaviour {

    private Renderer rend;

	// Use this for initialization
	void Start () {
        rend = gameObject.GetComponent<Renderer>();
	}
	
	// Update is called once per frame
	void Update () {
	    // The material is shown only after the flashlight flag is set; before that alpha is zero.
	    // Accessing rend.material makes a per-object material instance.
	    if(!Global.bed_kaicyuudentouTrue)
        {
            rend.material.color = new Color(1f, 1f, 1f, 0);
        }
        else
        {
            rend.material.color = new Color(1f, 1f, 1f, 1f);
        }
	}
}
