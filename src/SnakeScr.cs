using UnityEngine;

public class SnakeScr : MonoBehaviour
{
	public float rotSpeed = 180;
	private GameObject player;
	private Vector3 currRotation;
	
	// Use this for initialization
	void Start ()
	{
		player = GameObject.Find("Player");
		// This keeps the placed x and y rotation, so only z spins.
		currRotation = transform.localEulerAngles;
	}
	
	// Update is called once per frame
	void Update ()
	{
		currRotation.z = currRotation.z + rotSpeed * Time.deltaTime;
		// Taking 360 off keeps any overshoot past 360 degrees.
		if(currRotation.z >= 360)
		{
			currRotation.z = currRotation.z - 360;
		}
		transform.localEulerAngles = currRotation;
	}
	
	void OnTriggerEnter(Collider other)
	{
		// Other trigger contacts are ignored, and only the Player ends the run.
		if(other.gameObject == player)
		{
			Application.LoadLevel("Game_Over");
		}
	}
}
