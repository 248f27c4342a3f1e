/// <summary>
/// Static holder for a leaderboard identifier string constant.
/// </summary>
public static class GPGSIds {
        public const string leaderboard_soccer_shot = "LEADERBOARD_ID_PLACEHOLDER";
}
