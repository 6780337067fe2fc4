/*
 * Mirrors Global.lightSwitch every frame: when it is on, Pointlight is enabled and the camera
 * spotlight range drops to 6; when it is off, Pointlight is disabled and the range goes to 16. If
 * Pointlight was not found in Awake, Update changes nothing.
 */
using UnityEngine;

public class top_out_switch_set : MonoBehaviour {
    private GameObject pointlight;
    private Light camera_spotLight;

    private void Awake()
    {
        if (GameObject.Find("camera_Spotlight"))
            camera_spotLight = GameObject.Find("camera_Spotlight").GetComponent<Light>();
        if (GameObject.Find("Pointlight"))
        {
            pointlight = GameObject.Find("Pointlight").gameObject;
            pointlight.SetActive(false);
        }
    }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        if(pointlight)
        {
            if (Global.lightSwitch)
            {
                pointlight.SetActive(true);
            camera_spotLight.range = 6;
            }
            else
            { 
		pointlight.SetActive (false);
                camera_spotLight.range = 16;
            }
            }


	}
}
