// Stand-in for the platform's leaderboard service behind Social: not rebuilt. LoadScores answers
// with the scores it holds (none unless the host or a test puts some there); ShowLeaderboardUI
// prints that the board is shown.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Social
	{
		public static List<IScore> scores = new List<IScore>();

		public static void LoadScores(string leaderboardID, Action<IScore[]> callback)
		{
			callback(scores.ToArray());
		}

		public static void ShowLeaderboardUI()
		{
			Console.WriteLine("Leaderboard shown");
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public interface IScore
	{
		string userID { get; }
		string formattedValue { get; }
		DateTime date { get; }
	}
}
