using UnityEngine;
using Xunit;

// Each test unloads the last scene, builds the example's scene on a 1024x768 screen and runs
// its first frame; the tests of one class run one at a time, as the engine's state is static.
public class JobTests
{
	readonly RewardedScene rewarded;

	public JobTests()
	{
		// Deactivating first sends each component OnDisable, so the last scene's scripts get their
		// disable message before the list is emptied.
		foreach (var o in GameObject.all) o.SetActive(false);
		GameObject.all.Clear();
		PlayerPrefs.DeleteAll();
		AdinCube.appKey = null;
		Application.quit = false;
		Application.loadedLevel = 0;
		rewarded = Example.Build(1024, 768);
		// This first frame runs each component's Start once, so every test begins after Start, as
		// Main does.
		PlayerLoop.Run(null);
	}

	static GameObject Find(string name)
	{
		return GameObject.all.Find(o => o.name == name);
	}

	static void Click(float x, float y)
	{
		PlayerLoop.Run(new Vector3(x, y, 0));
	}

	[Fact]
	public void PopupBackButtonClosesItAndItsButtonsDoNothingAfter()
	{
		Click(600, 700);
		Assert.False(Find("RateUsPopup").activeSelf);
		Click(450, 690);
		Assert.Equal(0, PlayerPrefs.GetInt("userrated"));
		Assert.True(rewarded.rewardcan.activeSelf);
	}

	[Fact]
	public void EscapeQuits()
	{
		PlayerLoop.Run(null, KeyCode.Escape);
		Assert.True(Application.quit);
	}

	[Fact]
	public void BackButtonLoadsFirstSceneAtItsScaledPlaceOnly()
	{
		Application.loadedLevel = 2;
		Click(460, 380); // inside the button's authored 2048x1536 rect
		Assert.Equal(2, Application.loadedLevel);
		// 460 and 380 scaled by 1024/2048 = 0.5 give 230 and 190, the same point on this screen.
		Click(230, 190);
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void NextLevelButtonLoadsNextSceneAndWrapsToFirst()
	{
		var button = Find("NextLevelButton");
		button.SendMessage("loadnewlevel");
		Assert.Equal(1, Application.loadedLevel);
		// With levelCount 3 the index goes 1, then 2, then wraps to 0.
		button.SendMessage("loadnewlevel");
		button.SendMessage("loadnewlevel");
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void HideButtonHidesPanel()
	{
		Find("HideButton").SendMessage("Disable");
		Assert.False(Find("Panel").activeSelf);
	}

	[Fact]
	public void InterstitialIsInitialisedUnderAppKeySet()
	{
		Assert.Equal("YOUR_ADINCUBE_APP_KEY", AdinCube.Interstitial.key);
	}

	[Fact]
	public void RateUsSavesRatedHidesOfferAndUnlocksAndSelectsCharacter()
	{
		Click(450, 690);
		int character = rewarded.charselectedunlock.character;
		Assert.Equal(1, PlayerPrefs.GetInt("userrated"));
		Assert.False(rewarded.rewardcan.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("charunlocked" + character));
		Assert.Equal(character, PlayerPrefs.GetInt("charselected"));
	}

	[Fact]
	public void CompletedAdUnlocksNothingWhenRewardedSceneIsInactive()
	{
		rewarded.gameObject.SetActive(false);
		Click(450, 690);
		Assert.Equal(0, PlayerPrefs.GetInt("charunlocked" + rewarded.charselectedunlock.character));
	}
}
