/*
 * Fades the attached GUI text from opaque to invisible, then destroys its object.
 */
using UnityEngine;

public class GuiTextScr : MonoBehaviour {
	public float transpModifier = 0.5f;
	private Color currentColor;
	private float transparency;
	
	// Use this for initialization
	void Start () 
	{
		currentColor = Color.white;
		transparency = 1.0f;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// At the default 0.5 per second, the text fades out fully after two seconds.
		transparency = transparency - (transpModifier * Time.deltaTime);
		if(transparency <= 0)
		{
			Destroy(this.gameObject);
		}
		else
		{
			currentColor.a = transparency;
			gameObject.guiText.material.color = currentColor;
		}		
	}
}
