using UnityEngine;

/// <summary>
/// Menu flags that the menu buttons share: whether a panel is open, and that an icon was pressed
/// to open or close one.
/// </summary>
public class Screen_Colour_Change : MonoBehaviour {

	public static bool inMenusBro;
	public static bool iconsPressed;
	public static bool iconsPressedback;
}
