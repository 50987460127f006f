// Stand-in for the Google Play Games plugin's PlayGamesPlatform: the service is not here. It is
// Unity's social platform once activated, and passes every call to the client that
// PlayGamesClientFactory picks (DummyClient in the editor, AndroidClient on a device).
using System;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform, ILocalUser
	{
		readonly IPlayGamesClient client;

		PlayGamesPlatform(IPlayGamesClient client) { this.client = client; }

		public static PlayGamesPlatform Activate()
		{
			PlayGamesPlatform platform = new PlayGamesPlatform(PlayGamesClientFactory.GetPlatformPlayGamesClient());
			Social.Active = platform;
			return platform;
		}

		public ILocalUser localUser => this;
		public bool authenticated => client.IsAuthenticated();
		public void Authenticate(Action<bool> callback) => client.Authenticate(callback);
		public void ReportScore(long score, string board, Action<bool> callback) => client.SubmitScore(board, score, callback);
		public void ReportProgress(string achievementID, double progress, Action<bool> callback)
			=> client.ReportProgress(achievementID, progress, callback);
		public void ShowLeaderboardUI(string leaderboardId) => client.ShowLeaderboardUI(leaderboardId);
		public void ShowAchievementsUI() => client.ShowAchievementsUI();
	}
}
