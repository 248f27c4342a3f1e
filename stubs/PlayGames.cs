// Stand-in declarations for the Google Play Games Android bindings and OneSignal's log levels, which nothing in the game calls.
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
