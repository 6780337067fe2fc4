using UnityEngine;

public class schaufensterpuppen_head_ending : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Moves left at 2 units per second and stops once x falls below 3.148, so the last frame
        // can carry it slightly past that value.
        if (transform.position.x >= 3.148f)
        {
            transform.position += new Vector3(-2f * Time.deltaTime, 0f, 0f);
        }
    }
}
