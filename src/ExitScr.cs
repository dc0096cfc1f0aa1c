/*
 * Loads the Success scene when the object found by name as Player enters this trigger.
 */
using UnityEngine;

public class ExitScr : MonoBehaviour {
	private GameObject player;
	
	// Use this for initialization
	void Start () 
	{
		 player = GameObject.Find("Player");		
	}
	
	
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject == player)
		{
			Application.LoadLevel("Success");
		}
	}
}
