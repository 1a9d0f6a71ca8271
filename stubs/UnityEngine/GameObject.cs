// Stand-in for UnityEngine.GameObject, Component, Behaviour, MonoBehaviour and Transform.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool persistent;
		// Set on a prefab held by Resources: it builds a fresh copy when instantiated.
		internal Func<GameObject> prefab;

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			if (inScene)
			{
				Engine.Add(this);
			}
		}

		public Transform transform { get; }

		public bool activeSelf => active;

		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			// Awake waits here until a scene or prefab build finishes, whereas Unity runs it
			// inside AddComponent on an active object.
			Engine.Added(component);
			return component;
		}

		public T GetComponent<T>() where T : class
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public void SetActive(bool value)
		{
			active = value;
			if (value)
			{
				// Only Awake follows here, whereas Unity also calls OnEnable, and OnDisable when
				// an object is deactivated.
				Engine.Activated(this);
			}
		}

		// Calls the method on every component that has it, private ones and disabled ones included.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToList())
			{
				Engine.Call(component, methodName, value);
			}
		}

		public static GameObject Find(string name)
		{
			return Engine.Live().FirstOrDefault(go => go.name == name);
		}
	}

	public class Component : Object
	{
		internal bool awoken;
		internal bool started;

		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;

		public override string name
		{
			get => gameObject.name;
			set => gameObject.name = value;
		}

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Quaternion localRotation { get; set; } = new Quaternion(0, 0, 0, 1);
		public Transform parent { get; set; }
	}
}
