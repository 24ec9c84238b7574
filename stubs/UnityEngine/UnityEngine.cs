// Stand-in for the Unity engine, which is the host of the scripts in src/ and is not rebuilt here.
// It holds only what the scripts, the start (example/) and the tests call. A scene object's state is
// kept in memory; what a player would see or hear beyond that (a sound, an animation, a URL, a spawned
// object) is written as one line to standard output.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		// Every object made in this run, oldest first, for Find.
		static readonly List<GameObject> all = new List<GameObject>();

		public string name;
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			all.Add(this);
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public void SetActive(bool value)
		{
			this.activeSelf = value;
		}

		/// <summary>
		/// An active object of that name, the newest when there are several; null when none is active.
		/// </summary>
		public static GameObject Find(string name)
		{
			return all.FindLast(o => o.activeSelf && o.name == name);
		}

		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			Console.WriteLine("spawn: " + original.name + "(Clone)");
			return new GameObject(original.name + "(Clone)");
		}
	}

	public class AudioClip
	{
		public string name;

		public AudioClip(string name)
		{
			this.name = name;
		}
	}

	public class AudioSource
	{
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("sound: " + clip.name);
		}
	}

	public class Animation
	{
		public void Play(string animation)
		{
			Console.WriteLine("animation: " + animation);
		}
	}

	public struct Vector3
	{
	}

	public struct Quaternion
	{
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation;
	}

	public class Collider
	{
		public string tag;
	}

	public class MonoBehaviour
	{
		public AudioSource audio = new AudioSource();
		public Animation animation = new Animation();
		public Transform transform = new Transform();
	}

	/// <summary>
	/// Kept in memory for the run. A key never set reads 0 or "".
	/// </summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key)
		{
			return values.TryGetValue(key, out object value) && value is int number ? number : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static string GetString(string key)
		{
			return values.TryGetValue(key, out object value) && value is string text ? text : "";
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}
	}

	public static class Application
	{
		public static void OpenURL(string url)
		{
			Console.WriteLine("open URL: " + url);
		}
	}
}
