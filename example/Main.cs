// The start: it does the engine's part.
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using InitScriptName;

public static class Example
{
	public static void LoadMap()
	{
		SceneManager.LoadScene("map");
		// Each AddComponent runs Awake, which stores the object in its static Instance or THIS, so
		// later calls reach it there; rewardedGems is set after Awake has already run.
		new GameObject("LevelEditorBase").AddComponent<LevelEditorBase>().rewardedGems = 5;
		new GameObject("InitScript").AddComponent<InitScript>();
		new GameObject("GamePlay").AddComponent<GamePlay>();
		new GameObject("Unityad").AddComponent<Unityad>();
		var ads = new GameObject("AdsEvents").AddComponent<AdsEvents>();
		ads.rewardedVideoZone = "rewardedVideo";
		ads.nonRewardedVideoZone = "video";
		var canvas = new GameObject("Canvas").transform;
		new GameObject("Reward", canvas).AddComponent<RewardIcon>();
		foreach (var menu in new[] { "GemsShop", "LiveShop", "MenuPreGameOver" })
			new GameObject(menu, canvas).AddComponent<AnimationManager>();
	}

	static void Main()
	{
		// Initialize before any show: the tests expect no reward to be granted while ads are
		// uninitialized.
		Advertisement.Initialize("game");
		LoadMap();
		// currentReward picks what the next finished rewarded ad grants; the tests expect lives
		// refilled for GetLives and play resumed for GetGoOn.
		AdsEvents.THIS.currentReward = RewardedAdsType.GetGems;
		AdsEvents.THIS.ShowRewardedAds();
		Unityad._instance.ShowRewardedAd();
		Debug.Log("Gems: " + InitScript.Instance.Gems);
		LevelEditorBase.THIS.adsEvents.Add(new AdEvents { gameEvent = GameState.Win, adType = AdType.ChartboostInterstitial, everyLevel = 1 });
		// Its Start counts one more level played; everyLevel 1 makes every count a multiple, so
		// the Win event above matches whatever the count is.
		new GameObject("Level").AddComponent<LevelCounter>();
		GamePlay.Instance.GameStatus = GameState.Win;
		AdsEvents.THIS.CheckAdsEvents(GameState.Win);
	}
}
