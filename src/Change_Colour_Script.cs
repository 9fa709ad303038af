/*
 * Applies one of 32 colour palettes, set in the inspector, to the scene while the static
 * colourtimer is below 2, which is about two seconds of frames starting from 0.
 * Replay.colourRandom chooses the palette. Update advances the timer and passes the chosen array
 * to Color_Change. Color_Change writes fixed slots of that array into shader properties of the
 * background, the base pieces, the equalisers, every object tagged Player1 and four single
 * objects, and copies five slots into static colours that other scripts can read. The palette is
 * reapplied on every frame inside the window, not only once.
 */
using UnityEngine;

public class Change_Colour_Script : MonoBehaviour {
	
	public GameObject Background;
	public GameObject Base1;
	public GameObject Base1Triangle;
	public GameObject Base1Square;
	public GameObject[] Equalisers;
	public GameObject[] Playerspinner;
	public GameObject Shooter_1;
	public GameObject Base_1_Splosion;
	public GameObject particleHit;
	public GameObject Destoroyer;

	/// <summary>
	/// Static, so all instances share it. This class never sets it back, so once it passes 2,
	/// recolouring stops until other code lowers it.
	/// </summary>
	public static float colourtimer = 0;
	public static Color equaliserColour;
	public static Color shieldColour;
	public static Color base1colour;
	public static Color uiColour1;
	public static Color uiColour2;

	/// <summary>
	/// Each palette needs at least ten entries because Color_Change reads slots 0 to 9: 0 and 1 for
	/// the background, 2 for the base, 3 for the equalisers, 4 for the Player1 objects, 5 to 8 for
	/// the single objects, and 9 for the UI only.
	/// </summary>
	public Color[] Change1;
	public Color[] Change2;
	public Color[] Change3;
	public Color[] Change4;
	public Color[] Change5;
	public Color[] Change6;
	public Color[] Change7;
	public Color[] Change8;
	public Color[] Change9;
	public Color[] Change10;
	public Color[] Change11;
	public Color[] Change12;
	public Color[] Change13;
	public Color[] Change14;
	public Color[] Change15;
	public Color[] Change16;
	public Color[] Change17;
	public Color[] Change18;
	public Color[] Change19;
	public Color[] Change20;
	public Color[] Change21;
	public Color[] Change22;
	public Color[] Change23;
	public Color[] Change24;
	public Color[] Change25;
	public Color[] Change26;
	public Color[] Change27;
	public Color[] Change28;
	public Color[] Change29;
	public Color[] Change30;
	public Color[] Change31;
	public Color[] Change32;

