// Stand-in for the Unity engine (UnityEngine): the built-in components and assets the scripts
// touch (sprites, sound, animators, colliders, particles, camera). Nothing is drawn or heard;
// what a player would see or hear start or stop is printed as a line.
using System;

namespace UnityEngine
{
	/// <summary>A blank image: the art is not in this tree.</summary>
	public class Sprite : Object
	{
	}

	/// <summary>A blank sound: the audio is not in this tree.</summary>
	public class AudioClip : Object
	{
	}

	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;

		public int sortingOrder { get; set; }
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }

		public Color color { get; set; } = Color.white;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
			Engine.Print ("sound " + name + " play");
		}

		public void Stop ()
		{
			isPlaying = false;
			Engine.Print ("sound " + name + " stop");
		}

		public void PlayOneShot (AudioClip clip)
		{
			Engine.Print ("sound " + name + " once");
		}
	}

	public class Animator : Behaviour
	{
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class BoxCollider : Collider
	{
	}

	public class Collider2D : Behaviour
	{
	}

	public class PolygonCollider2D : Collider2D
	{
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = true;
			Engine.Print ("particles " + name + " play");
		}

		public void Stop ()
		{
			isPlaying = false;
			Engine.Print ("particles " + name + " stop");
		}
	}

	/// <summary>An orthographic camera, 100 pixels to the unit, centred on its position.</summary>
	public class Camera : Behaviour
	{
		public const float PixelsPerUnit = 100;

		public float aspect { get; set; } = (float)Screen.width / Screen.height;

		public static Camera main {
			get {
				GameObject go = Array.Find (GameObject.FindGameObjectsWithTag ("MainCamera"), o => o.FindComponent (typeof(Camera)) != null);
				if (go == null) {
					go = new GameObject ("Main Camera") { tag = "MainCamera" };
					go.transform.position = new Vector3 (0, 0, -10);
				}
				return go.GetComponent<Camera> ();
			}
		}

		public Vector3 ScreenToWorldPoint (Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3 (c.x + (p.x - Screen.width / 2f) / PixelsPerUnit, c.y + (p.y - Screen.height / 2f) / PixelsPerUnit, c.z + p.z);
		}

		public Vector3 WorldToScreenPoint (Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3 ((p.x - c.x) * PixelsPerUnit + Screen.width / 2f, (p.y - c.y) * PixelsPerUnit + Screen.height / 2f, p.z - c.z);
		}
	}

	public static class Screen
	{
		public static int width { get { return 1280; } }

		public static int height { get { return 720; } }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public sealed class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent (Type requiredComponent)
		{
			type = requiredComponent;
		}
	}
}
