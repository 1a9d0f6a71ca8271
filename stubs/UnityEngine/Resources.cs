// Stand-ins for UnityEngine.Resources, ScriptableObject and PlayerPrefs. Data assets are read from
// Resources/NAME.json beside the build output; prefabs are what the host registered.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
	public class ScriptableObject : Object
	{
	}

	public static class Resources
	{
		static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

		// Set by the host: build makes the prefab's objects and gives back its root.
		public static void RegisterPrefab(string path, Func<GameObject> build)
		{
			prefabs[path] = new GameObject(path.Split('/').Last(), false) { prefab = build };
		}

		public static Object Load(string path)
		{
			return prefabs.TryGetValue(path, out GameObject prefab) ? prefab : null;
		}

		public static T Load<T>(string path) where T : Object
		{
			if (typeof(T) == typeof(AudioClip))
			{
				// A blank placeholder named by its path.
				return (T)(Object)new AudioClip { name = path };
			}
			if (!typeof(ScriptableObject).IsAssignableFrom(typeof(T)))
			{
				return Load(path) as T;
			}
			if (!assets.TryGetValue(path, out Object asset))
			{
				// A missing file throws here, whereas Unity's Resources.Load gives null.
				string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json");
				asset = (Object)JsonSerializer.Deserialize(File.ReadAllText(file), typeof(T), new JsonSerializerOptions { IncludeFields = true });
				asset.name = path;
				assets[path] = asset;
			}
			return (T)asset;
		}
	}

	public static class PlayerPrefs
	{
		static string file = "playerprefs.txt";
		static Dictionary<string, string> values;

		// Set by the host: the file read at first use and written by Save().
		public static string path
		{
			get => file;
			set
			{
				file = value;
				values = null;
			}
		}

		static Dictionary<string, string> Values
		{
			get
			{
				if (values == null)
				{
					values = File.Exists(file)
						? File.ReadAllLines(file).Select(line => line.Split('\t', 2)).ToDictionary(kv => kv[0], kv => kv[1])
						: new Dictionary<string, string>();
				}
				return values;
			}
		}

		public static bool HasKey(string key) => Values.ContainsKey(key);

		public static int GetInt(string key, int defaultValue = 0)
		{
			// A value stored as text that is not a number throws here, whereas Unity gives the
			// default when the stored type differs.
			return HasKey(key) ? int.Parse(Values[key], CultureInfo.InvariantCulture) : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value.ToString(CultureInfo.InvariantCulture);
		}

		public static float GetFloat(string key, float defaultValue = 0f)
		{
			return HasKey(key) ? float.Parse(Values[key], CultureInfo.InvariantCulture) : defaultValue;
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value.ToString("R", CultureInfo.InvariantCulture);
		}

		public static string GetString(string key, string defaultValue = "")
		{
			return HasKey(key) ? Values[key] : defaultValue;
		}

		public static void SetString(string key, string value)
		{
			Values[key] = value;
		}

		/// <summary>
		/// Only this call writes the file, whereas Unity also saves PlayerPrefs by itself when the
		/// application quits.
		/// </summary>
		public static void Save()
		{
			File.WriteAllLines(file, Values.Select(kv => kv.Key + "\t" + kv.Value));
		}
	}
}
