/*
 * Sets the donation panel's labels in the language chosen by Global.language. Each of the three
 * button handlers loads a panel prefab from Resources, places it at this panel's position under
 * the scene's Canvas, and then destroys this panel. Both donation buttons open the same completion
 * panel. The close button opens a different one.
 */
using	UnityEngine;
using	UnityEngine.UI;

public class bokinGUI : MonoBehaviour {
	Text	bokinComentText;
	Text	bokin120ButtonText;
	Text	bokin118800ButtonText;
	Text	modoruText1;

	/// <summary>
	/// GameObject.Find only returns active objects, so all four labels must be active when this
	/// runs; otherwise GetComponent is called on null and throws.
	/// </summary>
	void Awake(){
		bokinComentText = GameObject.Find("bokinComentText").GetComponent<Text>();
		bokin120ButtonText = GameObject.Find("bokin120ButtonText").GetComponent<Text>();
		bokin118800ButtonText = GameObject.Find("bokin118800ButtonText").GetComponent<Text>();
		modoruText1 = GameObject.Find("modoruText1").GetComponent<Text>();

		// Only languages 0, 1 and 2 have text here and in the three switches below; any other
		// value leaves each label as the prefab set it.
		switch( Global.language ){
		case 0:
			bokinComentText.text = "開発者に募金します。\n募金した金額の返金は致しておりません。\n予めご了承下さい。".ToString();
			break;
		case 1:
			bokinComentText.text = "Support money is sent to the developer.\nIt can't be repaid.".ToString();
			break;
		case 2:
			bokinComentText.text = "我会向发展商发放一笔款项。\n不能还钱。".ToString();
			break;
		}

		switch( Global.language ){
		case 0:
			bokin120ButtonText.text = "開発者に募金する".ToString();
			break;
		case 1:
			bokin120ButtonText.text = "Send money to developers.".ToString();
			break;
		case 2:
			bokin120ButtonText.text = "向开发人员汇款".ToString();
			break;
		}

		switch( Global.language ){
		case 0:
			bokin118800ButtonText.text = "開発者に凄い募金する".ToString();
			break;
		case 1:
			bokin118800ButtonText.text = "Support of big money is sent to the developer.".ToString();
			break;
		case 2:
			bokin118800ButtonText.text = "向开发商发送大量资金。".ToString();
			break;
		}

		switch( Global.language ){
		case 0:
			modoruText1.text = "戻 る".ToString();
			break;
		case 1:
			modoruText1.text = "Close".ToString();
			break;
		case 2:
			modoruText1.text = "闭上。".ToString();
			break;
		}
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void bokin120Button(){
		GameObject kettei1 =
			(GameObject)Instantiate(
				Resources.Load("prefab/bokin_completeGUI"),
				this.transform.position,
				Quaternion.identity
			);//インスタンス化
		// By default SetParent keeps the world scale, which can leave a non-unit local scale under
		// a scaled Canvas, so the next line resets it to 1.
		kettei1.transform.SetParent(GameObject.Find("Canvas").transform);

		kettei1.transform.localScale = new Vector3(1,1,1);//大きさを(xxx)

		Destroy(this.gameObject);
	}

	/// <summary>
	/// Does exactly what bokin120Button does and loads the same completion panel.
	/// </summary>
	public void bokin118800Button(){
		GameObject kettei1 =
			(GameObject)Instantiate(
				Resources.Load("prefab/bokin_completeGUI"),
				this.transform.position,
				Quaternion.identity
			);//インスタンス化
		kettei1.transform.SetParent(GameObject.Find("Canvas").transform);

		kettei1.transform.localScale = new Vector3(1,1,1);//大きさを(xxx)

		Destroy(this.gameObject);
	}

	/// <summary>
	/// Closes without donating by loading Tweet_ending_backGUI instead of the completion panel.
	/// </summary>
	public void modoruButton(){
		GameObject kettei1 =
			(GameObject)Instantiate(
				Resources.Load("prefab/Tweet_ending_backGUI"),
				this.transform.position,
				Quaternion.identity
			);//インスタンス化
		kettei1.transform.SetParent(GameObject.Find("Canvas").transform);

		kettei1.transform.localScale = new Vector3(1,1,1);//大きさを(xxx)

		Destroy(this.gameObject);
	}
}
