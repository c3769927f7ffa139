// Stand-in for NGUI, a Unity GUI library that no registry serves. Only the members this project
// calls, written from its callers: widgets hold their values (drawing is the engine's part), a
// button runs its onClick list on the OnClick message, and a tween moves its value linearly over
// frames, whatever its method, then runs onFinished.
using System.Collections.Generic;
using UnityEngine;

public class UIRect : MonoBehaviour
{
	public float alpha = 1f;
}

public class UIWidget : UIRect
{
}

public class UIBasicSprite : UIWidget
{
	public enum Flip
	{
		Nothing,
		Horizontally,
		Vertically,
		Both
	}

	public Flip flip = Flip.Nothing;
}

public class UISprite : UIBasicSprite
{
	public string spriteName;
}

public class UILabel : UIWidget
{
	public float deformationStyleValue;
}

public class UIPanel : UIRect
{
}

public class UIButton : MonoBehaviour
{
	public List<EventDelegate> onClick = new List<EventDelegate>();

	void OnClick()
	{
		EventDelegate.Execute(onClick);
	}
}

public class UIAnchor : MonoBehaviour
{
	public GameObject container;
	public Vector2 pixelOffset;
}

public class EventDelegate
{
	public delegate void Callback();

	readonly Callback callback;
	public bool oneShot;

	public EventDelegate(Callback callback)
	{
		this.callback = callback;
	}

	// Replaces whatever the list held.
	public static void Set(List<EventDelegate> list, Callback callback, bool oneShot = false)
	{
		list.Clear();
		list.Add(new EventDelegate(callback) { oneShot = oneShot });
	}

	// A one-shot delegate leaves the list when it runs.
	public static void Execute(List<EventDelegate> list)
	{
		foreach (EventDelegate del in list.ToArray())
		{
			if (del.oneShot)
			{
				list.Remove(del);
			}
			del.callback();
		}
	}
}

public abstract class UITweener : MonoBehaviour
{
	public enum Method
	{
		Linear,
		EaseIn,
		EaseOut,
		EaseInOut,
		BounceIn,
		BounceOut
	}

	public Method method = Method.Linear;
	public List<EventDelegate> onFinished = new List<EventDelegate>();
	public float duration = 1f;
	float elapsed;

	public void AddOnFinished(EventDelegate.Callback callback)
	{
		onFinished.Add(new EventDelegate(callback));
	}

	void Update()
	{
		elapsed += Time.deltaTime;
		float factor = elapsed < duration ? elapsed / duration : 1f;
		Sample(factor);
		if (factor >= 1f)
		{
			enabled = false;
			EventDelegate.Execute(onFinished);
		}
	}

	protected abstract void Sample(float factor);

	// Reuses the object's tween of that kind, as NGUI does, so its onFinished list carries over.
	protected static T Begin<T>(GameObject go, float duration) where T : UITweener, new()
	{
		T tween = go.GetComponent<T>() ?? go.AddComponent<T>();
		tween.elapsed = 0;
		tween.duration = duration;
		tween.enabled = true;
		return tween;
	}
}

public class TweenPosition : UITweener
{
	public Vector3 from, to;

	protected override void Sample(float factor)
	{
		transform.localPosition = Vector3.Lerp(from, to, factor);
	}

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
	{
		TweenPosition tween = Begin<TweenPosition>(go, duration);
		tween.from = go.transform.localPosition;
		tween.to = pos;
		return tween;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from, to;

	protected override void Sample(float factor)
	{
		transform.localScale = Vector3.Lerp(from, to, factor);
	}

	public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
	{
		TweenScale tween = Begin<TweenScale>(go, duration);
		tween.from = go.transform.localScale;
		tween.to = scale;
		return tween;
	}
}

public class TweenAlpha : UITweener
{
	public float from, to;

	protected override void Sample(float factor)
	{
		GetComponent<UIRect>().alpha = from + (to - from) * factor;
	}

	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha tween = Begin<TweenAlpha>(go, duration);
		tween.from = go.GetComponent<UIRect>().alpha;
		tween.to = alpha;
		return tween;
	}
}

public static class NGUITools
{
	public static void SetActiveSelf(GameObject go, bool state)
	{
		go.SetActive(state);
	}
}

public static class Localization
{
	// The language columns of the loaded table, from its header row (KEY, then one a language).
	public static string[] knownLanguages;

	public static void LoadCSV(TextAsset asset)
	{
		string header = asset.text.Split('\n')[0].Trim();
		knownLanguages = header.Substring(header.IndexOf(',') + 1).Split(',');
	}
}
