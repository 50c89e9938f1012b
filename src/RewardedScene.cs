/*
 * Shows an AdinCube rewarded ad on request and, when the ad completes, calls unlockandselected on
 * the assigned portrait. Listeners are attached in OnEnable and removed in OnDisable, so ad events
 * are handled only while this component is enabled. All the other handlers are empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class RewardedScene : MonoBehaviour {

	bool showEnabled = false;
	public GameObject rewardcan; 
public CharSelection chahsel;
public UICharSelectionPortrait charselectedunlock;
	void OnEnable()
	{
		// attach listeners for Framework AdinCube events
		AdinCubeRewardedEventManager.OnAdCompleted += OnAdCompleted;
		AdinCubeRewardedEventManager.OnAdFetched += OnAdFetched;
		AdinCubeRewardedEventManager.OnAdShown += OnAdShown;
		AdinCubeRewardedEventManager.OnError += OnError;
		AdinCubeRewardedEventManager.OnAdClicked += OnAdClicked;
		AdinCubeRewardedEventManager.OnAdHidden += OnAdHidden;
	}
	
	/// <summary>
	/// Removing the same handlers keeps a disabled or destroyed component from still receiving ad
	/// events.
	/// </summary>
	void OnDisable()
	{
		// removes the listeners for Framework AdinCube
		AdinCubeRewardedEventManager.OnAdCompleted -= OnAdCompleted;
		AdinCubeRewardedEventManager.OnAdFetched -= OnAdFetched;
		AdinCubeRewardedEventManager.OnAdShown -= OnAdShown;
		AdinCubeRewardedEventManager.OnError -= OnError;
		AdinCubeRewardedEventManager.OnAdClicked -= OnAdClicked;
		AdinCubeRewardedEventManager.OnAdHidden -= OnAdHidden;
	}
	
	#region UI Events
	
	public void showreward()
	{
		AdinCube.Rewarded.Show();
		// rewardcan is hidden right after Show is requested, whether or not the ad plays.
		rewardcan.SetActive(false);
	}

	#endregion
	
	#region AdinCube
	
	public void OnAdCompleted()
	{
		charselectedunlock.unlockandselected();
	}
	
	void OnAdFetched()
	{
	}
	void OnFetchError(string errorCode)
	{
	}
	void OnAdShown()
	{
	}
	void OnError(string errorCode)
	{
	}
	void OnAdClicked()
	{
	}
	void OnAdHidden()
	{
	}
	
	#endregion
}
