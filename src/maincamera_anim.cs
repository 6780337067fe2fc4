using UnityEngine;

/// <summary>
/// Plays the named camera animation states on the Animator of this object.
/// </summary>
public class maincamera_anim : MonoBehaviour {
	Animator mainCameraAnim;
	// Use this for initialization
	void Awake () {
		mainCameraAnim = GetComponent<Animator>();
	
	}
	void Start(){

	}
	// Update is called once per frame
	void Update () {
	
	}

	/*カメラアニメ設定*/
	//外に出る
	public void camera_osidasi(){
		mainCameraAnim.Play("cameraOsidasi");
	}
	//起き上がる
	public void camera_okiagari(){
		mainCameraAnim.Play("cameraOkiagari");
	}
	//時計
	public void camera_clock(){
		mainCameraAnim.Play("cameraClock");
	}
	//テレビ
	public void camera_tv(){
		mainCameraAnim.Play("cameraTV");
	}
	//ラスト
	public void camera_last(){
		mainCameraAnim.Play("cameraLast");
	}

}
