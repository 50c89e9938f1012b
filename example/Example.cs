// The start: does the engine's part. Builds the one scene, runs a first frame, then a frame for
// each line read: "click X Y" (screen pixels from the top left), "key Escape" (held in that
// frame) or "send OBJECT METHOD" (a UI button's click). Arguments: the screen's width and height.
using System;
using UnityEngine;

public static class Example
{
	// the scene as the editor would have laid it out, every script on its own object
	public static RewardedScene Build(int width, int height)
	{
		Screen.width = width;
		Screen.height = height;
		Application.levelCount = 3;
		var rewarded = new GameObject("RewardedScene").AddComponent<RewardedScene>();
		rewarded.rewardcan = new GameObject("OfferCanvas");
		rewarded.chahsel = new GameObject("CharSelection").AddComponent<CharSelection>();
		rewarded.charselectedunlock = new GameObject("Portrait").AddComponent<UICharSelectionPortrait>();
		rewarded.charselectedunlock.character = 3;
		var popup = new GameObject("RateUsPopup").AddComponent<Mainmenu>();
		popup.Titletexture = new Texture2D(); // blank placeholder
		popup.showvid = rewarded;
		new GameObject("BackMenu").AddComponent<Mainmenu1>();
		new GameObject("AdinCube").AddComponent<AdinCubeExample>();
		new GameObject("NextLevelButton").AddComponent<loadnextlevel>();
		new GameObject("HideButton").AddComponent<NewBehaviourScript>().obj = new GameObject("Panel");
		return rewarded;
	}

	static void Main(string[] args)
	{
		Build(args.Length == 2 ? int.Parse(args[0]) : 1024, args.Length == 2 ? int.Parse(args[1]) : 768);
		PlayerLoop.Run(null);
		string line;
		while (!Application.quit && (line = Console.ReadLine()) != null)
		{
			var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			Vector3? click = null;
			var keys = new KeyCode[0];
			if (w.Length == 3 && w[0] == "click") click = new Vector3(float.Parse(w[1]), float.Parse(w[2]), 0);
			else if (w.Length == 2 && w[0] == "key") keys = new[] { Enum.Parse<KeyCode>(w[1]) };
			else if (w.Length == 3 && w[0] == "send") GameObject.all.Find(o => o.name == w[1]).SendMessage(w[2]);
			PlayerLoop.Run(click, keys);
		}
	}
}
