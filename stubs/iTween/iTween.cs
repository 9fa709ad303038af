// Stand-in for the iTween library: MoveBy, MoveTo and ScaleBy as a component on the target that
// runs in the frame loop, starts from where the object is after its delay and ends exactly on its
// target. A request equal to a tween still running on that object is dropped; a different one of
// the same kind takes its place.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
	bool scale;
	bool absolute;
	Vector3 amount;
	float time;
	float delay;
	string easeType;
	float elapsed;
	bool begun;
	Vector3 from;
	Vector3 to;

	// Keys match in any case; whole numbers are taken as floats.
	public static Hashtable Hash(params object[] args)
	{
		Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		for (int i = 0; i + 1 < args.Length; i += 2)
			table[args[i]] = args[i + 1] is int n ? (float)n : args[i + 1];
		return table;
	}

	public static void MoveBy(GameObject target, Hashtable args)
	{
		Launch(target, false, false, new Vector3(Number(args, "x", 0), Number(args, "y", 0), Number(args, "z", 0)), Number(args, "time", 1), Number(args, "delay", 0), args["easeType"] as string);
	}

	public static void MoveTo(GameObject target, Vector3 position, float time)
	{
		Launch(target, false, true, position, time, 0, null);
	}

	public static void ScaleBy(GameObject target, Vector3 amount, float time)
	{
		Launch(target, true, false, amount, time, 0, null);
	}

	static float Number(Hashtable args, string key, float otherwise)
	{
		return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
	}

	static void Launch(GameObject target, bool scale, bool absolute, Vector3 amount, float time, float delay, string easeType)
	{
		foreach (iTween running in target.GetComponents<iTween>())
		{
			if (!running.enabled || running.scale != scale)
				continue;
			if (running.absolute == absolute && running.amount.Equals(amount) && running.time == time && running.delay == delay && running.easeType == easeType)
				return;
			running.enabled = false;
			Destroy(running);
		}
		iTween tween = target.AddComponent<iTween>();
		tween.scale = scale;
		tween.absolute = absolute;
		tween.amount = amount;
		tween.time = time;
		tween.delay = delay;
		tween.easeType = easeType;
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		if (elapsed < delay)
			return;
		if (!begun)
		{
			begun = true;
			from = scale ? transform.localScale : transform.position;
			to = absolute ? amount : scale ? new Vector3(from.x * amount.x, from.y * amount.y, from.z * amount.z) : from + amount;
		}
		float t = time <= 0 ? 1 : Math.Min(1f, (elapsed - delay) / time);
		Vector3 now = t >= 1 ? to : from + (to - from) * Ease(t);
		if (scale)
			transform.localScale = now;
		else
			transform.position = now;
		if (t >= 1)
		{
			enabled = false;
			Destroy(this);
		}
	}

	float Ease(float t)
	{
		if (easeType == "easeOutQuad")
			return t * (2 - t);
		if (easeType == "easeInOutQuad")
			return t < 0.5f ? 2 * t * t : -1 + (4 - 2 * t) * t;
		return t;
	}
}
