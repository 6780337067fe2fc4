/*
 * Shows a confirmation dialog for starting over, with its message and two button labels in the
 * language chosen by Global.language. The yes path writes starting values back into the shared
 * Global fields, then deletes each matching ES2 save key, then lays a black fade prefab over the
 * Canvas and loads the next scene in the build order three seconds later. The no path clears the
 * title screen's button lock in title_button_kanri and destroys the dialog. One pressTrue flag
 * makes sure only the first button pressed takes effect.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class hajimekara_saveDelete_GUI : MonoBehaviour {

    /// <summary>
    /// SelectSE sits on the Canvas and titleEnterSE on the start button, so both answers use the
    /// title screen's own sounds.
    /// </summary>
    private AudioSource SelectSE, titleEnterSE;
    private Text hajimekaraText, yesText, noText;
    /// <summary>
    /// Set by the first press of either button and never cleared here. After Yes both buttons stop
    /// responding, and after No the object is gone.
    /// </summary>
    private bool pressTrue;

    // Use this for initialization
    void Start () {
        // All five lookups use exact object names. GameObject.Find returns null for a missing
        // name, so renaming any of these objects makes Start fail with a null reference.
        SelectSE = GameObject.Find("Canvas").GetComponent<AudioSource>();
        titleEnterSE = GameObject.Find("startButton").GetComponent<AudioSource>();
        hajimekaraText = GameObject.Find("hajimekara_saveDelete_text").GetComponent<Text>();
        yesText = GameObject.Find("yes_Text").GetComponent<Text>();
        noText = GameObject.Find("no_Text").GetComponent<Text>();

        // 0:日本語 1:英語 2:中国語
        if (Global.language == 0)
        {
            // Each branch sets all three texts. A language value other than 0, 1 or 2 matches no
            // branch and leaves the texts as they were placed in the scene.
            hajimekaraText.text = "セーブデータが消去されます。\nよろしいですか？".ToString();
            yesText.text = "はい".ToString();
            noText.text = "いいえ".ToString();
        }
        else if (Global.language == 1)
        {
            hajimekaraText.text = "Save data will be deleted.\nIs it OK?".ToString();
            yesText.text = "OK".ToString();
            noText.text = "Cancel".ToString();
        }
        else if (Global.language == 2)
        {
            // The Chinese branch translates the message but keeps the English button labels.
            hajimekaraText.text = "保存的数据将被删除。\n你确定你想要什么？".ToString();
            yesText.text = "OK".ToString();
            noText.text = "Cancel".ToString();
        }
    }
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Both halves of the reset are needed. The static Globals keep their values into the next
    /// scene, and the ES2 keys are what is left on disk after a restart.
    /// </summary>
    public void YesButton()
    {
        if (!pressTrue)
        {
            pressTrue = true;
            titleEnterSE.Play();
            Global.hajimekara = false;
            Global.loadTrue = false;
            Global.kakudaiTrue = false;
            Global.koudouFuka = false;
            Global.end = false;
            Global.bed_kaicyuudentouTrue = false;
            Global.nowitemNum = 0;
            for (int i = 0; i < Global.itemGetNum.Length; i++)
            {
                Global.itemGetNum[i] = false;
            }
            for (int i = 0; i < Global.globalButtonItemNum.Length; i++)
            {
                Global.globalButtonItemNum[i] = 0;
            }
            // hintNum starts again at 1, not 0, which matches green_switchButton's hint scan,
            // since that scan searches hintTrue from index 1 upward.
            Global.hintNum = 1;
            for (int i = 0; i < Global.hintTrue.Length; i++)
            {
                Global.hintTrue[i] = false;
            }
            Global.nowPositonNum = 1;
            Global.beforePositionNum = 1;
            Global.rotateNum = 0;
            Global.windowOpenTrue = false;
            Global.door_desk_hikidasiKey = false;

            for (int i = 0; i < Global.door_desk_hikidasiTrue.Length; i++)
            {
                Global.door_desk_hikidasiTrue[i] = false;
            }
            Global.reibouki_denchiTrue = false;
            Global.reibouki_dengenTrue = false;
            Global.pad_passNumber_atari = false;
            for (int i = 0; i < Global.pad_passNumber.Length; i++)
            {
                Global.pad_passNumber[i] = 0;
            }
            for (int i = 0; i < Global.rightTana_hikidasiTrue.Length; i++)
            {
                Global.rightTana_hikidasiTrue[i] = false;
            }
            for (int i = 0; i < Global.tana5_NowValue.Length; i++)
            {
                Global.tana5_NowValue[i] = 0;
            }
            // Step counters start again at 1 because they hold the next slot plus one.
            // green_switchButton writes a press into green_switchButton[count - 1], so a count of
            // 1 puts the first press in slot 0.
            Global.tana5_NowValue_count = 1;
            Global.tana5_atari = false;
            for (int i = 0; i < Global.Tana5_hikidasiTrue.Length; i++)
            {
                Global.Tana5_hikidasiTrue[i] = false;
            }
            Global.red_yellow_green_blue_switchButton_atari = false;
            Global.red_yellow_green_blue_switchButton_count = 1;
            for (int i = 0; i < Global.red_yellow_green_blue_switchButton.Length; i++)
            {
                Global.red_yellow_green_blue_switchButton[i] = 0;
            }
            Global.green_switchButton_atari = false;
            Global.green_switchButton_count = 1;
            for (int i = 0; i < Global.green_switchButton.Length; i++)
            {
                Global.green_switchButton[i] = 0;
            }
            Global.cyokinbako_open_true = false;
            Global.clock_NotNejiTrue = false;
            // The two battery values and kinko_rotateNum also start again at 1, while the two
            // kinko rotation counts start again at 0.
            Global.clock_denchiValue = 1;
            Global.tv_rimocon_denchiValue = 1;
            Global.tv_rimoconNowNumber = 0;
            Global.tv_rimoconnumber_dengenTrue = false;
            Global.tv_rimoconnumber_atari = false;
            Global.tv_rimoconnumber_count = 1;
            for (int i = 0; i < Global.tv_rimoconnumber.Length; i++)
            {
                Global.tv_rimoconnumber[i] = 0;
            }
            Global.kinko_atari = false;
            Global.kinko_rotateNum = 1;
            Global.kinko_rightRoate_count = 0;
            Global.kinko_leftRoate_count = 0;
            for (int i = 0; i < Global.kinko_seikaiTrue.Length; i++)
            {
                Global.kinko_seikaiTrue[i] = false;
            }
            Global.lightSwitch = false;
            // Every array loop runs to that array's own Length, so resizing an array in Global
            // needs no change here.
            for (int i = 0;i< Global.monster_Trigger.Length; i++)
            {
                Global.monster_Trigger[i] = false;
            }

            //セーブデータ削除

            for (int i = 0; i < Global.itemGetNum.Length; i++)
            {
                // Keys are "Global." plus the field name, with "[i]" added for array items. These
                // are the same strings the saving code uses, for example green_switchButton saves
                // "Global.hintTrue[6]". A key spelled differently here would survive the reset.
                if (ES2.Exists("Global.itemGetNum[" + i + "]"))
                {
                    // Checking Exists first skips keys that were never saved, such as hints not
                    // yet earned.
                    ES2.Delete("Global.itemGetNum[" + i + "]");
                }
            }
            for (int i = 0; i < Global.globalButtonItemNum.Length; i++)
            {
                if (ES2.Exists("Global.globalButtonItemNum[" + i + "]"))
                {
                    ES2.Delete("Global.globalButtonItemNum[" + i + "]");
                }
            }
            if (ES2.Exists("Global.hintNum"))
            {
                ES2.Delete("Global.hintNum");
            }
            for (int i = 0; i < Global.hintTrue.Length; i++)
            {
                if (ES2.Exists("Global.hintTrue[" + i + "]"))
                {
                    ES2.Delete("Global.hintTrue[" + i + "]");
                }
            }
            if (ES2.Exists("Global.nowPositonNum"))
            {
                ES2.Delete("Global.nowPositonNum");
            }
            if (ES2.Exists("Global.beforePositionNum"))
            {
                ES2.Delete("Global.beforePositionNum");
            }
            if (ES2.Exists("Global.rotateNum"))
            {
                ES2.Delete("Global.rotateNum");
            }
            if (ES2.Exists("Global.windowOpenTrue"))
            {
                ES2.Delete("Global.windowOpenTrue");
            }
            // The reset list above and this delete list are written separately. A newly saved
            // field has to be added to both to be cleared on a fresh start.
            if (ES2.Exists("Global.door_desk_hikidasiKey"))
            {
                ES2.Delete("Global.door_desk_hikidasiKey");
            }

            for (int i = 0; i < Global.door_desk_hikidasiTrue.Length; i++)
            {
                if (ES2.Exists("Global.door_desk_hikidasiTrue[" + i + "]"))
                {
                    ES2.Delete("Global.door_desk_hikidasiTrue[" + i + "]");
                }
            }
            if (ES2.Exists("Global.reibouki_denchiTrue"))
            {
                ES2.Delete("Global.reibouki_denchiTrue");
            }
            if (ES2.Exists("Global.reibouki_dengenTrue"))
            {
                ES2.Delete("Global.reibouki_dengenTrue");
            }
            if (ES2.Exists("Global.pad_passNumber_atari"))
            {
                ES2.Delete("Global.pad_passNumber_atari");
            }
            for (int i = 0; i < Global.pad_passNumber.Length; i++)
            {
                if (ES2.Exists("Global.pad_passNumber[" + i + "]"))
                {
                    ES2.Delete("Global.pad_passNumber[" + i + "]");
                }
            }
            for (int i = 0; i < Global.rightTana_hikidasiTrue.Length; i++)
            {
                if (ES2.Exists("Global.rightTana_hikidasiTrue[" + i + "]"))
                {
                    ES2.Delete("Global.rightTana_hikidasiTrue[" + i + "]");
                }
            }
            for (int i = 0; i < Global.tana5_NowValue.Length; i++)
            {
                if (ES2.Exists("Global.tana5_NowValue[" + i + "]"))
                {
                    ES2.Delete("Global.tana5_NowValue[" + i + "]");
                }
            }
            if (ES2.Exists("Global.tana5_NowValue_count"))
            {
                ES2.Delete("Global.tana5_NowValue_count");
            }
            if (ES2.Exists("Global.tana5_atari"))
            {
                ES2.Delete("Global.tana5_atari");
            }
            for (int i = 0; i < Global.Tana5_hikidasiTrue.Length; i++)
            {
                if (ES2.Exists("Global.Tana5_hikidasiTrue[" + i + "]"))
                {
                    ES2.Delete("Global.Tana5_hikidasiTrue[" + i + "]");
                }
            }
            if (ES2.Exists("Global.red_yellow_green_blue_switchButton_atari"))
            {
                ES2.Delete("Global.red_yellow_green_blue_switchButton_atari");
            }
            // Together with the in-memory reset, removing this key lets green_switchButton accept
            // taps again, because its tapdown does nothing while green_switchButton_atari is true.
            if (ES2.Exists("Global.green_switchButton_atari"))
            {
                ES2.Delete("Global.green_switchButton_atari");
            }
            if (ES2.Exists("Global.cyokinbako_open_true"))
            {
                ES2.Delete("Global.cyokinbako_open_true");
            }
            if (ES2.Exists("Global.clock_NotNejiTrue"))
            {
                ES2.Delete("Global.clock_NotNejiTrue");
            }
            if (ES2.Exists("Global.clock_denchiValue"))
            {
                ES2.Delete("Global.clock_denchiValue");
            }
            if (ES2.Exists("Global.tv_rimocon_denchiValue"))
            {
                ES2.Delete("Global.tv_rimocon_denchiValue");
            }
            if (ES2.Exists("Global.tv_rimoconNowNumber"))
            {
                ES2.Delete("Global.tv_rimoconNowNumber");
            }
            if (ES2.Exists("Global.tv_rimoconnumber_dengenTrue"))
            {
                ES2.Delete("Global.tv_rimoconnumber_dengenTrue");
            }
            if (ES2.Exists("Global.tv_rimoconnumber_atari"))
            {
                ES2.Delete("Global.tv_rimoconnumber_atari");
            }
            if (ES2.Exists("Global.kinko_atari"))
            {
                ES2.Delete("Global.kinko_atari");
            }
            if (ES2.Exists("Global.lightSwitch"))
            {
                ES2.Delete("Global.lightSwitch");
            }
            for (int i = 0; i < Global.monster_Trigger.Length; i++)
            {
                if (ES2.Exists("Global.monster_Trigger[" + i + "]"))
                {
                    ES2.Delete("Global.monster_Trigger[" + i + "]");
                }
            }
            GameObject feedInObj;
            // Resources.Load looks for the prefab at prefab/feedIn_Black under a Resources folder.
            // The instance spawns at this dialog's position.
            feedInObj = (GameObject)Instantiate(Resources.Load("prefab/feedIn_Black"),
                this.transform.position, Quaternion.identity);
            // SetParent keeps the world position by default and adjusts the child's scale to keep
            // its world size under the Canvas. The next line sets the local scale back to 1.
            feedInObj.transform.SetParent(GameObject.Find("Canvas").transform);
            feedInObj.transform.localScale = new Vector3(1f, 1f, 1f);
            // The three-second delay gives the fade time to play before the scene changes.
            // pressTrue is still set, so a second press cannot queue another load.
            Invoke("hajimekara", 3f);
        }
    }

    private void hajimekara()
    {
        // Loads the scene one build index after the current one, so the scene that should follow
        // this dialog must come next in the build list.
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
    }

    /// <summary>
    /// Cancels the dialog without touching any Global field or save key.
    /// </summary>
    public void NoButton()
    {
        if (!pressTrue)
        {
            pressTrue = true;
            SelectSE.Play();
            // Clearing buttonPressTrue on the Canvas's title_button_kanri lets the title buttons
            // respond again. Destroy then removes the dialog and this script with it.
            title_button_kanri title_Kanri = GameObject.Find("Canvas").GetComponent<title_button_kanri>();
            title_Kanri.buttonPressTrue = false;
            Destroy(this.gameObject);
        }
    }
}
