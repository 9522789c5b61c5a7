// Stand-in for the ad service (UnityEngine.Advertisements): ready once initialised; an ad that is
// shown is a placeholder, printed and watched to the end.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        static bool initialized;

        public static void Initialize(string gameId) => initialized = true;

        public static bool IsReady() => initialized;

        public static bool IsReady(string placementId) => initialized;

        public static void Show() => Show("video", null);

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Console.WriteLine("ad shown: " + placementId);
            showOptions?.resultCallback?.Invoke(ShowResult.Finished);
        }

        /// <summary>Back to the state at launch: not initialised, no ad ready.</summary>
        internal static void Reset() => initialized = false;
    }
}
