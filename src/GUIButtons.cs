/*
 * Draws four buttons every frame with Unity's immediate-mode GUI, and each button picks which
 * animation the Vector3Test component runs on the box. A click moves boxObj back to the origin
 * with no rotation, then sets exactly one of Vector3Test's static flags and clears the other
 * three. Vector3Test reads those flags in its own Update.
 */
using UnityEngine;
using System;

[Serializable]
public class GUIButtons : MonoBehaviour
{
	int screenW;
	public GameObject OSDobj;
	public GameObject boxObj;
	
	public GUIButtons()  
	{
	}
	
	public void OnGUI()
	{
		//first button, rotate around
		if (GUI.Button(new Rect(10,5,100,40),"Rotate Around"))
		{
			boxObj.transform.position = new Vector3(0,0,0);
			// The quaternion (0,0,0,1) is the identity rotation.
			boxObj.transform.rotation = new Quaternion(0,0,0,1);
			Vector3Test.button2 = false;	
			Vector3Test.button3 = false;
			Vector3Test.button1 = true;	
			Vector3Test.button4 = false;
		}
		
		//second button, lerp
		if (GUI.Button(new Rect(120,5,100,40),"lerp animation"))
		{
			boxObj.transform.position = new Vector3(0,0,0);
			boxObj.transform.rotation = new Quaternion(0,0,0,1);
			Vector3Test.button2 = true;
			Vector3Test.button3 = false;
			Vector3Test.button1 = false;
			Vector3Test.button4 = false;
		}
		
		//third button
		if (GUI.Button(new Rect(230,5,100,40),"Detach Child"))
		{
			boxObj.transform.position = new Vector3(0,0,0);
			boxObj.transform.rotation = new Quaternion(0,0,0,1);
			Vector3Test.button2 = false;
			// Vector3Test clears this flag itself after one detach, so each click detaches once.
			Vector3Test.button3 = true;
			Vector3Test.button1 = false;
			Vector3Test.button4 = false;
		}
		
		//fourth button
		if (GUI.Button(new Rect(340,5,150,40),"Rotate 25 degrees/sec"))
		{
			boxObj.transform.position = new Vector3(0,0,0);
			boxObj.transform.rotation = new Quaternion(0,0,0,1);
			Vector3Test.button2 = false;
			Vector3Test.button3 = false;
			Vector3Test.button1 = false;
			Vector3Test.button4 = true;
		}
	}
	
	public void Start()
	{
		screenW = Screen.width;
	}
}
