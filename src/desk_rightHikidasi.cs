/*
 * Places three drawer objects, found by name, at a closed or an open local position every frame,
 * following three shared Global flags. A drawer jumps between the two positions and is never
 * animated, and it moves as soon as its flag changes.
 */
using UnityEngine;

public class desk_rightHikidasi : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Index 0, 1 and 2 map to right_hikidasi1, 2 and 3. A false flag puts the drawer at x
        // -0.269 and a true flag at x -0.45, a shift of 0.181, while each drawer keeps its own y.
        if (!Global.door_desk_hikidasiTrue[0])
        {
            GameObject.Find("right_hikidasi1").transform.localPosition = new Vector3(-0.269f, 0.171f, -0.317f);
        }
        else
        {
            GameObject.Find("right_hikidasi1").transform.localPosition = new Vector3(-0.45f, 0.171f, -0.317f);

        }
        if (!Global.door_desk_hikidasiTrue[1])
        {
            GameObject.Find("right_hikidasi2").transform.localPosition = new Vector3(-0.269f, 0.038f, -0.317f);
        }
        else
        {
            GameObject.Find("right_hikidasi2").transform.localPosition = new Vector3(-0.45f, 0.038f, -0.317f);

        }
        if (!Global.door_desk_hikidasiTrue[2])
        {
            GameObject.Find("right_hikidasi3").transform.localPosition = new Vector3(-0.269f, -0.097f, -0.317f);
        }
        else
        {
            GameObject.Find("right_hikidasi3").transform.localPosition = new Vector3(-0.45f, -0.097f, -0.317f);

        }
    }
}
