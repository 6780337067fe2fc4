/*
 * Fills a hint panel's three labels when it is created and removes the panel when its close button
 * is pressed. Awake looks up the title, body and close-button Text objects by scene name, then
 * picks each string from Global.language and, for the body, from Global.hintNum as well.
 * closebutton plays the select sound, calls hintCloseButtonTrue on the Main Camera's camera_kanri
 * and destroys this GameObject, so each showing of the panel needs a fresh instance.
 */
using UnityEngine;

using UnityEngine.UI;
public class hintGUI : MonoBehaviour {

	/// <summary>
	/// Label references filled in Awake; hint_moji, hint_text and CloseText must be active when
	/// this panel wakes, since GameObject.Find skips inactive objects and a null result makes
	/// GetComponent throw.
	/// </summary>
	private Text hintmoji;
	private Text hinttext;
	private Text closetext;
	private AudioSource selectSE;
	// Use this for initialization
	void Awake () {

		hintmoji = GameObject.Find("hint_moji").GetComponent<Text>();
		hinttext = GameObject.Find("hint_text").GetComponent<Text>();
		closetext = GameObject.Find("CloseText").GetComponent<Text>();
		selectSE = GameObject.Find("Canvas").GetComponent<AudioSource>();


		// Only language values 0, 1 and 2 have a case; any other value leaves the label with
		// whatever text it already had.
		switch(Global.language){
		case 0:
			hintmoji.text = "ヒント";
			break;
		case 1:
			hintmoji.text = "Tips";
			break;
		case 2: //中文
			hintmoji.text = "Tips";
			break;
		}
		switch(Global.language){
		case 0:
			closetext.text = "閉じる";
			break;
		case 1:
			closetext.text = "OK";
			break;
		case 2: //中文
			closetext.text = "OK";
			break;
		}



		// Ten hints, numbered 1 to 10, each with its own nested switch on language; a hintNum
		// outside 1–10 leaves the body text unchanged. pad_set and the colour-button box set
		// hintNum to the lowest index from 1 whose hintTrue entry is still false.
		switch(Global.hintNum) {
		case 1:
			switch(Global.language){
			case 0:
				hinttext.text = "電池を入れます。";
				break;
			case 1:
				hinttext.text = "battery is put in.";
				break;
			case 2: //中文
				hinttext.text = "放入电池。";
				break;
			}
			break;

		case 2:
			switch(Global.language){
			case 0:
				hinttext.text = "机の上にある番号のヒントは本棚、時計、冷房機、鉛筆です。";
				break;
			case 1:
				hinttext.text = "The hints which solve the number on the upper side of the desk are a bookshelf, a clock, an air-conditioning machine and a pencil.";
				break;
			case 2: //中文
				hinttext.text = "桌子上面有的号码的暗示是书架，表，冷气机，铅笔。";
				break;
			}
			break;

		case 3:
			switch(Global.language){
			case 0:
				hinttext.text = "謎の紙は５つある引き出しの事です。";
				break;
			case 1:
				hinttext.text = "An item of\" mysterious paper\" is the drawer 5 are here.";
				break;
			case 2: //中文
				hinttext.text = "\"神秘的纸\"是有5个的抽屉的事。";
				break;
			}
			break;

		case 4:
			switch(Global.language){
			case 0:
				hinttext.text = "謎のメモは頭文字です。";
				break;
			case 1:
				hinttext.text = "An item of\" mysterious memo\" is an initial.";
				break;
			case 2: //中文
				hinttext.text = "\"神秘的笔记\"是大写字母。";
				break;
			}
			break;

		case 5:
			switch(Global.language){
			case 0:
				hinttext.text = "特定の場所で光を当てます。";
				break;
			case 1:
				hinttext.text = "Light is applied at a specific place.";
				break;
			case 2: //中文
				hinttext.text = "靠特定的地方赢得光。";
				break;
			}
			break;

		case 6:
			switch(Global.language){
			case 0:
				hinttext.text = "緑のボタンがある箱はベット下にあったヒントの数と図形を確認します。";
				break;
			case 1:
				hinttext.text = "If a box with a green button is settled, there is a hint on the underside of the bed.\nThe number and the shape are confirmed.";
				break;
			case 2: //中文
				hinttext.text = "有绿的按钮的箱子确认床下有的暗示的数和图形。";
				break;
			}
			break;
		case 7:
			switch(Global.language){
			case 0:
				hinttext.text = "時計の場所付近で缶切りを使用します。";
				break;
			case 1:
				hinttext.text = "can opener is used around the location of the clock.";
				break;
			case 2: //中文
				hinttext.text = "在表的地方附近使用罐头起子。";
				break;
			}
			break;

		case 8:
			switch(Global.language){
			case 0:
				hinttext.text = "電池を取ります。";
				break;
			case 1:
				hinttext.text = "battery is taken.";
				break;
			case 2: //中文
				hinttext.text = "拿起电池。";
				break;
			}
			break;

		case 9:
			switch(Global.language){
			case 0:
				hinttext.text = "テレビの矢印 = ボタン";
				break;
			case 1:
				hinttext.text = "Arrow of a television = button";
				break;
			case 2: //中文
				hinttext.text = "电视机的箭形符号 = 按钮";
				break;
			}
			break;   

		case 10:
			switch(Global.language){
			case 0:
				hinttext.text = "テレビに映っているヒントは金庫です。";
				break;
			case 1:
				hinttext.text = "hint reflected on a television is a safe.";
				break;
			case 2: //中文
				hinttext.text = "电视机映出的暗示是金库。";
				break;
			}
			break;
		}//末
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// The sound comes from the Canvas object's AudioSource rather than from this panel, and
	/// Destroy comes last so the camera is told the hint button may be pressed again before the
	/// panel is removed at the end of the frame.
	/// </summary>
	public void closebutton(){
		selectSE.Play();
		camera_kanri cm = GameObject.Find("Main Camera").GetComponent<camera_kanri>();
		cm.hintCloseButtonTrue();//hintボタンを押せるようにする

		Destroy(this.gameObject);
	}
}
