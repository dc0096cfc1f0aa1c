using UnityEngine;

public class LavaScr : MonoBehaviour {
	public float lavaSpeed = 0.5f;
	public GameObject player;
	private Vector3 lavaPos = Vector3.zero;
	// Use this for initialization
	void Start () 
	{
		// Starting from the placed position means only the height changes afterwards.
		lavaPos = transform.position;
	}
	
	// Update is called once per frame
	void Update () 
	{
		lavaPos.y = lavaPos.y + lavaSpeed * Time.deltaTime;
		transform.position = lavaPos;
		
		// The run ends once the lava is within one unit below the player's position.
		if(lavaPos.y >= player.transform.position.y - 1)
		{
			Application.LoadLevel("Game_Over");
		}
	}
}
