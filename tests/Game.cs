using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays a fresh game through the start's host: the game's state is static, so every
// static field of the engine stand-in, the game and the host is set back as it was at launch.
public abstract class Game : IDisposable
{
	readonly StringWriter output = new StringWriter();
	readonly TextWriter console = Console.Out;

	static readonly List<(FieldInfo field, object value)> launch = Snapshot();

	protected Game()
	{
		foreach (var (field, value) in launch) field.SetValue(null, Copy(value));
		UnityEngine.Random.InitState(1);
		Console.SetOut(output);
		Host.Boot();
	}

	static List<(FieldInfo, object)> Snapshot()
	{
		var fields = new List<(FieldInfo, object)>();
		foreach (var assembly in new[] { typeof(GameObject).Assembly, typeof(StaticVariables).Assembly, typeof(Host).Assembly })
			foreach (var type in assembly.GetTypes())
				if (!type.ContainsGenericParameters)
					foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (!field.IsLiteral && !field.IsInitOnly) fields.Add((field, Copy(field.GetValue(null))));
		return fields;
	}

	// Arrays as they were at launch; collections and other objects new and empty.
	static object Copy(object value)
	{
		if (value is Array array) return array.Clone();
		return value == null || value is string || value.GetType().IsValueType ? value : Activator.CreateInstance(value.GetType());
	}

	public void Dispose() => Console.SetOut(console);

	protected string Output => output.ToString();

	protected static void Do(params string[] commands)
	{
		foreach (string command in commands) Host.Run(command);
	}

	protected static GameObject Find(string name) => GameObject.Find(name);
	protected static Image ImageOf(string name) => Find(name).GetComponent<Image>();
	protected static string TextOf(string name) => Find(name).GetComponent<Text>().text;
}
