// Stand-in for Unity's built-in components (not Unity itself). Physics is not simulated: bodies and
// wheels keep what the scripts set, and the host sets grounding, wheel spin and trigger contacts.
// Sound and rendering are not here either: a one-shot sound prints its clip's name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Camera : Component
	{
		/// <summary>The camera on the active object tagged MainCamera.</summary>
		public static Camera main => Engine.Objects.Where(g => g.tag == "MainCamera" && g.activeInHierarchy)
			.Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);
	}

	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public bool mute { get; set; }
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine("[sound] " + clip.name);
	}

	/// <summary>Each clip lasts one second at speed 1.</summary>
	public class AnimationClip : Object { }

	public class AnimationState
	{
		internal bool playing;

		public string name { get; internal set; }
		public float speed { get; set; } = 1;
		public float normalizedTime { get; set; }
	}

	/// <summary>Clips by name, and their states for the host to list. Play stops and rewinds the
	/// others; a clip that runs past either end stops and rewinds.</summary>
	public class Animation : Component, IEnumerable
	{
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationState this[string name] => states[name];

		public void AddClip(AnimationClip clip, string newName) => states[newName] = new AnimationState { name = newName };

		public IEnumerator GetEnumerator() => states.Values.GetEnumerator();

		public bool IsPlaying(string name) => states.TryGetValue(name, out var s) && s.playing;

		public void Play(string name)
		{
			foreach (var s in states.Values.Where(s => s != states[name]))
				Stop(s);
			states[name].playing = true;
		}

		static void Stop(AnimationState s)
		{
			s.playing = false;
			s.normalizedTime = 0;
		}

		internal override Component Copy()
		{
			var copy = (Animation)base.Copy();
			copy.states = states.ToDictionary(p => p.Key, p => new AnimationState { name = p.Key, speed = p.Value.speed });
			return copy;
		}

		internal override void Tick(float deltaTime)
		{
			foreach (var s in states.Values.Where(s => s.playing))
			{
				s.normalizedTime += deltaTime * s.speed;
				if (s.normalizedTime >= 1 || s.normalizedTime < 0)
					Stop(s);
			}
		}
	}

	public enum ForceMode { Force }

	/// <summary>Keeps the forces and torques added, in world space, for the host to read.</summary>
	public class Rigidbody : Component
	{
		public Vector3 centerOfMass { get; set; }
		public Vector3 force { get; set; }
		public Vector3 torque { get; set; }

		public void AddForce(Vector3 f) => force += f;
		public void AddRelativeForce(Vector3 f) => force += transform.rotation * f;
		public void AddRelativeTorque(Vector3 t, ForceMode mode) => torque += transform.rotation * t;
	}

	/// <summary>The host delivers trigger contacts with a collider as OnTriggerEnter.</summary>
	public class Collider : Component { }

	public class WheelCollider : Collider
	{
		public bool isGrounded { get; set; }
		public float rpm { get; set; }
		public float motorTorque { get; set; }
		public float brakeTorque { get; set; }

		public void GetWorldPose(out Vector3 pos, out Quaternion quat)
		{
			pos = transform.position;
			quat = transform.rotation;
		}
	}

	public class TextMesh : Component
	{
		public string text { get; set; }
	}

	/// <summary>Shows an object with a material; the host reads it to tell what is drawn.</summary>
	public class MeshRenderer : Component
	{
		public Material material { get; set; }
	}
}
