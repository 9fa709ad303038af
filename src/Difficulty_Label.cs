/*
 * Each frame, maps Base.gameDiffuculty (1 to 5) to a label text and a set of active enemy
 * spawners; enemySpawners needs at least six entries, and any other difficulty value leaves both
 * as they were.
 */
using UnityEngine;

public class Difficulty_Label : MonoBehaviour {
	
	private UILabel _Difficutly;
	public GameObject[] enemySpawners;

	// Use this for initialization
	void Start () 
	{
		_Difficutly = GetComponent<UILabel>();
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	
		// Spawners 0 and 5 are on at every level, and each level up adds one more, in the order 1,
		// 4, 3, 2, so level 5 enables all six.
		if (Base.gameDiffuculty ==1)
		{
			_Difficutly.text = "CHILLED";
			// Because this runs every frame, a spawner switched on or off elsewhere is set back
			// here while the difficulty stays the same.
			enemySpawners[0].SetActive(true);
			enemySpawners[1].SetActive(false);
			enemySpawners[2].SetActive(false);
			enemySpawners[3].SetActive(false);
			enemySpawners[4].SetActive(false);
			enemySpawners[5].SetActive(true);
				
			
		}
		if (Base.gameDiffuculty ==2)
		{
			_Difficutly.text = "STEADY";
			enemySpawners[0].SetActive(true);
			enemySpawners[1].SetActive(true);
			enemySpawners[2].SetActive(false);
			enemySpawners[3].SetActive(false);
			enemySpawners[4].SetActive(false);
			enemySpawners[5].SetActive(true);
		}
		if (Base.gameDiffuculty ==3)
		{
			_Difficutly.text = "DEMANDING";
			enemySpawners[0].SetActive(true);
			enemySpawners[1].SetActive(true);
			enemySpawners[2].SetActive(false);
			enemySpawners[3].SetActive(false);
			enemySpawners[4].SetActive(true);
			enemySpawners[5].SetActive(true);
		}
		if (Base.gameDiffuculty ==4)
		{
			_Difficutly.text = "RELENTLESS";
			enemySpawners[0].SetActive(true);
			enemySpawners[1].SetActive(true);
			enemySpawners[2].SetActive(false);
			enemySpawners[3].SetActive(true);
			enemySpawners[4].SetActive(true);
			enemySpawners[5].SetActive(true);
		}
		if (Base.gameDiffuculty ==5)
		{
			_Difficutly.text = "SUPER HUMAN";
			enemySpawners[0].SetActive(true);
			enemySpawners[1].SetActive(true);
			enemySpawners[2].SetActive(true);
			enemySpawners[3].SetActive(true);
			enemySpawners[4].SetActive(true);
			enemySpawners[5].SetActive(true);
		}

	}
}
