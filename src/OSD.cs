/*
 * Rewrites this object's GUIText every frame with a report of the world and local transform values
 * of box and boxChild. Start caches the text component, and Update rebuilds the whole string each
 * frame. Whatever Vector3Test does to the box appears here on the next frame.
 */
using System;
using UnityEngine;

[Serializable]
[RequireComponent(typeof(GUIText))]
public class OSD : MonoBehaviour
{	
	public GameObject box;
	public GameObject boxChild;
	GUIText textComponent;
	
	public OSD()
	{
	}
	
	public void Start()
	{
		// RequireComponent makes Unity add a GUIText, so this lookup finds one. Caching it here
		// keeps Update from searching every frame.
		textComponent = (GUIText)gameObject.GetComponent(typeof(GUIText));
	}
	
	public void Update()
	{
		textComponent.text = string.Empty;

		textComponent.text = "Box Transform Class methods \n";
		textComponent.text += "position: " + box.transform.position + "\n";
		// localPosition is relative to the parent, so it matches position only when the box has no
		// parent.
		textComponent.text += "local position: " + box.transform.localPosition + "\n";
		textComponent.text += "position.x: " + box.transform.position.x + "\n";
		textComponent.text += "position.y: " + box.transform.position.y + "\n";
		textComponent.text += "position.z: " + box.transform.position.z + "\n";
		textComponent.text += "rotation: " + box.transform.rotation + "\n";
		textComponent.text += "eulerAngles: " + box.transform.eulerAngles + "\n";
		// If boxChild is the child named BoxChild, this count drops by one after Vector3Test
		// detaches it.
		textComponent.text += "childCount: " + box.transform.childCount + "\n";
		textComponent.text += "right direction(x axis): " + box.transform.right + "\n";
		textComponent.text += "up direction(y axis): " + box.transform.up + "\n";
		textComponent.text += "forward direction(z axis): " + box.transform.forward + "\n";
		textComponent.text += "\n";
		textComponent.text += "\n";
		textComponent.text += "BoxChild Transform Class methods \n";
		textComponent.text += "position: " + boxChild.transform.position + "\n";
		// After the child is detached its parent is null, so this line shows the same value as the
		// world position above.
		textComponent.text += "local position: " + boxChild.transform.localPosition + "\n";
		textComponent.text += "position.x: " + boxChild.transform.position.x + "\n";
		textComponent.text += "position.y: " + boxChild.transform.position.y + "\n";
		textComponent.text += "position.z: " + boxChild.transform.position.z + "\n";
		textComponent.text += "rotation: " + boxChild.transform.rotation + "\n";
		textComponent.text += "eulerAngles: " + boxChild.transform.eulerAngles + "\n";
		textComponent.text += "childCount: " + boxChild.transform.childCount + "\n";
		textComponent.text += "right direction(x axis): " + boxChild.transform.right + "\n";
		textComponent.text += "up direction(y axis): " + boxChild.transform.up + "\n";
		textComponent.text += "forward direction(z axis): " + boxChild.transform.forward + "\n";
	}
}
