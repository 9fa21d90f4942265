// Stand-in for the Unity engine (UnityEngine): game objects, components, transforms and the
// player loop (frames, Start/Update, coroutines, Invoke), as Unity behaves where the game's
// scripts rely on it. Nothing is drawn; the host (example/) builds the scenes and runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static void Destroy(Object obj)
		{
			if (obj != null) Scene.destroyed.Add(obj);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			Scene.kept.Add(target is Component c ? c.gameObject : (GameObject)target);
		}

		public static Object FindObjectOfType(Type type)
		{
			foreach (var obj in Scene.objects)
				if (obj.activeInHierarchy)
					foreach (var c in obj.components)
						if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		public static Object Instantiate(Object original)
		{
			// Here the copy is an empty object named with "(Clone)" and has none of the original's
			// components or children, and a component passed in still yields a GameObject. Unity
			// instead copies the whole object and returns a clone of the same type.
			return new GameObject(original.name + "(Clone)");
		}
	}

	public sealed class GameObject : Object
	{
		string objectName;
		bool active = true;
		internal readonly List<Component> components = new List<Component>();

		public string tag = "Untagged";
		public Transform transform { get; }
		public GameObject gameObject => this;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			objectName = name;
			// Every object gets a RectTransform in this stub, whereas Unity's new GameObject gets
			// a plain Transform.
			transform = new RectTransform();
			transform.gameObject = this;
			components.Add(transform);
			if (inScene) Scene.Add(this);
		}

		public override string name
		{
			get { return objectName; }
			set { Scene.Rename(this, objectName, value); objectName = value; }
		}

		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			component.Attached();
			return component;
		}

		// The scene files are not written: a component the scene would hold is added when first asked for.
		public T GetComponent<T>() where T : Component
		{
			return TryGetComponent(out T found) ? found : AddComponent<T>();
		}

		public Component GetComponent(string type)
		{
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				var t = assembly.GetType(type);
				if (t == null || !typeof(Component).IsAssignableFrom(t)) continue;
				foreach (var c in components)
					if (t.IsInstanceOfType(c)) return c;
				return AddComponent(t);
			}
			return null;
		}

		public bool TryGetComponent<T>(out T component) where T : Component
		{
			foreach (var c in components)
				if (c is T found) { component = found; return true; }
			component = null;
			return false;
		}

		/// <summary>
		/// A method that no script has is skipped silently here. Unity's SendMessage defaults to
		/// RequireReceiver and logs an error in that case.
		/// </summary>
		public void SendMessage(string methodName, object value)
		{
			foreach (var c in components.ToArray())
				if (c is MonoBehaviour behaviour) Scripts.Call(behaviour, methodName, value);
		}

		// Finds an object of the scene by name, active or not; one the scene lacks is made.
		public static GameObject Find(string name)
		{
			return Scene.Find(name) ?? new GameObject(name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public string tag
		{
			get { return gameObject.tag; }
			set { gameObject.tag = value; }
		}

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}

		internal virtual void Attached() { }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class Transform : Component, IEnumerable
	{
		readonly List<Transform> children = new List<Transform>();

		public Vector3 localPosition { get; set; }
		public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);
		public Quaternion localRotation { get; set; }
		public Transform parent { get; private set; }
		public int childCount => children.Count;

		public void SetParent(Transform parent)
		{
			SetParent(parent, true);
		}

		/// <summary>
		/// worldPositionStays is ignored, so localPosition is always kept. Unity, when it is true,
		/// changes the local position to keep the world position.
		/// </summary>
		public void SetParent(Transform parent, bool worldPositionStays)
		{
			this.parent?.children.Remove(this);
			this.parent = parent;
			parent?.children.Add(this);
		}

		// Children the scene would hold are made when first asked for.
		public Transform GetChild(int index)
		{
			while (children.Count <= index)
				new GameObject(name + "/" + children.Count).transform.SetParent(this);
			return children[index];
		}

		public IEnumerator GetEnumerator()
		{
			for (int i = 0; i < childCount; i++) yield return GetChild(i);
		}

		internal void Detach()
		{
			parent?.children.Remove(this);
			parent = null;
		}
	}

	public sealed class RectTransform : Transform { }

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		internal readonly List<Routine> routines = new List<Routine>();
		internal readonly List<Invocation> invocations = new List<Invocation>();

		public AudioSource audio => GetComponent<AudioSource>();

		public static void print(object message)
		{
			Console.WriteLine(message);
		}

		// As in Unity, an IEnumerator method runs as a coroutine; a void method simply runs.
		public void StartCoroutine(string methodName)
		{
			StartCoroutine(methodName, null);
		}

		public void StartCoroutine(string methodName, object value)
		{
			if (Scripts.Call(this, methodName, value) is IEnumerator steps) StartCoroutine(steps);
		}

		public void StartCoroutine(IEnumerator steps)
		{
			var routine = new Routine(steps);
			routines.Add(routine);
			routine.Step(this);
		}

		public void Invoke(string methodName, float time)
		{
			invocations.Add(new Invocation(methodName, PlayerLoop.time + time, -1));
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			invocations.Add(new Invocation(methodName, PlayerLoop.time + time, repeatRate));
		}

		public void CancelInvoke(string methodName)
		{
			invocations.RemoveAll(i => i.method == methodName);
		}
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	sealed class Invocation
	{
		internal readonly string method;
		internal double due;
		internal readonly float repeatRate;

		internal Invocation(string method, double due, float repeatRate)
		{
			this.method = method;
			this.due = due;
			this.repeatRate = repeatRate;
		}
	}

	sealed class Routine
	{
		readonly IEnumerator steps;
		internal double due;
		internal long frame;
		internal bool done;

		internal Routine(IEnumerator steps)
		{
			this.steps = steps;
		}

		internal void Step(MonoBehaviour owner)
		{
			bool more = false;
			try { more = steps.MoveNext(); }
			catch (Exception e) { Scripts.Report(e, owner, "coroutine"); }
			done = !more;
			due = PlayerLoop.time + (more && steps.Current is WaitForSeconds wait ? wait.seconds : 0);
			frame = PlayerLoop.frame;
		}
	}

	// Calls a script's method by name, private ones too; an exception is logged, as Unity's console does.
	static class Scripts
	{
		static Dictionary<(Type, string, int), MethodInfo> found = new Dictionary<(Type, string, int), MethodInfo>();

		internal static object Call(MonoBehaviour target, string methodName, object value)
		{
			var method = Method(target.GetType(), methodName, value == null ? 0 : 1) ?? Method(target.GetType(), methodName, 1 - (value == null ? 0 : 1));
			if (method == null) return null;
			try { return method.Invoke(target, method.GetParameters().Length == 0 ? null : new[] { value }); }
			catch (TargetInvocationException e) { Report(e.InnerException, target, methodName); }
			return null;
		}

		internal static MethodInfo Method(Type type, string name, int parameters)
		{
			if (found.TryGetValue((type, name, parameters), out var method)) return method;
			for (var t = type; t != null && method == null; t = t.BaseType)
				foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length == parameters) { method = m; break; }
			return found[(type, name, parameters)] = method;
		}

		internal static void Report(Exception e, Component where, string what)
		{
			Console.WriteLine(e.GetType().Name + ": " + e.Message + " (" + where.GetType().Name + "." + what + " on " + where.name + ")");
		}
	}

	// The scene's objects, its name index, and what is destroyed or kept at the frame's end.
	static class Scene
	{
		internal static List<GameObject> objects = new List<GameObject>();
		internal static Dictionary<string, List<GameObject>> byName = new Dictionary<string, List<GameObject>>();
		internal static List<Object> destroyed = new List<Object>();
		internal static HashSet<GameObject> kept = new HashSet<GameObject>();

		internal static void Add(GameObject obj)
		{
			objects.Add(obj);
			Rename(obj, null, obj.name);
		}

		internal static void Rename(GameObject obj, string oldName, string newName)
		{
			if (!objects.Contains(obj)) return;
			if (oldName != null && byName.TryGetValue(oldName, out var list)) list.Remove(obj);
			if (!byName.TryGetValue(newName, out list)) byName[newName] = list = new List<GameObject>();
			list.Add(obj);
		}

		internal static GameObject Find(string name)
		{
			return byName.TryGetValue(name, out var list) && list.Count > 0 ? list[0] : null;
		}

		internal static void Remove(GameObject obj)
		{
			foreach (Transform child in obj.transform) Remove(child.gameObject);
			if (objects.Remove(obj)) byName[obj.name].Remove(obj);
			kept.Remove(obj);
		}

		internal static void EndOfFrame()
		{
			foreach (var obj in destroyed.ToArray())
			{
				if (obj is GameObject go) { go.transform.Detach(); Remove(go); }
				else if (obj is Component c) c.gameObject.components.Remove(c);
			}
			destroyed.Clear();
			string next = SceneManager.TakeNextScene();
			if (next == null) return;
			foreach (var obj in objects.ToArray())
				if (obj.transform.parent == null && !kept.Contains(obj)) Remove(obj);
			SceneManager.Build(next);
		}
	}

	// The host's part of Unity's player loop: runs frames of Time.deltaTime.
	public static class PlayerLoop
	{
		internal static long frame;
		internal static double time;

		public static void Run(float seconds)
		{
			for (long frames = (long)Math.Round(seconds / Time.deltaTime); frames > 0; frames--) Step();
		}

		public static void Step()
		{
			frame++;
			time = frame * (double)Time.deltaTime;
			var behaviours = new List<MonoBehaviour>();
			foreach (var obj in Scene.objects.ToArray())
				foreach (var c in obj.components.ToArray())
					if (c is MonoBehaviour b) behaviours.Add(b);
			foreach (var b in behaviours)
				if (!b.started && Runs(b)) { b.started = true; Scripts.Call(b, "Start", null); }
			foreach (var b in behaviours)
				if (b.started && Runs(b)) Scripts.Call(b, "Update", null);
			foreach (var b in behaviours)
			{
				foreach (var call in b.invocations.ToArray())
					if (call.due <= time + 1e-6 && b.invocations.Contains(call))
					{
						if (call.repeatRate < 0) b.invocations.Remove(call);
						else call.due += call.repeatRate;
						Scripts.Call(b, call.method, null);
					}
				foreach (var routine in b.routines.ToArray())
					if (routine.frame < frame && routine.due <= time + 1e-6) routine.Step(b);
				b.routines.RemoveAll(r => r.done);
			}
			Input.FrameDone();
			Scene.EndOfFrame();
		}

		static bool Runs(MonoBehaviour b)
		{
			return b.enabled && b.gameObject.activeInHierarchy;
		}
	}
}
