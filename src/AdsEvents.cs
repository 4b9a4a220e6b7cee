/*
 * Routes game-state changes and shop requests to Unity Ads or to logging interstitial calls, and
 * pays out rewarded-video rewards. Other code sets currentReward and then calls ShowRewardedAds.
 * When Unity Ads reports a finished view, CheckRewardedAds grants gems, restores lives or
 * continues a failed level, and closes the matching menu. CheckAdsEvents compares the
 * LevelEditorBase.THIS.adsEvents schedule against a GameState and the level count, and
 * ShowAdByType dispatches each match by ad type. The instance survives scene loads and is reached
 * through THIS.
 */
using UnityEngine;
using System;
using System.Collections;
using InitScriptName;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class AdsEvents : MonoBehaviour
{
	public static AdsEvents THIS;

	private string admobUIDAndroid;
	private string admobUIDIOS;
	public string rewardedVideoZone;
	public string nonRewardedVideoZone;
	public RewardedAdsType currentReward;

	private void Awake()
	{
		DontDestroyOnLoad(gameObject);
		// The most recently awakened instance replaces any earlier one in THIS.
		THIS = this;
	}
	
	private void Start()
	{
		// Requires a scene object named LevelEditorBase carrying that component when Start runs.
		admobUIDAndroid =  GameObject.Find("LevelEditorBase").GetComponent<LevelEditorBase>().admobUIDAndroid;
		admobUIDIOS =  GameObject.Find("LevelEditorBase").GetComponent<LevelEditorBase>().admobUIDIOS;
	}
	public void HandleInterstitialLoaded(object sender, EventArgs args)
	{
		MonoBehaviour.print("HandleInterstitialLoaded event received.");
	}

	public bool GetRewardedUnityAdsReady()
	{
		return Advertisement.IsReady(rewardedVideoZone);
	}

	public void ShowRewardedAds()
	{
		// Only a Finished result pays out; a skipped or failed view grants nothing.
		Advertisement.Show(rewardedVideoZone, new ShowOptions { resultCallback = result => { if (result == ShowResult.Finished) CheckRewardedAds(); } });
	}

	private void CheckRewardedAds()
	{
		RewardIcon iconHandler = null;
		// The reward icon is looked up only while the map scene is active.
		if (SceneManager.GetActiveScene() == SceneManager.GetSceneByName("map"))
		{
			iconHandler = GameObject.Find("Canvas").transform.Find("Reward").GetComponent<RewardIcon>();
		}

		if (currentReward == RewardedAdsType.GetGems)
		{
			iconHandler.SetIconSprite(0);
			iconHandler.gameObject.SetActive(true);

			InitScript.Instance.AddGems(LevelEditorBase.THIS.rewardedGems);
			GameObject.Find("Canvas").transform.Find("GemsShop").GetComponent<AnimationManager>().CloseMenu();
		}
		else if (currentReward == RewardedAdsType.GetLives)
		{
			iconHandler.SetIconSprite(1);
			iconHandler.gameObject.SetActive(true);

			InitScript.Instance.RestoreLifes();
			GameObject.Find("Canvas").transform.Find("LiveShop").GetComponent<AnimationManager>().CloseMenu();
		}
		else if (currentReward == RewardedAdsType.GetGoOn)
		{
			GameObject.Find("Canvas").transform.Find("MenuPreGameOver").GetComponent<AnimationManager>().GoOnFailed();
		}
	}

	public void CheckAdsEvents(GameState state)
	{
		foreach(AdEvents adEvent in LevelEditorBase.THIS.adsEvents)
		{
			if(adEvent.gameEvent == state)
			{
				// The everyLevel > 0 check avoids a modulo by zero. With everyLevel 3, ads show
				// after levels 3, 6 and 9, and a count of 0 never triggers one.
				if(LevelCounter.levelsCounted > 0 && adEvent.everyLevel > 0 && LevelCounter.levelsCounted % adEvent.everyLevel == 0)
				{
					ShowAdByType(adEvent.adType);
				}
			}
		}
	}

	private void ShowAdByType(AdType adType)
	{
		if (adType == AdType.GoogleMobileAds)
		{
			ShowAds(false);
		}
		else if (adType == AdType.UnityAdsVideo)
		{
			ShowVideo();
		}
		else if (adType == AdType.ChartboostInterstitial)
		{
			ShowAds(true);
		}
	}

	public void ShowVideo()
	{
		Advertisement.Show(nonRewardedVideoZone);
	}

	public void ShowAds(bool chartboost = true)
	{
		if(chartboost)
        {
            Debug.Log("show Chartboost Interstitial in " + GamePlay.Instance.GameStatus);
            StartCoroutine(AddShow());
        }
        else
        {
            Debug.Log("show Google mobile ads Interstitial in " + GamePlay.Instance.GameStatus);
        }
    }

	private void OnDisable()
	{

	}

    IEnumerator AddShow()
    {
        yield return new WaitForSeconds(5f);
    }
   
}
