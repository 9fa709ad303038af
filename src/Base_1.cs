using UnityEngine;

/// <summary>
/// The base at the centre, and the round's state that the other scripts read. A shot that reaches
/// the base costs one health; at none the round ends.
/// </summary>
public class Base_1 : MonoBehaviour {

	/// <summary>
	/// The round is over at start, so the title shows and the menu buttons answer.
	/// </summary>
	public static bool gameEnd = true;
	public static bool getBigger;
	public static int health = 5;
	public static int gameDiffuculty = 1;
	public static int gameModeNumber = 1;
	public static bool speedUpOn;
	public static bool autometedStressTest;
	public static bool ShieldOneOn;
	public static bool getRidofEq;

	void OnCollisionEnter(Collision collision)
	{
		// The health pickup restores health instead, in Enemy_Script_2.
		if (!gameEnd && (collision.gameObject.GetComponent<Enemy_Script>() != null || collision.gameObject.GetComponent<Enemy_Script1>() != null))
		{
			health--;
			if (health <= 0)
			{
				gameEnd = true;
			}
		}
	}
}
