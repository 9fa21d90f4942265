// Stand-in for Unity's UI (UnityEngine.UI): Image, Text and Button keep their state; nothing is drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		float fill = 1;

		public Sprite sprite { get; set; }
		public Color color { get; set; } = Color.white;

		public float fillAmount
		{
			get { return fill; }
			set { fill = Math.Clamp(value, 0f, 1f); }
		}

		// No sizes are modelled: the placeholder sprites have none.
		public void SetNativeSize() { }

		public void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
		{
			var c = color;
			c.a = alpha;
			color = c;
		}
	}

	public class Text : Behaviour
	{
		public string text { get; set; } = "";
		public int fontSize { get; set; } = 14;
		public TextAnchor alignment { get; set; }
		public FontStyle fontStyle { get; set; }
		public bool supportRichText { get; set; } = true;
		public bool resizeTextForBestFit { get; set; }
		public Font font { get; set; }
	}

	public class Button : Behaviour
	{
		public bool interactable { get; set; } = true;
		public ButtonClickedEvent onClick { get; } = new ButtonClickedEvent();

		// What the event system does for a tap: the listeners run only while the button can be pressed.
		public bool Press()
		{
			if (!interactable || !enabled || !gameObject.activeInHierarchy) return false;
			try { onClick.Invoke(); }
			catch (Exception e) { Scripts.Report(e, this, "onClick"); }
			return true;
		}

		public class ButtonClickedEvent
		{
			readonly List<Action> listeners = new List<Action>();

			public void AddListener(Action call) => listeners.Add(call);

			public void Invoke()
			{
				foreach (var call in listeners.ToArray()) call();
			}
		}
	}
}
