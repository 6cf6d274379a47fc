// Stand-in for the Unity engine (UnityEngine): Object, GameObject, Component, Behaviour,
// MonoBehaviour and Transform. A plain frame loop runs them (Engine.cs); nothing is rendered.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		public static implicit operator bool (Object o)
		{
			return !(o is null) && !o.destroyed;
		}

		public static bool operator == (Object a, Object b)
		{
			bool aNull = !a, bNull = !b;
			if (aNull || bNull) return aNull == bNull;
			return ReferenceEquals (a, b);
		}

		public static bool operator != (Object a, Object b)
		{
			return !(a == b);
		}

		public override bool Equals (object other)
		{
			return other is Object o ? this == o : other == null && !this;
		}

		public override int GetHashCode ()
		{
			return base.GetHashCode ();
		}

		public static void Destroy (Object obj)
		{
			if (obj) Engine.destroyQueue.Add (obj);
		}

		public static void DestroyImmediate (Object obj)
		{
			Engine.DestroyNow (obj);
		}

		public static void DontDestroyOnLoad (Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go) go.transform.root.gameObject.kept = true;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		internal bool kept;
		bool active = true;
		string tagName = "Untagged";

		public GameObject (string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add (transform);
			Engine.objects.Add (this);
			Engine.heldNames.Add (name);
		}

		public Transform transform { get; }

		public GameObject gameObject { get { return this; } }

		public string tag { get { return tagName; } set { tagName = value; } }

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy {
			get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			// Neither this nor setting enabled calls OnEnable or OnDisable, which Unity calls on
			// the object's scripts.
			active = value;
			if (!value) {
				// Unity stops the coroutines of scripts whose object goes inactive.
				Engine.coroutines.RemoveAll (c => !c.owner.gameObject.activeInHierarchy);
			}
		}

		public T GetComponent<T> () where T : Component
		{
			return (T)GetComponent (typeof(T));
		}

		internal Component GetComponent (Type type)
		{
			// Unity's GetComponent gives null for any missing component; here null comes back only
			// for a game script type, an abstract type or Transform.
			Component found = FindComponent (type);
			// The stand-in's own component types are added blank on first use (missing art).
			if (found == null && type.Assembly == typeof(Object).Assembly && !type.IsAbstract && type != typeof(Transform))
				return AddComponent (type);
			return found;
		}

		internal Component FindComponent (Type type)
		{
			return components.FirstOrDefault (c => c && type.IsInstanceOfType (c));
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (type: typeof(T));
		}

		internal Component AddComponent (Type type, bool awake = true)
		{
			foreach (RequireComponent req in type.GetCustomAttributes (typeof(RequireComponent), true))
				if (FindComponent (req.type) == null) AddComponent (req.type, awake);
			Component c = (Component)Activator.CreateInstance (type);
			c.gameObject = this;
			// The art is not in this tree: a sprite renderer shows a blank sprite named after its object.
			if (c is SpriteRenderer r) r.sprite = new Sprite { name = name };
			components.Add (c);
			if (c is MonoBehaviour b) {
				Engine.behaviours.Add (b);
				// Awake runs at once even when the object is inactive, unlike Unity, which waits
				// for the object's first activation.
				if (awake) Engine.Call (b, "Awake");
			}
			return c;
		}

		public void SendMessage (string methodName)
		{
			SendMessage (methodName, null);
		}

		public void SendMessage (string methodName, object value)
		{
			if (!Engine.Send (this, methodName, value))
				Debug.LogError ("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find (string name)
		{
			// Unity's Find gives null for a name it cannot find; here null comes back only for a
			// name already held.
			GameObject found = Engine.objects.FirstOrDefault (o => o && o.name == name && o.activeInHierarchy);
			if (found == null && !Engine.heldNames.Contains (name)) {
				// Scenes are not written: an object the scene never held is made now, blank.
				found = new GameObject (name);
			}
			return found;
		}

		public static GameObject[] FindGameObjectsWithTag (string tag)
		{
			return Engine.objects.Where (o => o && o.tag == tag && o.activeInHierarchy).ToArray ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

		public T GetComponent<T> () where T : Component
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;

		internal bool isActiveAndEnabled { get { return enabled && this && gameObject.activeInHierarchy; } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public static void print (object message)
		{
			Debug.Log (message);
		}

		public Coroutine StartCoroutine (IEnumerator routine)
		{
			if (!gameObject.activeInHierarchy) {
				Debug.LogError ("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
				return null;
			}
			Coroutine c = new Coroutine (this, routine);
			c.Step ();
			if (!c.done) Engine.coroutines.Add (c);
			return c;
		}
	}

	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform> ();

		public Vector3 localPosition { get; set; }

		public Vector3 localScale { get; set; } = Vector3.one;

		public Vector3 localEulerAngles { get; set; }

		public Vector3 position {
			// The parent's position is simply added, ignoring its rotation and scale, unlike
			// Unity, which applies both.
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Vector3 eulerAngles {
			// Angles are summed per axis, unlike Unity, which composes the rotations.
			get { return parentTransform == null ? localEulerAngles : parentTransform.eulerAngles + localEulerAngles; }
			set { localEulerAngles = parentTransform == null ? value : value - parentTransform.eulerAngles; }
		}

		public Transform parent {
			get { return parentTransform; }
			set {
				Vector3 world = position, angles = eulerAngles;
				parentTransform?.children.Remove (this);
				parentTransform = value;
				value?.children.Add (this);
				position = world;
				eulerAngles = angles;
			}
		}

		public Transform root { get { return parentTransform == null ? this : parentTransform.root; } }
	}

	/// <summary>What StartCoroutine hands back; also the running state of one coroutine.</summary>
	public sealed class Coroutine
	{
		internal readonly MonoBehaviour owner;
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator> ();
		internal float wakeAt;
		internal Coroutine waitingFor;
		internal bool done;

		internal Coroutine (MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			stack.Push (routine);
		}

		internal void Step ()
		{
			while (stack.Count > 0) {
				IEnumerator top = stack.Peek ();
				bool more;
				try {
					more = top.MoveNext ();
				} catch (Exception e) {
					Engine.Report (e);
					break;
				}
				if (!more) {
					stack.Pop ();
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator nested) {
					stack.Push (nested);
					continue;
				}
				waitingFor = y as Coroutine;
				wakeAt = Engine.time + (y is WaitForSeconds w ? w.seconds : 0.001f) - 0.0001f;
				return;
			}
			done = true;
		}
	}
}
