/*
 * Deactivates the GameObject of obj when Disable is called.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {
public GameObject obj;
	public void Disable()
	{
		obj.gameObject.SetActive(false);
	}
}
