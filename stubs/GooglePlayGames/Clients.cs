// Stand-in for the Google Play Games plugin's clients: the service is not here. DummyClient
// refuses sign-in, as the plugin does in the editor; AndroidClient plays the service on a device:
// it signs the device's player in, keeps the best score reported per leaderboard and the
// achievements reported at 100%, and prints what its screens would show.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace GooglePlayGames.BasicApi
{
	public interface IPlayGamesClient
	{
		void Authenticate(Action<bool> callback);
		bool IsAuthenticated();
		void SubmitScore(string leaderboardId, long score, Action<bool> callback);
		void ReportProgress(string achievementId, double progress, Action<bool> callback);
		void ShowLeaderboardUI(string leaderboardId);
		void ShowAchievementsUI();
	}

	public class DummyClient : IPlayGamesClient
	{
		public void Authenticate(Action<bool> callback) => callback(false);
		public bool IsAuthenticated() => false;
		public void SubmitScore(string leaderboardId, long score, Action<bool> callback) => callback(false);
		public void ReportProgress(string achievementId, double progress, Action<bool> callback) => callback(false);
		public void ShowLeaderboardUI(string leaderboardId) => Debug.Log("Play Games: not signed in");
		public void ShowAchievementsUI() => Debug.Log("Play Games: not signed in");
	}
}

namespace GooglePlayGames.Android
{
	public class AndroidClient : GooglePlayGames.BasicApi.IPlayGamesClient
	{
		bool signedIn;
		public readonly Dictionary<string, long> bestScores = new Dictionary<string, long>();
		public readonly List<string> unlocked = new List<string>();

		public void Authenticate(Action<bool> callback)
		{
			signedIn = true;
			callback(true);
		}
		public bool IsAuthenticated() => signedIn;

		public void SubmitScore(string leaderboardId, long score, Action<bool> callback)
		{
			if (signedIn && (!bestScores.ContainsKey(leaderboardId) || score > bestScores[leaderboardId])) bestScores[leaderboardId] = score;
			callback(signedIn);
		}

		public void ReportProgress(string achievementId, double progress, Action<bool> callback)
		{
			if (signedIn && progress >= 100 && !unlocked.Contains(achievementId)) unlocked.Add(achievementId);
			callback(signedIn);
		}

		public void ShowLeaderboardUI(string leaderboardId)
			=> Debug.Log("Leaderboard " + leaderboardId + ": " + (bestScores.TryGetValue(leaderboardId, out long best) ? best.ToString() : "no score"));
		public void ShowAchievementsUI() => Debug.Log("Achievements: " + string.Join(", ", unlocked));
	}
}
