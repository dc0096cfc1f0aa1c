using UnityEngine;

public class HideCursorPlScr : MonoBehaviour {
	// Use this for initialization
	void Start () 
	{
		// The cursor is hidden once at start, and nothing here shows it again.
		Screen.showCursor = false;	
	}
}
