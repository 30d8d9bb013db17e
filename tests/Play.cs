using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts as a fresh program start: no scene, empty PlayerPrefs in a file of its own,
/// nobody signed in, and the program's output captured. The typed commands of the example drive it.
/// </summary>
public abstract class Play : IDisposable
{
	readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;

	static Play()
	{
		var dir = Directory.CreateTempSubdirectory("cycle-tests").FullName;
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(dir, "prefs.txt"));
		Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + PhotoServer.Start(0));
		Scenes.Register();
	}

	protected Play()
	{
		Engine.Reset();
		PlayerPrefs.DeleteAll();
		Environment.SetEnvironmentVariable("PLAYGAMES_PLAYERS", null);
		Console.SetOut(output);
	}

	public void Dispose()
	{
		Console.SetOut(console);
		Assert.Empty(Engine.Errors);
	}

	/// <summary>What the program printed since the last call.</summary>
	protected string Printed()
	{
		var text = output.ToString();
		output.GetStringBuilder().Clear();
		return text;
	}

	protected static void Do(params string[] commands)
	{
		foreach (var c in commands)
			Commands.Run(c);
	}

	protected static GameObject Get(string name) => Engine.Objects.First(g => g.name == name);
	protected static T Get<T>(string name) => Get(name).GetComponent<T>();

	/// <summary>A race in the theme, with the rider grounded and started.</summary>
	protected static void Race(int theme = 0)
	{
		gameDb.setTheme(theme);
		Do("load gameScene", "frames 1", "ground on", "click Controls accEvt true", "frames 1");
	}

	/// <summary>A copy of the sample players file, named by the sign-in setting.</summary>
	protected static string Players()
	{
		var file = Path.Combine(Directory.CreateTempSubdirectory("players").FullName, "players.txt");
		File.Copy(Path.Combine(AppContext.BaseDirectory, "players.txt"), file);
		Environment.SetEnvironmentVariable("PLAYGAMES_PLAYERS", file);
		return file;
	}
}
