using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine's state is static: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A play session through the example's own scenes and commands, on a fresh save file, with frames
/// run as fast as they go.
/// </summary>
public sealed class Play : IDisposable
{
	readonly string save = Path.Combine(Path.GetTempPath(), "mandragora-" + Guid.NewGuid() + ".txt");
	readonly StringWriter output = new StringWriter();
	Session session;

	public Play(bool android = false)
	{
		session = NewRun(android);
	}

	// Each run of the game is a new process, so IconInit's once-a-run flag starts false again.
	Session NewRun(bool android)
	{
		typeof(IconInit).GetField("isInit", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
		return new Session(save, android, output, false);
	}

	// Quits, then starts again on the same save, as a second run of the game.
	public Play Restart()
	{
		Do("quit");
		session = NewRun(false);
		return this;
	}

	public Play Do(params string[] commands)
	{
		foreach (string command in commands)
		{
			session.Run(command);
		}
		return this;
	}

	// From a new save, the first start and the opening skipped, to the Game scene.
	public Play ToGame()
	{
		return Do("tap Start", "wait 1.5", "tap Skip", "wait 1.5");
	}

	// What `screen` prints now.
	public string Screen()
	{
		output.GetStringBuilder().Clear();
		session.Run("screen");
		return output.ToString();
	}

	public static string Scene => Application.loadedLevelName;

	public static T Get<T>(string name) where T : class
	{
		return GameObject.Find(name)?.GetComponent<T>();
	}

	public static bool Active(string name) => GameObject.Find(name) != null;

	public static string SpriteOf(string name) => Get<UISprite>(name).spriteName;

	public static string TextOf(string name) => Get<UILabel>(name).text;

	// Moves the food field's clock back, as if the player had been away.
	public static void Away(int seconds)
	{
		PlayerPrefs.SetString("FeedTime", DateTime.Now.AddSeconds(-seconds).Ticks.ToString());
	}

	public static string[] ShownFeeds => Enumerable.Range(0, 6).Select(i => "Feed" + i).Where(Active).ToArray();

	public void Dispose()
	{
		File.Delete(save);
	}
}
