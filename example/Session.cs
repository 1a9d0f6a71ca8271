using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;

/// <summary>
/// The engine's side of a play session: loads Title and turns the player's commands into input,
/// frames and messages. Commands: tap [NAME], swipe NAME, wait SECONDS, screen, pause, resume, quit.
/// </summary>
public class Session
{
	const int FramesPerSecond = 30;
	// The game's UI size (NC.MANUAL_WIDTH x NC.MANUAL_HEIGHT).
	const float UIWidth = 640f;
	const float UIHeight = 1136f;

	readonly TextWriter output;
	// In real time each frame lasts 1/30 s, so code reading DateTime.Now sees the time pass.
	readonly bool realTime;
	readonly Stopwatch clock = Stopwatch.StartNew();
	long frames;

	public Session(string savePath, bool android, TextWriter output, bool realTime)
	{
		this.output = output;
		this.realTime = realTime;
		Engine.Reset();
		AndroidJavaObject.calls.Clear();
		AudioSource.played.Clear();
		NendAdWall.shownCount = 0;
		PlayerPrefs.path = savePath;
		Application.platform = android ? RuntimePlatform.Android : RuntimePlatform.LinuxPlayer;
		UnityEngine.Screen.width = 1080;
		UnityEngine.Screen.height = 1920;
		Scenes.Register();
		Engine.LoadScene("Title");
	}

	// Runs one command line; false once the session has quit.
	public bool Run(string line)
	{
		string[] words = line.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries);
		string argument = words.Length > 1 ? words[1] : null;
		switch (words.FirstOrDefault())
		{
			case null:
				break;
			case "tap":
				Tap(argument);
				break;
			case "swipe":
				Swipe(argument);
				break;
			case "wait":
				if (!float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
				{
					output.WriteLine("wait needs a number of seconds");
					break;
				}
				for (int i = (int)Math.Round(seconds * FramesPerSecond); i > 0; i--)
				{
					Frame();
				}
				break;
			case "screen":
				Screen();
				break;
			case "pause":
			case "resume":
				Engine.Broadcast("OnApplicationPause", words[0] == "pause");
				break;
			case "quit":
				Engine.Broadcast("OnApplicationQuit");
				PlayerPrefs.Save();
				return false;
			default:
				output.WriteLine("unknown command: " + line.Trim());
				break;
		}
		return true;
	}

	// OnPress(true), OnClick and OnPress(false) reach the object, and the pointer is down there for one frame.
	void Tap(string name)
	{
		GameObject target = null;
		if (name != null && (target = Find(name)) == null)
		{
			return;
		}
		Vector3 at = ToScreen(target != null ? target.transform.localPosition : new Vector3());
		Input.SetPointer(at, true);
		Frame(() =>
		{
			if (target != null)
			{
				target.SendMessage("OnPress", true);
				target.SendMessage("OnClick");
				target.SendMessage("OnPress", false);
			}
		});
		Input.SetPointer(at, false);
	}

	// Holds the pointer and drags it up across the object, then lets go.
	void Swipe(string name)
	{
		GameObject target = Find(name);
		if (target == null)
		{
			return;
		}
		Vector3 position = target.transform.localPosition;
		float height = target.transform.localScale.y;
		for (int step = 0; step <= 10; step++)
		{
			Input.SetPointer(ToScreen(new Vector3(position.x, position.y - height / 2 + height * step / 10)), true);
			Frame();
		}
		Input.SetPointer(Input.mousePosition, false);
		Frame();
	}

	GameObject Find(string name)
	{
		GameObject target = name == null ? null : GameObject.Find(name);
		if (target == null)
		{
			output.WriteLine("no active object " + name);
		}
		return target;
	}

	// UI coordinates (640 x 1136, origin at the centre) to screen pixels.
	static Vector3 ToScreen(Vector3 ui)
	{
		return new Vector3((ui.x / UIWidth + 0.5f) * UnityEngine.Screen.width, (ui.y / UIHeight + 0.5f) * UnityEngine.Screen.height);
	}

	void Frame(Action input = null)
	{
		Engine.Frame(input);
		frames++;
		if (realTime)
		{
			int ahead = (int)(frames * 1000 / FramesPerSecond - clock.ElapsedMilliseconds);
			if (ahead > 0)
			{
				Thread.Sleep(ahead);
			}
		}
	}

	// The scene, each active object with its widget, the ads, and the sounds since the last screen.
	void Screen()
	{
		output.WriteLine("scene " + Application.loadedLevelName);
		foreach (GameObject go in Engine.Objects.Where(o => o.activeInHierarchy))
		{
			StringBuilder line = new StringBuilder("  " + go.name);
			UIWidget widget = go.GetComponent<UIWidget>();
			if (widget is UISprite sprite)
			{
				line.Append(" sprite " + sprite.spriteName);
			}
			if (widget is UILabel label)
			{
				line.Append(" label \"" + label.text.Replace("\n", "\\n") + "\"");
			}
			if (widget != null && !widget.enabled)
			{
				line.Append(" hidden");
			}
			if (widget != null && widget.color.a < 1)
			{
				line.Append(" alpha " + Number(Math.Max(widget.color.a, 0f)));
			}
			Vector3 position = go.transform.localPosition;
			Vector3 scale = go.transform.localScale;
			line.Append(" at (" + Number(position.x) + ", " + Number(position.y) + ") scale (" + Number(scale.x) + ", " + Number(scale.y) + ")");
			NendAdIcon ad = go.GetComponent<NendAdIcon>();
			if (ad != null)
			{
				line.Append(ad.shown ? " ad shown" : " ad hidden").Append(ad.paused ? " paused" : string.Empty);
			}
			output.WriteLine(line);
		}
		if (NendAdWall.shownCount > 0)
		{
			output.WriteLine("  wall ad shown " + NendAdWall.shownCount + " time(s)");
			NendAdWall.shownCount = 0;
		}
		AndroidJavaObject.calls.ForEach(call => output.WriteLine("  android " + call));
		AndroidJavaObject.calls.Clear();
		AudioSource.played.ForEach(clip => output.WriteLine("  sound " + clip));
		AudioSource.played.Clear();
	}

	static string Number(float value)
	{
		return value.ToString("0.##", CultureInfo.InvariantCulture);
	}
}
