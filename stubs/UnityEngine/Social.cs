// Stand-in for Unity's Social API (not Unity itself): the active platform answers for the
// signed-in player and the leaderboards.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
	public interface IUserProfile
	{
		string userName { get; }
	}

	public interface ILocalUser : IUserProfile
	{
		bool authenticated { get; }
		void Authenticate(Action<bool> callback);
	}

	public interface IScore
	{
		string userID { get; }
		long value { get; }
		int rank { get; }
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ReportScore(long score, string board, Action<bool> callback);
		void LoadScores(string board, Action<IScore[]> callback);
		void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback);
	}
}

namespace UnityEngine
{
	public static class Social
	{
		static ISocialPlatform active;

		/// <summary>Until a platform is made active, one on which nobody is signed in.</summary>
		public static ISocialPlatform Active { get => active ??= new Nobody(); set => active = value; }
		public static ILocalUser localUser => Active.localUser;

		public static void ReportScore(long score, string board, Action<bool> callback) => Active.ReportScore(score, board, callback);
		public static void LoadScores(string board, Action<IScore[]> callback) => Active.LoadScores(board, callback);
		public static void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback) => Active.LoadUsers(userIDs, callback);

		/// <summary>
		/// This fallback fails every sign-in and report and answers with empty lists; Unity's
		/// default local platform lets the sign-in succeed.
		/// </summary>
		class Nobody : ISocialPlatform, ILocalUser
		{
			public string userName => "";
			public bool authenticated => false;
			public ILocalUser localUser => this;
			public void Authenticate(Action<bool> callback) => callback(false);
			public void ReportScore(long score, string board, Action<bool> callback) => callback(false);
			public void LoadScores(string board, Action<IScore[]> callback) => callback(new IScore[0]);
			public void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback) => callback(new IUserProfile[0]);
		}
	}
}
