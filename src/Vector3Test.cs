/*
 * Runs the animation chosen by the static button flags that GUIButtons sets. Each frame, Update
 * calls the routine for every flag that is true.
 */
using System;
using UnityEngine;

[Serializable]
public class Vector3Test : MonoBehaviour
{
	public GameObject boxObj;
	
	public Vector3Test()  
	{
	}
	
	public static bool button1 = false;
	public static bool button2 = false;
	public static bool button3 = false;
	public static bool button4 = false;
	
	public void Update()
	{
		if (button1)
		{
			Vector3RotateAround();
		}
		if (button2)
		{
			Vector3Lerp();
		}
		if (button3)
		{
			DetachChild();
			// Cleared so the child is detached once per click, not on every frame.
			button3 = false;
		}
		if (button4)
		{
			rotateDegrees();
		}
	}
	
	public void Vector3RotateAround()
	{
		// Turns the box 20 degrees per second around an axis through the origin along (1,1,1).
		boxObj.transform.RotateAround(new Vector3(0,0,0), new Vector3(1,1,1), 20*Time.deltaTime);
	}
	
	public void Vector3Lerp()
	{
		// Each frame the box moves deltaTime/2 of its remaining distance toward (1,-1,1), so it
		// slows as it gets closer. At 60 fps that is about 0.0083 of the gap.
		boxObj.transform.position = Vector3.Lerp(boxObj.transform.position, new Vector3(1,-1,1), Time.deltaTime/2);
	}
	
	public void DetachChild()
	{
		Transform child = boxObj.transform.Find("BoxChild");
		if (child != null)
		{
			child.transform.parent = null;
		}
	}
	
	public void rotateDegrees()
	{
		float degrees = 25*Time.deltaTime;
		boxObj.transform.Rotate(new Vector3(0, degrees, 0));
	}
	
	public void Main()
	{
	}
}
