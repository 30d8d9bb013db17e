// Does Unity's part for the game: builds the scenes, starts at menuScene, and takes typed
// commands, one a line on standard input, to run frames and give the player's input.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main()
	{
		Scenes.Register();
		Engine.Load("menuScene");
		string line;
		// The loop stops when the game requests quit, when standard input ends, or when a line
		// trims to exactly quit, so quit never reaches Commands.Run.
		while (!Application.quitRequested && (line = Console.ReadLine()) != null && line.Trim() != "quit")
		{
			try
			{
				Commands.Run(line);
			}
			catch (Exception e)
			{
				// A method called through reflection in Click has its exceptions wrapped in an
				// invocation exception, so the inner message is the useful one. An error only
				// prints; the loop keeps reading.
				Console.WriteLine("error: " + (e.InnerException ?? e).Message);
			}
		}
		// Saving after the loop writes out any settings changed in the last commands, whichever
		// way the loop ended.
		PlayerPrefs.Save();
	}
}

public static class Commands
{
	/// <summary>
	/// Printed for any unknown first word, which makes it the help text.
	/// </summary>
	const string Usage = "commands: frames N | click OBJECT METHOD [ARG] | toggle OBJECT on|off | key escape | mouse down|up"
		+ " | move OBJECT X Y | ground on|off [RPM] | hit OBJECT OTHER | load SCENE | show | prefs | quit";

	public static void Run(string line)
	{
		// Splitting on single spaces with empty entries removed lets words be separated by several
		// spaces, but no argument can contain a space. A missing argument throws an index error
		// that Main reports.
		var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		// Blank lines and lines starting with # are skipped, so a command script can hold
		// comments.
		if (w.Length == 0 || w[0].StartsWith("#"))
			return;
		switch (w[0])
		{
			case "frames": Engine.Frames(int.Parse(w[1])); break;
			case "click": Click(Find(w[1]), w[2], w.Length > 3 ? w[3] : null); break;
			case "toggle": Find(w[1]).GetComponent<Toggle>().isOn = w[2] == "on"; break;
			// The parse ignores case, so key escape matches KeyCode.Escape.
			case "key": Input.PressKey(Enum.Parse<KeyCode>(w[1], true)); break;
			case "mouse": Input.SetMouseButton(w[1] == "down"); break;
			case "move":
				var t = Find(w[1]).transform;
				// Only x and y change; z is kept so the object's depth stays the same.
				t.position = new Vector3(Number(w[2]), Number(w[3]), t.position.z);
				break;
			case "ground":
				// Every object in the scene with a WheelCollider gets the same state. For example,
				// ground on 300 grounds all wheels at 300 rpm, and ground off sets them ungrounded
				// at 0 rpm.
				foreach (var wheel in Engine.Objects.Select(g => g.GetComponent<WheelCollider>()).Where(c => c != null))
				{
					wheel.isGrounded = w[1] == "on";
					wheel.rpm = w.Length > 2 ? Number(w[2]) : 0;
				}
				break;
			// Simulates a trigger contact by sending OnTriggerEnter to the first object, passing
			// the second object's Collider.
			case "hit": Find(w[1]).SendMessage("OnTriggerEnter", Find(w[2]).GetComponent<Collider>()); break;
			case "load": Engine.Load(w[1]); break;
			case "show": Show(); break;
			case "prefs":
				PlayerPrefs.Save();
				// Saving first makes the file current before it is printed.
				Console.Write(File.ReadAllText(PlayerPrefs.path));
				break;
			default: Console.WriteLine(Usage); break;
		}
	}

	/// <summary>What a UI button, toggle or event trigger does: calls the public method of the object's script.</summary>
	static void Click(GameObject target, string method, string arg)
	{
		// The argument count picks the overload: no argument matches a method with no parameters,
		// and one argument matches a method with one parameter.
		int count = arg == null ? 0 : 1;
		foreach (var script in target.GetComponents<Component>())
		{
			// Components are searched in their order on the object, and the first public method
			// with the right name and parameter count wins.
			var m = script.GetType().GetMethods().FirstOrDefault(x => x.Name == method && x.GetParameters().Length == count);
			if (m != null)
			{
				// The text argument is converted to the parameter's type with invariant culture.
				// For example, 0.5 becomes a float and 2 becomes an int.
				m.Invoke(script, count == 0 ? null : new[] { Convert.ChangeType(arg, m.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) });
				return;
			}
		}
		throw new ArgumentException(target.name + " has no public " + method);
	}

	/// <summary>An object of the loaded scene by name, an active one first.</summary>
	static GameObject Find(string name) =>
		Engine.Objects.Where(g => g.name == name).OrderBy(g => !g.activeInHierarchy).FirstOrDefault()
		?? throw new ArgumentException("no object " + name);

	/// <summary>
	/// Invariant culture makes 1.5 parse the same on any system locale.
	/// </summary>
	static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	/// <summary>
	/// At most three decimals, with trailing zeros dropped: 0.5 prints as 0.5 and 1.23456 as 1.235.
	/// </summary>
	static string Format(float f) => f.ToString("0.###", CultureInfo.InvariantCulture);

	/// <summary>Each active object that is drawn or moves: screens, widgets, text and models, the camera,
	/// the rider's clip, wheels and body, with their state.</summary>
	static void Show()
	{
		Console.WriteLine("[screen] " + Engine.Scene);
		foreach (var go in Engine.Objects.Where(g => g.activeInHierarchy))
		{
			var parts = go.GetComponents<Component>().Select(Describe).Where(d => d != null).ToList();
			// An object is listed if a component describes it, or if it has a RectTransform. The
			// second case lets empty UI containers such as screens and panels still show.
			if (parts.Count > 0 || go.transform is RectTransform)
				Console.WriteLine("  " + go.name + (parts.Count > 0 ? ": " + string.Join(", ", parts) : ""));
		}
	}

	static string Describe(Component c)
	{
		switch (c)
		{
			case Text t: return "\"" + t.text + "\" size " + t.fontSize;
			case Slider s: return "value " + Format(s.value);
			case Toggle t: return t.isOn ? "on" : "off";
			case Button b: return b.interactable ? "enabled" : "disabled";
			case Image i: return "colour " + i.color;
			case RawImage r: return "photo " + Picture(r.texture);
			case TextMesh m: return "\"" + m.text + "\" at " + c.transform.position;
			case MeshRenderer r: return "texture " + Picture(r.material.mainTexture) + " at " + c.transform.position;
			case AudioSource a: return "music " + (a.isPlaying && !a.mute ? "playing" : "muted");
			// Rotating the forward vector (0, 0, 1) by the camera's rotation gives the direction
			// it looks along.
			case Camera: return "camera at " + c.transform.position + " looking along " + c.transform.rotation * new Vector3(0, 0, 1);
			case Animation a:
				// Reports the first clip that is playing.
				var clip = a.Cast<AnimationState>().FirstOrDefault(s => a.IsPlaying(s.name));
				return clip == null ? "no clip playing" : "clip " + clip.name + " at speed " + Format(clip.speed);
			case WheelCollider w: return "motor torque " + Format(w.motorTorque) + ", brake torque " + Format(w.brakeTorque);
			case Rigidbody r: return "force " + r.force + ", torque " + r.torque;
			// Null marks a component that is not shown; Show filters these out.
			default: return null;
		}
	}

	/// <summary>
	/// Scenes builds every texture as 1 by 1, so a rider texture prints as Rider0 1x1.
	/// </summary>
	static string Picture(Texture t) => t == null ? "none" : t.name + " " + t.width + "x" + t.height;
}
