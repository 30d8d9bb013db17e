// Stand-in for Unity's UI package (not Unity itself): the widgets keep their state, and the host
// reads it to show the screen and sets a toggle when the player flips it.
namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text { get; set; } = "";
		public int fontSize { get; set; } = 14;
	}

	public class Image : Component
	{
		public Color color { get; set; } = Color.white;
	}

	public class RawImage : Component
	{
		public Texture texture { get; set; }
	}

	public class Toggle : Component
	{
		public bool isOn { get; set; }
	}

	public class Button : Component
	{
		public bool interactable { get; set; } = true;
	}

	/// <summary>The value stays within 0..1.</summary>
	public class Slider : Component
	{
		float current;

		public float value { get => current; set => current = Mathf.Clamp01(value); }
	}
}
