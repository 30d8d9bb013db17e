// Stand-in for Unity's runtime services (not Unity itself): time, input that the host feeds,
// PlayerPrefs in a plain file, scene loading, coroutine waits, logging, downloads and textures.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime => Engine.FrameTime * timeScale;
	}

	public enum KeyCode { Escape }

	/// <summary>The host feeds the input; a press or a key counts as down for the next frame only.</summary>
	public static class Input
	{
		static bool mouseHeld, mouseDown;
		static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();

		public static bool GetMouseButtonDown(int button) => button == 0 && mouseDown;
		public static bool GetMouseButton(int button) => button == 0 && mouseHeld;
		public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);

		public static void SetMouseButton(bool held)
		{
			mouseDown |= held && !mouseHeld;
			mouseHeld = held;
		}

		public static void PressKey(KeyCode key) => keysDown.Add(key);

		internal static void EndFrame()
		{
			mouseDown = false;
			keysDown.Clear();
		}

		internal static void Reset()
		{
			EndFrame();
			mouseHeld = false;
		}
	}

	/// <summary>Kept in a plain text file, one "key, type, value" line each, so values outlive the program.</summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;

		/// <summary>The file: the PLAYERPREFS_FILE setting, else playerprefs.txt in the working directory.</summary>
		public static string path => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt";

		static Dictionary<string, object> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, object>();
					if (File.Exists(path))
						foreach (var parts in File.ReadAllLines(path).Select(l => l.Split('\t', 3)).Where(p => p.Length == 3))
							values[parts[0]] = parts[1] == "int" ? int.Parse(parts[2]) : (object)parts[2];
				}
				return values;
			}
		}

		public static void SetInt(string key, int value) => Values[key] = value;
		public static int GetInt(string key) => Values.TryGetValue(key, out var v) && v is int i ? i : 0;
		public static void SetString(string key, string value) => Values[key] = value;
		public static string GetString(string key) => Values.TryGetValue(key, out var v) && v is string s ? s : "";

		public static void Save() =>
			File.WriteAllLines(path, Values.Select(p => p.Key + "\t" + (p.Value is int ? "int" : "string") + "\t" + p.Value));

		public static void DeleteAll()
		{
			values = new Dictionary<string, object>();
			Save();
		}
	}

	public static class Application
	{
		public static bool quitRequested;

		public static void LoadLevel(string name) => SceneManagement.SceneManager.LoadScene(name);
		public static AsyncOperation LoadLevelAsync(string name) => SceneManagement.SceneManager.LoadSceneAsync(name);
		public static void OpenURL(string url) => Console.WriteLine("[url] open " + url);

		public static void Quit()
		{
			Console.WriteLine("[app] quit");
			quitRequested = true;
		}
	}

	/// <summary>A scene load; with allowSceneActivation false it waits until that is set true.</summary>
	public class AsyncOperation
	{
		internal readonly string scene;

		internal AsyncOperation(string scene) => this.scene = scene;

		public bool allowSceneActivation { get; set; } = true;
		public bool isDone { get; internal set; }
	}

	/// <summary>Waits this many seconds of scaled game time.</summary>
	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	/// <summary>Editor drawing: there is no editor here, so it draws nothing.</summary>
	public static class Gizmos
	{
		public static Color color { get; set; }
		public static void DrawLine(Vector3 from, Vector3 to) { }
	}

	/// <summary>A real HTTP GET; it follows the standard http_proxy setting.</summary>
	public class WWW
	{
		static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
		readonly string url;
		readonly Task task;
		byte[] body = new byte[0];
		string failure;

		public WWW(string url)
		{
			this.url = url;
			task = Fetch();
		}

		async Task Fetch()
		{
			try
			{
				using var answer = await client.GetAsync(url);
				body = await answer.Content.ReadAsByteArrayAsync();
				if (!answer.IsSuccessStatusCode)
					failure = (int)answer.StatusCode + " " + answer.ReasonPhrase;
			}
			catch (Exception e)
			{
				failure = e.Message;
			}
		}

		public string error { get { Wait(); return failure; } }
		public string data { get { Wait(); return Encoding.UTF8.GetString(body); } }

		/// <summary>A coroutine that yields this waits for the answer within its frame, so a download
		/// takes one frame here whatever the network does.</summary>
		internal bool Wait()
		{
			task.Wait();
			return true;
		}

		/// <summary>Keeps the bytes and takes a PNG's width and height; other data leaves the size.</summary>
		public void LoadImageIntoTexture(Texture2D texture)
		{
			Wait();
			texture.bytes = body;
			texture.name = url.Substring(url.LastIndexOf('/') + 1);
			if (body.Length >= 24 && body[1] == 'P' && body[2] == 'N' && body[3] == 'G')
			{
				texture.width = body[16] << 24 | body[17] << 16 | body[18] << 8 | body[19];
				texture.height = body[20] << 24 | body[21] << 16 | body[22] << 8 | body[23];
			}
		}
	}

	/// <summary>Art is not here: a texture is a blank placeholder with a name and a size.</summary>
	public class Texture : Object
	{
		public int width { get; set; }
		public int height { get; set; }
	}

	public class Texture2D : Texture
	{
		internal byte[] bytes;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class Material : Object
	{
		public Texture mainTexture { get; set; }
	}
}

namespace UnityEngine.SceneManagement
{
	/// <summary>Builds the scene that the host registered under the name, at the end of the frame.</summary>
	public static class SceneManager
	{
		public static void LoadScene(string name) => Engine.RequestLoad(name);
		public static AsyncOperation LoadSceneAsync(string name) => Engine.RequestLoadAsync(name);
	}
}