	void Update () {
		if(colourtimer < 2)
		{
			colourtimer += Time.deltaTime;
			// Values 1 to 32 pick Change1 to Change32. Any other value matches no branch and
			// leaves the colours as they were.
			if(Replay.colourRandom == 1)
			{
				Color_Change (Change1);
			}
			if(Replay.colourRandom == 2)
			{
				Color_Change (Change2);
			}
			if(Replay.colourRandom == 3)
			{
				Color_Change (Change3);
			}
			if(Replay.colourRandom == 4)
			{
				Color_Change (Change4);
			}
			if(Replay.colourRandom == 5)
			{
				Color_Change (Change5);
			}
			if(Replay.colourRandom == 6)
			{
				Color_Change (Change6);
			}
			if(Replay.colourRandom == 7)
			{
				Color_Change (Change7);
			}
			if(Replay.colourRandom == 8)
			{
				Color_Change (Change8);
			}
			if(Replay.colourRandom == 9)
			{
				Color_Change (Change9);
			}
			if(Replay.colourRandom == 10)
			{
				Color_Change (Change10);
			}
			if(Replay.colourRandom == 11)
			{
				Color_Change (Change11);
			}
			if(Replay.colourRandom == 12)
			{
				Color_Change (Change12);
			}
			if(Replay.colourRandom == 13)
			{
				Color_Change (Change13);
			}
			if(Replay.colourRandom == 14)
			{
				Color_Change (Change14);
			}
			if(Replay.colourRandom == 15)
			{
				Color_Change (Change15);
			}
			if(Replay.colourRandom == 16)
			{
				Color_Change (Change16);
			}
			if(Replay.colourRandom == 17)
			{
				Color_Change (Change17);
			}
			if(Replay.colourRandom == 18)
			{
				Color_Change (Change18);
			}
			if(Replay.colourRandom == 19)
			{
				Color_Change (Change19);
			}
			if(Replay.colourRandom == 20)
			{
				Color_Change (Change20);
			}
			if(Replay.colourRandom == 21)
			{
				Color_Change (Change21);
			}
			if(Replay.colourRandom == 22)
			{
				Color_Change (Change22);
			}
			if(Replay.colourRandom == 23)
			{
				Color_Change (Change23);
			}
			if(Replay.colourRandom == 24)
			{
				Color_Change (Change24);
			}
			if(Replay.colourRandom == 25)
			{
				Color_Change (Change25);
			}
			if(Replay.colourRandom == 26)
			{
				Color_Change (Change26);
			}
			if(Replay.colourRandom == 27)
			{
				Color_Change (Change27);
			}
			if(Replay.colourRandom == 28)
			{
				Color_Change (Change28);
			}
			if(Replay.colourRandom == 29)
			{
				Color_Change (Change29);
			}
			if(Replay.colourRandom == 30)
			{
				Color_Change (Change30);
			}
			if(Replay.colourRandom == 31)
			{
				Color_Change (Change31);
			}
			if(Replay.colourRandom == 32)
			{
				Color_Change (Change32);
			}
		}
	}





	void Color_Change(Color[] changeArray){
		// Looked up on every call rather than cached, so Player1 objects created since the
		// previous call are included.
		Playerspinner    	= GameObject.FindGameObjectsWithTag("Player1");
		// Colours go to SetVector through Unity's implicit Color to Vector4 conversion (r, g, b,
		// a).
		Background.renderer.material.SetVector("_Colours", changeArray[0]);
		Background.renderer.material.SetVector("_Colour_2", changeArray[1]);
		
		// The base pieces, the background and the equalisers use renderer.material, which gives
		// each renderer its own material instance, so only these objects change.
		Base1.renderer.material.SetVector("_DiffuseColor", changeArray[2]);
		Base1Triangle.renderer.material.SetVector("_DiffuseColor", changeArray[2]);
		Base1Square.renderer.material.SetVector("_DiffuseColor", changeArray[2]);
		
		for (int i = 0; i < Equalisers.Length; i++){
			Equalisers[i].renderer.material.SetVector("_Colour", changeArray[3]);
		}
		
		for (int i = 0; i < Playerspinner.Length; i++){
			// sharedMaterial changes the material asset itself, so every renderer that uses it,
			// listed here or not, takes the colour.
			Playerspinner[i].renderer.sharedMaterial.SetVector ("_Base_Colour", changeArray[4]);
		}
		
		Shooter_1.renderer.sharedMaterial.SetVector("_Base_Colour", changeArray[5]);
		Base_1_Splosion.renderer.sharedMaterial.SetVector("_Base_Colour", changeArray[6]);
		particleHit.renderer.sharedMaterial.SetVector("_Base_Colour", changeArray[7]);
		Destoroyer.renderer.sharedMaterial.SetVector("_Base_Colour", changeArray[8]);
		
		
		// uiColour2 repeats background slot 1, shieldColour repeats the Player1 slot 4, and
		// uiColour1 is the only place slot 9 goes.
		uiColour2 = changeArray[1];
		uiColour1 = changeArray[9];
		shieldColour = changeArray[4]; 
		equaliserColour = changeArray[3];
		base1colour = changeArray[2];
	}
}
