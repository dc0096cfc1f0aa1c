using UnityEngine;

public class SuccessScr : MonoBehaviour {
	public float maxTimer = 3;
	private float timer;
	
	// Use this for initialization
	void Start () 
	{
		timer = 0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		timer = timer + Time.deltaTime;
		// After maxTimer seconds (3 by default) the application quits instead of loading a scene.
		if(timer >= maxTimer)
		{
			Application.Quit();
		}
	}
}
