// Stand-ins for UnityEngine.Application, Time, Input, Screen, Random and Debug.
using System;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		LinuxPlayer,
		Android,
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = string.Empty;

		// Set by the host: Android runs the GameFeat path.
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;

		// The level is loaded at the end of the current frame.
		public static void LoadLevel(string name)
		{
			Engine.pendingLevel = name;
		}
	}

	public static class Time
	{
		public static float deltaTime => 1f / 30f;

		public static float time { get; internal set; }
	}

	public static class Input
	{
		static bool held;
		static bool heldLastFrame;

		public static Vector3 mousePosition { get; private set; }

		// Set by the host: where the pointer is, in screen pixels, and whether it is held down.
		public static void SetPointer(Vector3 position, bool down)
		{
			mousePosition = position;
			held = down;
		}

		public static bool GetMouseButton(int button)
		{
			return button == 0 && held;
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && held && !heldLastFrame;
		}

		internal static void EndFrame()
		{
			heldLastFrame = held;
		}
	}

	public static class Screen
	{
		public static int width { get; set; } = 640;
		public static int height { get; set; } = 1136;
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		// max is left out; min when max <= min.
		public static int Range(int min, int max)
		{
			return max <= min ? min : random.Next(min, max);
		}

		// Lies in [0, 1], both ends included.
		public static float value => random.Next(0, (1 << 24) + 1) / (float)(1 << 24);
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}
}
