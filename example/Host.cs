// The host's part of Unity: loads the scenes, runs the frames and passes the player's taps, drags
// and swipes to the game, one command a line.
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Host
{
	/// <summary>
	/// Scenes.Build becomes the builder that SceneManager calls when a queued scene loads, and
	/// BuildOrder maps build indices to scene names. Registering them first means both are known
	/// when index 0 is loaded.
	/// </summary>
	public static void Boot()
	{
		SceneManager.SetBuild(Scenes.BuildOrder, Scenes.Build);
		Application.LoadLevel(0);
		// the first frame ends with the scene loaded, the second starts its scripts
		PlayerLoop.Step();
		PlayerLoop.Step();
	}

	public static void Run(string line)
	{
		// Repeated spaces give no empty words. A blank line, or one whose first word starts with
		// #, is ignored as a comment.
		string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0 || words[0].StartsWith("#")) return;
		string arg = words.Length > 1 ? words[1] : null;
		// Each when guard sends a command that lacks its argument to default, so "wait" alone or
		// "drop tomato" prints the usage line instead of running.
		switch (words[0])
		{
			case "wait" when arg != null:
				// The invariant culture reads "0.5" the same way in any locale. A word that is not
				// a number throws out of Run.
				PlayerLoop.Run(float.Parse(arg, CultureInfo.InvariantCulture));
				break;
			case "click" when arg != null:
				// Find makes an object for an unknown name, and GetComponent adds a Button with no
				// listeners to it. A mistyped name therefore presses nothing and prints no
				// message.
				if (!GameObject.Find(arg).GetComponent<Button>().Press()) Console.WriteLine(arg + " can't be pressed");
				break;
			case "call" when arg != null:
				Call(arg, words.Length > 2 ? words[2] : null);
				break;
			case "drop" when words.Length > 2:
				Drop(arg, words[2]);
				break;
			case "swipe" when arg != null:
				Swipe(float.Parse(arg, CultureInfo.InvariantCulture));
				break;
			case "show" when arg != null:
				Console.WriteLine(Show(GameObject.Find(arg)));
				break;
			case "prefs":
				foreach (var pref in PlayerPrefs.All) Console.WriteLine(pref.Key + " = " + pref.Value);
				break;
			default:
				Console.WriteLine("commands: wait S, click NAME, call Type.Method [NAME], drop ITEM TARGET, swipe DX, show NAME, prefs");
				break;
		}
	}

	// What a scene's button or event trigger does: the script's public method, given NAME's object.
	static void Call(string typeAndMethod, string name)
	{
		string[] parts = typeAndMethod.Split('.');
		// Only types in the assembly that holds StaticVariables are found. FindObjectOfType looks
		// only at active objects, so a script on a hidden object counts as absent.
		var type = typeof(StaticVariables).Assembly.GetType(parts[0]);
		var method = type?.GetMethod(parts[1]);
		var script = type == null ? null : UnityEngine.Object.FindObjectOfType(type);
		if (method == null || script == null)
		{
			Console.WriteLine("no " + typeAndMethod + " in this scene");
			return;
		}
		object arg = null;
		if (method.GetParameters().Length == 1 && name != null)
		{
			var obj = GameObject.Find(name);
			// A one-parameter method gets NAME's object itself when it takes a GameObject, and its
			// Transform otherwise. With no NAME, or any other parameter count, the message carries
			// null.
			arg = method.GetParameters()[0].ParameterType == typeof(GameObject) ? obj : obj.transform;
		}
		((Component)script).gameObject.SendMessage(method.Name, arg);
	}

	// The player drags ITEM onto TARGET: the engine's trigger on TARGET's scripts.
	static void Drop(string itemName, string targetName)
	{
		var item = GameObject.Find(itemName);
		var target = GameObject.Find(targetName);
		// The three moving ingredients are checked through their stock icons, so the icon's tag
		// decides whether they move, not the dragged copy's tag.
		string holder = itemName == "movingTomato" ? "tomatoIcon" : itemName == "movingSalid" ? "salidIcon" : itemName == "movingCheese" ? "cheeseIcon" : itemName;
		if (GameObject.Find(holder).tag == "NotMove")
			Console.WriteLine(itemName + " does not move");
		else if (!item.activeInHierarchy || !target.activeInHierarchy)
			Console.WriteLine(itemName + " can't be dropped on " + targetName);
		else
			target.SendMessage("OnTriggerEnter2D", item.GetComponent<Collider2D>());
	}

	// A horizontal swipe: mouse down, move, up, a frame each.
	static void Swipe(float dx)
	{
		Input.SetMouse(true, new Vector3(400, 300, 0));
		PlayerLoop.Step();
		// The press always starts at (400, 300), so "swipe -150" drags to x 250 and "swipe 150"
		// drags to x 550.
		Input.SetMouse(true, new Vector3(400 + dx, 300, 0));
		PlayerLoop.Step();
		Input.SetMouse(false, new Vector3(400 + dx, 300, 0));
		PlayerLoop.Step();
	}

	public static string Show(GameObject obj)
	{
		string state = obj.name + ": " + (obj.activeInHierarchy ? "active" : "inactive") + ", tag " + obj.tag + ", position " + obj.transform.localPosition;
		// TryGetComponent is used because GetComponent here adds whatever is missing; this way,
		// showing an object never gives it new components.
		if (obj.TryGetComponent(out Image image))
			state += ", image " + (image.enabled ? "on" : "off") + " sprite " + (image.sprite?.name ?? "none")
				+ " fill " + image.fillAmount.ToString("0.00", CultureInfo.InvariantCulture) + " colour " + image.color;
		if (obj.TryGetComponent(out Text text)) state += ", text \"" + text.text + "\"";
		if (obj.TryGetComponent(out Button button)) state += ", button " + (button.interactable ? "interactable" : "not interactable");
		if (obj.TryGetComponent(out AudioSource audio)) state += ", audio " + (audio.isPlaying ? "playing" : "paused");
		return state;
	}
}
