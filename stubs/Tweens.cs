// Stand-in for the NGUI-style tweens (UITweener, TweenPosition, TweenScale, TweenRotation): each
// frame while enabled, after its delay, it moves its value from -> to over its duration.
// Once stops and calls the AddOnFinished callbacks, Loop restarts, PingPong turns. The easing
// Method is kept but the value moves linearly.
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method { Linear, BounceIn }
	public enum Style { Once, Loop, PingPong }

	public Method method;
	public Style style;
	public float duration = 1f;
	public float delay;

	readonly List<Action> finished = new List<Action>();
	float factor, direction = 1f, waited;

	public void AddOnFinished(Action callback) => finished.Add(callback);

	public void PlayForward() => Play(1f);
	public void PlayReverse() => Play(-1f);

	void Play(float towards)
	{
		direction = towards;
		enabled = true;
	}

	void Update()
	{
		// waited never goes back to zero, so only the first play waits out the delay. NGUI waits
		// again whenever play re-enables the tweener.
		if (waited < delay) { waited += Time.deltaTime; return; }
		factor += direction * (duration > 0 ? Time.deltaTime / duration : 1f);
		if (style == Style.Once && (factor >= 1f || factor <= 0f))
		{
			factor = Math.Clamp(factor, 0f, 1f);
			Sample(factor);
			enabled = false;
			foreach (var callback in finished.ToArray()) callback();
			return;
		}
		if (style == Style.Loop && factor > 1f) factor -= 1f;
		if (style == Style.PingPong && (factor > 1f || factor < 0f))
		{
			factor = factor > 1f ? 2f - factor : -factor;
			direction = -direction;
		}
		Sample(factor);
	}

	protected abstract void Sample(float f);
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;

	internal override void Attached() => from = to = transform.localPosition;
	protected override void Sample(float f) => transform.localPosition = Vector3.Lerp(from, to, f);
}

public class TweenScale : UITweener
{
	public Vector3 from, to;

	internal override void Attached() => from = to = transform.localScale;
	protected override void Sample(float f) => transform.localScale = Vector3.Lerp(from, to, f);
}

public class TweenRotation : UITweener
{
	public Vector3 from, to;

	internal override void Attached() => from = to = transform.localRotation.eulerAngles;
	protected override void Sample(float f)
	{
		var angles = Vector3.Lerp(from, to, f);
		transform.localRotation = Quaternion.Euler(angles.x, angles.y, angles.z);
	}
}
