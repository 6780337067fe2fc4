/*
 * Runs a drawer-sequence puzzle. Each frame, Update places five drawers open or closed from
 * Global.Tana5_hikidasiTrue. tapdown, called on one of the drawer colliders, toggles a drawer and
 * records a code for that move in Global.tana5_NowValue. The recorded moves are compared step by
 * step with Global.tana5_NowValue_atariValue, and Global.tana5_NowValue_count tracks how far the
 * sequence has got. When the first eight codes match, the puzzle is marked solved, an unlock
 * message appears, item number 2 is removed from the item slots and the hint advances.
 */
using UnityEngine;

public class tana5 : MonoBehaviour {

    AudioSource hikidasiWoodSE;
    AudioSource UnlockSE;
    void Awake()
    {
        hikidasiWoodSE = GameObject.Find("hikidasi_wood").GetComponent<AudioSource>();
        UnlockSE = GameObject.Find("UnlockSE").GetComponent<AudioSource>();
    }


    // Use this for initialization
    void Start () {

	}
	
	// Update is called once per frame
	void Update () {

        // Each drawer is looked up by name every frame. A true flag puts it at z 0.3 and a false
        // flag at z 0.121; only y differs from drawer to drawer.
        GameObject tana5_hikidasi1 = GameObject.Find("tana5_hikidasi1");
        if (Global.Tana5_hikidasiTrue[0])
            tana5_hikidasi1.transform.localPosition = new Vector3(0f, 0.413f, 0.3f);
        else
            tana5_hikidasi1.transform.localPosition = new Vector3(0f, 0.413f, 0.121f);

        GameObject tana5_hikidasi2 = GameObject.Find("tana5_hikidasi2");
        if (Global.Tana5_hikidasiTrue[1])
            tana5_hikidasi2.transform.localPosition = new Vector3(0f, 0.208f, 0.3f);
        else
            tana5_hikidasi2.transform.localPosition = new Vector3(0f, 0.208f, 0.121f);

        GameObject tana5_hikidasi3 = GameObject.Find("tana5_hikidasi3");
        if (Global.Tana5_hikidasiTrue[2])
            tana5_hikidasi3.transform.localPosition = new Vector3(0f, 0f, 0.3f);
        else
            tana5_hikidasi3.transform.localPosition = new Vector3(0f, 0f, 0.121f);

        GameObject tana5_hikidasi4 = GameObject.Find("tana5_hikidasi4");
        if (Global.Tana5_hikidasiTrue[3])
            tana5_hikidasi4.transform.localPosition = new Vector3(0f, -0.19f, 0.3f);
        else
            tana5_hikidasi4.transform.localPosition = new Vector3(0f, -0.19f, 0.121f);

        GameObject tana5_hikidasi5 = GameObject.Find("tana5_hikidasi5");
        if (Global.Tana5_hikidasiTrue[4])
            tana5_hikidasi5.transform.localPosition = new Vector3(0f, -0.393f, 0.3f);
        else
            tana5_hikidasi5.transform.localPosition = new Vector3(0f, -0.393f, 0.121f);
    }

