/*
 * Holds ad settings behind a static THIS set in Awake, including rewardedGems and the adsEvents
 * list; each AdEvents pairs a GameState with an AdType and an everyLevel interval.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class LevelEditorBase : MonoBehaviour
{
	public static LevelEditorBase THIS;
	public string admobUIDAndroid;
	public string admobUIDIOS;
	public int rewardedGems;
	public List<AdEvents> adsEvents = new List<AdEvents>();

	private void Awake()
	{
		THIS = this;
	}
}

[Serializable]
public class AdEvents
{
	public GameState gameEvent;
	public AdType adType;
	public int everyLevel;
}

public enum GameState { Map, Playing, GameOver, Win }

public enum AdType { GoogleMobileAds, UnityAdsVideo, ChartboostInterstitial }

public enum RewardedAdsType { GetGems, GetLives, GetGoOn }
