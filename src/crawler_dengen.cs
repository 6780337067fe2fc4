using UnityEngine;

public class crawler_dengen : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
        // Rises at one unit per second until just past 0.131, then is pinned to a fixed resting
        // position each frame.
        if (this.transform.position.y <= 0.131f)
        {
            this.transform.position += new Vector3(0, 1f * Time.deltaTime, 0);
        }
        else
        {
            // Snapping here stops the overshoot from accumulating, so the crawler settles at y
            // 0.132.
            this.transform.position = new Vector3(0.077f, 0.132f, -1.51f);
        }
	}
}
