using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// On the ending scene's Canvas. tweetScene.titlebutton hands off to it: the monster comes on
/// screen, and the title loads 3 s later.
/// </summary>
public class tweetScene_monsterSpawn : MonoBehaviour {

	public void monsterSpawn(){
		GameObject monster = (GameObject)Instantiate(Resources.Load("prefab/tweetScene_monster"), transform.position, Quaternion.identity);
		monster.transform.SetParent(GameObject.Find("Canvas").transform);
		monster.transform.localScale = new Vector3(1, 1, 1);
		// Invoke finds the method by name.
		Invoke("titleScene", 3.0f);
	}

	private void titleScene(){
		SceneManager.LoadScene(0);
	}
}
