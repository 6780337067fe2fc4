/*
 * Drives the title screen. Awake shows the top nend banner, requests a bottom AdMob banner,
 * restores Global.language and Global.hajimekara from ES2 when saved, and caches its labels, load
 * button image and two sound sources. Update rewrites all six labels every frame from
 * Global.language, so a press of languagebutton shows on the next frame. Start and Load set
 * buttonPressTrue and hide both banners, and may fade to black and change scene after a 3 second
 * Invoke; once the flag is set, every button here does nothing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using NendUnityPlugin.AD;
using System.IO;
using UnityEngine.Advertisements;
using GoogleMobileAds.Api;

public class title_button_kanri : MonoBehaviour
{
	/// <summary>
	/// Set only by startbutton and loadbutton here; public, so other scripts can read or reset it.
	/// </summary>
	public bool buttonPressTrue = false;
	private Text starttext;
	private Text loadtext;
	private Text languagetext;
	private Text tweettext;
	private Text hyoukatext;
	private Text myapptext;
	private Image loadButtonImage;
	private BannerView bannerView;
	private NendAdBanner nendBannerTop;
	private AudioSource selectSE;
	private AudioSource titleEnterSE;

	private void Awake ()
	{
		// NEND初期設定
		nendBannerTop = GameObject.Find ("nend_banner_Top").GetComponent<NendAdBanner> ();
		nendBannerTop.Show ();
		RequestBanner ();
		//言語初期値
		if (ES2.Exists("Global.language")) {
			Global.language = ES2.Load<int> ("Global.language");
		}
		// When true, loadbutton works and startbutton opens the save-delete dialog instead of
		// starting.
		if (ES2.Exists("Global.hajimekara")) {
			Global.hajimekara = ES2.Load<bool> ("Global.hajimekara");
		}
		starttext = GameObject.Find ("startText").GetComponent<Text> ();
		loadtext = GameObject.Find ("loadText").GetComponent<Text> ();
		// Looked up by the scene object's exact name, spelling included.
		languagetext = GameObject.Find ("langeuageText").GetComponent<Text> ();
		tweettext = GameObject.Find ("tweetText").GetComponent<Text> ();
		hyoukatext = GameObject.Find ("hyoukaText").GetComponent<Text> ();
		myapptext = GameObject.Find ("myAppText").GetComponent<Text> ();
		loadButtonImage = GameObject.Find ("loadButton").GetComponent<Image> ();
		selectSE = this.gameObject.GetComponent<AudioSource>();
		titleEnterSE = GameObject.Find ("startButton").GetComponent<AudioSource>();
		//ロードボタンをクリックできるか指定
		if (Global.hajimekara) {
			// Only tints the image; loadbutton checks the same flag itself before doing anything.
			loadButtonImage.color = new Color (1, 0, 0, 1);
		}
	}
	private void RequestBanner(){
		string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		// Anchored to the bottom at the 320x50 Banner size.
		bannerView = new BannerView (adUnitId, AdSize.Banner, AdPosition.Bottom);
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerView.LoadAd (request);

	}
	private void Start ()
	{
	}
	// Each visit requests its own banner, so it is destroyed when the title scene is left.
	private void OnDestroy ()
	{
		bannerView.Destroy ();
	}

	private void Update ()
	{
		// A language value outside 0 to 2 leaves each label with its last text.
		if (Global.language == 0) {
			starttext.text = "初めから".ToString();
		} else if (Global.language == 1) {
			starttext.text = "Start".ToString();
		}else if (Global.language == 2) {
			starttext.text = "从一开始".ToString();
		}
		if (Global.language == 0) {
			loadtext.text = "続きから".ToString();
		} else if (Global.language == 1) {
			loadtext.text = "Load".ToString();
		}else if (Global.language == 2) {
			loadtext.text = "从继续".ToString();
		}
		if (Global.language == 0) {
			languagetext.text = "Language(日本)".ToString();
		} else if (Global.language == 1) {
			languagetext.text = "Language(English)".ToString();
		}else if (Global.language == 2) {
			languagetext.text = "Language(中国)".ToString();
		}
		if (Global.language == 0) {
			tweettext.text = "ツイート".ToString();
		} else if (Global.language == 1) {
			tweettext.text = "Tweet".ToString();
		}else if (Global.language == 2) {
			tweettext.text = "Tweet".ToString();
		}
		if (Global.language == 0) {
			hyoukatext.text = "評 価".ToString();
		} else if (Global.language == 1) {
			hyoukatext.text = "Evaluate".ToString();
		}else if (Global.language == 2) {
			hyoukatext.text = "评 价".ToString();
		}
		if (Global.language == 0) {
			myapptext.text = "刑務所から脱出する".ToString();
		} else if (Global.language == 1) {
			myapptext.text = "escape prison".ToString();
		}else if (Global.language == 2) {
			myapptext.text = "从监狱逃出".ToString();
		}
	}
	public void startbutton(){
	//ボタンを押したら、上下に黒い箱を作りボタン操作を出来無くする。
		if (buttonPressTrue == false) {
			// Set first so a second tap during the 3 second fade is ignored.
			buttonPressTrue = true;
			nendBannerTop.Hide ();
			bannerView.Hide ();
			// Without Global.hajimekara the game starts at once; with it a save-delete dialog is
			// spawned and no scene change is scheduled here.
			if (!Global.hajimekara) {
				// Marks a fresh start; loadbutton sets it true instead.
				Global.loadTrue = false;
				titleEnterSE.Play ();
				GameObject prefabFeedIn = (GameObject)Instantiate (Resources.Load ("prefab/feedIn_Black"), transform.position, Quaternion.identity);
				// SetParent keeps world scale by default, so localScale is reset to 1 afterwards.
				prefabFeedIn.transform.SetParent (GameObject.Find ("Canvas").transform);
				prefabFeedIn.transform.localScale = new Vector3 (1, 1, 1);
				// Invoke calls by method name, so renaming hajimekaraScene breaks this without a
				// compile error.
				Invoke ("hajimekaraScene", 3.0f);
			} else {
				GameObject prefabHajimekara = (GameObject)Instantiate (Resources.Load ("prefab/hajimekara_saveDelete_GUI"), transform.position, Quaternion.identity);
				prefabHajimekara.transform.SetParent (GameObject.Find ("Canvas").transform);
				prefabHajimekara.transform.localScale = new Vector3 (1, 1, 1);
			}
		}
	}
	private void hajimekaraScene ()
	{
		// Moves to the next scene in build order, e.g. from index 0 to index 1.
		SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
	}
	public void loadbutton(){
		if (Global.hajimekara) {
			if (buttonPressTrue == false) {
				buttonPressTrue = true;
				titleEnterSE.Play ();
				Global.loadTrue = true;
				nendBannerTop.Hide ();
				bannerView.Hide ();
				GameObject prefabFeedIn = (GameObject)Instantiate (Resources.Load ("prefab/feedIn_Black"), transform.position, Quaternion.identity);
				prefabFeedIn.transform.SetParent (GameObject.Find ("Canvas").transform);
				prefabFeedIn.transform.localScale = new Vector3 (1, 1, 1);
				Invoke ("loadScene", 3.0f);
			}
		}
	}
	private void loadScene(){
		// Continue goes to scene1 by name, unlike Start, which uses build order.
		SceneManager.LoadScene ("scene1");
	}
	public void languagebutton(){
		if (buttonPressTrue == false) {
			selectSE.Play ();
			// Cycles 0, 1, 2, 0: e.g. 2 becomes 3 and wraps to 0, and is saved so Awake restores
			// it.
			Global.language++;
			if (Global.language >= 3) {
				Global.language = 0;
			}
			ES2.Save<int> (Global.language, "Global.language");
		}
	}
	public void tweetButton (){
		if (buttonPressTrue == false) {
			selectSE.Play ();
			StartCoroutine(Share("謎解きホラー脱出ゲームをリリースしてます。部屋から脱出するゲームとなっておりますので好きな方は是非。 #silent room -サイレントルーム-", "http://share.example/silentroom", Application.streamingAssetsPath + "/srcimage.png"));
		}


	}

	/// <summary>
	/// Reads the bundled image through WWW rather than File, copies its bytes to the temp cache and
	/// passes text, url and that file path to SocialConnector.
	/// </summary>
	private IEnumerator Share(string text, string url, string streamAssetsImagePath)
	{
		var www = new WWW(streamAssetsImagePath);
		yield return www;

		var imagePath = Application.temporaryCachePath + "/shareimage.png";
		// Overwrites the same shareimage.png on every share.
		System.IO.File.WriteAllBytes (imagePath, www.bytes);
		www.Dispose ();

		SocialConnector.SocialConnector.Share (text, url, imagePath);
	}


	public void hyoukabutton(){
		if (buttonPressTrue == false) {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.silentroom");
		}

	}
	public void myAppbutton(){
		if (buttonPressTrue == false) {
			Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.prison");
		}

	}

}
