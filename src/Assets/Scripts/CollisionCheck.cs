/*
 * Runs one kitchen station's UI. Start reads saved progress from PlayerPrefs, chiefly
 * "LevelFreezeVar" compared against the StaticVariables.ItemsUnlockAccLevels thresholds, to hide
 * lock images, set unlock flags and fill the stock labels. Update starts the drink particle
 * coroutines when their flags read 0, removes refill tags once stock returns, and starts a
 * character animation. IconsClicked is the click entry point: it takes stock from
 * StaticVariables.ItemsQuantity and either fills the first free bun or bread plate (recording a
 * token in the static order arrays) or starts a grilling or fries coroutine by name. A fries click
 * runs FriesMakingFinishedAnim, which later reopens the machine, plus one FriesTimer coroutine per
 * free slot.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public partial class CollisionCheck : MonoBehaviour {


	/// <summary>
	/// Sound player looked up in Start; IconsClicked calls it on every click, so Start must have
	/// run first.
	/// </summary>
	SoundEffects MSState;

	/// <summary>
	/// Icons whose tag Update clears once their refill flag is set and stock is back above zero.
	/// </summary>
	public GameObject tomatoIcon;
	public GameObject salidIcon;
	public GameObject cheeseIcon;

	/// <summary>
	/// Plate objects, three per bread type; an active object means that plate is taken, and
	/// IconsClicked fills the first inactive one it is allowed to use.
	/// </summary>
	public GameObject bunItem1;
	public GameObject bunItem2;
	public GameObject bunItem3;
	public GameObject breadItem1;
	public GameObject breadItem2;
	public GameObject breadItem3;

	public GameObject coinsParticle;

	public GameObject TaskPopup;

	public GameObject TransBgTuts;

	public GameObject SmokeParticle;

	/// <summary>
	/// Per-station click gates: a patty, steak or fries click is accepted only while its counter is
	/// below 1.
	/// </summary>
	int pattyClickCount;
	int steakClickCount;
	int friesClickCount;


	/// <summary>
	/// Counts of patty and steak grill starts; each accepted click adds one.
	/// </summary>
	int pattyTrayCount;
	int steakTrayCount;



	public static int customerHandle;

	public static int CoinsEarned;

	/// <summary>
	/// Fixed indices into StaticVariables.ItemsQuantity, 0 through 10 in declaration order, so
	/// stock5 reads slot 4, the tomato count.
	/// </summary>
	int stock1;
	int stock2 = 1;
	int stock3 = 2;
	int stock4 = 3;
	int stock5 = 4;
	int stock6 = 5;
	int stock7 = 6;
	int stock8 = 7;
	int stock9 = 8;
	int stock10 = 9;
	int stock11 = 10;



	/// <summary>
	/// Bun plate order tokens, five slots per plate, written at index NoOfItemInBunPlateN; being
	/// static, they are shared by every instance.
	/// </summary>
	private static string[] OrderPrep1 = { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
	private static string[] OrderPrep2 = { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
	private static string[] OrderPrep3 = { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty};
	
	/// <summary>
	/// Bread plate counterparts of the bun arrays, filled with "Z1" tokens by the same
	/// index-then-increment pattern.
	/// </summary>
	private static string[] SandOrderPrep1 = { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
	private static string[] SandOrderPrep2 = { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
	private static string[] SandOrderPrep3 = { string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };




	/// <summary>
	/// Static timer values for three patty and three steak slots, shared by every instance.
	/// </summary>
	public static float pattyTimer1 = 0.0f;
	public static float pattyTimer2 = 0.0f;
	public static float pattyTimer3 = 0.0f;

	public static float steakTimer1 = 0.0f;
	public static float steakTimer2 = 0.0f;
	public static float steakTimer3 = 0.0f;

	/// <summary>
	/// One flag per fries timer slot; IconsClicked starts a slot's timer only while its flag is
	/// false and sets it to true when it does.
	/// </summary>
	public static bool friesTimerBool1 = false;
	public static bool friesTimerBool2 = false;
	public static bool friesTimerBool3 = false;


	void Start () {

		// Needs a scene object named "SoundEffects" that has a SoundEffects component; Find
		// returns null otherwise, and the GetComponent call then throws.
		MSState = GameObject.Find ("SoundEffects").GetComponent<SoundEffects> ();

		// Setting the three particle flags to 0 makes the first Update start each drink coroutine
		// exactly once.
		PlayerPrefs.SetInt ("ColaParticleAnim", 0);
		PlayerPrefs.SetInt ("FantaParticleAnim", 0);
		PlayerPrefs.SetInt ("CoffeeParticleAnim", 0);

		//fries
		GameObject.Find ("friesItemHolder1").GetComponent<UnityEngine.UI.Image>().sprite = Resources.Load<Sprite>("game play/fries-"+PlayerPrefs.GetInt("FriesHolderUnlocked"));


		//img items quantity-----------------------------
		GameObject.Find ("bunQuantity").GetComponent<UnityEngine.UI.Text>().text = string.Format ("{0:00}", StaticVariables.ItemsQuantity [stock1]);
		// "{0:00}" pads to at least two digits, so a stock of 7 shows "07" and 123 shows "123";
		// each label reads its own fixed index.
		GameObject.Find ("breadQuantity").GetComponent<UnityEngine.UI.Text>().text = string.Format ("{0:00}", StaticVariables.ItemsQuantity [stock2]);
		GameObject.Find ("pettyQuantity").GetComponent<UnityEngine.UI.Text>().text = string.Format ("{0:00}", StaticVariables.ItemsQuantity [stock3]);
		GameObject.Find ("steakQuantity").GetComponent<UnityEngine.UI.Text>().text = string.Format ("{0:00}", StaticVariables.ItemsQuantity [stock4]);
		GameObject.Find ("tomatoQuantity").GetComponent<UnityEngine.UI.Text>().text = string.Format ("{0:00}", StaticVariables.ItemsQuantity [stock5]);
		GameObject.Find ("salidQuantity").GetComponent<UnityEngine.UI.Text>().text = string.Format ("{0:00}", StaticVariables.ItemsQuantity [stock6]);
		GameObject.Find ("cheeseQuantity").GetComponent<UnityEngine.UI.Text>().text = string.Format ("{0:00}", StaticVariables.ItemsQuantity [stock7]);
		GameObject.Find ("colaQuantity").GetComponent<UnityEngine.UI.Text>().text = string.Format ("{0:00}", StaticVariables.ItemsQuantity [stock8]);
		GameObject.Find ("fantaQuantity").GetComponent<UnityEngine.UI.Text>().text = string.Format ("{0:00}", StaticVariables.ItemsQuantity [stock9]);
		GameObject.Find ("coffeeQuantity").GetComponent<UnityEngine.UI.Text>().text = string.Format ("{0:00}", StaticVariables.ItemsQuantity [stock10]);
		GameObject.Find ("friesQuantity").GetComponent<UnityEngine.UI.Text>().text = string.Format ("{0:00}", StaticVariables.ItemsQuantity [stock11]);

		// Debug output of the saved level values that the unlock checks below compare.
		print ("LevelTemp : " + PlayerPrefs.GetInt ("LevelTemp"));
		print ("LevelFreezeVar : " + PlayerPrefs.GetInt ("LevelFreezeVar"));


		// Level tiers for the bun and bread plates: a level from threshold 0 up to threshold 3
		// hides only the second-plate locks, and threshold 3 or higher hides the second and third.
		// With thresholds of 3 and 8, for example, level 5 hides two locks and level 9 hides four.
		if (PlayerPrefs.GetInt("LevelFreezeVar") >= StaticVariables.ItemsUnlockAccLevels[0] && PlayerPrefs.GetInt("LevelFreezeVar") < StaticVariables.ItemsUnlockAccLevels[3]) {
			GameObject.Find ("burger2Lock").GetComponent<UnityEngine.UI.Image>().enabled = false;
			GameObject.Find ("bread2Lock").GetComponent<UnityEngine.UI.Image> ().enabled = false;

		}
		if (PlayerPrefs.GetInt("LevelFreezeVar") >= StaticVariables.ItemsUnlockAccLevels[3]) {
			GameObject.Find ("burger2Lock").GetComponent<UnityEngine.UI.Image>().enabled = false;
			GameObject.Find ("bread2Lock").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("burger3Lock").GetComponent<UnityEngine.UI.Image>().enabled = false;
			GameObject.Find ("bread3Lock").GetComponent<UnityEngine.UI.Image> ().enabled = false;

		}


		//-------------
		if (PlayerPrefs.GetInt("LevelFreezeVar") >= StaticVariables.ItemsUnlockAccLevels[1] && PlayerPrefs.GetInt("LevelFreezeVar") < StaticVariables.ItemsUnlockAccLevels[4]) {
			// The flag is saved only once, but lock1 and lock3 are hidden on every Start while the
			// level is in this range.
			if (PlayerPrefs.GetInt ("Patty2Unlock") == 0) {
				PlayerPrefs.SetInt ("Patty2Unlock", 1);
			}
			GameObject.Find ("lock1").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("lock3").GetComponent<UnityEngine.UI.Image> ().enabled = false;
		} else if (PlayerPrefs.GetInt("LevelFreezeVar") >= StaticVariables.ItemsUnlockAccLevels[4]) {
			// In the upper range, the four patty locks are hidden only on the Start that first
			// saves Patty3Unlock; later Starts hide them through the combined
			// Patty2Unlock/Patty3Unlock check further down.
			if (PlayerPrefs.GetInt ("Patty3Unlock") == 0) {
				PlayerPrefs.SetInt ("Patty3Unlock", 1);
				GameObject.Find ("lock1").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("lock2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("lock3").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("lock4").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			}
		}
		//-------------
		//-------------Fries Holder From Level Lock to unlock

		if (StaticVariables.LevelSelect >= StaticVariables.ItemsUnlockAccLevels[2] && PlayerPrefs.GetInt("LevelFreezeVar") < StaticVariables.ItemsUnlockAccLevels[5]) {
			// The lower bound here uses StaticVariables.LevelSelect, while the upper bound and the
			// else branch use the saved LevelFreezeVar. FriesHolderUnlocked chooses both the
			// holder sprite and how many fries timer slots IconsClicked uses. The holder sprite
			// was already loaded above, so a change made here shows on the next Start.
			if (PlayerPrefs.GetInt ("Fries2Unlock") == 0) {
				PlayerPrefs.SetInt ("Fries2Unlock", 1);
				PlayerPrefs.SetInt ("FriesHolderUnlocked", 1);
			}
			GameObject.Find ("lockFries1").GetComponent<UnityEngine.UI.Image> ().enabled = false;

		}else if (PlayerPrefs.GetInt("LevelFreezeVar") >= StaticVariables.ItemsUnlockAccLevels[5]) {
			// Holder level 2 allows three fries slots; as with the patties, these locks are hidden
			// here only the first time, and later by the Fries3Unlock check below.
			if (PlayerPrefs.GetInt ("Fries3Unlock") == 0) {
				PlayerPrefs.SetInt ("Fries3Unlock", 1);
				GameObject.Find ("lockFries1").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("lockFries2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				PlayerPrefs.SetInt ("FriesHolderUnlocked", 2);
			}
		}



		//--------------
		if (PlayerPrefs.GetInt("Bun2Unlock") == 1 && PlayerPrefs.GetInt("Bun3Unlock") == 1 ) {

			// Bun2Unlock and Bun3Unlock are only read in this method; when both are 1, all four
			// bun and bread locks are hidden whatever the level.
			GameObject.Find ("burger2Lock").GetComponent<UnityEngine.UI.Image>().enabled = false;
			GameObject.Find ("bread2Lock").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("burger3Lock").GetComponent<UnityEngine.UI.Image>().enabled = false;
			GameObject.Find ("bread3Lock").GetComponent<UnityEngine.UI.Image> ().enabled = false;

		}
		//-------------
		if (PlayerPrefs.GetInt("Patty2Unlock") == 1 && PlayerPrefs.GetInt("Patty3Unlock") == 1 ) {
			
			// Hides all four patty locks on any Start after both patty flags are saved, which
			// covers the upper-range case that hides them only once.
			GameObject.Find ("lock1").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("lock2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("lock3").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("lock4").GetComponent<UnityEngine.UI.Image> ().enabled = false;
		}
		//-------------
		if (PlayerPrefs.GetInt("Fries3Unlock") == 1 && PlayerPrefs.GetInt("Fries3Unlock") == 1) {
			// The condition tests Fries3Unlock twice, so this branch depends on that flag alone.
			GameObject.Find ("lockFries1").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("lockFries2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
		}
	}
		



	void Update () {

		// Writing 1 before starting the coroutine by name stops later frames from starting a
		// second copy; another copy starts only after the flag is set back to 0.
		if (PlayerPrefs.GetInt ("ColaParticleAnim") == 0) {
			PlayerPrefs.SetInt ("ColaParticleAnim", 1);
			StartCoroutine ("ColaParticleAnimation");
		}
		if (PlayerPrefs.GetInt ("FantaParticleAnim") == 0) {
			PlayerPrefs.SetInt ("FantaParticleAnim", 1);
			StartCoroutine ("FantaParticleAnimation");
		}
		if (PlayerPrefs.GetInt ("CoffeeParticleAnim") == 0) {
			PlayerPrefs.SetInt ("CoffeeParticleAnim", 1);
			StartCoroutine ("CoffeeParticleAnimation");
		}


		// Only when both hold, the refill flag is reset and the icon's tag is cleared; while stock
		// is still 0, the flag stays set and the check repeats every frame.
		if (PlayerPrefs.GetInt ("TomattoRefill") == 1 && StaticVariables.ItemsQuantity [stock5] > 0) {
			PlayerPrefs.SetInt ("TomattoRefill", 0);
			tomatoIcon.tag = "Untagged";

		}
		if (PlayerPrefs.GetInt ("SalidRefill") == 1 && StaticVariables.ItemsQuantity [stock6] > 0) {
			PlayerPrefs.SetInt ("SalidRefill", 0);
			salidIcon.tag = "Untagged";
		}
		if (PlayerPrefs.GetInt ("CheeseRefill") == 1 && StaticVariables.ItemsQuantity [stock7] > 0) {
			PlayerPrefs.SetInt ("CheeseRefill", 0);
			cheeseIcon.tag = "Untagged";
		}


		// Each frame starts another run of CharacterAnimations, which runs alongside any earlier
		// runs still in progress, and looks up "Maincharacter1" by name each time.
		StartCoroutine ("CharacterAnimations",GameObject.Find ("Maincharacter1").gameObject);




	}




	/// <summary>
	/// Branches on the clicked object's name, so the UI object names must match these strings
	/// exactly. The click sound plays even when the click changes nothing.
	/// </summary>
	public void IconsClicked(RectTransform image)
	{
		MSState.audioClipSound(1, 0.0f);

		if (image.name == "BunIcon") {

			// Plate choice for the bun: plate 1 if free; below threshold 0, only plate 1 is ever
			// used. From threshold 0 to threshold 3, plate 2 is the fallback; at threshold 3 or
			// above, plate 2 and then plate 3. With all allowed plates taken, no stock is used but
			// the label is still refreshed.
			if (StaticVariables.ItemsQuantity [stock1] > 0) {
				
				if (!bunItem1.activeInHierarchy) {
					bunItem1.SetActive (true);
					StaticVariables.ItemsQuantity [stock1]--;
					StaticVariables.bunClickCount++;
					StaticVariables.pattyCollide1 = false;


					// Writes the token at the plate's current count and then increments it, so the
					// count must stay below 5, the array length.
					OrderPrep1 [StaticVariables.NoOfItemInBunPlate1] = "B1";
					StaticVariables.NoOfItemInBunPlate1++;

				} else if (PlayerPrefs.GetInt ("LevelFreezeVar") >= StaticVariables.ItemsUnlockAccLevels [0] && PlayerPrefs.GetInt ("LevelFreezeVar") < StaticVariables.ItemsUnlockAccLevels [3]) {

					if (!bunItem2.activeInHierarchy) {
						bunItem2.SetActive (true);
						// For example, with stock at 5 and plate 1 taken at a qualifying level,
						// plate 2 activates, stock drops to 4, and OrderPrep2 gets "B1" at
						// NoOfItemInBunPlate2.
						StaticVariables.ItemsQuantity [stock1]-=1;
						StaticVariables.bunClickCount++;
						StaticVariables.pattyCollide2 = false;

						OrderPrep2 [StaticVariables.NoOfItemInBunPlate2] = "B1";
						StaticVariables.NoOfItemInBunPlate2++;
					}
				}else if (PlayerPrefs.GetInt ("LevelFreezeVar") >= StaticVariables.ItemsUnlockAccLevels [3]) {

					if (!bunItem2.activeInHierarchy) {
						bunItem2.SetActive (true);
						StaticVariables.ItemsQuantity [stock1]-=1;
						StaticVariables.bunClickCount++;
						StaticVariables.pattyCollide2 = false;

						OrderPrep2 [StaticVariables.NoOfItemInBunPlate2] = "B1";
						StaticVariables.NoOfItemInBunPlate2++;
					} else if (!bunItem3.activeInHierarchy) {
						bunItem3.SetActive (true);
						StaticVariables.ItemsQuantity [stock1]--;
						StaticVariables.bunClickCount++;
						StaticVariables.pattyCollide3 = false;

						OrderPrep3 [StaticVariables.NoOfItemInBunPlate3] = "B1";
						StaticVariables.NoOfItemInBunPlate3++;
					}
				}

				// The quantity label is the first child of the clicked icon.
				image.GetChild(0).GetComponent<UnityEngine.UI.Text>().text = string.Format("{0:00}",StaticVariables.ItemsQuantity [stock1]);
			}


		}else if (image.name == "BreadIcon") {
			
			print ("ItemsQuantity[stock2] : "+StaticVariables.ItemsQuantity [stock2]);
			print ("LevelFreezeVar : "+PlayerPrefs.GetInt ("LevelFreezeVar"));
			print ("ItemsUnlockAccLevels [0] : "+StaticVariables.ItemsUnlockAccLevels [0]);
			print ("ItemsUnlockAccLevels [0] : "+StaticVariables.ItemsUnlockAccLevels [3]);


			// Same plate choice and tiers as the bun branch, but it uses the bread plates,
			// SandOrderPrep arrays and "Z1" tokens.
			if (StaticVariables.ItemsQuantity [stock2] > 0) {
				
				if (!breadItem1.activeInHierarchy) {
					breadItem1.SetActive (true);
					StaticVariables.ItemsQuantity [stock2]--;
					StaticVariables.breadClickCount++;
					StaticVariables.pattyCollideBread1 = false;

					// Same rule as the bun arrays: NoOfItemInSandPlate1 must stay below 5.
					SandOrderPrep1 [StaticVariables.NoOfItemInSandPlate1] = "Z1";
					StaticVariables.NoOfItemInSandPlate1++;

				} else if (PlayerPrefs.GetInt ("LevelFreezeVar") >= StaticVariables.ItemsUnlockAccLevels [0] && PlayerPrefs.GetInt ("LevelFreezeVar") < StaticVariables.ItemsUnlockAccLevels [3]) {
					if (!breadItem2.activeInHierarchy) {
						breadItem2.SetActive (true);
						StaticVariables.ItemsQuantity [stock2]-=1;
						StaticVariables.breadClickCount++;
						StaticVariables.pattyCollideBread2 = false;

						SandOrderPrep2 [StaticVariables.NoOfItemInSandPlate2] = "Z1";
						StaticVariables.NoOfItemInSandPlate2++;
					}
				}else if (PlayerPrefs.GetInt ("LevelFreezeVar") >= StaticVariables.ItemsUnlockAccLevels [3]) {
					if (!breadItem2.activeInHierarchy) {
						breadItem2.SetActive (true);
						StaticVariables.ItemsQuantity [stock2]-=1;
						StaticVariables.breadClickCount++;
						StaticVariables.pattyCollideBread2 = false;

						SandOrderPrep2 [StaticVariables.NoOfItemInSandPlate2] = "Z1";
						StaticVariables.NoOfItemInSandPlate2++;
					} else if (!breadItem3.activeInHierarchy) {
						breadItem3.SetActive (true);
						StaticVariables.ItemsQuantity [stock2]--;
						StaticVariables.breadClickCount++;
						StaticVariables.pattyCollideBread3 = false;

						SandOrderPrep3 [StaticVariables.NoOfItemInSandPlate3] = "Z1";
						StaticVariables.NoOfItemInSandPlate3++;
					}
				}

				image.GetChild(0).GetComponent<UnityEngine.UI.Text>().text = string.Format("{0:00}",StaticVariables.ItemsQuantity [stock2]);
			}


		}else if (image.name == "pattyIcon") {

			// Stock is only checked here, not reduced; the click starts a grilling coroutine by
			// name and raises both counters. Further patty clicks are ignored while
			// pattyClickCount is 1 or more.
			if (StaticVariables.ItemsQuantity [stock3] > 0 && pattyClickCount < 1) {
				StartCoroutine ("PattyGrillingAnimation", image.gameObject);
				pattyTrayCount++;
				pattyClickCount++;
			}

		} else if (image.name == "steakIcon") {

			// Same gate as the patty branch, using the steak stock index and the steak counters.
			if (StaticVariables.ItemsQuantity [stock4] > 0 && steakClickCount< 1) {
				StartCoroutine ("SteakGrillingAnimation", image.gameObject);
				steakClickCount++;
				steakTrayCount++;
			}	
		}
		else if (image.name == "friesMachine") {

			if (StaticVariables.ItemsQuantity [stock11] > 0 ) {
				
				// A batch starts only when no batch is running and the tray is below capacity,
				// read from friesTrayItems at the current holder level. At level 1, for example, a
				// tray already holding friesTrayItems[1] batches ignores the click, though the
				// label below is still refreshed. FriesHolderUnlocked must be a valid index into
				// friesTrayItems.
				if (friesClickCount < 1 && StaticVariables.friesTrayCount < StaticVariables.friesTrayItems [PlayerPrefs.GetInt ("FriesHolderUnlocked")]) {
					// Shows the running-machine sprite and turns on the machine's particle
					// emission; FriesMakingFinishedAnim reverses both 1.75 s later.
					GameObject.Find ("friesMachine").GetComponent<UnityEngine.UI.Image> ().sprite = Resources.Load<Sprite> ("game play/fries-machine2");
					MSState.audioClipSound (8, 0.0f);
					GameObject.Find ("friesMachine").transform.GetChild (0).GetComponent<ParticleSystem> ().enableEmission = true;
					StartCoroutine ("FriesMakingFinishedAnim");
					StaticVariables.friesTrayCount++;
					friesClickCount++;
					StaticVariables.ItemsQuantity [stock11]--;


					// Holder level 0 has one slot, and its timer starts without setting any flag.
					// At levels 1 and 2, the first slot whose flag is false gets the timer. If
					// every flag is already true, no timer starts, even though stock and tray
					// count have already changed.
					if (PlayerPrefs.GetInt ("FriesHolderUnlocked") == 0) {
						GameObject.Find ("friesTimerBack1").GetComponent<UnityEngine.UI.Image> ().enabled = true;
						GameObject.Find ("friesTimer1").GetComponent<UnityEngine.UI.Image> ().enabled = true;
						print ("FriesTimer1");
						StartCoroutine ("FriesTimer1");

					} else if (PlayerPrefs.GetInt ("FriesHolderUnlocked") == 1) {
						if (!friesTimerBool1) {
							friesTimerBool1 = true;
							GameObject.Find ("friesTimerBack1").GetComponent<UnityEngine.UI.Image> ().enabled = true;
							GameObject.Find ("friesTimer1").GetComponent<UnityEngine.UI.Image> ().enabled = true;
							StartCoroutine ("FriesTimer1");

						} else if (!friesTimerBool2) {
							friesTimerBool2 = true;
							GameObject.Find ("friesTimerBack2").GetComponent<UnityEngine.UI.Image> ().enabled = true;
							GameObject.Find ("friesTimer2").GetComponent<UnityEngine.UI.Image> ().enabled = true;
							StartCoroutine ("FriesTimer2");
						}

					} else if (PlayerPrefs.GetInt ("FriesHolderUnlocked") == 2) {
						if (!friesTimerBool1) {
							friesTimerBool1 = true;
							GameObject.Find ("friesTimerBack1").GetComponent<UnityEngine.UI.Image> ().enabled = true;
							GameObject.Find ("friesTimer1").GetComponent<UnityEngine.UI.Image> ().enabled = true;
							StartCoroutine ("FriesTimer1");

						} else if (!friesTimerBool2) {
							friesTimerBool2 = true;
							GameObject.Find ("friesTimerBack2").GetComponent<UnityEngine.UI.Image> ().enabled = true;
							GameObject.Find ("friesTimer2").GetComponent<UnityEngine.UI.Image> ().enabled = true;
							StartCoroutine ("FriesTimer2");

						} else if (!friesTimerBool3) {
							friesTimerBool3 = true;
							GameObject.Find ("friesTimerBack3").GetComponent<UnityEngine.UI.Image> ().enabled = true;
							GameObject.Find ("friesTimer3").GetComponent<UnityEngine.UI.Image> ().enabled = true;
							StartCoroutine ("FriesTimer3");
						}
					}
				}

				// Unlike the bun and bread icons, the fries quantity label is the machine's second
				// child.
				image.GetChild(1).GetComponent<UnityEngine.UI.Text>().text = string.Format("{0:00}",StaticVariables.ItemsQuantity [stock11]);
			}

		}


	}






	/// <summary>
	/// Stops emission after 1 s and restores the idle sprite 0.75 s later, then resets
	/// friesClickCount so the machine accepts the next click. It then shows the first hidden fries
	/// image among holder children 2, 3 and 4 and hides the matching timer 1, 2 or 3 background and
	/// its first child. The slot is chosen by which images are visible, not by which timer flag was
	/// set.
	/// </summary>
	IEnumerator FriesMakingFinishedAnim()
	{

		yield return new WaitForSeconds(1.0f);
		GameObject.Find ("friesMachine").transform.GetChild (0).GetComponent<ParticleSystem> ().enableEmission = false;

		yield return new WaitForSeconds(0.75f);
		GameObject.Find ("friesMachine").GetComponent<UnityEngine.UI.Image> ().sprite = Resources.Load<Sprite> ("game play/fries-machine1");

		friesClickCount=0;



		if (PlayerPrefs.GetInt ("FriesHolderUnlocked") == 0) {
			GameObject.Find ("friesTimerBack1").GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("friesTimerBack1").transform.GetChild (0).GetComponent<UnityEngine.UI.Image> ().enabled = false;
			GameObject.Find ("friesItemHolder1").transform.GetChild (2).GetComponent<UnityEngine.UI.Image> ().enabled = true;
		} else if (PlayerPrefs.GetInt ("FriesHolderUnlocked") == 1) {
			if (!GameObject.Find ("friesItemHolder1").transform.GetChild (2).GetComponent<UnityEngine.UI.Image> ().enabled) {
				GameObject.Find ("friesTimerBack1").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("friesTimerBack1").transform.GetChild (0).GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("friesItemHolder1").transform.GetChild (2).GetComponent<UnityEngine.UI.Image> ().enabled = true;
			} else {
				GameObject.Find ("friesTimerBack2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("friesTimerBack2").transform.GetChild (0).GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("friesItemHolder1").transform.GetChild (3).GetComponent<UnityEngine.UI.Image> ().enabled = true;
			}
		} else if (PlayerPrefs.GetInt ("FriesHolderUnlocked") == 2) {
			if (!GameObject.Find ("friesItemHolder1").transform.GetChild (2).GetComponent<UnityEngine.UI.Image> ().enabled) {
				GameObject.Find ("friesTimerBack1").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("friesTimerBack1").transform.GetChild (0).GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("friesItemHolder1").transform.GetChild (2).GetComponent<UnityEngine.UI.Image> ().enabled = true;
			} else if (!GameObject.Find ("friesItemHolder1").transform.GetChild (3).GetComponent<UnityEngine.UI.Image> ().enabled) {
				GameObject.Find ("friesTimerBack2").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("friesTimerBack2").transform.GetChild (0).GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("friesItemHolder1").transform.GetChild (3).GetComponent<UnityEngine.UI.Image> ().enabled = true;
			} else if (!GameObject.Find ("friesItemHolder1").transform.GetChild (4).GetComponent<UnityEngine.UI.Image> ().enabled) {
				GameObject.Find ("friesTimerBack3").GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("friesTimerBack3").transform.GetChild (0).GetComponent<UnityEngine.UI.Image> ().enabled = false;
				GameObject.Find ("friesItemHolder1").transform.GetChild (4).GetComponent<UnityEngine.UI.Image> ().enabled = true;
			}
		}
	}




	/// <summary>
	/// After a zero-second wait, it schedules friesTimerStart1 by name every 0.08 s, first after
	/// 0.08 s; the repeats continue until CancelInvoke stops them.
	/// </summary>
	IEnumerator FriesTimer1()
	{
		yield return new WaitForSeconds (0.0f);
		InvokeRepeating ("friesTimerStart1", 0.08f, 0.08f);
	}
	/// <summary>
	/// Same as FriesTimer1, for slot 2 and friesTimerStart2.
	/// </summary>
	IEnumerator FriesTimer2()
	{
		yield return new WaitForSeconds (0.0f);
		InvokeRepeating ("friesTimerStart2", 0.08f, 0.08f);
	}
	/// <summary>
	/// Same as FriesTimer1, for slot 3 and friesTimerStart3.
	/// </summary>
	IEnumerator FriesTimer3()
	{
		yield return new WaitForSeconds (0.0f);
		InvokeRepeating ("friesTimerStart3", 0.08f, 0.08f);
	}
}
