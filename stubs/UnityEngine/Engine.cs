// Stand-in for the Unity engine's player loop: frames of 1/30 s, Start/Update/OnDestroy, coroutines,
// tweens, delayed Destroy, scene loads from the build list (scenes.txt) and printed output.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	internal static class Engine
	{
		internal const int FramesPerSecond = 30;
		/// <summary>
		/// Every frame lasts exactly 1/30 s of game time, unlike Unity, whose frame time varies
		/// from frame to frame.
		/// </summary>
		internal const float FrameTime = 1f / FramesPerSecond;
		static int frames;
		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly HashSet<string> heldNames = new HashSet<string> ();
		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine> ();
		internal static readonly List<Object> destroyQueue = new List<Object> ();
		internal static readonly List<string> output = new List<string> ();
		internal static SceneInfo pendingLoad;
		static List<SceneInfo> buildList;

		internal static void Print (string line)
		{
			output.Add (line);
			Console.WriteLine (line);
		}

		internal static void Report (Exception e)
		{
			while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			Debug.LogError (e.GetType ().Name + ": " + e.Message);
		}

		internal static void Reset ()
		{
			foreach (GameObject o in objects.ToArray ()) Kill (o);
			objects.Clear ();
			heldNames.Clear ();
			behaviours.Clear ();
			coroutines.Clear ();
			destroyQueue.Clear ();
			output.Clear ();
			pendingLoad = null;
			frames = 0;
			Input.key = null;
			PlayerPrefs.Load ();
		}

		/// <summary>Game time, taken from the count of frames so that it does not drift.</summary>
		internal static float time { get { return (float)((double)frames / FramesPerSecond); } }

		/// <summary>The active object of that name (as GameObject.Find), else the held inactive one.</summary>
		internal static GameObject Held (string name)
		{
			return GameObject.Find (name) ?? objects.FirstOrDefault (o => o && o.name == name);
		}

		internal static MethodInfo FindMethod (Type type, string name, bool withValue)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType) {
				foreach (MethodInfo m in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (m.Name != name) continue;
					int n = m.GetParameters ().Length;
					if (n == 0 || (n == 1 && withValue)) return m;
				}
			}
			return null;
		}

		/// <summary>Calls a message method of a script; one that returns IEnumerator runs as a coroutine.</summary>
		internal static bool Call (MonoBehaviour b, string name, object value = null, bool withValue = false)
		{
			MethodInfo m = FindMethod (b.GetType (), name, withValue);
			if (m == null) return false;
			object[] args = null;
			try {
				if (m.GetParameters ().Length == 1) {
					// A value the parameter cannot take is reported, as a script's exception is.
					Type p = m.GetParameters () [0].ParameterType;
					args = new[] { value is IConvertible && p != typeof(object) && !p.IsInstanceOfType (value) ? Convert.ChangeType (value, p, CultureInfo.InvariantCulture) : value };
				}
				if (m.Invoke (b, args) is IEnumerator routine) b.StartCoroutine (routine);
			} catch (Exception e) {
				Report (e);
			}
			return true;
		}

		internal static bool Send (GameObject go, string name, object value, bool enabledOnly = false)
		{
			bool any = false;
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour> ().ToArray ())
				if (b && (!enabledOnly || b.enabled)) any |= Call (b, name, value, value != null);
			return any;
		}

		internal static void DestroyNow (Object obj)
		{
			if (!obj) return;
			if (obj is GameObject go) {
				foreach (Transform child in go.transform.children.ToArray ()) DestroyNow (child.gameObject);
				go.transform.parent = null;
				Kill (go);
				objects.Remove (go);
			} else if (obj is Component c) {
				if (c is MonoBehaviour b) Call (b, "OnDestroy");
				c.destroyed = true;
				c.gameObject.components.Remove (c);
				behaviours.Remove (c as MonoBehaviour);
				coroutines.RemoveAll (r => r.owner == c);
			} else {
				obj.destroyed = true;
			}
		}

		static void Kill (GameObject go)
		{
			go.destroyed = true;
			foreach (Component c in go.components.ToArray ()) {
				// OnDestroy is called on every script here, even one whose object was never
				// active, unlike Unity, which calls it only on objects that were once active.
				if (c is MonoBehaviour b) Call (b, "OnDestroy");
				c.destroyed = true;
				behaviours.Remove (c as MonoBehaviour);
			}
			coroutines.RemoveAll (r => r.owner.gameObject == go);
		}

		/// <summary>One frame: Starts, Updates, coroutines, tweens, then the end of the frame.</summary>
		internal static void Frame ()
		{
			frames++;
			foreach (MonoBehaviour b in behaviours.ToArray ()) {
				if (!b.started && b.isActiveAndEnabled) {
					b.started = true;
					Call (b, "Start");
				}
			}
			foreach (MonoBehaviour b in behaviours.ToArray ())
				if (b.started && b.isActiveAndEnabled) Call (b, "Update");
			foreach (Coroutine c in coroutines.ToArray ()) {
				if (c.done || !c.owner || time < c.wakeAt || (c.waitingFor != null && !c.waitingFor.done && coroutines.Contains (c.waitingFor))) continue;
				c.Step ();
				if (c.done) coroutines.Remove (c);
			}
			iTween.Step (FrameTime);
			EndOfFrame ();
		}

		internal static void EndOfFrame ()
		{
			foreach (Object o in destroyQueue.ToArray ()) DestroyNow (o);
			destroyQueue.Clear ();
			if (pendingLoad != null) {
				SceneInfo scene = pendingLoad;
				pendingLoad = null;
				Load (scene);
				// What the new scene's Awake destroys is gone before its first frame.
				EndOfFrame ();
			}
		}

		internal static void RequestLoad (string name, int index)
		{
			SceneInfo scene = BuildList.FirstOrDefault (s => name != null ? s.name == name : s.index == index);
			if (scene == null) {
				Debug.LogError (name != null
					? "Scene '" + name + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded."
					: "Scene with build index: " + index + " couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			pendingLoad = scene;
		}

		static void Load (SceneInfo scene)
		{
			foreach (GameObject o in objects.ToArray ())
				if (!o.kept && o) DestroyNow (o);
			heldNames.Clear ();
			foreach (GameObject o in objects) heldNames.Add (o.name);
			Print ("scene " + scene.index + " " + scene.name);
			var made = new List<MonoBehaviour> ();
			foreach (SceneObject so in scene.objects) {
				GameObject go = objects.FirstOrDefault (o => o.name == so.name && !o.kept) ?? new GameObject (so.name);
				if (so.tag != null) go.tag = so.tag;
				if (so.inactive) go.SetActive (false);
				foreach (string script in so.scripts) {
					Component c = go.AddComponent (FindType (script), false);
					if (c is MonoBehaviour b) made.Add (b);
				}
				foreach (string off in so.disabled) {
					Component c = go.GetComponent (FindType (off));
					if (c is Behaviour b) b.enabled = false;
					else if (c is Renderer r) r.enabled = false;
					else ((Collider)c).enabled = false;
				}
			}
			foreach (SceneObject so in scene.objects) {
				GameObject go = objects.FirstOrDefault (o => o.name == so.name && !o.kept);
				foreach (MonoBehaviour b in made.Where (m => m.gameObject == go)) Link (b, so);
				if (so.message != null) {
					var button = go.GetComponent<tk2dButton> ();
					button.messageName = so.message;
					button.wired = true;
					button.targetObject = made.FirstOrDefault (m => FindMethod (m.GetType (), so.message, true) != null)?.gameObject;
				}
			}
			// Awake runs for every script the scene made, also on objects marked inactive, unlike
			// Unity, which waits until such an object is first activated.
			foreach (MonoBehaviour b in made)
				if (b) Call (b, "Awake");
		}

		static readonly Dictionary<string, Type> types = new Dictionary<string, Type> ();

		internal static Type FindType (string name)
		{
			if (!types.TryGetValue (name, out Type type)) {
				// The game's scripts are built into Game.dll, as Unity builds them into one assembly.
				Assembly.Load ("Game");
				type = AppDomain.CurrentDomain.GetAssemblies ().SelectMany (a => a.GetTypes ())
					.FirstOrDefault (t => t.Name == name && typeof(Component).IsAssignableFrom (t));
				types [name] = type ?? throw new InvalidOperationException ("scenes.txt names an unknown script " + name);
			}
			return type;
		}

		/// <summary>Public fields: the list's links first, then blank placeholders for what is still null.</summary>
		static void Link (MonoBehaviour b, SceneObject so)
		{
			foreach (FieldInfo f in b.GetType ().GetFields (BindingFlags.Instance | BindingFlags.Public)) {
				if (f.DeclaringType.Assembly == typeof(Object).Assembly) continue;
				if (so.links.TryGetValue (f.Name, out string value)) {
					f.SetValue (b, Parse (f.FieldType, value));
				} else if (f.FieldType.IsArray) {
					Type e = f.FieldType.GetElementType ();
					// An unlinked array field gets 64 placeholder elements, unlike Unity, where an
					// array the scene leaves unset is empty.
					Array a = (Array)f.GetValue (b) ?? Array.CreateInstance (e, 64);
					for (int i = 0; i < a.Length; i++)
						if (a.GetValue (i) == null) a.SetValue (Blank (e, f.Name + "[" + i + "]"), i);
					f.SetValue (b, a);
				} else if (f.GetValue (b) == null) {
					// An unlinked reference field still null gets a blank placeholder named after
					// the field, unlike Unity, where it stays null.
					f.SetValue (b, Blank (f.FieldType, f.Name));
				}
			}
		}

		static object Blank (Type type, string name)
		{
			if (type == typeof(GameObject)) return Held (name) ?? new GameObject (name);
			if (typeof(Component).IsAssignableFrom (type)) return (Held (name) ?? new GameObject (name)).GetComponent (type);
			if (type == typeof(Sprite) || type == typeof(AudioClip)) {
				Object o = (Object)Activator.CreateInstance (type);
				o.name = name;
				return o;
			}
			return null;
		}

		static object Parse (Type type, string value)
		{
			if (type == typeof(GameObject)) return Held (value);
			if (typeof(Component).IsAssignableFrom (type)) return Held (value).GetComponent (type);
			if (type == typeof(Sprite) || type == typeof(AudioClip)) return Blank (type, value);
			return Convert.ChangeType (value, type, CultureInfo.InvariantCulture);
		}

		internal static List<SceneInfo> BuildList {
			get {
				if (buildList == null) buildList = SceneInfo.Read (Path.Combine (AppContext.BaseDirectory, "scenes.txt"));
				return buildList;
			}
		}
	}

	internal sealed class SceneObject
	{
		internal string name;
		internal string tag;
		internal bool inactive;
		internal string message;
		internal readonly List<string> scripts = new List<string> ();
		internal readonly List<string> disabled = new List<string> ();
		internal readonly Dictionary<string, string> links = new Dictionary<string, string> ();
	}

	/// <summary>
	/// One scene of the build list. scenes.txt holds "scene INDEX NAME" lines, each followed by
	/// "OBJECT: SCRIPT ... field=value ... tag=TAG off=COMPONENT sends=MESSAGE inactive" lines; a value
	/// with spaces is written in double quotes, and "#" starts a comment.
	/// </summary>
	internal sealed class SceneInfo
	{
		internal int index;
		internal string name;
		internal readonly List<SceneObject> objects = new List<SceneObject> ();

		internal static List<SceneInfo> Read (string path)
		{
			var list = new List<SceneInfo> ();
			foreach (string raw in File.ReadAllLines (path)) {
				string line = raw.Trim ();
				if (line.Length == 0 || line.StartsWith ("#")) continue;
				if (line.StartsWith ("scene ")) {
					string[] parts = line.Split (' ', 3, StringSplitOptions.RemoveEmptyEntries);
					list.Add (new SceneInfo { index = int.Parse (parts [1]), name = parts [2] });
					continue;
				}
				int colon = line.IndexOf (':');
				var so = new SceneObject { name = line.Substring (0, colon).Trim () };
				foreach (string word in Words (line.Substring (colon + 1))) {
					int eq = word.IndexOf ('=');
					if (word == "inactive") so.inactive = true;
					else if (eq < 0) so.scripts.Add (word);
					else if (word.StartsWith ("tag=")) so.tag = word.Substring (4);
					else if (word.StartsWith ("off=")) so.disabled.Add (word.Substring (4));
					else if (word.StartsWith ("sends=")) so.message = word.Substring (6);
					else so.links [word.Substring (0, eq)] = word.Substring (eq + 1);
				}
				list [list.Count - 1].objects.Add (so);
			}
			return list;
		}

		/// <summary>Splits at spaces; double quotes keep spaces inside a word and are dropped.</summary>
		internal static List<string> Words (string text)
		{
			var words = new List<string> ();
			var word = new System.Text.StringBuilder ();
			bool quoted = false, any = false;
			foreach (char ch in text) {
				if (ch == '"') {
					quoted = !quoted;
					any = true;
				} else if (ch == ' ' && !quoted) {
					if (any) words.Add (word.ToString ());
					word.Clear ();
					any = false;
				} else {
					word.Append (ch);
					any = true;
				}
			}
			if (any) words.Add (word.ToString ());
			return words;
		}
	}
}
