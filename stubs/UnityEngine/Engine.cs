// Stand-in for the Unity engine's player loop (not Unity itself): the host program registers
// scenes, loads one and drives frames; each frame starts new behaviours, then runs FixedUpdate,
// Update, the coroutines and the animations, then any scene load that was asked for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Game time of one frame at a time scale of 1.</summary>
		public const float FrameTime = 0.02f;

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly List<AsyncOperation> asyncLoads = new List<AsyncOperation>();
		static readonly Dictionary<(Type, string, int), MethodInfo> methods = new Dictionary<(Type, string, int), MethodInfo>();
		static string pendingScene;
		internal static int frame;
		internal static double time;

		/// <summary>Exceptions thrown by scripts; like Unity, the loop logs them and goes on.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();

		/// <summary>The objects of the loaded scene, in the order they were made.</summary>
		public static IReadOnlyList<GameObject> Objects => objects;

		public static string Scene { get; private set; }

		public static void RegisterScene(string name, Action build) => scenes[name] = build;

		/// <summary>Destroys the current scene's objects and builds the named scene at once.</summary>
		public static void Load(string name)
		{
			if (!scenes.TryGetValue(name, out var build))
				throw new ArgumentException("No scene registered as " + name);
			foreach (var go in objects.ToArray())
				Object.Destroy(go);
			asyncLoads.Clear();
			pendingScene = null;
			Scene = name;
			build();
		}

		/// <summary>Takes an object and its children out of the scene, as a prefab asset for Instantiate.</summary>
		public static void MakePrefab(GameObject go)
		{
			objects.Remove(go);
			for (int i = 0; i < go.transform.childCount; i++)
				MakePrefab(go.transform.GetChild(i).gameObject);
		}

		/// <summary>Back to a fresh start: no scene, no coroutines, time and input at rest, nobody signed in.</summary>
		public static void Reset()
		{
			foreach (var go in objects.ToArray())
				Object.Destroy(go);
			coroutines.Clear();
			asyncLoads.Clear();
			Errors.Clear();
			pendingScene = null;
			Scene = null;
			frame = 0;
			time = 0;
			Time.timeScale = 1;
			Input.Reset();
			Social.Active = null;
		}

		public static void Frame()
		{
			frame++;
			time += Time.deltaTime;
			StartNew();
			if (Time.timeScale > 0)
				Call("FixedUpdate");
			Call("Update");
			foreach (var co in coroutines.ToArray())
				if (!co.ended && co.Ready())
					co.Step();
			coroutines.RemoveAll(c => c.ended);
			foreach (var go in objects.ToArray())
				if (go.activeInHierarchy)
					foreach (var c in go.components.ToArray())
						c.Tick(Time.deltaTime);
			Input.EndFrame();
			var ready = asyncLoads.FirstOrDefault(a => a.allowSceneActivation);
			if (pendingScene != null)
				Load(pendingScene);
			else if (ready != null)
			{
				Load(ready.scene);
				ready.isDone = true;
			}
		}

		public static void Frames(int n)
		{
			for (int i = 0; i < n; i++)
				Frame();
		}

		internal static void Register(GameObject go) => objects.Add(go);

		internal static void Unregister(GameObject go)
		{
			objects.Remove(go);
			foreach (var co in coroutines)
				if (co.owner.gameObject == go)
					co.ended = true;
		}

		internal static void RequestLoad(string name) => pendingScene = name;

		internal static AsyncOperation RequestLoadAsync(string name)
		{
			var op = new AsyncOperation(name);
			asyncLoads.Add(op);
			return op;
		}

		internal static void StopCoroutines(MonoBehaviour owner, string name)
		{
			foreach (var co in coroutines)
				if (co.owner == owner && co.name == name)
					co.ended = true;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			var co = new Coroutine(owner, routine, name);
			coroutines.Add(co);
			co.Step();
			return co;
		}

		/// <summary>Calls Start on each active behaviour that has not had it, until none is left.</summary>
		static void StartNew()
		{
			bool started;
			do
			{
				started = false;
				foreach (var go in objects.ToArray())
					foreach (var b in go.components.OfType<MonoBehaviour>().ToArray())
						if (!b.started && go.activeInHierarchy && !go.destroyed)
						{
							EnsureStarted(b);
							started = true;
						}
			} while (started);
		}

		static void EnsureStarted(MonoBehaviour b)
		{
			if (b.started)
				return;
			b.started = true;
			Invoke(b, "Start");
		}

		static void Call(string method)
		{
			foreach (var go in objects.ToArray())
				foreach (var b in go.components.OfType<MonoBehaviour>().ToArray())
					if (go.activeInHierarchy && !go.destroyed && !b.destroyed)
					{
						EnsureStarted(b);
						Invoke(b, method);
					}
		}

		internal static MethodInfo Method(Type type, string name, int args)
		{
			if (!methods.TryGetValue((type, name, args), out var m))
			{
				for (var t = type; m == null && t != null && t != typeof(Component); t = t.BaseType)
					m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args);
				methods[(type, name, args)] = m;
			}
			return m;
		}

		internal static bool Invoke(Component target, string name, params object[] args)
		{
			var m = Method(target.GetType(), name, args.Length);
			if (m == null)
				return false;
			try
			{
				m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Fail(e.InnerException);
			}
			return true;
		}

		internal static void Fail(Exception e)
		{
			Errors.Add(e);
			Console.Error.WriteLine("Exception: " + e);
		}
	}

	/// <summary>A running coroutine: it goes on each frame once what it last yielded is ready.</summary>
	public sealed class Coroutine
	{
		internal readonly MonoBehaviour owner;
		internal readonly string name;
		readonly IEnumerator routine;
		object wait;
		int waitFrame;
		double resumeAt;
		internal bool ended;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine, string name)
		{
			this.owner = owner;
			this.routine = routine;
			this.name = name;
		}

		internal bool Ready()
		{
			if (Engine.frame <= waitFrame)
				return false;
			switch (wait)
			{
				case WaitForSeconds _: return Engine.time + 1e-6 >= resumeAt;
				case WWW www: return www.Wait();
				case AsyncOperation op: return op.isDone;
				default: return true;
			}
		}

		internal void Step()
		{
			try
			{
				if (!routine.MoveNext())
				{
					ended = true;
					return;
				}
			}
			catch (Exception e)
			{
				ended = true;
				Engine.Fail(e);
				return;
			}
			wait = routine.Current;
			waitFrame = Engine.frame;
			if (wait is WaitForSeconds w)
				resumeAt = Engine.time + w.seconds;
		}
	}
}
