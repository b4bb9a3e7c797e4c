/*
 * Runs at scene start: counts one launch per process, requests a banner that stays hidden, then
 * activates Play Games and signs in; on success it copies the player's all-time leaderboard score
 * into the local best, and Escape quits.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class Loader : MonoBehaviour {

	/// <summary>
	/// Static, so it survives scene reloads; the launch counter rises only on the first Start of
	/// the process.
	/// </summary>
	private static bool firstLaunch;

	void Start () {

		if (!firstLaunch) {
			firstLaunch = true;
			Transverse.Instance.TotalNbOpen++;
		}

		AdsManager.Instance.RequestBanner();
		AdsManager.Instance.AfficherBanner (false);

		try{

			PlayGamesClientConfiguration config =
				new PlayGamesClientConfiguration.Builder().Build();

			PlayGamesPlatform.InitializeInstance(config);
			PlayGamesPlatform.DebugLogEnabled = true;
			PlayGamesPlatform.Activate();

			Social.localUser.Authenticate((bool success) => {
				OnAuthentificate(success);
			});
		}catch(Exception ex){
			Debug.LogError("[ Game Services ] : error " + ex.Message);
		}
	}

	public void OnAuthentificate (bool success) {
		Debug.Log("[ Game Services ] : connection " + success);

		if (success) {

			PlayServicesManager.Instance.isLoggedIn = true;

			PlayGamesPlatform.Instance.LoadScores(
				"YOUR_LEADERBOARD_ID",
				LeaderboardStart.PlayerCentered,
				1,
				LeaderboardCollection.Public,
				LeaderboardTimeSpan.AllTime,
				(data) => {
					if (data.PlayerScore == null) return;
					int score = (int)data.PlayerScore.value;

					Debug.Log("Le score : " + score);

					// Only raises the stored best: a server score of 120 against a local 150 keeps
					// 150, and a missing key reads as 0.
					if(score > PlayerPrefs.GetInt("BestScore")) {
						PlayerPrefs.SetInt("BestScore", score);
					}
				});
		}
	}

	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.Quit();
		}
	}
}
