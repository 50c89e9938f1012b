using UnityEngine;

public class AdinCubeExample : MonoBehaviour {

	// Use this for initialization
	void Start ()
	{
		// Set the app key before Init so the interstitial is initialised under it.
		AdinCube.SetAndroidAppKey("YOUR_ADINCUBE_APP_KEY");
		AdinCube.Interstitial.Init();
	}
	
}
