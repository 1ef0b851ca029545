// A small working replacement for the GoKit tween library.
using UnityEngine;

public record GoTweenConfig(Vector3 end = default, bool isRelative = false, int iterations = 1)
{
	public GoTweenConfig scale (Vector3 end, bool isRelative) => new(end, isRelative, iterations);
	public GoTweenConfig setIterations (int iterations) => new(end, isRelative, iterations);
}

public class Go : MonoBehaviour
{
	float duration, elapsed;
	GoTweenConfig config;
	Vector3 start;

	/// <summary>
	/// Returns nothing, unlike GoKit's Go.to, which returns the GoTween it starts.
	/// </summary>
	public static void to (Transform target, float duration, GoTweenConfig config)
	{
		Go tween = target.gameObject.AddComponent<Go>();
		(tween.duration, tween.config, tween.start) = (duration, config, target.localScale);
	}

	void Update ()
	{
		elapsed += Time.deltaTime;
		float t = config.iterations >= 0 && elapsed >= duration * config.iterations ? 1 : elapsed / duration % 1;
		Vector3 end = config.isRelative ? start + config.end : config.end;
		transform.localScale = start * (1 - t) + end * t;
	}
}
