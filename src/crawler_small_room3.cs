/*
 * Keeps the Animator on "New State" for one second, then plays "crawl_fast" and moves the object
 * along negative z every frame.
 */
using UnityEngine;
using System.Collections;

public class crawler_small_room3 : MonoBehaviour {

    private Animator animator;
    private bool moveTrue;

    // Use this for initialization
    void Start () {
        animator = gameObject.GetComponent<Animator>();
		animator.Play("New State");
        StartCoroutine("animPlay");
	}
	
	// Update is called once per frame
	void Update () {
        if (moveTrue)
        {
            this.transform.position += new Vector3(0, 0, -2f * Time.deltaTime);
            this.transform.rotation = Quaternion.Euler(0, -90, 0);
        }
	}

    /// <summary>
    /// Started by name from Start. moveTrue stays false during the one-second wait, so Update
    /// leaves the position alone until the crawl clip begins.
    /// </summary>
    private IEnumerator animPlay()
    {
        yield return new WaitForSeconds(1.0f);
        moveTrue = true;
        animator.Play("crawl_fast");
    }
}
