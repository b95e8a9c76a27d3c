// Stand-in for the Unity engine, with only what src/ uses. The scene is a list of live objects.
using System;
using System.Collections.Generic;
#pragma warning disable 660, 661

namespace UnityEngine
{
	public class Object
	{
		static List<Object> scene = new List<Object> ();

		public Object ()
		{
			scene.Add (this);
		}

		public static Object FindObjectOfType (Type type)
		{
			return scene.Find (type.IsInstanceOfType);
		}

		public static void Destroy (Object obj)
		{
			scene.Remove (obj);
		}

		// As in Unity, a destroyed object reads as false and compares equal to null.
		public static implicit operator bool (Object obj)
		{
			return scene.Contains (obj);
		}

		public static bool operator == (Object a, Object b)
		{
			return ReferenceEquals (a, b) || !a && !b;
		}

		public static bool operator != (Object a, Object b)
		{
			return !(a == b);
		}
	}

	public class MonoBehaviour : Object
	{
	}

	public class SerializeField : Attribute
	{
	}

	public static class Debug
	{
		public static void Log (object message)
		{
			Console.WriteLine (message);
		}
	}

	public record struct Color (float r, float g, float b, float a = 1);
}

namespace UnityEngine.SceneManagement
{
}

namespace UnityEngine.UI
{
	public class Slider
	{
		public float value;
	}
}
