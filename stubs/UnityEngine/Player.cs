// Stand-in for the Unity engine's host side: what the example program and the tests use to
// boot the game, let time run and feed it a player's taps, drags and keys.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine.Advertisements;
using UnityEngine.UI;

namespace UnityEngine
{
	public static class Player
	{
		/// <summary>Every line printed since the last boot.</summary>
		public static IReadOnlyList<string> Output { get { return Engine.output; } }

		/// <summary>Resets everything and loads build index 0.</summary>
		public static void Boot ()
		{
			Engine.Reset ();
			iTween.Clear ();
			GoogleMobileAds.Api.RewardBasedVideoAd.Reset ();
			Advertisement.Reset ();
			Load ("0");
		}

		/// <summary>Opens a scene by name or build index, as the editor does.</summary>
		public static void Load (string scene)
		{
			if (int.TryParse (scene, out int index)) Engine.RequestLoad (null, index);
			else Engine.RequestLoad (scene, -1);
			Engine.EndOfFrame ();
		}

		public static void Run (float seconds)
		{
			int frames = (int)Math.Round (seconds / Engine.FrameTime);
			for (int i = 0; i < frames; i++) Engine.Frame ();
		}

		/// <summary>The active object of that name (as GameObject.Find), else the held inactive one.</summary>
		public static GameObject Find (string name)
		{
			return Engine.Held (name);
		}

		static GameObject Reachable (string name)
		{
			GameObject go = Find (name);
			if (go && go.activeInHierarchy) return go;
			Debug.LogError ("no active object " + name);
			return null;
		}

		/// <summary>
		/// Taps a tk2dButton whose message goes to the scene object that has that method. A button
		/// the scene wired sends only its own message, and a wired message goes through no other button.
		/// </summary>
		public static void Press (string buttonName, string message, int? number = null)
		{
			GameObject go = Reachable (buttonName);
			if (!go) return;
			tk2dButton button = go.GetComponent<tk2dButton> ();
			if (button.wired && button.messageName != message) {
				Debug.LogError (buttonName + " sends " + button.messageName + ", not " + message);
				return;
			}
			if (!button.wired) {
				tk2dButton owner = Engine.objects.Where (o => o).Select (o => (tk2dButton)o.FindComponent (typeof(tk2dButton)))
					.FirstOrDefault (b => b && b.wired && b.messageName == message);
				if (owner) {
					Debug.LogError (message + " is sent only by " + owner.name);
					return;
				}
				button.messageName = message;
				button.targetObject = Engine.behaviours.Where (b => b.gameObject.activeInHierarchy)
					.FirstOrDefault (b => Engine.FindMethod (b.GetType (), message, number != null) != null)?.gameObject;
				if (!button.targetObject) {
					Debug.LogError ("no script in this scene has " + message);
					return;
				}
			}
			Tap (go, number);
		}

		public static void Tap (string name)
		{
			GameObject go = Reachable (name);
			if (go) Tap (go, null);
		}

		static bool Hittable (GameObject go)
		{
			var colliders = go.components.Where (c => c is Collider || c is Collider2D).ToList ();
			return colliders.Count == 0 || colliders.Any (On);
		}

		/// <summary>The enabled flag, which Behaviour, Renderer and Collider each keep.</summary>
		static bool On (Component c)
		{
			return c is Behaviour b ? b.enabled : c is Renderer r ? r.enabled : c is Collider k && k.enabled;
		}

		static void Tap (GameObject go, object value)
		{
			Input.mousePosition = Camera.main.WorldToScreenPoint (go.transform.position);
			if (Hittable (go)) {
				Engine.Send (go, "OnMouseDown", null, true);
				Engine.Send (go, "OnMouseUp", null, true);
			}
			var button = (Button)go.FindComponent (typeof(Button));
			if (button && button.enabled && button.interactable) button.onClick.Invoke ();
			((tk2dButton)go.FindComponent (typeof(tk2dButton)))?.Tap (value);
			Engine.EndOfFrame ();
		}

		/// <summary>Drags an object onto another; a drop within half a unit is a contact.</summary>
		public static void Drag (string name, string targetName)
		{
			GameObject go = Reachable (name), target = Reachable (targetName);
			if (!go || !target || !Hittable (go)) return;
			Camera cam = Camera.main;
			Input.mousePosition = cam.WorldToScreenPoint (go.transform.position);
			Engine.Send (go, "OnMouseDown", null, true);
			Input.mousePosition = cam.WorldToScreenPoint (target.transform.position);
			Engine.Send (go, "OnMouseDrag", null, true);
			Engine.Send (go, "OnMouseUp", null, true);
			Vector2 a = go.transform.position, b = target.transform.position;
			if (go && target && Hittable (target) && new Vector3 (a.x - b.x, a.y - b.y).magnitude <= 0.5f) {
				Engine.Send (go, "OnTriggerEnter", Touching (target));
				Engine.Send (target, "OnTriggerEnter", Touching (go));
			}
			Engine.EndOfFrame ();
		}

		static Collider Touching (GameObject go)
		{
			return (Collider)go.FindComponent (typeof(Collider)) ?? go.GetComponent<BoxCollider> ();
		}

		/// <summary>Holds a key down for one frame.</summary>
		public static void Key (string name)
		{
			Input.key = (KeyCode)Enum.Parse (typeof(KeyCode), name, true);
			Engine.Frame ();
			Input.key = null;
		}

		public static void Tag (string name, string tag)
		{
			GameObject go = Find (name);
			if (go) go.tag = tag;
		}

		/// <summary>One line: active, position, scale, rotation and each component's state.</summary>
		public static string Describe (string name)
		{
			GameObject go = Find (name);
			if (!go) return "error: no object " + name;
			Transform t = go.transform;
			var parts = new List<string> {
				go.name, "active=" + go.activeInHierarchy, "tag=" + go.tag, "pos=" + t.position, "local=" + t.localPosition,
				"scale=" + t.localScale, "rot=" + t.localEulerAngles.z.ToString ("0.00", CultureInfo.InvariantCulture)
			};
			foreach (Component c in go.components.Where (c => !(c is Transform))) parts.Add (State (c));
			return string.Join (" ", parts);
		}

		static string State (Component c)
		{
			string on = c is Behaviour || c is Renderer || c is Collider ? (On (c) ? "on" : "off") : "";
			switch (c) {
			case SpriteRenderer s:
				return "SpriteRenderer(" + on + " sprite=" + s.sprite?.name + " color=" + s.color + " order=" + s.sortingOrder + ")";
			case AudioSource a:
				return "AudioSource(" + on + (a.isPlaying ? " playing" : "") + ")";
			case ParticleSystem p:
				return "ParticleSystem(" + (p.isPlaying ? "playing" : "stopped") + ")";
			case Image i:
				return "Image(" + on + " sprite=" + i.sprite?.name + " color=" + i.color + ")";
			case Button btn:
				return "Button(" + on + (btn.interactable ? " interactable" : " locked") + ")";
			default:
				return c.GetType ().Name + "(" + on + ")";
			}
		}
	}
}
