using UnityEngine;

/// <summary>
/// On "Main Camera" in the game scene. Starts the game (saved progress, and the load of a saved
/// game), hands taps to the puzzle that was touched, and opens the hint panel.
/// </summary>
public class camera_kanri : MonoBehaviour {

	private bool hintButtonTrue = true;

	/// <summary>
	/// With Global.loadTrue (the title's load button) every saved value comes back, and what the
	/// solved puzzles moved is put back where their solve step put it.
	/// </summary>
	void Awake () {
		// The title's load button reads this key.
		Global.hajimekara = true;
		ES2.Save(Global.hajimekara, "Global.hajimekara");

		if (Global.loadTrue) {
			loadArray(Global.itemGetNum, "Global.itemGetNum");
			loadArray(Global.globalButtonItemNum, "Global.globalButtonItemNum");
			loadArray(Global.hintTrue, "Global.hintTrue");
			loadArray(Global.door_desk_hikidasiTrue, "Global.door_desk_hikidasiTrue");
			loadArray(Global.rightTana_hikidasiTrue, "Global.rightTana_hikidasiTrue");
			loadArray(Global.tana5_NowValue, "Global.tana5_NowValue");
			loadArray(Global.Tana5_hikidasiTrue, "Global.Tana5_hikidasiTrue");
			loadArray(Global.monster_Trigger, "Global.monster_Trigger");
			loadArray(Global.pad_passNumber, "Global.pad_passNumber");
			Global.hintNum = load("Global.hintNum", Global.hintNum);
			Global.nowPositonNum = load("Global.nowPositonNum", Global.nowPositonNum);
			Global.beforePositionNum = load("Global.beforePositionNum", Global.beforePositionNum);
			Global.rotateNum = load("Global.rotateNum", Global.rotateNum);
			Global.windowOpenTrue = load("Global.windowOpenTrue", Global.windowOpenTrue);
			Global.door_desk_hikidasiKey = load("Global.door_desk_hikidasiKey", Global.door_desk_hikidasiKey);
			Global.reibouki_denchiTrue = load("Global.reibouki_denchiTrue", Global.reibouki_denchiTrue);
			Global.reibouki_dengenTrue = load("Global.reibouki_dengenTrue", Global.reibouki_dengenTrue);
			Global.pad_passNumber_atari = load("Global.pad_passNumber_atari", Global.pad_passNumber_atari);
			Global.tana5_NowValue_count = load("Global.tana5_NowValue_count", Global.tana5_NowValue_count);
			Global.tana5_atari = load("Global.tana5_atari", Global.tana5_atari);
			Global.red_yellow_green_blue_switchButton_atari = load("Global.red_yellow_green_blue_switchButton_atari", Global.red_yellow_green_blue_switchButton_atari);
			Global.green_switchButton_atari = load("Global.green_switchButton_atari", Global.green_switchButton_atari);
			Global.cyokinbako_open_true = load("Global.cyokinbako_open_true", Global.cyokinbako_open_true);
			Global.clock_NotNejiTrue = load("Global.clock_NotNejiTrue", Global.clock_NotNejiTrue);
			Global.clock_denchiValue = load("Global.clock_denchiValue", Global.clock_denchiValue);
			Global.tv_rimocon_denchiValue = load("Global.tv_rimocon_denchiValue", Global.tv_rimocon_denchiValue);
			Global.tv_rimoconNowNumber = load("Global.tv_rimoconNowNumber", Global.tv_rimoconNowNumber);
			Global.tv_rimoconnumber_dengenTrue = load("Global.tv_rimoconnumber_dengenTrue", Global.tv_rimoconnumber_dengenTrue);
			Global.tv_rimoconnumber_atari = load("Global.tv_rimoconnumber_atari", Global.tv_rimoconnumber_atari);
			Global.kinko_atari = load("Global.kinko_atari", Global.kinko_atari);
			Global.lightSwitch = load("Global.lightSwitch", Global.lightSwitch);

			// Solved poses, the same as the solve steps set.
			if (Global.green_switchButton_atari) {
				GameObject green_switch_hako = GameObject.Find("top_hako");
				green_switch_hako.transform.localPosition = new Vector3(0.234f, -0.031f, -0.064f);
				green_switch_hako.transform.rotation = Quaternion.Euler(0, -25f, 0);
			}
			if (Global.red_yellow_green_blue_switchButton_atari) {
				GameObject color_hako = GameObject.Find("color4_topBox");
				color_hako.transform.localPosition = new Vector3(-0.195f, -0.0629f, -0.12f);
				color_hako.transform.rotation = Quaternion.Euler(-12f, 9f, 0f);
			}
			if (Global.kinko_atari) {
				GameObject.Find("kinko_door").transform.localRotation = Quaternion.Euler(0, -100, 0);
			}
			if (Global.pad_passNumber_atari) {
				GameObject.Find("reject").transform.localPosition = new Vector3(-0.11f, -0.002f, 0f);
				GameObject.Find("book_tana").transform.position = new Vector3(-1.703f, 0.871f, -1.584f);
			}
		}
	}

	private static T load<T>(string key, T now) {
		if (ES2.Exists(key)) {
			return ES2.Load<T>(key);
		}
		return now;
	}

	private static void loadArray<T>(T[] values, string key) {
		for (int i = 0; i < values.Length; i++) {
			values[i] = load(key + "[" + i + "]", values[i]);
		}
	}

	/// <summary>
	/// A touch on a 3D object hands the hit to that object's puzzle, unless actions are blocked.
	/// </summary>
	void Update () {
		if (Input.GetMouseButtonDown(0) && !Global.koudouFuka) {
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			if (Physics.Raycast(ray, out hit)) {
				GameObject obj = hit.collider.gameObject;
				if (obj.GetComponent<green_switchButton>()) {
					obj.GetComponent<green_switchButton>().tapdown(ref hit);
				}
				if (obj.GetComponent<red_yellow_green_blue_switchButton>()) {
					obj.GetComponent<red_yellow_green_blue_switchButton>().tapdown(ref hit);
				}
				if (obj.GetComponent<tana5>()) {
					obj.GetComponent<tana5>().tapdown(ref hit);
				}
				if (obj.GetComponent<tv_rimocon>()) {
					obj.GetComponent<tv_rimocon>().tapdown(ref hit);
				}
			}
		}
	}

	/// <summary>
	/// Opens the hint panel; the button works again once the panel calls hintCloseButtonTrue.
	/// </summary>
	public void hintButton(){
		if (hintButtonTrue) {
			hintButtonTrue = false;
			GameObject.Find("Canvas").GetComponent<AudioSource>().Play();
			GameObject hint = (GameObject)Instantiate(Resources.Load("prefab/hintGUI"), transform.position, Quaternion.identity);
			hint.transform.SetParent(GameObject.Find("Canvas").transform);
			hint.transform.localScale = new Vector3(1, 1, 1);
		}
	}

	public void hintCloseButtonTrue(){
		hintButtonTrue = true;
	}

	public void reiboukifanSE1(){
		GameObject.Find("reibouki_fanSE").GetComponent<AudioSource>().Play();
	}
}
