// Stand-in for iTween, a tweening library that no registry serves: a small replacement written
// from its one caller, CameraMove. Paths run straight from point to point.
using System.Collections;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
	public enum EaseType { easeInOutCubic }

	float from, to, duration, elapsed;
	string onupdate;

	/// <summary>Pairs of name and value.</summary>
	public static Hashtable Hash(params object[] args)
	{
		var hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void PutOnPath(GameObject target, Transform[] path, float percent) => PutOnPath(target.transform, path, percent);

	public static void PutOnPath(Transform target, Transform[] path, float percent) => target.position = PointOnPath(path, percent);

	/// <summary>The point at a fraction 0..1 of the path's length through the given transforms.</summary>
	public static Vector3 PointOnPath(Transform[] path, float percent)
	{
		var points = path.Select(t => t.position).ToArray();
		float left = Mathf.Clamp01(percent) * Enumerable.Range(1, points.Length - 1).Sum(i => Vector3.Distance(points[i - 1], points[i]));
		for (int i = 1; i < points.Length; i++)
		{
			float length = Vector3.Distance(points[i - 1], points[i]);
			if (left <= length && length > 0)
				return points[i - 1] + (points[i] - points[i - 1]) * (left / length);
			left -= length;
		}
		return points[points.Length - 1];
	}

	/// <summary>Draws in the editor only, and there is no editor here.</summary>
	public static void DrawPath(Transform[] path, Color color) { }

	public static void Stop(GameObject target)
	{
		foreach (var tween in target.GetComponents<iTween>())
			Destroy(tween);
	}

	/// <summary>Sends each value from "from" to "to", moving at "speed" a second with the one
	/// easing there is, easeInOutCubic, to the "onupdate" method every frame until it arrives.</summary>
	public static void ValueTo(GameObject target, Hashtable args)
	{
		var tween = target.AddComponent<iTween>();
		tween.from = (float)args["from"];
		tween.to = (float)args["to"];
		tween.duration = System.Math.Abs(tween.to - tween.from) / (float)args["speed"];
		tween.onupdate = (string)args["onupdate"];
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float t = duration > 0 ? Mathf.Clamp01(elapsed / duration) : 1;
		t = t < 0.5f ? 4 * t * t * t : 1 - (2 - 2 * t) * (2 - 2 * t) * (2 - 2 * t) / 2;
		gameObject.SendMessage(onupdate, from + (to - from) * t);
		if (elapsed >= duration)
			Destroy(this);
	}
}
