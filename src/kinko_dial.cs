/*
 * Runs an eight-position safe dial. The two buttons step Global.kinko_rotateNum through 1–8 with
 * wraparound, and Update turns the dial object 45° per step each frame. Each press also bumps a
 * right or left counter, and reaching set (right, left) count pairs in order raises
 * kinko_seikaiTrue[0] through [4]; the last opens the safe, saves kinko_atari, moves the camera
 * and removes the button set. Presses count only while Global.kakudaiTrue holds and the safe is
 * shut.
 */
using UnityEngine;
using UnityEngine.UI;
public class kinko_dial : MonoBehaviour {
	GameObject kinkoDialRotate;
	AudioSource kinko_dial_rotateSE;
	AudioSource kinko_openSE;

	// Use this for initialization
	void Start () {
		kinko_dial_rotateSE = GameObject.Find("kinko_dial_rotateSE").GetComponent<AudioSource>();
		kinko_openSE = GameObject.Find("kinko_open").GetComponent<AudioSource>();
		kinkoDialRotate = GameObject.Find("kinko_dialRotate");
	}
	
	// Update is called once per frame
	void Update () {
		// Angle is (rotateNum − 1) × 45°, e.g. 3 gives 90°; a value outside 1–8 leaves the
		// rotation as it was.
		switch(Global.kinko_rotateNum){

		case 1:
			kinkoDialRotate.transform.localRotation = Quaternion.Euler(0, 0, 0 );
			break;

		case 2:
			kinkoDialRotate.transform.localRotation = Quaternion.Euler(0, 0, 45 );
			break;

		case 3:
			kinkoDialRotate.transform.localRotation = Quaternion.Euler(0, 0, 90 );
			break;

		case 4:
			kinkoDialRotate.transform.localRotation = Quaternion.Euler(0, 0,135 );
			break;

		case 5:
			kinkoDialRotate.transform.localRotation = Quaternion.Euler(0, 0, 180 );
			break;

		case 6:
			kinkoDialRotate.transform.localRotation = Quaternion.Euler(0, 0, 225 );
			break;

		case 7:
			kinkoDialRotate.transform.localRotation = Quaternion.Euler(0, 0, 270 );
			break;
		
		case 8:
			kinkoDialRotate.transform.localRotation = Quaternion.Euler(0, 0, 315 );
			break;
		}//末
	}


	public void rightRotateButton(){
		if(Global.kakudaiTrue && !Global.kinko_atari){
			kinko_dial_rotateSE.Play();
			Global.kinko_rotateNum++;
			if(Global.kinko_rotateNum >= 9){
				Global.kinko_rotateNum = 1;
			}

			Global.kinko_rightRoate_count++;

			// Required input traced: 3 rights (3,0) set [0]; 4 lefts (3,4) set [1]; 2 rights (5,4)
			// set [2]; 2 lefts (5,6) set [3]; 6 rights (11,6) set [4]. These methods only ever
			// raise the counters, so an extra press in either direction makes every later pair
			// unreachable through them.
			if(Global.kinko_rightRoate_count == 3 && Global.kinko_leftRoate_count == 0 && !Global.kinko_seikaiTrue[0]){
				Global.kinko_seikaiTrue[0] = true;
			}

			if(Global.kinko_rightRoate_count == 5 && Global.kinko_leftRoate_count == 4 && Global.kinko_seikaiTrue[1]){
				Global.kinko_seikaiTrue[2] = true;
			}

			if(Global.kinko_rightRoate_count == 11 && Global.kinko_leftRoate_count == 6 && Global.kinko_seikaiTrue[3]){
				Global.kinko_seikaiTrue[4] = true;
				kinko_openSE.Play();

				Global.kinko_atari = true;

				ES2.Save(Global.kinko_atari, "Global.kinko_atari");//値を保存

				GameObject kinkoDoor = GameObject.Find("kinko_door");
				kinkoDoor.transform.localRotation = Quaternion.Euler(0, -100, 0 );
				GameObject mainCam = GameObject.Find("Main Camera");
				mainCam.transform.position = new Vector3(-1.646f, 1.326f, -0.742f);
				mainCam.transform.rotation = Quaternion.Euler(20 , -90, 0 );

				if(GameObject.Find("kinko_rotateButtonSet(Clone)")){
					Destroy(GameObject.Find("kinko_rotateButtonSet(Clone)"));
				}

			}

		}//if
	}

	public void leftRotateButton(){
		if(Global.kakudaiTrue && !Global.kinko_atari){
			kinko_dial_rotateSE.Play();
			Global.kinko_rotateNum--;
			if(Global.kinko_rotateNum <= 0){
				Global.kinko_rotateNum = 8;
			}

			Global.kinko_leftRoate_count++;

			if(Global.kinko_rightRoate_count == 3 && Global.kinko_leftRoate_count == 4 && Global.kinko_seikaiTrue[0]){
				Global.kinko_seikaiTrue[1] = true;
			}
			if(Global.kinko_rightRoate_count == 5 && Global.kinko_leftRoate_count == 6 && Global.kinko_seikaiTrue[2]){
				Global.kinko_seikaiTrue[3] = true;
			}

		}//if
	}



}
