/*
 * Loads the next scene in build order and wraps to scene 0 after the last one.
 */
using UnityEngine;

public class loadnextlevel : MonoBehaviour {

	void Start () {
	
	}
	
	public void loadnewlevel () {
				if (Application.loadedLevel+1 >= Application.levelCount) {
			Application.LoadLevel(0);
		} else{
			Application.LoadLevel(Application.loadedLevel+1);
		}
	}
}
