// Stand-in for Google Play Games: its platform shows one board of the Social stand-in's leaderboards; and declarations of its Android bindings and of OneSignal's log levels, which nothing calls.
namespace Com.Google.Android.Gms.Common.Api
{
    public class Status
    {
    }

    public class GoogleApiClient
    {
    }

    public interface PendingResult<R>
    {
    }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public class Stats_LoadPlayerStatsResultObject
    {
    }
}

public class OneSignal
{
    public enum LOG_LEVEL
    {
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static readonly PlayGamesPlatform Instance = new PlayGamesPlatform();

        /// <summary>
        /// Logs here instead of opening Play Games' own screen.
        /// </summary>
        public void ShowLeaderboardUI(string leaderboardId) => UnityEngine.SocialPlatforms.Leaderboards.Show(leaderboardId);
    }
}
