// The scene stand-in: the scene files are not written, so this says which scripts each scene
// holds, on which objects, and the starting state the scripts need. Everything else the scripts
// look up is made by the engine stand-in when first asked for.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes
{
	public static readonly string[] BuildOrder = { "SplashScene", "SelectionScene", "GameplayScene" };

	static List<MonoBehaviour> scripts;

	public static void Build(string scene)
	{
		scripts = new List<MonoBehaviour>();
		Add<SoundEffects>(Make("SoundEffects")).gameObject.AddComponent<AudioSource>();
		Make("BackgroundMusic").AddComponent<AudioSource>();
		if (scene == "SplashScene") Splash();
		else if (scene == "SelectionScene") Add<SelectionScript>(Make("SelectionScreen"));
		else Gameplay();
		FillFields();
	}

	static void Splash()
	{
		Add<SplashScript>(Make("SplashScreen"));
		// the ad SDK's objects, kept from scene to scene until the level select's Back
		Add<DontDestroy>(Make("AppTrackerAndroid"));
		Add<DontDestroy>(Make("Chartboost"));
	}

	// The customers' and plates' CollisionCheck come first: they start before GamePlayScript.
	static void Gameplay()
	{
		for (int i = 1; i <= 4; i++)
			Add<CollisionCheck>(Make("Maincharacter" + i)).transform.localPosition = StaticVariables.point5;
		Add<CollisionCheck>(Make("dustbin"));
		foreach (string plate in new[] { "bunItem", "breadItem" })
			for (int i = 1; i <= 3; i++)
			{
				var item = Make(plate + i);
				Add<CollisionCheck>(item);
				for (int child = 1; child <= 4; child++) Off(item.transform.GetChild(child).gameObject);
				item.SetActive(false);
			}
		Add<GamePlayScript>(Make("GamePlay"));
		Add<Swipe1>(Make("StockSwipe"));
		Add<Swipe1>(Make("StoreSwipe"));

		Make("TaskPopup").SetActive(false);
		Off(Make("TransBg"));
		Off(Make("PlayButton"));
		var tutorial = Make("TransBgTuts");
		for (int i = 1; i <= 7; i++)
		{
			var hint = Make("hint" + i, tutorial);
			if (i > 1) Off(hint);
		}

		// the grills: patties and steaks hidden and not movable until cooked
		foreach (string grill in new[] { "Patty", "Steak" })
		{
			var items = Make(grill + "Items");
			for (int i = 1; i <= 3; i++)
			{
				var item = Make(grill.ToLower() + "Item" + i, items);
				item.tag = "NotMove";
				Off(item);
			}
		}
		for (int i = 1; i <= 3; i++)
		{
			Off(Make("timerBack" + i));
			Off(Make("steakTimer" + i));
			Empty(Off(Make("timer" + i)));
			Empty(Off(Make("steakInnerTimer" + i)));
			Empty(Off(Make("friesTimer" + i, Off(Make("friesTimerBack" + i)))));
		}
		var holder = Make("friesItemHolder1");
		holder.transform.GetChild(1);
		for (int i = 1; i <= 3; i++) Off(Make("friesItem" + i, holder));

		// the drinks, filling as the level starts: glasses not movable until full
		foreach (string drink in new[] { "cola", "fanta", "coffee" })
		{
			var glass = Make(drink == "coffee" ? "coffeeCup" : drink + "Glass");
			glass.tag = "NotMove";
			Empty(Make(drink + "Drink", glass));
		}

		// the stock icons, each with its quantity text at the child index the scripts read
		var quantities = new List<GameObject>();
		string[] icons = { "BunIcon", "BreadIcon", "pattyIcon", "steakIcon", "tomatoIcon", "salidIcon", "cheeseIcon" };
		string[] texts = { "bunQuantity", "breadQuantity", "pettyQuantity", "steakQuantity", "tomatoQuantity", "salidQuantity", "cheeseQuantity" };
		for (int i = 0; i < icons.Length; i++) quantities.Add(Make(texts[i], Make(icons[i])));
		foreach (string drink in new[] { "cola", "fanta", "coffee" }) quantities.Add(Make(drink + "Quantity"));
		var friesMachine = Make("friesMachine");
		friesMachine.transform.GetChild(0);
		quantities.Add(Make("friesQuantity", friesMachine));

		Add<StoreEconomy>(Make("Store")).ItemObjectText = quantities.ToArray();
		// the store's TV popup waits off screen until an order opens it
		Make("TvPopup").transform.localPosition = new Vector3(1095, 0, 0);
	}

	static GameObject Make(string name, GameObject parent = null)
	{
		var obj = new GameObject(name);
		if (parent != null) obj.transform.SetParent(parent.transform);
		return obj;
	}

	static T Add<T>(GameObject obj) where T : MonoBehaviour
	{
		var script = obj.AddComponent<T>();
		scripts.Add(script);
		return script;
	}

	static GameObject Off(GameObject obj)
	{
		obj.GetComponent<Image>().enabled = false;
		return obj;
	}

	static void Empty(GameObject obj)
	{
		obj.GetComponent<Image>().fillAmount = 0;
	}

	// Public object and clip fields the scene leaves empty hold the object of the field's name
	// or a placeholder clip of that name; arrays the scene does not set are empty.
	static void FillFields()
	{
		foreach (var script in scripts)
			foreach (var field in script.GetType().GetFields())
			{
				if (field.GetValue(script) != null) continue;
				if (field.FieldType == typeof(GameObject)) field.SetValue(script, GameObject.Find(field.Name));
				else if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip { name = field.Name });
				else if (field.FieldType == typeof(GameObject[])) field.SetValue(script, new GameObject[0]);
			}
	}
}
