using GooglePlayGames;
using UnityEngine;

public static class _GoogleService
{
    //for show leader board of google play games
    public static void ShowLeaderBoard(string leaderboardId)
    {
        PlayGamesPlatform.Instance.ShowLeaderboardUI(leaderboardId);
    }

    //for submit score on leader board
    public static void SubmitScore(int score, string leaderboardId)
    {
        // The callback only logs the outcome; a failed submit isn't retried.
        Social.ReportScore(score, leaderboardId, (bool success) =>
        {
            Debug.Log("score submitted " + success);
        });
    }
}
