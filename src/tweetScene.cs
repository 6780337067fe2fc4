/*
 * Runs the closing screen. Awake shows the top nend banner, requests a bottom AdMob banner and
 * sets its four labels once from Global.language, so unlike the title screen it does not follow
 * later language changes. Tweet shares text, a link and a bundled image, and hyoukabutton opens a
 * store page. bokinbutton and titlebutton destroy this GameObject, which runs OnDestroy and
 * destroys the AdMob banner; titlebutton first hides both banners and has tweetScene_monsterSpawn
 * on Canvas spawn its monster.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.IO;
using NendUnityPlugin.AD;
using GoogleMobileAds.Api;


public class tweetScene : MonoBehaviour {
    /// <summary>
    /// Only titlebutton sets it true, and the GameObject is destroyed at the end of that frame.
    /// </summary>
    private bool buttonPressTrue = false;
    private Text comentText;
    private Text tweetText;
    private Text hyoukaText;
    private Text modoruText;
    private bool textGet = false;
    private BannerView bannerView;
    private NendAdBanner nendBannerTop;
    private void Awake()
    {
        nendBannerTop = GameObject.Find("nend_banner_Top").GetComponent<NendAdBanner>();
        nendBannerTop.Show();
        RequestBanner();

        comentText = GameObject.Find("comentText").GetComponent<Text>();
        tweetText = GameObject.Find("tweetText").GetComponent<Text>();
        hyoukaText = GameObject.Find("hyoukaText").GetComponent<Text>();
        modoruText = GameObject.Find("modoruText").GetComponent<Text>();

        // A language outside 0 to 2 leaves each label with its scene text.
        if(Global.language == 0){
            comentText.text = "プレイして頂きありがとうございました。\n良ければツイートか評価をお願いします。".ToString();
        }else if (Global.language == 1)
        {
            comentText.text = "Thank you for playing.\nTweet or app evaluation please.".ToString();
        }else if (Global.language == 2)
        {
            comentText.text = "玩儿谢谢。\ntweet吗应用软件的评价拜托。".ToString();
        }
        if (Global.language == 0)
        {
            tweetText.text = "ツイート".ToString();
        }else if (Global.language == 1)
        {
            tweetText.text = "Tweet".ToString();
        }else if (Global.language == 2)
        {
            tweetText.text = "Tweet".ToString();
        }
        if (Global.language == 0)
        {
            hyoukaText.text = "評 価".ToString();
        }
        else if (Global.language == 1)
        {
            hyoukaText.text = "Evaluate".ToString();
        }else if (Global.language == 2)
        {
            hyoukaText.text = "评 价".ToString();
        }
        if (Global.language == 0)
        {
            modoruText.text = "結構です".ToString();
        }
        else if (Global.language == 1)
        {
            modoruText.text = "No, it's good.".ToString();
        }else if (Global.language == 2)
        {
            modoruText.text = "可以了。".ToString();
        }
    }
    private void RequestBanner()
    {
        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
        bannerView = new BannerView(adUnitId, AdSize.Banner, AdPosition.Bottom);
        AdRequest request = new AdRequest.Builder().Build();
        bannerView.LoadAd(request);

    }
    // Update is called once per frame
    void Update () {
		
	}
    /// <summary>
    /// Each visit requests its own banner, so it is destroyed with this screen, whichever button leaves it.
    /// </summary>
    private void OnDestroy()
    {
        bannerView.Destroy();
    }
    /// <summary>
    /// Swaps this screen for the bokin_GUI prefab under Canvas without hiding either banner;
    /// OnDestroy still destroys the AdMob one.
    /// </summary>
    public void bokinbutton()
    {
        if (buttonPressTrue == false)
        {
            GameObject prefabBokin = (GameObject)Instantiate(Resources.Load("prefab/bokin_GUI"), transform.position, Quaternion.identity);
            prefabBokin.transform.SetParent(GameObject.Find("Canvas").transform);
            prefabBokin.transform.localScale = new Vector3(1, 1, 1);
            // Destroying the GameObject also removes this script and runs OnDestroy.
            Destroy(gameObject);
        }
    }

    public void tweetButton()
    {
        // Plays no sound, unlike the title screen's tweet button.
        if(buttonPressTrue == false){
        StartCoroutine(Share("謎解きホラー脱出ゲームをリリースしてます。部屋から脱出するゲームとなっておりますので怖いのが好きな方は是非。 #silent room -サイレントルーム-", "http://share.example/silentroom", Application.streamingAssetsPath + "/srcimage.png"));
        }
    }

    /// <summary>
    /// Reads the bundled image through WWW, copies its bytes to the temp cache and passes text, url
    /// and that file path to SocialConnector.
    /// </summary>
    private IEnumerator Share(string text, string url, string streamAssetsImagePath)
    {
        var www = new WWW(streamAssetsImagePath);
        yield return www;

        var imagePath = Application.temporaryCachePath + "/shareimage.png";
        // Overwrites the same shareimage.png on every share.
        System.IO.File.WriteAllBytes(imagePath, www.bytes);
        www.Dispose();

        SocialConnector.SocialConnector.Share(text, url, imagePath);
    }

    public void hyoukabutton()
    {
        if (buttonPressTrue == false)
        {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.silentroom");
        }
    }

    public void titlebutton()
    {
        if (buttonPressTrue == false)
        {
            // Set before the deferred Destroy so a second tap in this frame is ignored.
            buttonPressTrue = true;
            nendBannerTop.Hide();
            bannerView.Hide();
            // Canvas must carry tweetScene_monsterSpawn, or tscene is null and the next call
            // throws.
            tweetScene_monsterSpawn tscene = GameObject.Find("Canvas").GetComponent<tweetScene_monsterSpawn>();
            tscene.monsterSpawn();
            Destroy(gameObject);
        }
    }
}
