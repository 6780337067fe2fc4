/*
 * Shows a two-page diary: on creation it plays the page sound, sets Global.koudouFuka and hides
 * page two; nextButton1 raises page, Update shows page two at 2, and at 3 spawns
 * prefab/ruru_nikkiAfterText under Canvas, clears koudouFuka and destroys itself.
 */
using UnityEngine;

public class nikki_mojiGUI : MonoBehaviour {
	GameObject nikkiText1;
	GameObject nikkiText2;
	AudioSource pageSE;

	int page = 1;//ページ番号

	// Use this for initialization
	void Awake () {
		pageSE = GameObject.Find("pageSE").GetComponent<AudioSource>();
		pageSE.Play();

		Global.koudouFuka = true;

		nikkiText1 = GameObject.Find("nikki_Text1");
		nikkiText2 = GameObject.Find("nikki_Text2");
		nikkiText2.SetActive(false);
	}
	
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(page == 2){
			nikkiText1.SetActive(false);
			nikkiText2.SetActive(true);
		}

		if(page == 3 && Global.koudouFuka){
			GameObject go = (GameObject)Instantiate(Resources.Load("prefab/ruru_nikkiAfterText"), transform.position,Quaternion.identity);
			go.transform.SetParent(GameObject.Find("Canvas").transform);
			go.transform.localPosition = new Vector3(0,0,0);
			go.transform.localScale = new Vector3(1,1,1);
			Global.koudouFuka = false;
			Destroy(this.gameObject);
		}

	}
	public void nextButton1(){
		page++;
		// The press that reaches page 3 plays no sound.
		if(page <= 2){
			pageSE.Play();
		}
	}
}
