/*
 * Shows the rewardedVideo Unity Ads placement for a fixed gem reward and logs how the ad ended.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Unityad : MonoBehaviour
{

    public static Unityad _instance;

	// Use this for initialization
	void Start () {
		if(_instance == null)
        {
            // Only the first instance to run Start is kept; later ones leave _instance unchanged.
            _instance = this; 
        }
	}

    public void ShowRewardedAd()
    {
        if(Advertisement.IsReady("rewardedVideo"))
        {
            // The 2 gems are granted before Show is called, so they do not depend on the result;
            // HandleShowResult only logs it.
            InitScriptName.InitScript.Instance.AddGems(2);
            var options = new ShowOptions{ resultCallback = HandleShowResult };
            Advertisement.Show("rewardedVideo", options);
        }
    }

    void HandleShowResult(ShowResult result)
    {
        switch(result)
        {
            
            case ShowResult.Finished:
            Debug.Log("The ad was successfully shown.");
            break;
            case ShowResult.Skipped:
            Debug.Log("The ad was skipped before reaching the end.");
            break;
            case ShowResult.Failed:
            Debug.LogError("The ad failed to be shown.");
            break;
        }
    }
}
