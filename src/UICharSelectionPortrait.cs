using UnityEngine;

public class UICharSelectionPortrait : MonoBehaviour {
	public int character; // the character this portrait stands for

	/// <summary>
	/// Unlocks this portrait's character and makes it the selected one, saved so they last.
	/// </summary>
	public void unlockandselected()
	{
		PlayerPrefs.SetInt("charunlocked" + character, 1);
		PlayerPrefs.SetInt("charselected", character);
	}
}
