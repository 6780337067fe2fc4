/*
 * Handles taps on five green buttons that together enter a six-step code into
 * Global.green_switchButton. Each tap writes the button's number into the slot for the current
 * step, then checks every entered step against green_switchButton_atariValue. A wrong step wipes
 * the whole entry and a right one moves the step counter on. When slots 0 to 5 all match, it saves
 * the solved flag, opens the box lid, moves the main camera to a fixed view and records the next
 * unearned hint.
 */
using UnityEngine;

public class green_switchButton : MonoBehaviour {

    private AudioSource switchSE, hakoOpenSE;
    private GameObject green_switch_hako;

    // Use this for initialization
    void Awake () {
		switchSE = GameObject.Find("greenButton_switchSE").GetComponent<AudioSource>();
        hakoOpenSE = GameObject.Find("greenButton_boxOpen").GetComponent<AudioSource>();
        // Looked up in Awake, so the references are ready before any tap reaches tapdown.
        green_switch_hako = GameObject.Find("top_hako").gameObject;
    }

    void Start () {
	
	}

    void Update()
    {

    }

    /// <summary>
    /// The button pressed is read from this object's name, not from hit. A name outside
    /// greenButton1 to greenButton5 still plays the sound and runs the check without writing a
    /// value.
    /// </summary>
    public void tapdown(ref RaycastHit hit)
    {
        // Taps only count while Global.kakudaiTrue is set, and only until the code is solved.
        if (Global.kakudaiTrue && !Global.green_switchButton_atari)
        {
            switchSE.Play();
            if (this.name == "greenButton1")
            {
                Debug.Log("緑ボタン１");
                // green_switchButton_count is one-based, so a count of 1 writes slot 0.
                Global.green_switchButton[Global.green_switchButton_count - 1] = 1;
            }
            else if (this.name == "greenButton2")
            {
                Debug.Log("緑ボタン２");
                Global.green_switchButton[Global.green_switchButton_count - 1] = 2;
            }
            else if (this.name == "greenButton3")
            {
                Debug.Log("緑ボタン３");
                Global.green_switchButton[Global.green_switchButton_count - 1] = 3;
            }
            else if (this.name == "greenButton4")
            {
                Debug.Log("緑ボタン４");
                Global.green_switchButton[Global.green_switchButton_count - 1] = 4;
            }
            else if (this.name == "greenButton5")
            {
                Debug.Log("緑ボタン５");
                Global.green_switchButton[Global.green_switchButton_count - 1] = 5;
            }

            // num keeps the count from before this pass, so the loop covers exactly the slots
            // entered so far, even after count changes inside it.
            int num = Global.green_switchButton_count;
            Debug.Log("カウント数 " + Global.green_switchButton_count);
            for (int i = 0; i < num; i++)
            {
                Debug.Log("for入っている " + (i+1) + "回目の判定");
                Debug.Log(Global.green_switchButton[i] + " " + Global.green_switchButton_atariValue[i]);
                // 間違いのやつの場合
                if (Global.green_switchButton[i] != Global.green_switchButton_atariValue[i])
                {
                    // A wrong slot throws everything away, including the press just made, so the
                    // next press starts again at slot 0. For example, if the third press is wrong,
                    // count first goes from 3 to 4 at slot 0 and then back to 1 at slot 2.
                    Global.green_switchButton_count = 1;
                    for (int j = 0; j < Global.green_switchButton.Length; j++)
                    {
                        Global.green_switchButton[j] = 0;
                        Debug.Log("間違いなので初期化 [" + j + "]" + Global.green_switchButton[j]);
                    }
                }
                else if (num == Global.green_switchButton_count)
                {
                    Debug.Log(i + "は正解、カウント+1");
                    // Only the first matching slot in a pass moves the count on, because after
                    // count++ it no longer equals num. The check stops count from going past 7.
                    if(Global.green_switchButton_count < 7)
                    {
                        Global.green_switchButton[i] = Global.green_switchButton_atariValue[i];
                        Global.green_switchButton_count++;
                    }
                }
            }

            //暗号判定
            if (Global.green_switchButton[0] == Global.green_switchButton_atariValue[0] &&
                Global.green_switchButton[1] == Global.green_switchButton_atariValue[1] &&
                Global.green_switchButton[2] == Global.green_switchButton_atariValue[2] &&
                Global.green_switchButton[3] == Global.green_switchButton_atariValue[3] &&
                Global.green_switchButton[4] == Global.green_switchButton_atariValue[4] &&
                Global.green_switchButton[5] == Global.green_switchButton_atariValue[5]
               )
            {
                // This branch runs once slots 0 to 5 hold the code. Saving
                // green_switchButton_atari at once keeps the solved state, and tapdown then
                // ignores any later taps.
                hakoOpenSE.Play();
                Global.green_switchButton_atari = true;
                ES2.Save(Global.green_switchButton_atari, "Global.green_switchButton_atari");

                // The lid is set to a fixed local position and turned -25 degrees, and the camera
                // is then placed at a fixed position and angle.
                green_switch_hako.transform.localPosition = new Vector3(0.234f, -0.031f, -0.064f);
                green_switch_hako.transform.rotation = Quaternion.Euler(0, -25f, 0);

                GameObject cam = GameObject.Find("Main Camera");
                cam.transform.position = new Vector3(1.427f, 0.439f, 0.92f);
                cam.transform.rotation = Quaternion.Euler(52f, -270f, 0);

                // Hint 6 is marked only once. The scan then sets hintNum to the lowest index, from
                // 1 upward, whose hint is still false, skips index 0, and leaves hintNum unchanged
                // if every hint from 1 on is true. For example, with hints 1 to 6 true, hintNum
                // becomes 7 if that index exists and is false.
                if (!Global.hintTrue[6])
                {
                    Global.hintTrue[6] = true;
                    ES2.Save(Global.hintTrue[6], "Global.hintTrue[6]");

                    //ヒントNUm判定
                    for (int i = 1; i < Global.hintTrue.Length; i++)
                    {
                        if (!Global.hintTrue[i])
                        {
                            Global.hintNum = i;
                            ES2.Save(Global.hintNum, "Global.hintNum");
                            Debug.Log("通る Global.hintNum " + Global.hintNum);
                            break;
                        }
                    }
                }
            }
        }
    }
}
