/*
 * Shows a thank-you message in the language chosen by Global.language. When OK is pressed, it
 * replaces itself with the Tweet_ending_backGUI panel under the Canvas.
 */
using	UnityEngine;
using	UnityEngine.UI;

public class bokin_completeGUI : MonoBehaviour {

	Text	completeComentText;

	/// <summary>
	/// A language value other than 0, 1 or 2 leaves the message as the prefab set it.
	/// </summary>
	void Awake(){
		completeComentText = GameObject.Find("completeComentText").GetComponent<Text>();

		switch( Global.language ){
		case 0:
			completeComentText.text = "募金ありがとうございます！\nこれからもおかげ様でアプリ開発を頑張っていく事が出来ます。\n"
				+ "正常に募金する事が完了しました。".ToString();
			break;
		case 1:
			completeComentText.text = "Thank you for support money!\nWith your help I am saved for the application development.\n"
				+ "Support money was sent.".ToString();
			break;
		case 2:
			completeComentText.text = "支援金谢谢！\n被你我能持续游戏开发。\n"
				+ "发送了支援金。".ToString();
			break;
		}
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// Uses the same load, parent, rescale and destroy order as the donation panel's buttons.
	/// </summary>
	public void OkButton(){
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
