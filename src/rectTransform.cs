using UnityEngine;

/// <summary>
/// Sets the local position from the x and y values in the Inspector once, at Start.
/// </summary>
public class rectTransform : MonoBehaviour {

	private RectTransform rect;

	public float x;
	public float y;


	// Use this for initialization
	void Start () {
		this.rect = GetComponent<RectTransform>();
		transform.localPosition = new Vector2( x, y );
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
