// Stand-in for Unity's Social API, backed by an in-memory leaderboard platform in place of Google Play Games.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    public static class Social
    {
        public static void ReportScore(long score, string board, Action<bool> callback) => Leaderboards.Report(score, board, callback);
    }
}

namespace UnityEngine.SocialPlatforms
{
    // each board's scores, kept in memory
    public static class Leaderboards
    {
        public static readonly Dictionary<string, List<long>> boards = new Dictionary<string, List<long>>();

        public static void Report(long score, string board, Action<bool> callback)
        {
            if (!boards.ContainsKey(board)) boards[board] = new List<long>();
            boards[board].Add(score);
            Debug.Log("score " + score + " reported to " + board);
            // Always reports success, unlike a real platform, which can fail.
            callback?.Invoke(true);
        }

        // the scores of one board, best first
        public static void Show(string board)
        {
            Debug.Log("leaderboard shown");
            if (boards.ContainsKey(board)) Debug.Log("  " + board + ": " + string.Join(", ", boards[board].OrderByDescending(s => s)));
        }
    }
}
