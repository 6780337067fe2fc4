using	UnityEngine;
using	UnityEngine.UI;

public class button_koudoufuka_color : MonoBehaviour {

	Image				image;

	// Use this for initialization
	void Start () {
		image = gameObject.GetComponent<Image>();
	}
	
	// Update is called once per frame
	void Update () {
		// Polled every frame so the tint follows the flag without events.
		if( Global.koudouFuka ){
			image.color = new Color(0f, 0f, 0f, 1f); 
		}else{
			image.color = new Color(0.7f, 0f, 0f, 1f); 
		}
	}
}
