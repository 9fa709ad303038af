using UnityEngine;

/// <summary>
/// The same game state as Base_1, under the name the menu scripts use; each value is held once.
/// </summary>
public class Base : Base_1 {

	public static float replayDelay;
	public static string currentDifficultyLeaderBoard;
}
