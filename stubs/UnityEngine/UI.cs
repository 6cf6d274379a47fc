// Stand-in for the Unity engine's UI and events (UnityEngine.UI, UnityEngine.Events): an Image
// with a sprite and tint, and a Button whose onClick runs when a tap reaches it while it is
// interactable.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.Events
{
	public delegate void UnityAction ();

	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction> ();

		public void AddListener (UnityAction call)
		{
			listeners.Add (call);
		}

		public void RemoveListener (UnityAction call)
		{
			listeners.Remove (call);
		}

		public void Invoke ()
		{
			foreach (UnityAction call in listeners.ToArray ()) call ();
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Sprite sprite { get; set; }

		public Color color { get; set; } = Color.white;
	}

	public class Button : Behaviour
	{
		public class ButtonClickedEvent : UnityEvent
		{
		}

		public bool interactable { get; set; } = true;

		public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent ();
	}
}
