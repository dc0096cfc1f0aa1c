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
		// Taking 360 off keeps the angle bounded and the overshoot past 360.
		if(eulerAngles.y >= 360)
		{
			eulerAngles.y = eulerAngles.y - 360;
		}
		transform.localEulerAngles = eulerAngles;
	}
}
