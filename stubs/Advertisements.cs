// Stand-in for Unity Ads (UnityEngine.Advertisements): an ad service, not rebuilt. It serves no
// videos; it says on standard output what it showed and hands back how the show ended.
namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        private static bool initialized;

        public static void Initialize(string gameId, bool testMode)
        {
            initialized = true;
        }

        public static bool IsReady(string placementId)
        {
            return initialized;
        }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Console.WriteLine("Unity Ads showed " + placementId);
            showOptions.resultCallback(initialized ? ShowResult.Finished : ShowResult.Failed);
        }
    }
}
