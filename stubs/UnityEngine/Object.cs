// Stand-in for Unity's object model (not Unity itself): GameObject, Component, Transform,
// MonoBehaviour and Instantiate / Destroy, with only what the game scripts and the host use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// No == operator is defined here, so a destroyed object still compares unequal to null, unlike
	/// Unity, where a destroyed object compares equal to null.
	/// </summary>
	public class Object
	{
		string ownName;
		internal bool destroyed;

		public virtual string name { get => ownName; set => ownName = value; }

		/// <summary>Clones a whole hierarchy; references inside it point at the clones.</summary>
		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			var source = original as GameObject ?? ((Component)(object)original).gameObject;
			var map = new Dictionary<Object, Object>();
			var clone = Clone(source, null, map);
			clone.name = source.name + "(Clone)";
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			foreach (var c in map.Values.OfType<Component>())
				for (var t = c.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						var value = f.GetValue(c);
						if (value is Object o && map.TryGetValue(o, out var copy))
							f.SetValue(c, copy);
						else if (value is Array a && typeof(Object).IsAssignableFrom(a.GetType().GetElementType()))
						{
							var arr = (Array)a.Clone();
							for (int i = 0; i < arr.Length; i++)
								if (arr.GetValue(i) is Object e && map.TryGetValue(e, out var ec))
									arr.SetValue(ec, i);
							f.SetValue(c, arr);
						}
					}
			return (T)map[original];
		}

		static GameObject Clone(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			var go = source.transform is RectTransform ? new GameObject(source.name, typeof(RectTransform)) : new GameObject(source.name);
			go.tag = source.tag;
			go.activeSelf = source.activeSelf;
			go.transform.parent = parent;
			go.transform.localPosition = source.transform.localPosition;
			go.transform.localRotation = source.transform.localRotation;
			map[source] = go;
			map[source.transform] = go.transform;
			foreach (var c in source.components.Skip(1))
			{
				var copy = c.Copy();
				copy.gameObject = go;
				go.components.Add(copy);
				map[c] = copy;
			}
			for (int i = 0; i < source.transform.childCount; i++)
				Clone(source.transform.GetChild(i).gameObject, go.transform, map);
			return go;
		}

		/// <summary>
		/// Takes effect at once: the object leaves Engine.Objects, or the component leaves its
		/// list, right away, whereas Unity waits until the end of the current frame.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj == null || obj.destroyed)
				return;
			obj.destroyed = true;
			if (obj is GameObject go)
			{
				Engine.Unregister(go);
				for (int i = 0; i < go.transform.childCount; i++)
					Destroy(go.transform.GetChild(i).gameObject);
			}
			else if (obj is Component c)
				c.gameObject.components.Remove(c);
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		/// <summary>Naming RectTransform among the types gives a UI object, as in Unity.</summary>
		public GameObject(string name, params Type[] types)
		{
			this.name = name;
			var t = types.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
			t.gameObject = this;
			components.Add(t);
			foreach (var type in types.Where(x => x != typeof(RectTransform)))
				AddComponent(type);
			Engine.Register(this);
		}

		public string tag { get; set; } = "Untagged";
		public GameObject gameObject => this;
		public Transform transform => (Transform)components[0];
		public bool activeSelf { get; internal set; } = true;
		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		/// <summary>Unity's old flag: reads whether the object is active in the hierarchy, sets it as SetActive.</summary>
		public bool active { get => activeInHierarchy; set => SetActive(value); }

		/// <summary>
		/// Only sets the flag; Unity would also call OnEnable or OnDisable on the object's scripts.
		/// </summary>
		public void SetActive(bool value) => activeSelf = value;

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			// Awake is never called on the new component, unlike Unity, which calls it as soon as
			// the component is added.
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		/// <summary>Finds an active object of the loaded scene by name.</summary>
		public static GameObject Find(string name) => Engine.Objects.FirstOrDefault(g => g.name == name && g.activeInHierarchy);

		/// <summary>Calls the named method on every script of this object that has one.</summary>
		public void SendMessage(string methodName, object value)
		{
			bool received = false;
			foreach (var c in components.ToArray())
				received |= Engine.Invoke(c, methodName, value);
			if (!received)
				Debug.Log("SendMessage " + methodName + " has no receiver!");
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public override string name { get => gameObject.name; set => gameObject.name = value; }

		public T GetComponent<T>() => gameObject.GetComponent<T>();

		internal virtual Component Copy() => (Component)MemberwiseClone();

		/// <summary>Runs once a frame after the coroutines, for parts that move with time.</summary>
		internal virtual void Tick(float deltaTime) { }
	}

	public class MonoBehaviour : Component
	{
		internal bool started;

		internal override Component Copy()
		{
			var copy = (MonoBehaviour)base.Copy();
			copy.started = false;
			return copy;
		}

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine, null);

		public Coroutine StartCoroutine(string methodName)
		{
			var routine = (IEnumerator)Engine.Method(GetType(), methodName, 0).Invoke(this, null);
			return Engine.StartCoroutine(this, routine, methodName);
		}

		public void StopCoroutine(string methodName) => Engine.StopCoroutines(this, methodName);

		public static void print(object message) => Debug.Log(message);
	}

	public class Transform : Component
	{
		readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;

		public Vector3 localPosition { get; set; }
		public Quaternion localRotation { get; set; } = Quaternion.identity;

		/// <summary>Setting the parent keeps the local position and rotation.</summary>
		public Transform parent
		{
			// Unity's parent setter keeps the world position instead, so a child moved to a new
			// parent here can change its place in the world.
			get => parentTransform;
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Vector3 position
		{
			get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
			set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
		}

		public Quaternion rotation
		{
			get => parent == null ? localRotation : parent.rotation * localRotation;
			set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
		}

		public Vector3 up => rotation * Vector3.up;
		public int childCount => children.Count;

		public Transform GetChild(int index) => children[index];

		public void Rotate(float xAngle, float yAngle, float zAngle) => localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle);

		public void LookAt(Vector3 worldPosition) => rotation = Quaternion.LookRotation(worldPosition - position);
	}

	public class RectTransform : Transform { }

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute { }
}
