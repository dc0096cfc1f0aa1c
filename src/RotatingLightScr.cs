using UnityEngine;

public class RotatingLightScr : MonoBehaviour {
	public float rotSpeed = 360;
	private Vector3 eulerAngles = Vector3.zero;
	
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () 
	{
		eulerAngles.y = eulerAngles.y + rotSpeed * Time.deltaTime;
		// Wrapping to zero keeps the angle bounded, but any overshoot past 360 is dropped.
		if(eulerAngles.y >= 360)
		{
			eulerAngles.y = 0;
		}
		transform.localEulerAngles = eulerAngles;
	}
}
