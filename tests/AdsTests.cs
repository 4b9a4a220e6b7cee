/*
 * Tests the ad flow against the stub ad service. The constructor rebuilds the objects with
 * Example.LoadMap, so the statics point at fresh objects, and only then captures the console, so
 * setup logs stay out of the asserted output.
 */
using System;
using System.IO;
using InitScriptName;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class AdsTests
{
	private StringWriter output = new StringWriter();

	public AdsTests()
	{
		Example.LoadMap();
		Console.SetOut(output);
	}

	[Fact]
	public void AdEventShowsOnEveryMultipleOfEveryLevel()
	{
		LevelEditorBase.THIS.adsEvents.Add(new AdEvents { gameEvent = GameState.Win, adType = AdType.UnityAdsVideo, everyLevel = 2 });
		// With everyLevel 2, a count of 3 is no multiple, so the first Win check shows nothing;
		// the LevelCounter's Start raises the count to 4, the GameOver check matches no event, and
		// only the second Win check logs the video placement.
		LevelCounter.levelsCounted = 3;
		AdsEvents.THIS.CheckAdsEvents(GameState.Win);
		new GameObject("Level").AddComponent<LevelCounter>();
		AdsEvents.THIS.CheckAdsEvents(GameState.GameOver);
		Assert.Equal("", output.ToString());
		AdsEvents.THIS.CheckAdsEvents(GameState.Win);
		Assert.Equal("Unity Ads shows video\n", output.ToString());
	}

	[Fact]
	public void FinishedRewardedAdGrantsTheReward()
	{
		// isInitialized is static and outlives other tests, so the test sets it before relying on
		// readiness.
		Advertisement.isInitialized = false;
		AdsEvents.THIS.currentReward = RewardedAdsType.GetLives;
		AdsEvents.THIS.ShowRewardedAds();
		Assert.Equal(0, InitScript.Instance.Lifes);
		Advertisement.Initialize("game");
		AdsEvents.THIS.ShowRewardedAds();
		Assert.Equal(5, InitScript.Instance.Lifes);
		AdsEvents.THIS.currentReward = RewardedAdsType.GetGoOn;
		AdsEvents.THIS.ShowRewardedAds();
		Assert.Equal(GameState.Playing, GamePlay.Instance.GameStatus);
	}

	[Fact]
	public void UnityadGrantsTwoGemsOnlyWhenReady()
	{
		Advertisement.isInitialized = false;
		Unityad._instance.ShowRewardedAd();
		Assert.Equal(0, InitScript.Instance.Gems);
		Advertisement.Initialize("game");
		Unityad._instance.ShowRewardedAd();
		Assert.Equal(2, InitScript.Instance.Gems);
	}

	[Fact]
	public void HandleInterstitialLoadedPrintsItsLine()
	{
		AdsEvents.THIS.HandleInterstitialLoaded(null, EventArgs.Empty);
		Assert.Equal("HandleInterstitialLoaded event received.\n", output.ToString());
	}
}
