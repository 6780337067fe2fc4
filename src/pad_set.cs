/*
 * Runs a four-digit combination pad. Each passNButton cycles one digit of Global.pad_passNumber
 * through 0–9 until solved, and Update copies all four digits to their labels every frame and
 * checks for 6, 9, 2, 5. The first match sets pad_passNumber_atari, saves the digits and flag with
 * ES2, moves the reject and book_tana objects, spawns a paper item and a success text, and may
 * advance the hint index.
 */
using UnityEngine;
using UnityEngine.UI;

public class pad_set : MonoBehaviour {
	private Text passText0;
	private Text passText1;
	private Text passText2;
	private Text passText3;
	AudioSource denchiHameruSE;

	// Use this for initialization
	void Start () {
		denchiHameruSE = GameObject.Find("denchiHameruSE").GetComponent<AudioSource>();
		passText0 = GameObject.Find("passText0").GetComponent<Text>();
		passText1 = GameObject.Find("passText1").GetComponent<Text>();
		passText2 = GameObject.Find("passText2").GetComponent<Text>();
		passText3 = GameObject.Find("passText3").GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {
		passText0.text = Global.pad_passNumber[0].ToString();
		passText1.text = Global.pad_passNumber[1].ToString();
		passText2.text = Global.pad_passNumber[2].ToString();
		passText3.text = Global.pad_passNumber[3].ToString();

		// Setting the flag at once makes this block run a single time and also freezes the four
		// digit buttons.
		if(!Global.pad_passNumber_atari){
			if(Global.pad_passNumber[0] == 6 && Global.pad_passNumber[1] == 9 && Global.pad_passNumber[2] == 2 && Global.pad_passNumber[3] == 5){
				Global.pad_passNumber_atari = true;
				denchiHameruSE.Play();
				GameObject book_Rject = GameObject.Find("reject");
				book_Rject.transform.localPosition = new Vector3(-0.11f, -0.002f, 0f);


				/* 値を保存する */

				for(int i = 0; i < Global.pad_passNumber.Length; i++){
					// Keys are built per index, e.g. Global.pad_passNumber[2]; reading a value
					// back needs the identical key.
					ES2.Save(Global.pad_passNumber[i],"Global.pad_passNumber["+i+"]");	
				}
				ES2.Save(Global.pad_passNumber_atari, "Global.pad_passNumber_atari");

				/* tana4が本棚0の位置にくる */
				GameObject bookFirstPalse = GameObject.Find("book_tana");
				bookFirstPalse.transform.position = new Vector3(-1.703f,0.871f,-1.584f);


				/* tana5のペーパーが出てくる */
				GameObject tanaPprItem = (GameObject)Instantiate(Resources.Load("prefab/tana5_paper_item"), transform.position,Quaternion.identity);
				// Parented to reject after reject was moved, so the local offset places the paper
				// relative to its new position.
				tanaPprItem.transform.SetParent(GameObject.Find("reject").transform);
				tanaPprItem.transform.localPosition = new Vector3(-0.002f, 0, 0);
				tanaPprItem.transform.localScale = new Vector3(1,1,1);

				/* テキストが表示される(正解！) */
				GameObject padSeikaiText = (GameObject)Instantiate(Resources.Load("prefab/pad_seikai_textGUI"), transform.position,Quaternion.identity);
				padSeikaiText.transform.SetParent(GameObject.Find("Canvas").transform);
				padSeikaiText.transform.localPosition = new Vector3(0, 0, 0);
				padSeikaiText.transform.localScale = new Vector3(1,1,1);

				// 棚の0が出た時のヒント表示
				if(!Global.hintTrue[2]){
					Global.hintTrue[2] = true;
					ES2.Save(Global.hintTrue[2],"Global.hintTrue[2]");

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
		}

	}

	public void pass0Button(){
		if(!Global.pad_passNumber_atari){
			Global.pad_passNumber[0]++;
			// Wraps 9 → 10 → 0; the other three buttons do the same for their digit.
			if(Global.pad_passNumber[0] >= 10){
				Global.pad_passNumber[0] = 0;
			}
		}
	}

	public void pass1Button(){
		if(!Global.pad_passNumber_atari){
			Global.pad_passNumber[1]++;
			if(Global.pad_passNumber[1] >= 10){
				Global.pad_passNumber[1] = 0;
			}
		}
	}

	public void pass2Button(){
		if(!Global.pad_passNumber_atari){
			Global.pad_passNumber[2]++;
			if(Global.pad_passNumber[2] >= 10){
				Global.pad_passNumber[2] = 0;
			}
		}
	}

	public void pass3Button(){
		if(!Global.pad_passNumber_atari){
			Global.pad_passNumber[3]++;
			if(Global.pad_passNumber[3] >= 10){
				Global.pad_passNumber[3] = 0;
			}
		}
	}
}
