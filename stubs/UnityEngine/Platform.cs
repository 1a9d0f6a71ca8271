// Stand-ins for the Android bridge (AndroidJavaClass, AndroidJavaObject) and for sound (AudioSource,
// AudioClip). Nothing reaches Android or a speaker: each call is recorded so the host can show it.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AndroidJavaObject
	{
		// Every call made on the Android side, oldest first; the host reads and clears it.
		public static readonly List<string> calls = new List<string>();

		protected readonly string className;

		public AndroidJavaObject(string className)
		{
			this.className = className;
		}

		public override string ToString() => className;
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}

		public void CallStatic(string methodName, params object[] args)
		{
			calls.Add(className + "." + methodName + "(" + string.Join(", ", args.Select(a => a.ToString())) + ")");
		}

		public T GetStatic<T>(string fieldName)
		{
			calls.Add(className + "." + fieldName);
			return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(fieldName) : default(T);
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		// Names of the clips played, oldest first; the host reads and clears it.
		public static readonly List<string> played = new List<string>();

		public void PlayOneShot(AudioClip clip)
		{
			played.Add(clip.name);
		}
	}
}
