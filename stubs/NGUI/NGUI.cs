// Stand-in for the NGUI widgets the scripts use: a label's text, a widget's alpha and a slider's
// value. Nothing is drawn; the host prints the widgets that show.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text = "";
	public float alpha = 1f;
}

public class UISprite : MonoBehaviour
{
	public float alpha = 1f;
}

public class UISlider : MonoBehaviour
{
	public float sliderValue = 1f;
}