    public void tapdown(ref RaycastHit hit)
    {
        // Captures the count before this tap, so the check loop below can tell whether a mismatch
        // has already reset it during this call.
        int tana5_NowValuetCountOld = Global.tana5_NowValue_count;

        // A tap counts only when nowPositonNum is 2, rotateNum is 0 and kakudaiTrue is set. No tap
        // counts after tana5_atari marks the puzzle solved.
        if (Global.nowPositonNum == 2 && Global.rotateNum == 0 && Global.kakudaiTrue && !Global.tana5_atari)
        {
            // The fifth drawer's collider plays no sound. It has no branch below, so it neither
            // toggles a drawer nor records a move, but the sequence check still runs.
            if (gameObject.name != "tana5_hikidasi5_col")
            {
                hikidasiWoodSE.Play();
            }

            // Drawer k records 2k-1 when it closes and 2k when it opens; for example, opening
            // drawer 2 writes 4. The value goes to index count-1, so count must be at least 1.
            if (gameObject.name == "tana5_hikidasi1_col")
            {
                if (Global.Tana5_hikidasiTrue[0])
                {
                    Global.Tana5_hikidasiTrue[0] = false;

                    Global.tana5_NowValue[Global.tana5_NowValue_count - 1] = 1;
                }
                else
                {
                    Global.Tana5_hikidasiTrue[0] = true;

                    Global.tana5_NowValue[Global.tana5_NowValue_count - 1] = 2;

                }
            }
            else if (gameObject.name == "tana5_hikidasi2_col")
            {
                if (Global.Tana5_hikidasiTrue[1])
                {
                    Global.Tana5_hikidasiTrue[1] = false;

                    Global.tana5_NowValue[Global.tana5_NowValue_count - 1] = 3;
                }
                else
                {
                    Global.Tana5_hikidasiTrue[1] = true;

                    Global.tana5_NowValue[Global.tana5_NowValue_count - 1] = 4;
                }
            }
            else if (gameObject.name == "tana5_hikidasi3_col")
            {
                if (Global.Tana5_hikidasiTrue[2])
                {
                    Global.Tana5_hikidasiTrue[2] = false;

                    Global.tana5_NowValue[Global.tana5_NowValue_count - 1] = 5;
                }
                else
                {
                    Global.Tana5_hikidasiTrue[2] = true;

                    Global.tana5_NowValue[Global.tana5_NowValue_count - 1] = 6;
                }
            }
            else if (gameObject.name == "tana5_hikidasi4_col")
            {
                if (Global.Tana5_hikidasiTrue[3])
                {
                    Global.Tana5_hikidasiTrue[3] = false;

                    Global.tana5_NowValue[Global.tana5_NowValue_count - 1] = 7;

                }
                else
                {
                    Global.Tana5_hikidasiTrue[3] = true;

                    Global.tana5_NowValue[Global.tana5_NowValue_count - 1] = 8;
                }
            }

            // The bound Length - 1 saves every flag except the last one.
            for(int n = 0; n < Global.Tana5_hikidasiTrue.Length - 1; n++)
            {
                ES2.Save(Global.Tana5_hikidasiTrue[n], "Global.Tana5_hikidasiTrue[" + n + "]");
            }

            Debug.Log("カウント数 " + Global.tana5_NowValue_count);

            // Checks every recorded move up to and including this tap's. A mismatch sets count
            // back to 1 and zeroes all recorded moves, so the next tap writes to index 0 again. On
            // the first match while count still equals its starting value, count rises by one;
            // later matches in the same pass see the changed count and leave it alone. Example:
            // with count 1, opening drawer 1 writes 2 to index 0. If the target there is 2, count
            // becomes 2; otherwise everything is cleared.
            for (int tana5_NowValuetCount = 0; tana5_NowValuetCount < tana5_NowValuetCountOld; tana5_NowValuetCount++)
            {
                Debug.Log("for入っている " + (tana5_NowValuetCount + 1) + "回目の判定");

                Debug.Log(Global.tana5_NowValue[tana5_NowValuetCount] + " " + Global.tana5_NowValue_atariValue[tana5_NowValuetCount]);

                if (Global.tana5_NowValue[tana5_NowValuetCount] != Global.tana5_NowValue_atariValue[tana5_NowValuetCount])
                {
                    Global.tana5_NowValue_count = 1;

                    for(int j = 0; j < Global.tana5_NowValue.Length; j++)
                    {
                        Global.tana5_NowValue[j] = 0;
                        Debug.Log("間違いなので初期化 [" + j +"]" + Global.tana5_NowValue[j]);                    }
                }
                else
                {

                    if(tana5_NowValuetCountOld == Global.tana5_NowValue_count)
                    {
                        Debug.Log("" + tana5_NowValuetCount + "は正解、カウント+1");

                        // Caps count at 9, so moves are written only to indices 0 through 8.
                        if(Global.tana5_NowValue_count < 9)
                        {
                            Global.tana5_NowValue[tana5_NowValuetCount] = Global.tana5_NowValue_atariValue[tana5_NowValuetCount];
                            Global.tana5_NowValue_count++;
                        }
                    }
                }
            }

            // Only the first eight entries decide the unlock.
            if(Global.tana5_NowValue[0] == Global.tana5_NowValue_atariValue[0]
                && Global.tana5_NowValue[1] == Global.tana5_NowValue_atariValue[1]
                && Global.tana5_NowValue[2] == Global.tana5_NowValue_atariValue[2]
                && Global.tana5_NowValue[3] == Global.tana5_NowValue_atariValue[3]
                && Global.tana5_NowValue[4] == Global.tana5_NowValue_atariValue[4]
                && Global.tana5_NowValue[5] == Global.tana5_NowValue_atariValue[5]
                && Global.tana5_NowValue[6] == Global.tana5_NowValue_atariValue[6]
                && Global.tana5_NowValue[7] == Global.tana5_NowValue_atariValue[7])
            {
                UnlockSE.Play();

                GameObject tana5_UnLock_textGUI =
                    (GameObject)Instantiate
                    (Resources.Load("prefab/tana5_UnLock_textGUI"),
                    transform.position,
                    Quaternion.identity);

                tana5_UnLock_textGUI.transform.SetParent(GameObject.Find("Canvas").transform);

                tana5_UnLock_textGUI.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
                tana5_UnLock_textGUI.transform.localScale = new Vector3(1f, 1f, 1f);

                // Saved so the solved state persists; from then on the guard above rejects every
                // tap.
                Global.tana5_atari = true;
                ES2.Save(Global.tana5_atari, "Global.tana5_atari");

                // From slot 1 up, any slot holding item number 2 is emptied and every slot is
                // saved. The current item is also cleared if it is 2.
                for(int g = 1; g < Global.globalButtonItemNum.Length; g++)
                {
                    if (Global.globalButtonItemNum[g] == 2)
                        Global.globalButtonItemNum[g] = 0;

                    ES2.Save(Global.globalButtonItemNum[g], "Global.globalButtonItemNum[" + g + "]");
                }

                if (Global.nowitemNum == 2)
                {
                    Global.nowitemNum = 0;
                }

                // Marks hint 3 only once, then points hintNum at the lowest index from 1 whose
                // hint is still false. If no hint is false, hintNum keeps its value.
                if (!Global.hintTrue[3])
                {
                    Global.hintTrue[3] = true;
                    ES2.Save(Global.hintTrue[3], "Global.hintTrue[3]");
                    for (int hintNum = 1; hintNum < Global.hintTrue.Length; hintNum++)
                    {
                        if (!Global.hintTrue[hintNum])
                        {
                            Global.hintNum = hintNum;
                            ES2.Save(Global.hintNum, "Global.hintNum");
                            Debug.Log("通る Global.hintNum " + Global.hintNum);
                            break;
                        }
                    }
                }

                Debug.Log("正解");
            }
        }
    }
}
