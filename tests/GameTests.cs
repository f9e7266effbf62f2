/*
 * Checks the game against one scene, built once in the static constructor. Said swaps Console.Out
 * for a StringWriter so the text the stubs print can be asserted, and restores it afterwards.
 * Tests read and change shared state, such as singletons, stored counts and loaded ads.
 */
using UnityEngine;
using Xunit;

// One class, so the tests run one at a time over the one scene that the start builds.
public class GameTests
{
    private static readonly string built;

    static GameTests()
    {
        // The text Build printed is kept for the banner test, since Ads logs its banner while
        // starting.
        built = Said(Scene.Build);
    }

    private static string Said(Action call)
    {
        TextWriter console = Console.Out;
        StringWriter said = new StringWriter();
        Console.SetOut(said);
        try
        {
            call();
        }
        finally
        {
            // Restoring in finally keeps later output on the real console even if the call throws.
            Console.SetOut(console);
        }
        return said.ToString();
    }

    [Fact]
    public void RewardSourceAlternatesWithTheCountAndEachRewardGives60Seconds()
    {
        // A scene reload replaces the AdmobRewardAds; a duplicate then destroys itself. Each reward counts once.
        UnityEngine.Object.Destroy(AdmobRewardAds.Inst.gameObject);
        new GameObject("AdmobRewardAds").AddComponent<AdmobRewardAds>();
        Assert.False(new GameObject("AdmobRewardAds").AddComponent<AdmobRewardAds>().gameObject);
        // Starting the count at 0 makes the loop index match it: count 0 expects Unity Ads, count
        // 1 the AdMob handler, and so on.
        Common.SetInt(Common.KEY_REWARD_COUNT, 0);
        for (int count = 0; count < 4; count++)
        {
            float time = GameController.Inst.remainingTime;
            string said = Said(Common.CallReward);

            Assert.Equal(count % 2 == 0, said.Contains("Unity Ads showed"));
            Assert.Equal(count % 2 == 1, said.Contains("HandleRewardBasedVideoRewarded"));
            Assert.Equal(count + 1, Common.GetInt(Common.KEY_REWARD_COUNT));
            // Exactly 60 per call, so a second live AdmobRewardAds handling the same reward would
            // show as 120.
            Assert.Equal(time + 60, GameController.Inst.remainingTime);
        }
    }

    [Fact]
    public void InterstitialsShowOnceAfterEachLoadWithTheirOwnUnit()
    {
        Common.CreateAds();
        Common.CreateExtraAds();

        Assert.Contains("shown: YOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID", Said(Common.ShowAds));
        Assert.Contains("shown: YOUR_ADMOB_EXTRA_INTERSTITIAL_AD_UNIT_ID", Said(Common.ShowExtraAds));
        // After one show each, nothing is loaded again, so both second calls print nothing.
        Assert.Empty(Said(Common.ShowAds) + Said(Common.ShowExtraAds));
    }

    [Fact]
    public void BannerIsHiddenAtTheBottomAfterAdsStartsAndShowsAndHidesOnCall()
    {
        Assert.Contains("Banner hidden at Bottom", built);
        Assert.Contains("Banner shown at Bottom", Said(Ads.instance.ShowBanner));
        Assert.Contains("Banner hidden at Bottom", Said(Ads.instance.HideBanner));
    }

    [Fact]
    public void EachSoundPlaysItsOwnClip()
    {
        Assert.Contains("played clip click", Said(Common.ClickSound));
        Assert.Contains("played clip found", Said(Common.RightSound));
        Assert.Contains("played clip touch", Said(Common.FalseSound));
    }

    [Fact]
    public void RateOpensTheStorePage()
    {
        Assert.Contains("OpenURL " + Common.linkStr, Said(Common.Rate));
    }

    [Fact]
    public void StoredSettingsReadZeroUntilSetThenTheValue()
    {
        Assert.Equal(0, Common.GetInt("NEVER_SET"));
        Common.SetInt(Common.CURR_LEVEL, 7);
        Assert.Equal(7, Common.GetInt(Common.CURR_LEVEL));
    }

    [Fact]
    public void SecondAdsOrAudioPlayDestroysItselfAndTheFirstStays()
    {
        Ads ads = Ads.instance;
        AudioPlay audioPlay = AudioPlay.instance;

        // Assert.False relies on a destroyed object reading as false, so this proves the duplicate
        // destroyed itself in Awake.
        Assert.False(new GameObject("Ads").AddComponent<Ads>().gameObject);
        Assert.False(new GameObject("AudioPlay").AddComponent<AudioPlay>().gameObject);
        Assert.Same(ads, Ads.instance);
        Assert.Same(audioPlay, AudioPlay.instance);
    }
}
