/*
 * Holds shared game constants and static helpers that other classes call without an instance.
 * Saved integers go through PlayerPrefs, where a missing key reads as zero and each write is saved
 * at once. Sound and ad helpers forward to the AudioPlay, Ads, RewardAds and AdmobRewardAds
 * singletons, so those must be assigned first. A saved reward count picks the rewarded-ad provider
 * in CallReward and is raised in RewardSuccess, which also hands extra time to GameController.
 */
using UnityEngine;

public class Common : MonoBehaviour
{

    public static int LETTER_ODER = 22; // Size of 1 box in game
    public static float STD_SC = 0.8f; // standard scale of game board
    public static float C_SLIDE = 1.7f; // Coefficient of scale down in sale
    public static string NUM_SUCCESS = "NUM_SUCCESS";
    public static string FIRST_PLAY = "FIRST_PLAY";
    public static string CURR_LEVEL = "CURR_LEVEL";
    public static int MAX_LEVEL = 136;
    public static float W_RATIO = 0.96f; //ratio of word xpan on screen
    public static float CENTER_R = 0.53f;
    public static float CENTER_R2 = 0.57f;
    public static float TOPBAR_H = 80;

    public static string KEY_REWARD_COUNT = "REWARD_COUNT";


    public static string linkStr = "https://play.google.com/store/apps/details?id=com.example.miniwsgame";

    /// <summary>
    /// Eighteen colours, all with alpha 240.
    /// </summary>
    public static Color32[] colors = new Color32[]{
        new Color32(232,74,95,240), 
        new Color32(255,132,124,240), 
        new Color32(249,212,35,240), 
        new Color32(167,34,110,240), 
        new Color32(108,91,123,240), 
        new Color32(53,92,125,240), 
        new Color32(89,79,79,240), 
        new Color32(84,121,128,240), 
        new Color32(69,173,168,240),
        new Color32(157,224,173,240),
        new Color32(229,252,194,240),
        new Color32(252,157,154,240),
        new Color32(249,205,173,240),
        new Color32(200,200,169,240),
        new Color32(225,245,196,240),
        new Color32(237,229,116,240),
        new Color32(252,145,58,240),
        new Color32(47,149,153,240),
    };

    public static Color32 colorBlur = new Color32(69, 69, 69, 221);


    

    public static int GetInt(string keyStr)
    {
        // Starting at zero lets an absent key, such as the reward count on a first run, read as 0.
        int val = 0;
        if (PlayerPrefs.HasKey(keyStr))
        {
            val = PlayerPrefs.GetInt(keyStr);
        }
        return val;
    }

    public static void SetInt(string keyStr, int val)
    {
        PlayerPrefs.SetInt(keyStr, val);
        // Saving on every set keeps the value even if the app exits before another save.
        PlayerPrefs.Save();
    }
    
    public static void ClickSound()
    {
        AudioPlay.instance.PlayClick();
    }
    public static void RightSound()
    {
        AudioPlay.instance.PlayFound();
    }
    public static void FalseSound()
    {
        AudioPlay.instance.PlayTouch();
    }

    public static void Rate()
    {
        Application.OpenURL(linkStr);
    }

    public static void CreateAds()
    {
        // Must run before ShowAds, because the interstitial that ShowAds checks is created here.
        Ads.instance.RequestInterstitial();
    }

    public static void ShowAds()
    {
        Ads.instance.ShowInterstitial();
    }

    public static void CreateExtraAds()
    {
        Ads.instance.RequestExtraInterstitial();
    }

    public static void ShowExtraAds()
    {
        Ads.instance.ShowExtraInterstitial();
    }

    public static void CallReward()
    {
        int rewardCount = GetInt(KEY_REWARD_COUNT);

        // Alternates providers by parity: at count 0 RewardAds is tried first with AdmobRewardAds
        // as fallback; after one success the count is 1, so AdmobRewardAds is used directly; at 2
        // the first branch returns.
        if (rewardCount % 2 == 0)
        {
            if (RewardAds.instance.IsUnityRewardAvailable())
            {
                RewardAds.instance.CallRewarded();
            }
            else
            {
                AdmobRewardAds.Inst.CallReward();
            }

        }
        else
        {
            AdmobRewardAds.Inst.CallReward();
        }
    }

    public static void RewardSuccess()
    {
        int rewardCount = GetInt(KEY_REWARD_COUNT);
        // Raising the count before saving makes the next CallReward take the other parity branch.
        rewardCount += 1;

        SetInt(KEY_REWARD_COUNT, rewardCount);

        GameController.Inst.ExtraTime(60);
    }

    public static void RewardFail()
    {

    }

}
