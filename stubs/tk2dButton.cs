// Stand-in for 2D Toolkit's tk2dButton: a tap sends messageName to targetObject, only while the
// button is enabled.
using UnityEngine;

public class tk2dButton : Behaviour
{
	public GameObject targetObject;
	public string messageName = "";
	// Wired by the scene list: the button sends only its own message, and no other button sends it.
	internal bool wired;

	/// <summary>A tap; an item button hands its number on with the message.</summary>
	internal void Tap (object value)
	{
		if (enabled && targetObject && messageName != "") targetObject.SendMessage (messageName, value);
	}
}
