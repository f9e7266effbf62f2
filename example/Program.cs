// The start: does the Unity engine's part and no more. It builds the scene's objects, lets them wake
// and start, then makes the game's call named on each line of standard input, as a button's click does.
using System.Reflection;
using UnityEngine;

public static class Scene
{
    public static void Build()
    {
        new GameObject("Ads").AddComponent<Ads>();
        new GameObject("AdmobRewardAds").AddComponent<AdmobRewardAds>();
        new GameObject("RewardAds").AddComponent<RewardAds>();
        new GameObject("GameController").AddComponent<GameController>();
        AudioPlay audioPlay = new GameObject("AudioPlay").AddComponent<AudioPlay>();

        // The scene file sets AudioPlay's [SerializeField] clips; these are blank placeholders.
        foreach (string clip in new[] { "click", "touch", "found" })
        {
            FieldInfo field = typeof(AudioPlay).GetField(clip + "Clip", BindingFlags.Instance | BindingFlags.NonPublic);
            field.SetValue(audioPlay, new AudioClip { name = clip });
        }
    }

    public static void Main()
    {
        Build();
        Dictionary<string, Action> calls = new Dictionary<string, Action>
        {
            ["ClickSound"] = Common.ClickSound,
            ["RightSound"] = Common.RightSound,
            ["FalseSound"] = Common.FalseSound,
            ["Rate"] = Common.Rate,
            ["CreateAds"] = Common.CreateAds,
            ["ShowAds"] = Common.ShowAds,
            ["CreateExtraAds"] = Common.CreateExtraAds,
            ["ShowExtraAds"] = Common.ShowExtraAds,
            ["CallReward"] = Common.CallReward,
            ["ShowBanner"] = () => Ads.instance.ShowBanner(),
            ["HideBanner"] = () => Ads.instance.HideBanner(),
        };

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string name = line.Trim();
            if (!calls.TryGetValue(name, out Action call))
            {
                Console.WriteLine("Unknown call: " + name);
                continue;
            }
            call();
            if (name == "CallReward")
            {
                Console.WriteLine("Reward count " + Common.GetInt(Common.KEY_REWARD_COUNT)
                    + ", remaining time " + GameController.Inst.remainingTime + " s");
            }
        }
    }
}
