// Stand-in for the Unity engine (UnityEngine): the value types, PlayerPrefs, Resources, audio,
// particles, Application, Screen, Input and the other engine members the game's scripts call.
// PlayerPrefs live in memory; assets are blank placeholders named by their path; sound is printed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
		{
			return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
		}

		// As Unity: equal when closer than 1e-5.
		public static bool operator ==(Vector3 a, Vector3 b)
		{
			float dx = a.x - b.x, dy = a.y - b.y, dz = a.z - b.z;
			return dx * dx + dy * dy + dz * dz < 9.99999944E-11f;
		}

		public static bool operator !=(Vector3 a, Vector3 b) => !(a == b);
		public override bool Equals(object other) => other is Vector3 v && this == v;
		public override int GetHashCode() => (x, y, z).GetHashCode();

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1}, {2:F1})", x, y, z);
		}
	}

	public struct Quaternion
	{
		public Vector3 eulerAngles;

		public static Quaternion Euler(float x, float y, float z)
		{
			return new Quaternion { eulerAngles = new Vector3(x, y, z) };
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white => new Color(1, 1, 1, 1);
		public static Color grey => new Color(0.5f, 0.5f, 0.5f, 1);
		public static Color red => new Color(1, 0, 0, 1);
		public static Color green => new Color(0, 1, 0, 1);

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "RGBA({0:F3}, {1:F3}, {2:F3}, {3:F3})", r, g, b, a);
		}
	}

	public static class Time
	{
		/// <summary>
		/// Fixed at 0.02 seconds every frame, unlike Unity, where it is the measured time of the
		/// last frame.
		/// </summary>
		public static float deltaTime => 0.02f;
	}

	public static class Random
	{
		/// <summary>
		/// Seeded with 1, so every run draws the same numbers, unlike Unity, whose starting seed
		/// differs from run to run.
		/// </summary>
		static System.Random generator = new System.Random(1);

		public static void InitState(int seed)
		{
			generator = new System.Random(seed);
		}

		public static int Range(int min, int max)
		{
			return max > min ? generator.Next(min, max) : min;
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => ints.TryGetValue(key, out int value) ? value : 0;
		public static void SetInt(string key, int value) => ints[key] = value;
		public static IEnumerable<KeyValuePair<string, int>> All => ints.OrderBy(pref => pref.Key, StringComparer.Ordinal);
	}

	public sealed class Sprite : Object { }
	public sealed class Font : Object { }
	public sealed class AudioClip : Object { }

	public static class Resources
	{
		public static T Load<T>(string path) where T : Object
		{
			return (T)Load(path, typeof(T));
		}

		public static Object Load(string path)
		{
			return Load(path, typeof(GameObject));
		}

		// A blank placeholder asset named by its path; a prefab is an object outside the scene.
		public static Object Load(string path, Type systemTypeInstance)
		{
			// A path with nothing behind it still yields a placeholder here, unlike Unity, which
			// returns null when no asset is at the path.
			if (systemTypeInstance == typeof(GameObject)) return new GameObject(path.Substring(path.LastIndexOf('/') + 1), false);
			var asset = (Object)Activator.CreateInstance(systemTypeInstance);
			asset.name = path;
			return asset;
		}
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;
		public void Pause() => isPlaying = false;
		public void PlayOneShot(AudioClip clip) => Console.WriteLine("[sound] " + clip.name);
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission { get; set; } = true;
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	public class Collider2D : Behaviour { }

	public enum TextAnchor { UpperLeft, MiddleCenter }
	public enum FontStyle { Normal, Bold }
	public enum RuntimePlatform { LinuxPlayer, Android, IPhonePlayer }

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int sleepTimeout { get; set; }
	}

	public static class Application
	{
		/// <summary>
		/// Always LinuxPlayer here, whatever machine runs it.
		/// </summary>
		public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
		public static int loadedLevel => SceneManager.loadedIndex;

		public static void LoadLevel(string name) => SceneManager.LoadScene(name);
		public static void LoadLevel(int index) => SceneManager.LoadScene(index);
		public static void OpenURL(string url) => Console.WriteLine("OpenURL: " + url);
	}

	// The mouse; the host moves it and presses its button, a frame at a time.
	public static class Input
	{
		static bool held, down, up;

		public static Vector3 mousePosition { get; private set; }
		public static bool GetMouseButtonDown(int button) => button == 0 && down;
		public static bool GetMouseButtonUp(int button) => button == 0 && up;

		public static void SetMouse(bool pressed, Vector3 position)
		{
			down = pressed && !held;
			up = held && !pressed;
			held = pressed;
			mousePosition = position;
		}

		internal static void FrameDone()
		{
			down = up = false;
		}
	}
}
