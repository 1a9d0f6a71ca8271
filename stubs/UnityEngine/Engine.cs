// Stand-in for the engine's player loop, scene loading and messaging. Not a Unity API: the host
// (example/) registers how each scene is built, loads the first one and runs the frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		// Objects made while a scene or prefab is built: they wake once it is complete.
		static List<GameObject> building;
		internal static string pendingLevel;

		public static void RegisterScene(string name, Action build)
		{
			scenes[name] = build;
		}

		// Every object in the scene, in the order made, active or not.
		public static IEnumerable<GameObject> Objects => objects;

		internal static IEnumerable<GameObject> Live()
		{
			return objects.Where(go => go.activeInHierarchy).ToList();
		}

		internal static void Add(GameObject go)
		{
			objects.Add(go);
			building?.Add(go);
		}

		internal static void Added(Component component)
		{
			if (building == null && component.gameObject.activeInHierarchy)
			{
				Wake(component);
			}
		}

		internal static void Activated(GameObject go)
		{
			if (building != null)
			{
				return;
			}
			foreach (GameObject other in objects.ToList())
			{
				if (other.activeInHierarchy && IsUnder(other, go))
				{
					other.components.ToList().ForEach(Wake);
				}
			}
		}

		static bool IsUnder(GameObject go, GameObject root)
		{
			for (Transform t = go.transform; t != null; t = t.parent)
			{
				if (t.gameObject == root)
				{
					return true;
				}
			}
			return false;
		}

		static void Wake(Component component)
		{
			if (!component.awoken && !component.destroyed)
			{
				component.awoken = true;
				Call(component, "Awake");
			}
		}

		static GameObject Root(GameObject go)
		{
			return go.transform.parent == null ? go : Root(go.transform.parent.gameObject);
		}

		// Makes the objects through build, then wakes those that are active, in the order made.
		static void Build(Action build)
		{
			List<GameObject> outer = building;
			List<GameObject> made = building = new List<GameObject>();
			try
			{
				build();
			}
			finally
			{
				building = outer;
			}
			foreach (GameObject go in made.Where(go => go.activeInHierarchy))
			{
				go.components.ToList().ForEach(Wake);
			}
		}

		// Drops the scene's objects, except those kept with DontDestroyOnLoad, and builds the named scene.
		public static void LoadScene(string name)
		{
			if (!scenes.TryGetValue(name, out Action build))
			{
				throw new ArgumentException("No scene is registered as " + name);
			}
			foreach (GameObject go in objects.Where(go => !Root(go).persistent).ToList())
			{
				Destroy(go);
			}
			Application.loadedLevelName = name;
			Build(build);
		}

		static void Destroy(GameObject go)
		{
			go.destroyed = true;
			go.components.ForEach(c => c.destroyed = true);
			objects.Remove(go);
		}

		internal static Object Instantiate(Object original)
		{
			GameObject prefab = (GameObject)original;
			GameObject copy = null;
			Build(() =>
			{
				copy = prefab.prefab();
				copy.name = prefab.name + "(Clone)";
			});
			return copy;
		}

		internal static Object FindComponent(Type type)
		{
			return Live().SelectMany(go => go.components).FirstOrDefault(type.IsInstanceOfType);
		}

		// One frame: Start for the scripts that have not started, then the input (as NGUI's camera
		// sends it at the start of the updates), Update for every enabled one on an active object,
		// then a level that was asked for in the frame is loaded.
		public static void Frame(Action input = null)
		{
			Time.time += Time.deltaTime;
			bool started = true;
			while (started)
			{
				started = false;
				foreach (Behaviour behaviour in Running().Where(b => !b.started))
				{
					// A Start earlier in this pass may have disabled it.
					if (!behaviour.enabled)
					{
						continue;
					}
					behaviour.started = true;
					Call(behaviour, "Start");
					started = true;
				}
			}
			input?.Invoke();
			foreach (Behaviour behaviour in Running().Where(b => b.started))
			{
				if (!behaviour.destroyed && behaviour.enabled && behaviour.gameObject.activeInHierarchy)
				{
					Call(behaviour, "Update");
				}
			}
			Input.EndFrame();
			if (pendingLevel != null)
			{
				string level = pendingLevel;
				pendingLevel = null;
				LoadScene(level);
			}
		}

		static List<Behaviour> Running()
		{
			return Live().SelectMany(go => go.components).OfType<Behaviour>().Where(b => b.awoken && b.enabled).ToList();
		}

		// Sends the message to every component of every active object (OnApplicationPause, OnApplicationQuit).
		public static void Broadcast(string methodName, object value = null)
		{
			foreach (GameObject go in Live())
			{
				go.SendMessage(methodName, value);
			}
		}

		// Calls a method by name as SendMessage does: private ones too, with the value or without any.
		internal static void Call(Component component, string methodName, object value = null)
		{
			Type type = component.GetType();
			if (!methods.TryGetValue((type, methodName), out MethodInfo method))
			{
				for (Type t = type; t != null && method == null; t = t.BaseType)
				{
					method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
						.Where(m => m.Name == methodName && m.GetParameters().Length <= 1)
						.OrderByDescending(m => m.GetParameters().Length)
						.FirstOrDefault();
				}
				methods[(type, methodName)] = method;
			}
			if (method == null)
			{
				return;
			}
			try
			{
				method.Invoke(component, method.GetParameters().Length == 1 ? new[] { value } : null);
			}
			catch (TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
			}
		}

		// Drops every object, kept ones included, and starts the clock and the pointer anew.
		public static void Reset()
		{
			objects.ToList().ForEach(Destroy);
			pendingLevel = null;
			Application.loadedLevelName = string.Empty;
			Time.time = 0;
			Input.SetPointer(new Vector3(), false);
			Input.EndFrame();
		}
	}
}
