// Stand-in for the iTween animation library, written from the game's calls: MoveTo, ScaleTo,
// RotateTo and RotateBy animate an object over the stand-in's frames; Stop ends its tweens.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class iTween
{
	public enum EaseType
	{
		linear, easeInElastic, easeInOutBounce
	}

	public enum LoopType
	{
		none, loop, pingPong
	}

	enum Kind
	{
		Move, Scale, Rotate
	}

	sealed class Tween
	{
		internal GameObject target, completeTarget;
		internal Kind kind;
		internal bool local;
		internal bool[] axes;
		internal Vector3 from, to;
		internal float time, elapsed;
		internal EaseType ease;
		internal LoopType loop;
		internal string complete;
	}

	static readonly List<Tween> tweens = new List<Tween> ();
	static readonly string[] axisNames = { "x", "y", "z" };

	/// <summary>A table of key/value pairs; keys are looked up in any case.</summary>
	public static Hashtable Hash (params object[] args)
	{
		var table = new Hashtable (StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2) table [args [i]] = args [i + 1];
		return table;
	}

	public static void MoveTo (GameObject target, Hashtable args)
	{
		Begin (target, Kind.Move, args, false);
	}

	public static void ScaleTo (GameObject target, Hashtable args)
	{
		Begin (target, Kind.Scale, args, false);
	}

	public static void RotateTo (GameObject target, Hashtable args)
	{
		Begin (target, Kind.Rotate, args, false);
	}

	/// <summary>Rotates by the given number of whole turns on each axis.</summary>
	public static void RotateBy (GameObject target, Hashtable args)
	{
		Begin (target, Kind.Rotate, args, true);
	}

	public static void Stop (GameObject target)
	{
		tweens.RemoveAll (t => ReferenceEquals (t.target, target));
	}

	internal static void Clear ()
	{
		tweens.Clear ();
	}

	static T Option<T> (Hashtable args, string key, T otherwise) where T : struct
	{
		object v = args [key];
		if (v is T value) return value;
		return v is string s && Enum.TryParse (s, true, out T parsed) ? parsed : otherwise;
	}

	/// <summary>
	/// Only the keys read here take effect; other iTween options, such as delay, are ignored here,
	/// whereas iTween honours them.
	/// </summary>
	static void Begin (GameObject target, Kind kind, Hashtable args, bool byTurns)
	{
		// An absent easetype means linear here, whereas iTween's default ease is easeOutExpo.
		var t = new Tween {
			target = target ?? throw new NullReferenceException ("iTween needs a target object"),
			kind = kind,
			local = args ["islocal"] is bool b && b,
			ease = Option (args, "easetype", EaseType.linear),
			loop = Option (args, "looptype", LoopType.none),
			complete = args ["oncomplete"] as string,
			completeTarget = args ["oncompletetarget"] as GameObject ?? target,
			axes = new bool[3]
		};
		t.from = Read (t);
		float[] to = { t.from.x, t.from.y, t.from.z };
		float[] from = { t.from.x, t.from.y, t.from.z };
		for (int i = 0; i < 3; i++) {
			if (!args.ContainsKey (axisNames [i])) continue;
			t.axes [i] = true;
			float v = Convert.ToSingle (args [axisNames [i]]);
			if (byTurns) {
				to [i] = from [i] + v * 360f;
			} else if (kind == Kind.Rotate) {
				// An angle is reached the short way round.
				float turn = (v - from [i]) % 360f;
				to [i] = from [i] + (turn > 180f ? turn - 360f : turn < -180f ? turn + 360f : turn);
			} else {
				to [i] = v;
			}
		}
		t.to = new Vector3 (to [0], to [1], to [2]);
		if (args.ContainsKey ("time")) t.time = Convert.ToSingle (args ["time"]);
		else if (args.ContainsKey ("speed")) t.time = (t.to - t.from).magnitude / Convert.ToSingle (args ["speed"]);
		else t.time = 1f;
		tweens.RemoveAll (o => ReferenceEquals (o.target, target) && o.kind == kind);
		tweens.Add (t);
	}

	static Vector3 Read (Tween t)
	{
		Transform tr = t.target.transform;
		switch (t.kind) {
		case Kind.Move:
			return t.local ? tr.localPosition : tr.position;
		case Kind.Scale:
			return tr.localScale;
		default:
			return t.local ? tr.localEulerAngles : tr.eulerAngles;
		}
	}

	static void Write (Tween t, Vector3 v)
	{
		Vector3 now = Read (t);
		v = new Vector3 (t.axes [0] ? v.x : now.x, t.axes [1] ? v.y : now.y, t.axes [2] ? v.z : now.z);
		Transform tr = t.target.transform;
		if (t.kind == Kind.Scale) tr.localScale = v;
		else if (t.kind == Kind.Move && t.local) tr.localPosition = v;
		else if (t.kind == Kind.Move) tr.position = v;
		else if (t.local) tr.localEulerAngles = v;
		else tr.eulerAngles = v;
	}

	/// <summary>Advances every tween of an active object by one frame.</summary>
	internal static void Step (float dt)
	{
		foreach (Tween t in tweens.ToArray ()) {
			if (!tweens.Contains (t)) continue;
			if (!t.target) {
				tweens.Remove (t);
				continue;
			}
			if (!t.target.activeInHierarchy) continue;
			t.elapsed += dt;
			float p = t.time <= 0 ? 1 : Math.Min (1f, t.elapsed / t.time);
			Write (t, t.from + (t.to - t.from) * Ease (t.ease, p));
			if (p < 1) continue;
			t.elapsed = 0;
			if (t.loop == LoopType.loop) {
				Write (t, t.from);
			} else if (t.loop == LoopType.pingPong) {
				Vector3 back = t.from;
				t.from = t.to;
				t.to = back;
			} else {
				tweens.Remove (t);
				if (t.complete != null && t.completeTarget) Engine.Send (t.completeTarget, t.complete, null);
			}
		}
	}

	static float Ease (EaseType ease, float p)
	{
		switch (ease) {
		case EaseType.easeInElastic:
			if (p <= 0 || p >= 1) return p;
			return (float)(-Math.Pow (2, 10 * (p - 1)) * Math.Sin ((p - 1.075) * 2 * Math.PI / 0.3));
		case EaseType.easeInOutBounce:
			return p < 0.5f ? (1 - BounceOut (1 - 2 * p)) / 2 : (1 + BounceOut (2 * p - 1)) / 2;
		default:
			return p;
		}
	}

	static float BounceOut (float p)
	{
		const float n = 7.5625f, d = 2.75f;
		if (p < 1 / d) return n * p * p;
		if (p < 2 / d) return n * (p -= 1.5f / d) * p + 0.75f;
		if (p < 2.5f / d) return n * (p -= 2.25f / d) * p + 0.9375f;
		return n * (p -= 2.625f / d) * p + 0.984375f;
	}
}
