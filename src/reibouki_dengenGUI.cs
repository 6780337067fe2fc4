/*
 * Drives a UI panel with two button handlers. Each handler clears Global.koudouFuka, which Start
 * sets to true, updates and saves shared Global state through ES2, spawns a prefab under the
 * Canvas and then destroys the panel. dengenButton switches the reibouki on: it starts its sounds,
 * saves the power flag and shows the reibouki_ondohyouji display. denchiReject spawns the denchi
 * prefab, clears and saves the denchi flag, and puts an item number into the first empty item
 * slot.
 */
using UnityEngine;

public class reibouki_dengenGUI : MonoBehaviour {

    AudioSource dengenSwitchSE;

    void Awake()
    {
        // Looked up in Awake, so the sound source is ready before either button handler can run.
        dengenSwitchSE = GameObject.Find("reibouki_switchSE").GetComponent<AudioSource>();
    }

    void Start()
    {
        Global.koudouFuka = true;
    }

    // Update is called once per frame
    void Update () {
        
	}

    public void dengenButton()
    {
        Global.koudouFuka = false;

        dengenSwitchSE.Play();

        camera_kanri camera = GameObject.Find("Main Camera").GetComponent<camera_kanri>();
        camera.reiboukifanSE1();

        Global.reibouki_dengenTrue = true;
        ES2.Save(Global.reibouki_dengenTrue, "Global.reibouki_dengenTrue");

        GameObject reibouki_ondohyouji =
            (GameObject)Instantiate
            (Resources.Load("prefab/reibouki_ondohyouji"),
            transform.position,
            Quaternion.identity);

        // SetParent keeps the world position by default. The local position and scale are reset
        // next so the display sits at the Canvas centre at unit scale.
        reibouki_ondohyouji.transform.SetParent(GameObject.Find("Canvas").transform);

        reibouki_ondohyouji.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        reibouki_ondohyouji.transform.localScale = new Vector3(1f, 1f, 1f);

        GameObject open = GameObject.Find("reibouki_open");
        open.transform.rotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);

        Destroy(this.gameObject);
    }

    public void denchiReject()
    {
        Global.koudouFuka = false;

        GameObject reibouki_denchiPrefab =
            (GameObject)Instantiate
            (Resources.Load("prefab/denchi_prefab"),
            transform.position,
            Quaternion.identity);

        reibouki_denchiPrefab.transform.SetParent(GameObject.Find("Canvas").transform);

        reibouki_denchiPrefab.transform.localPosition = new Vector3(0.0f, 0.0f, 0.0f);
        reibouki_denchiPrefab.transform.localScale = new Vector3(1f, 1f, 1f);

        Global.reibouki_denchiTrue = false;
        ES2.Save(Global.reibouki_denchiTrue, "Global.reibouki_denchiTrue");

        bool globalButtonItemNumAtate = false;

        // The loop starts at index 1, so slot 0 is never filled or saved. Only the first slot
        // holding 0 is claimed. Item 1 goes there unless itemGetNum[1] is already true; otherwise
        // item 8 goes there if itemGetNum[8] is false. If both are true, that slot is claimed but
        // left at 0, and no later slot is tried.
        for(int itemCount = 1; itemCount < Global.globalButtonItemNum.Length; itemCount++)
        {
            if (!globalButtonItemNumAtate)
            {
                if (Global.globalButtonItemNum[itemCount] == 0)
                {
                    globalButtonItemNumAtate = true;

                    if (!Global.itemGetNum[1] && !Global.itemGetNum[8])
                    {
                        Global.globalButtonItemNum[itemCount] = 1;
                        Global.itemGetNum[1] = true;
                        ES2.Save(Global.itemGetNum[1], "Global.itemGetNum[1]");
                        Debug.Log("Global.itemGetNum[1]にtrue");
                    }
                    else if (!Global.itemGetNum[1] && Global.itemGetNum[8])
                    {
                        Global.globalButtonItemNum[itemCount] = 1;
                        Global.itemGetNum[1] = true;
                        ES2.Save(Global.itemGetNum[1], "Global.itemGetNum[1]");
                        Debug.Log("Global.itemGetNum[1]にtrue");
                    }
                    else if (Global.itemGetNum[1] && !Global.itemGetNum[8])
                    {
                        Global.globalButtonItemNum[itemCount] = 8;
                        Global.itemGetNum[8] = true;
                        ES2.Save(Global.itemGetNum[8], "Global.itemGetNum[8]");
                        Debug.Log("Global.itemGetNum[8]にtrue");
                    }
                }
            }

            // This runs for every slot from 1 up, not only the changed one, so the whole slot
            // table is written on each call.
            ES2.Save(Global.globalButtonItemNum[itemCount], "Global.globalButtonItemNum[" + itemCount + "]");

        }

            Destroy(this.gameObject);

    }

}
