/*
 * Handles a tap on one TV remote button while Global.kakudaiTrue is set and
 * Global.tv_rimoconnumber_atari is not. While Global.tv_rimoconnumber_dengenTrue is set, a button
 * spawns its channel prefab and writes its number into the Global.tv_rimoconnumber entry. The red
 * button toggles that flag, switching to channel 1 with a screen or clearing both. Channel, flag
 * and solved state are saved through ES2. After each tap the entry is compared with
 * Global.tv_rimoconnumber_atariValue: a wrong digit clears it, and six matching digits play a
 * video, mark the puzzle solved and unlock hint 9.
 */
using UnityEngine;

public class tv_rimocon : MonoBehaviour {
	/// <summary>
	/// Set per button: 1 to 12 select tv_ch1_set to tv_ch12_set, 14 selects the other video set,
	/// and any value still counts toward the entry.
	/// </summary>
	public int buttonNum = 1;
	private AudioSource switchSE;

	private void Awake(){
		switchSE = GameObject.Find ("reibouki_switchSE").GetComponent<AudioSource> ();
	}
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void tapdown(ref RaycastHit hit){
		if (Global.kakudaiTrue == true && Global.tv_rimoconnumber_atari == false) {
			if (Global.tv_rimoconnumber_dengenTrue == true) {
				switchSE.Play ();
				// Pressing the current channel again skips the respawn but still records the digit
				// below.
				if (Global.tv_rimoconNowNumber != buttonNum) {
					// Removing the tagged screen first leaves only one channel prefab alive.
					if (GameObject.FindGameObjectWithTag ("tvScreen")) {
						Destroy (GameObject.FindGameObjectWithTag ("tvScreen"));
					}
					if (buttonNum >= 1 && buttonNum <= 12) {
						GameObject prefabTv = (GameObject)Instantiate (Resources.Load ("prefab/tv_ch" + buttonNum + "_set"), transform.position, Quaternion.identity);
						prefabTv.transform.position = new Vector3 (0f, 0f, 0f);
						prefabTv.transform.rotation = Quaternion.Euler (0, 0, 0);
						prefabTv.transform.localScale = new Vector3 (1, 1, 1);
						Global.tv_rimoconNowNumber = buttonNum;
					} else if (buttonNum == 14) {
						GameObject prefabTvMovie = (GameObject)Instantiate (Resources.Load ("prefab/tv_notFuseikai_video_set"), transform.position, Quaternion.identity);
						prefabTvMovie.transform.position = new Vector3 (0f, 0f, 0f);
						prefabTvMovie.transform.rotation = Quaternion.Euler (0, 0, 0);
						prefabTvMovie.transform.localScale = new Vector3 (1, 1, 1);
						Global.tv_rimoconNowNumber = buttonNum;
					}

				}
				// Counting starts at 1, so count 1 writes index 0; count must be at least 1 here.
				Global.tv_rimoconnumber [Global.tv_rimoconnumber_count - 1] = buttonNum;
				ES2.Save<int> (Global.tv_rimoconNowNumber, "Global.tv_rimoconNowNumber");
			}

			// When the flag is already true, the red button also runs the block above first, so
			// turning off records its buttonNum and may spawn that channel.
			if (gameObject.name == "tv_rimocon_redButton") {
				// Channel 0 marks off: turning on jumps to channel 1 and adds the screen prefab at
				// a fixed pose.
				if (Global.tv_rimoconNowNumber == 0) {
					Global.tv_rimoconNowNumber = 1;
					ES2.Save<int> (Global.tv_rimoconNowNumber, "Global.tv_rimoconNowNumber");
					Global.tv_rimoconnumber_dengenTrue = true;
					ES2.Save<bool> (Global.tv_rimoconnumber_dengenTrue, "Global.tv_rimoconnumber_dengenTrue");
					GameObject prefabTv = (GameObject)Instantiate (Resources.Load ("prefab/tv_ch1_set"), transform.position, Quaternion.identity);
					prefabTv.transform.position = new Vector3 (0f, 0f, 0f);
					prefabTv.transform.rotation = Quaternion.Euler (0, 0, 0);
					prefabTv.transform.localScale = new Vector3 (1, 1, 1);
					GameObject prefabTvScreen = (GameObject)Instantiate (Resources.Load ("prefab/tv_screen"), transform.position, Quaternion.identity);
					prefabTvScreen.transform.position = new Vector3 (1.485f, 0.9f, 1.189f);
					prefabTvScreen.transform.rotation = Quaternion.Euler (0, 0, 90);
					prefabTvScreen.transform.localScale = new Vector3 (0.051f, 0.04f, 0.091f);
					switchSE.Play ();
				} else {
					Global.tv_rimoconNowNumber = 0;
					ES2.Save<int> (Global.tv_rimoconNowNumber, "Global.tv_rimoconNowNumber");
					Global.tv_rimoconnumber_dengenTrue = false;
					ES2.Save<bool> (Global.tv_rimoconnumber_dengenTrue, "Global.tv_rimoconnumber_dengenTrue");
					if (GameObject.FindGameObjectWithTag ("tvScreen")) {
						Destroy (GameObject.FindGameObjectWithTag ("tvScreen"));
					}
					// Also removed by its instantiated clone name, in case the tag lookup missed
					// it.
					if (GameObject.Find ("tv_screen(Clone)")) {
						Destroy (GameObject.Find ("tv_screen(Clone)"));
					}
					switchSE.Play ();
				}
			}
		

		//暗証番号入力
		for (int count = Global.tv_rimoconnumber_count, r = 0; r < count; r++) {
			// count is fixed at loop start, so the increment below happens at most once per tap.
			// E.g. with count 2 and entries [3, 5], a match at index 0 raises count to 3; a
			// mismatch at index 1 then resets count to 1 and zeroes every entry.
			if (Global.tv_rimoconnumber [r] != Global.tv_rimoconnumber_atariValue [r]) {
				Global.tv_rimoconnumber_count = 1;
				for (int f = 0; f < Global.tv_rimoconnumber.Length; f++) {
					Global.tv_rimoconnumber [f] = 0;
				}
			} else if(count == Global.tv_rimoconnumber_count &&  Global.tv_rimoconnumber_count < 7){
				//正しい入力番号であれば、配列変数を加える
					Global.tv_rimoconnumber[r] = Global.tv_rimoconnumber_atariValue[r];
				// The count < 7 test caps count at 7, so index count - 1 needs an array of at
				// least 7 entries.
				Global.tv_rimoconnumber_count++;

			}


		}
		//配列の文字が格納されており、同変数に格納されている値と一致していれば当りとして、別のビデオを再生する
		if (Global.tv_rimoconnumber [0] == Global.tv_rimoconnumber_atariValue [0] &&
		   Global.tv_rimoconnumber [1] == Global.tv_rimoconnumber_atariValue [1] &&
		   Global.tv_rimoconnumber [2] == Global.tv_rimoconnumber_atariValue [2] &&
		   Global.tv_rimoconnumber [3] == Global.tv_rimoconnumber_atariValue [3] &&
		   Global.tv_rimoconnumber [4] == Global.tv_rimoconnumber_atariValue [4] &&
		   Global.tv_rimoconnumber [5] == Global.tv_rimoconnumber_atariValue [5]
		   ) 
			{

			// Reached when the first six entries equal the target, whatever count is.
			GameObject prefabTvMovie = (GameObject)Instantiate (Resources.Load ("prefab/tv_video_set"), transform.position, Quaternion.identity);
			prefabTvMovie.transform.position = new Vector3 (0f, 0f, 0f);
			prefabTvMovie.transform.rotation = Quaternion.Euler (0, 0, 0);
			prefabTvMovie.transform.localScale = new Vector3 (1, 1, 1);
			if (GameObject.FindGameObjectWithTag ("tvScreen")) {
				Destroy (GameObject.FindGameObjectWithTag ("tvScreen"));
			}

			// Saved so the guard at the top blocks every later tap, across sessions too.
			Global.tv_rimoconnumber_atari = true;
			ES2.Save<bool> (Global.tv_rimoconnumber_atari, "Global.tv_rimoconnumber_atari");
				// Hint 9 unlocks once; hintNum then moves to the first locked hint from index 1,
				// skipping index 0, and stays unchanged if none is locked.
				if (Global.hintTrue [9] == false) {
					Global.hintTrue [9] = true;
					ES2.Save<bool> (Global.hintTrue [9], "Global.hintTrue[9]");
					for (int i = 1; i < Global.hintTrue.Length; i++) {
						if (Global.hintTrue [i] == false) {
							Global.hintNum = i;
							ES2.Save<int> (Global.hintNum, "Global.hintNum");
							return;
						}
					}
				}
		}


}
}
}
