/*
 * Each frame shows the sprite for the item held in Global.globalButtonItemNum's slot
 * itemButtonNum, and hides the image when that sprite is null.
 */
using	UnityEngine;
using	UnityEngine.UI;

public class button_ItemImage : MonoBehaviour {
	
	Image				image;
	public Sprite[]		sprite1;
	RectTransform 		rect;

	public int			itemButtonNum = 1;

	// Use this for initialization
	void Start () {
		image = gameObject.GetComponent<Image>();
		rect = GetComponent<RectTransform> ();
	}
	
	// Update is called once per frame
	void Update () {

		// Items 1 and 8 sit 4 units higher, at -214 instead of -218.
		if(
			( Global.globalButtonItemNum[itemButtonNum] == 1 )
			|| ( Global.globalButtonItemNum[itemButtonNum] == 8 )
		){
			rect.transform.localPosition = new Vector2(rect.transform.localPosition.x, -214f );
		}else{
			rect.transform.localPosition = new Vector2(rect.transform.localPosition.x, -218f );
		}

		// The item number indexes sprite1 directly, so sprite1 needs an entry for every item
		// number; a null entry makes the image transparent.
		if( sprite1[Global.globalButtonItemNum[itemButtonNum]] != null ){
			image.color = new Color(1f, 1f, 1f, 1f);
			image.sprite = sprite1[Global.globalButtonItemNum[itemButtonNum]];
		}else{
			image.sprite = null;
			image.color = new Color(1f, 1f, 1f, 0f);
		}

	}
}
