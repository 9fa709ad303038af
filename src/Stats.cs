using UnityEngine;

/// <summary>
/// The player's lifetime stats, saved under PlayerPrefs keys by Reset_Stats_Bro.
/// </summary>
public class Stats : MonoBehaviour {

	public static int powerUpsUsed;
	public static int wubsWubed;
	public static float totalScore;
	public static int amountLetThough;
	public static int amountFired;
	public static int gamesPlayed;
	public static float timeSeconds;
	public static int timeMinutes;
	public static int timeHours;
	public static int timeDays;
}
