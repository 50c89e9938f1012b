// Stand-in for the AdinCube ads SDK: no ad network is reached, and a rewarded ad is always
// watched to its end. Each call writes one line.
using System;

public static class AdinCube
{
	public static string appKey;

	public static void SetAndroidAppKey(string key)
	{
		appKey = key;
		Console.WriteLine("AdinCube app key set: " + key);
	}

	public static class Interstitial
	{
		public static string key; // the app key it was initialised under

		public static void Init()
		{
			key = appKey;
			Console.WriteLine("AdinCube interstitial initialised under app key " + key);
		}
	}

	public static class Rewarded
	{
		public static void Show()
		{
			Console.WriteLine("AdinCube rewarded ad shown and watched to its end");
			if (AdinCubeRewardedEventManager.OnAdShown != null) AdinCubeRewardedEventManager.OnAdShown();
			if (AdinCubeRewardedEventManager.OnAdCompleted != null) AdinCubeRewardedEventManager.OnAdCompleted();
			if (AdinCubeRewardedEventManager.OnAdHidden != null) AdinCubeRewardedEventManager.OnAdHidden();
		}
	}
}

// the rewarded ad's events
public static class AdinCubeRewardedEventManager
{
	public static Action OnAdCompleted, OnAdFetched, OnAdShown, OnAdClicked, OnAdHidden;
	public static Action<string> OnError;
}
