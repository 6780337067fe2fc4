using UnityEngine;

public class deguchi_door : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	    // Opens by setting the rotation outright each frame while Global.end is set; there is no
	    // swing animation.
	    if(Global.end)
        {
            this.transform.rotation = Quaternion.Euler(0, -90, 0);
        }
	}
}
