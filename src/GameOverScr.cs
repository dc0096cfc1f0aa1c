using UnityEngine;

public class GameOverScr : MonoBehaviour {
	
	public float goTime = 1;
	private float counter;
	// Use this for initialization
	void Start () 
	{
		counter = 0;
	}
	
	// Update is called once per frame
	void Update () 
	{
		counter = counter + Time.deltaTime;
		// With goTime at 1, Scene1 reloads about one second after this scene starts.
		if(counter >= goTime)
		{
			Application.LoadLevel("Scene1");
		}
	}
}
