// Stand-in for Unity's Social API (UnityEngine.Social, UnityEngine.SocialPlatforms) and for the
// Google Play Games plug-in (GooglePlayGames) behind it: signs the local player in, records the
// achievement progress that is reported and prints what the service would show.
using System;
using System.Collections.Generic;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    class LocalUser : ILocalUser
    {
        public bool authenticated { get; private set; }

        public void Authenticate(Action<bool> callback)
        {
            if (!authenticated)
                Console.WriteLine("Play Games: signed in");
            authenticated = true;
            callback(true);
        }
    }
}

namespace UnityEngine
{
    using UnityEngine.SocialPlatforms;

    public static class Social
    {
        internal static readonly SortedDictionary<string, double> progress = new SortedDictionary<string, double>();
        static ILocalUser user = new LocalUser();

        public static ILocalUser localUser => user;

        /// <summary>The progress reported per achievement id, for the host.</summary>
        public static IReadOnlyDictionary<string, double> Achievements => progress;

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            // Scripts report every frame while a level stays complete; only a change is printed.
            if (!Social.progress.TryGetValue(achievementID, out var old) || old != progress)
                Console.WriteLine($"achievement {achievementID}: {progress}");
            Social.progress[achievementID] = progress;
            callback(true);
        }

        public static void ShowAchievementsUI() => Console.WriteLine("Play Games: achievements screen opened");

        public static void ShowLeaderboardUI() => Console.WriteLine("Play Games: leaderboard screen opened");

        internal static void Reset()
        {
            progress.Clear();
            user = new LocalUser();
            GooglePlayGames.PlayGamesPlatform.activated = false;
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        internal static bool activated;

        public static bool DebugLogEnabled { get; set; }

        public static void Activate()
        {
            if (!activated)
                Console.WriteLine("Play Games: platform activated");
            activated = true;
        }
    }
}
