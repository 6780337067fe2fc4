/*
 * Sets an Image's alpha to elapsed time divided by fadetime, counting down from fadetime to fade
 * out or up from zero to fade in.
 */
using UnityEngine;
using UnityEngine.UI;

public class feedInOut : MonoBehaviour {
	private Image image;
	private float time;
	public float fadetime;
	public bool fadeIn = false;
	
	// Use this for initialization
	void Start () {
		if (fadeIn == false) {
			time = fadetime;
		}
		image = GetComponent <Image> ();
	}
	
	// Update is called once per frame
	void Update () {
		if (fadeIn == false) {
			time -= Time.deltaTime;
		} else {
			time += Time.deltaTime;
		}
		
		// The ratio is not clamped, so it keeps moving past 0 or 1 on later frames.
		float colorA = time / fadetime;
		
		Color newColor = image.color;
		
		newColor.a = colorA;
		
		image.color = newColor;
		
	}
}
