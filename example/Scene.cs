// Plays the Unity player's part for the scene in src/: builds it, starts its scripts, runs frames of 1/60 s
// and clicks the buttons named on the command line, printing the OSD's text 60 frames after each click.
using System;
using UnityEngine;

public class Scene
{
	public GameObject box = new GameObject("Box");
	public GameObject boxChild = new GameObject("BoxChild");
	public GUIText text;
	GUIButtons buttons;
	Vector3Test mover;
	OSD osd;

	public Scene()
	{
		Time.deltaTime = 1f / 60;
		boxChild.transform.parent = box.transform;
		boxChild.transform.position = new Vector3(2, 0, 0);
		GameObject osdObj = new GameObject("OSD");
		text = osdObj.AddComponent<GUIText>();
		osd = osdObj.AddComponent<OSD>();
		osd.box = box;
		osd.boxChild = boxChild;
		GameObject scripts = new GameObject("Scripts");
		buttons = scripts.AddComponent<GUIButtons>();
		buttons.boxObj = box;
		buttons.OSDobj = osdObj;
		mover = scripts.AddComponent<Vector3Test>();
		mover.boxObj = box;
		buttons.Start();
		osd.Start();
	}

	public void Frame(string click)
	{
		mover.Update();
		osd.Update();
		GUI.click = click;
		buttons.OnGUI();
		GUI.click = null;
	}

	public string Click(string label)
	{
		Frame(label);
		for (int frame = 0; frame < 60; frame++)
		{
			Frame(null);
		}
		return text.text;
	}

	public static void Main(string[] args)
	{
		Scene scene = new Scene();
		foreach (string label in args)
		{
			Console.WriteLine("== " + label + " ==");
			Console.WriteLine(scene.Click(label));
		}
	}
}
