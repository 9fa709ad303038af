/*
 * Slides the credits panel down with iTween and, after closing, places it at a fixed spot; it
 * shares the menu flags with UI_Options_Menu and Screen_Colour_Change, so credits open only when
 * no other menu is open.
 */
using UnityEngine;

public class Credits : MonoBehaviour {

public  GameObject Creditssobject;
public bool creditsbool;
public float creditsTimer;

	// Update is called once per frame
	void Update () 
	{
	    if (Input.GetKey (KeyCode.T))
		{
			
			iTween.MoveBy(Creditssobject, iTween.Hash("y",-2f, "easeType", "easeOutQuad", "Time",1f,"delay",0f));
			
		}
			
	
		// Set by the back click; 1.2 seconds later, once the one-second slide has ended, the panel
		// is placed at a fixed position so the open and close moves do not build up.
		if (creditsbool)
		{
			creditsTimer+= Time.deltaTime;
			
			
			if (creditsTimer> 1.2f)
			{
				
				Creditssobject.transform.position= new Vector3(-50,2.948908f,0);
					creditsTimer=0;
					creditsbool = false;
				
				
			}
			
		}
		
	}
	void OnCreditsClick()
	{
		
		if (Base.gameEnd)
		{
			if (Screen_Colour_Change.inMenusBro == false && UI_Options_Menu.buttonUsed == false )
			{
			
			Screen_Colour_Change.inMenusBro = true;
				UI_Options_Menu.buttonUsed = true;
				Screen_Colour_Change.iconsPressed = true;
			iTween.MoveBy(Creditssobject, iTween.Hash("y",-2f, "easeType", "easeOutQuad", "Time",1f,"delay",0f));
				// Blocks all menu buttons for 1.2 seconds; UI_Options_Menu.Update lifts the block.
				UI_Options_Menu.buttonUsedtimer = Time.time+1.2f;
			}
		}
	}
	
	void OnCreditsClickBack()
	{
		if ( UI_Options_Menu.buttonUsed == false )
		{
			UI_Options_Menu.buttonUsedtimer = Time.time+1.2f;
			UI_Options_Menu.buttonUsed = true;
		creditsbool = true;
			Screen_Colour_Change.inMenusBro = false;
				iTween.MoveBy(Creditssobject, iTween.Hash("y",-2f, "easeType", "easeOutQuad", "Time",1f,"delay",0f));
			Screen_Colour_Change.iconsPressedback = true;
			
		}
	}
}
