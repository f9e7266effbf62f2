/*
 * Keeps one rewarded-video helper over Unity Ads. The first instance becomes the static instance,
 * and any later one destroys its object in Awake. Start initializes the service, and CallRewarded
 * shows the rewarded placement. The result callback then reports to Common, which is the only
 * place a reward or failure is settled.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class RewardAds : MonoBehaviour
{
    public static RewardAds instance;

    private bool testMode = false;

    private string gameId = "YOUR_UNITY_GAME_ID";
    private string rewardedPlacementId = "rewardedVideo";

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        // If we already have one of these and it's not me, we're a duplicate
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    void Start()
    {
        Advertisement.Initialize(gameId, testMode);
    }

    public bool IsUnityRewardAvailable()
    {
        return Advertisement.IsReady(rewardedPlacementId);
    }

    public void CallRewarded()
    {
        ShowOptions options = new ShowOptions();
        options.resultCallback = HandleShowResult;
        Advertisement.Show(rewardedPlacementId, options);
    }

    private void HandleShowResult(ShowResult result)
    {
        MonoBehaviour.print("HandleShowResult event received with result " + result);

        // Only a finished video earns the reward; any other result goes to RewardFail.
        if (result == ShowResult.Finished)
        {
            Common.RewardSuccess();
        }
        else
        {
            Common.RewardFail();
        }
    }
}
