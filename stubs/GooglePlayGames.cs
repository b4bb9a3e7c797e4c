// Stand-in for the Google Play Games plug-in: no service; Program.cs sets the score.
using System;
using UnityEngine;

namespace GooglePlayGames.BasicApi;

public class PlayGamesPlatform {
	public static PlayGamesPlatform Instance = new PlayGamesPlatform();
	public static bool DebugLogEnabled;
	public static long? playerScore;

	public static void InitializeInstance (PlayGamesClientConfiguration config) { }
	public static void Activate () => Social.localUser = Instance;
	/// <summary>
	/// Succeeds only when a score is set; no sign-in.
	/// </summary>
	public void Authenticate (Action<bool> callback) => callback(playerScore != null);

	/// <summary>
	/// Ignores its arguments; throws when no score is set.
	/// </summary>
	public void LoadScores (string leaderboardId, LeaderboardStart start, int rowCount, LeaderboardCollection collection,
		LeaderboardTimeSpan timeSpan, Action<LeaderboardScoreData> callback) =>
		callback(new LeaderboardScoreData(new Score(playerScore.Value)));
}

public class PlayGamesClientConfiguration {
	public class Builder {
		public PlayGamesClientConfiguration Build () => new PlayGamesClientConfiguration();
	}
}

public enum LeaderboardStart { PlayerCentered }
public enum LeaderboardCollection { Public }
public enum LeaderboardTimeSpan { AllTime }
public record Score (long value);
public record LeaderboardScoreData (Score PlayerScore);
