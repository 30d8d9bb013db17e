// Stand-in for Google Play Games, a sign-in and leaderboard service (not rebuilt). Its players are
// a plain text file that the PLAYGAMES_PLAYERS setting names, one "id,name,best score,photo
// address" a line; the first line is the player who signs in. Without that file sign-in fails.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi
{
	public enum LeaderboardStart { PlayerCentered }
	public enum LeaderboardCollection { Public }
	public enum LeaderboardTimeSpan { AllTime }

	public class LeaderboardScoreData
	{
		public IScore PlayerScore { get; internal set; }
	}
}

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		readonly Player user = new Player();

		public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();

		public static PlayGamesPlatform Activate()
		{
			Social.Active = Instance;
			return Instance;
		}

		public ILocalUser localUser => user;

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			var players = Read();
			var me = players.FirstOrDefault(p => user.authenticated && p.id == user.id);
			if (me != null)
			{
				me.best = Math.Max(me.best, score);
				File.WriteAllLines(Path, players.Select(p => p.id + "," + p.userName + "," + p.best + "," + p.photo));
			}
			callback(me != null);
		}

		public void LoadScores(string board, Action<IScore[]> callback) => callback(user.authenticated ? Board() : new IScore[0]);

		/// <summary>
		/// Ignores start, rowCount, collection and timeSpan and ranks every listed player, while
		/// the Play Games plugin returns at most rowCount entries for the chosen start, collection
		/// and time span.
		/// </summary>
		public void LoadScores(string board, LeaderboardStart start, int rowCount, LeaderboardCollection collection,
			LeaderboardTimeSpan timeSpan, Action<LeaderboardScoreData> callback) =>
			callback(new LeaderboardScoreData { PlayerScore = Board().FirstOrDefault(p => p.id == user.id) });

		public void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback)
		{
			var players = Read();
			callback(userIDs.Select(id => players.FirstOrDefault(p => p.id == id)).Where(p => p != null).ToArray());
		}

		public string GetUserDisplayName() => user.userName;
		public string GetUserImageUrl() => user.photo;

		/// <summary>
		/// Prints the ranked list to the console, where the Play Games plugin opens its own
		/// leaderboard screen.
		/// </summary>
		public void ShowLeaderboardUI(string board)
		{
			Console.WriteLine("[leaderboard] " + board);
			foreach (var p in Board())
				Console.WriteLine("[leaderboard] " + p.rank + ". " + p.userName + " " + p.best);
		}

		static string Path => Environment.GetEnvironmentVariable("PLAYGAMES_PLAYERS");

		static List<Player> Read() => Path == null || !File.Exists(Path) ? new List<Player>() :
			File.ReadAllLines(Path).Where(l => l.Trim() != "").Select(l => l.Split(',', 4))
				.Select(f => new Player { id = f[0], userName = f[1], best = long.Parse(f[2]), photo = f[3] }).ToList();

		/// <summary>Highest first, ranked from 1.</summary>
		static Player[] Board()
		{
			var board = Read().OrderByDescending(p => p.best).ToArray();
			for (int i = 0; i < board.Length; i++)
				board[i].rank = i + 1;
			return board;
		}

		class Player : ILocalUser, IScore
		{
			public string id { get; set; }
			public string userName { get; set; }
			public long best;
			public string photo;
			public int rank { get; set; }
			public bool authenticated { get; private set; }
			public string userID => id;
			public long value => best;

			public void Authenticate(Action<bool> callback)
			{
				var me = Read().FirstOrDefault();
				authenticated = me != null;
				id = me?.id;
				userName = me?.userName;
				photo = me?.photo;
				callback(authenticated);
			}
		}
	}
}
