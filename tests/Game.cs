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

	/// <summary>
	/// Taken once, when the class is first used and before any test boots the host, so these are
	/// the values as the program starts.
	/// </summary>
	static readonly List<(FieldInfo field, object value)> launch = Snapshot();

	protected Game()
	{
		// Copied again on each restore, so a test that writes into an array leaves the stored
		// launch value untouched for the next test.
		foreach (var (field, value) in launch) field.SetValue(null, Copy(value));
		// Fixed seed, so arrival times and orders repeat from run to run; tests assert exact
		// orders such as "B1P1".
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
		// Strings and value types are returned as they are. Any other object becomes a fresh
		// instance from its parameterless constructor, and a type without one makes Activator
		// throw. Array clones are shallow.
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

	// Plays from the splash or a level to the given level's start, as if the levels before it were done.
	protected static void PlayLevel(int level)
	{
		// "Level" holds the index of the last level done, and level n is the button level_(n-1).
		// For example, PlayLevel(3) stores 2 and clicks level_2.
		PlayerPrefs.SetInt("Level", level - 1);
		if (Application.loadedLevel == 0) Do("call SplashScript.playClicked", "wait 1.2");
		// From gameplay (scene 2) it goes home to the level select (scene 1) first, so PlayLevel
		// can be called again in the same test.
		if (Application.loadedLevel == 2) Do("call GamePlayScript.HomeButtonClick", "wait 0.1");
		Do("click level_" + (level - 1), "wait 1");
		// Level 1 opens with the tutorial hints, which are skipped here.
		if (level == 1) Do("call CollisionCheck.skipButtonClicked");
		Do("call GamePlayScript.TaskOKButton");
	}

	// The seat of the first customer to arrive.
	protected static int WaitForCustomer()
	{
		// No customer has arrived by 5 seconds into a level; 7 seconds leaves room for the first
		// one.
		Do("wait 7");
		for (int seat = 1; seat <= 4; seat++)
			if (Find("Maincharacter" + seat).transform.localPosition != StaticVariables.point5) return seat;
		throw new InvalidOperationException("no customer came");
	}

	protected static void MakeBurger()
	{
		// The patty is still raw at 1 second and cooked by 4.5; a raw patty cannot be moved.
		Do("call CollisionCheck.IconsClicked BunIcon", "call CollisionCheck.IconsClicked pattyIcon", "wait 4.5", "drop pattyItem1 bunItem1");
	}

	// Serves the first customer its burger and its side order, and taps the coins it leaves.
	protected static int ServeACustomer()
	{
		int seat = WaitForCustomer();
		MakeBurger();
		Do("drop bunItem1 Maincharacter" + seat, "wait 1");
		ServeSide(seat);
		// The coins show up about a second after serving, and 1.1 seconds lets the tap's count
		// finish.
		Do("wait 1", "click Coins(Clone)", "wait 1.1");
		return seat;
	}

	static void ServeSide(int seat)
	{
		string customer = " Maincharacter" + seat;
		// Codes 1 to 4 are cola, fanta, coffee and steak; any other code is served fries.
		switch (StaticVariables.OtherItemNo[seat - 1])
		{
			case 1: Do("drop colaGlass" + customer); break;
			case 2: Do("drop fantaGlass" + customer); break;
			case 3: Do("drop coffeeCup" + customer); break;
			case 4: Do("call CollisionCheck.IconsClicked steakIcon", "wait 4.5", "drop steakItem1" + customer); break;
			default: Do("call CollisionCheck.IconsClicked friesMachine", "wait 2", "drop friesItem1" + customer); break;
		}
	}
}
