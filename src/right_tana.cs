/*
 * Each frame, positions the three drawers of a shelf from the flags in
 * Global.rightTana_hikidasiTrue, so the scene follows that state whenever other code changes it.
 */
using UnityEngine;

public class right_tana : MonoBehaviour {

    GameObject leftHikidasi;
    GameObject rightHikidasi;
    GameObject downHikidasi;

    // Use this for initialization
    void Start () {
        leftHikidasi = GameObject.Find("hikidasi_left");
        rightHikidasi = GameObject.Find("hikidasi_right");
        downHikidasi = GameObject.Find("hikidasi_down");

    }

    // Update is called once per frame
    void Update () {
        // Index 0 drives the left drawer, 1 the right and 2 the lower one. A true flag moves the
        // drawer from z 0.175 out to 0.371 and keeps its x and y.
        if(!Global.rightTana_hikidasiTrue[0])
            leftHikidasi.transform.localPosition = new Vector3(0.062f, 0.06f, 0.175f);
        else
            leftHikidasi.transform.localPosition = new Vector3(0.062f, 0.06f, 0.371f);

        if (!Global.rightTana_hikidasiTrue[1])
            rightHikidasi.transform.localPosition = new Vector3(-0.388f, 0.06f, 0.175f);
        else
            rightHikidasi.transform.localPosition = new Vector3(-0.388f, 0.06f, 0.371f);

        if (!Global.rightTana_hikidasiTrue[2])
            downHikidasi.transform.localPosition = new Vector3(-0.162f, -0.241f, 0.175f);
        else
            downHikidasi.transform.localPosition = new Vector3(-0.162f, -0.241f, 0.371f);


    }
}
