/*
 * Handles taps on four coloured buttons that share this script and enter a sequence, telling them
 * apart by GameObject name. tapdown writes code 1–4 into Global.red_yellow_green_blue_switchButton
 * at slot count − 1, checks the entered slots against atariValue and clears everything on a
 * mismatch. When slots 0–5 all match it plays the open sound, clears entries equal to 3 in
 * globalButtonItemNum, saves the solved flag, opens the lid, moves the camera and advances the
 * hint index. Taps do nothing unless Global.kakudaiTrue holds and the box is still shut.
 */
using UnityEngine;

public class red_yellow_green_blue_switchButton : MonoBehaviour {

	GameObject red_yellow_green_blue_switchButton_hako;
	AudioSource buttonSE;
	AudioSource hakoOpenSE;
	// Use this for initialization
	void Awake () {
		buttonSE = GameObject.Find("denkiSwitchSE").GetComponent<AudioSource>();
		hakoOpenSE = GameObject.Find("greenButton_boxOpen").GetComponent<AudioSource>();
		red_yellow_green_blue_switchButton_hako = GameObject.Find("color4_topBox").gameObject;
	}

	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void tapdown(ref RaycastHit hit){
		if(Global.kakudaiTrue && !Global.red_yellow_green_blue_switchButton_atari){
		buttonSE.Play();
		/* 赤ボタンが押されたら */
		if(gameObject.name == "red_button"){
			Debug.Log("赤ボタン");
			Global.red_yellow_green_blue_switchButton[Global.red_yellow_green_blue_switchButton_count - 1] = 1;
		}else if(gameObject.name == "yellow_button"){
			Debug.Log("黄ボタン");
			Global.red_yellow_green_blue_switchButton[Global.red_yellow_green_blue_switchButton_count - 1] = 2;
		}else if(gameObject.name == "green_button"){
			Debug.Log("緑ボタン");
			Global.red_yellow_green_blue_switchButton[Global.red_yellow_green_blue_switchButton_count - 1] = 3;
		}else if(gameObject.name == "blue_button"){
			Debug.Log("青ボタン");
			Global.red_yellow_green_blue_switchButton[Global.red_yellow_green_blue_switchButton_count - 1] = 4;
		}

		// count keeps the value from before this tap while the loop checks slots 0 to count − 1.
		// The first matching slot raises the global count by one, so later iterations see a
		// different value and add nothing; a mismatch at any slot resets it to 1 and zeroes every
		// slot, overriding that raise. Example: with count 2 and both slots right, count becomes
		// 3; if slot 1 is wrong, it ends at 1.
		int count = Global.red_yellow_green_blue_switchButton_count;
		Debug.Log("カウント数 " + Global.red_yellow_green_blue_switchButton_count);

		/* カウントついている間だけ */
		for(int i = 0; i < count; i++){
			Debug.Log("for入っている " + (i+1) + "回目の判定");

			Debug.Log(Global.red_yellow_green_blue_switchButton[i]+" "+Global.red_yellow_green_blue_switchButton_atariValue[i]);

			/* 一つでもあっていなかったら */
			if(Global.red_yellow_green_blue_switchButton[i] != Global.red_yellow_green_blue_switchButton_atariValue[i]){
				Global.red_yellow_green_blue_switchButton_count = 1;//1に戻る

				for(int j = 0; j < Global.red_yellow_green_blue_switchButton.Length; j++){
					Global.red_yellow_green_blue_switchButton[j] = 0; //全てリセット
					Debug.Log("間違いなので初期化 ["+j+"]"+Global.red_yellow_green_blue_switchButton[j]);
				}
			}else if(count == Global.red_yellow_green_blue_switchButton_count){
				/* カウント数と配列番号が一緒だった場合もカウント１追加 */
				Debug.Log(i + "は正解、カウント+1");
				// The cap stops the count at 7, so the next write lands at most in slot 6.
				if(Global.red_yellow_green_blue_switchButton_count < 7){
					Global.red_yellow_green_blue_switchButton[i] = Global.red_yellow_green_blue_switchButton_atariValue[i];
					Global.red_yellow_green_blue_switchButton_count++;
				}
			}

		}//for

		/* ここで配列を判定する */
		if(Global.red_yellow_green_blue_switchButton[0] == Global.red_yellow_green_blue_switchButton_atariValue[0] &&
		   Global.red_yellow_green_blue_switchButton[1] == Global.red_yellow_green_blue_switchButton_atariValue[1] &&
		   Global.red_yellow_green_blue_switchButton[2] == Global.red_yellow_green_blue_switchButton_atariValue[2] &&
		   Global.red_yellow_green_blue_switchButton[3] == Global.red_yellow_green_blue_switchButton_atariValue[3] &&
		   Global.red_yellow_green_blue_switchButton[4] == Global.red_yellow_green_blue_switchButton_atariValue[4] &&
		   Global.red_yellow_green_blue_switchButton[5] == Global.red_yellow_green_blue_switchButton_atariValue[5]){//末

			// Reached only when slots 0–5 all equal atariValue; once the flag below is set, the
			// guard at the top blocks further taps.
			hakoOpenSE.Play();

			//ほしい材料をボタンがある端末で識別する
			for(int i = 1; i < Global.globalButtonItemNum.Length; i++){
				// Every entry from index 1 equal to 3 becomes 0 and is saved, and nowitemNum is
				// cleared too if it is 3.
				if(Global.globalButtonItemNum[i] == 3){
					Global.globalButtonItemNum[i] = 0;
					ES2.Save(Global.globalButtonItemNum[i], "Global.globalButtonItemNum["+i+"]");
				}
			}
			if(Global.nowitemNum == 3){
				Global.nowitemNum = 0;
			}
			
			Global.red_yellow_green_blue_switchButton_atari = true;
			ES2.Save(Global.red_yellow_green_blue_switchButton_atari, "Global.red_yellow_green_blue_switchButton_atari");

			/* ボタンがあるふたを開く */
			red_yellow_green_blue_switchButton_hako.transform.localPosition = new Vector3(-0.195f ,-0.0629f ,-0.12f);
			red_yellow_green_blue_switchButton_hako.transform.rotation = Quaternion.Euler(-12f, 9f, 0f);

			GameObject mainCam = GameObject.Find("Main Camera");
			mainCam.transform.position = new Vector3(-1.02f, 1.251f, -2.051f);
			mainCam.transform.rotation = Quaternion.Euler(60 , -180, 0 );

			// Same hint advance as the combination pad, here marking hint 4.
			if(!Global.hintTrue[4]){//緑の材料をゲットしたら
				Global.hintTrue[4] = true;
				ES2.Save(Global.hintTrue[4],"Global.hintTrue[4]");

				for(int j = 1; j < Global.hintTrue.Length; j++){
					if(!Global.hintTrue[j]){
						Global.hintNum = j;
						ES2.Save(Global.hintNum,"Global.hintNum");
						Debug.Log("通る Global.hintNum " + Global.hintNum );
						break;
					}
				}
			}
		}

	}//if
	}
}
