/*
 * Runs one level of a customer-serving game. Start dresses the scene from saved store choices and
 * starts two repeating timers: one drains the level bar toward a fail popup, the other makes the
 * four characters blink. Each frame, Update may seat one of four customers at a free point with a
 * random order, which starts that customer's own patience timer, and it shows the complete popup
 * once the level's coin target is reached. A customer leaves when characterClicked is called for
 * it, when its patience runs out, or, if a partial order was in progress, when its dropped coin is
 * clicked; each exit frees the seat and lowers the shared customer count. Most state lives in
 * StaticVariables and PlayerPrefs, so Home, Next and Replay reset it before loading a scene, and
 * whether the TransBg overlay is enabled doubles as the flag that blocks the end-of-level checks
 * while a popup or pause is showing.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using GssAdSdk;

public class GamePlayScript : MonoBehaviour {
	
	/// <summary>
	/// Bobbed up and down briefly at start by StartDustbinAnimation, which adds a TweenPosition to
	/// it on each call.
	/// </summary>
	public GameObject dustbin;
	/// <summary>
	/// Level task popup: Start writes the level number into child 0 and the coin target into child
	/// 2, and TaskOKButton hides it.
	/// </summary>
	public GameObject TaskPopup;
	/// <summary>
	/// Hidden whenever the task popup is shown, which is on every level above 1.
	/// </summary>
	public GameObject TransBgTuts;

	/// <summary>
	/// Seconds summed from Time.deltaTime in Update. It is static, so it keeps counting across
	/// scene reloads. Spawn timing only compares it with lastCustomerTimeIn, which this class sets
	/// from it.
	/// </summary>
	public static float runningTime;
	/// <summary>
	/// Customer slot from 1 to 4, drawn on each spawn attempt; a drawn slot that is already busy
	/// gives no spawn that frame.
	/// </summary>
	int randomCustomer;
	static string[] OrderPrep1 = {"","","","",""};

	/// <summary>
	/// Particle system moved to a clicked coin and played there.
	/// </summary>
	public GameObject coinsParticle;
	public GameObject SmokeParticle;
	/// <summary>
	/// First side item (1 to 5) for each customer slot, set at spawn and copied into
	/// StaticVariables.OtherItemNo; the number picks the item-N sprite.
	/// </summary>
	public static int OtherRecipeItems1;
	public static int OtherRecipeItems2;
	public static int OtherRecipeItems3;
	public static int OtherRecipeItems4;

	/// <summary>
	/// Second side item for each slot, drawn only when that customer orders two side items;
	/// otherwise it keeps its previous value.
	/// </summary>
	public static int ThirdRecipeItems1;
	public static int ThirdRecipeItems2;
	public static int ThirdRecipeItems3;
	public static int ThirdRecipeItems4;

	float myTimer = 300f;
	/// <summary>
	/// True while the settings buttons are tucked away, so the next click slides them out; flipped
	/// on each click.
	/// </summary>
	bool settingClick=true;
	/// <summary>
	/// Sound player looked up in Start; audioClipSound is called with a clip index for each event.
	/// </summary>
	SoundEffects MSState;
	/// <summary>
	/// Count of customers whose patience ran out, shown in RedText. It is static, so Home, Next and
	/// Replay zero it before loading a scene.
	/// </summary>
	static int customerNotHandle = 0;

	/// <summary>
	/// Seat position picked by RandomPoints, and the draw that picked it.
	/// </summary>
	Vector3 NewCustomerPoint;
	int NewCustomer;

	/// <summary>
	/// Runs once when the scene loads: records the highest level reached, applies the music
	/// setting, fills the coin labels, starts the repeating timers and swaps in the store sprites
	/// the player bought. Every per-level array is read at LevelSelect-1, so LevelSelect is 1-based
	/// and must be at least 1.
	/// </summary>
	void Start() {
		// Needs an object named SoundEffects carrying that component in the scene.
		MSState = GameObject.Find("SoundEffects").GetComponent<SoundEffects>();
		// LevelFreezeVar is only ever raised in this class, to the selected level when that is
		// higher; the same check repeats in TaskOKButton, NextLevel and ReplayButtonClick.
		if (StaticVariables.LevelSelect > PlayerPrefs.GetInt("LevelFreezeVar")){
			PlayerPrefs.SetInt("LevelFreezeVar",StaticVariables.LevelSelect);
		}


		// Music setting 0 means playing and 1 means paused, matching how musicButton writes it;
		// any other value leaves the audio source as it is.
		if (PlayerPrefs.GetInt("Music")==0){
			GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Play();
		}
		else if (PlayerPrefs.GetInt("Music")==1){
			GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Pause();
		}

		StartCoroutine("StartDustbinAnimation");
		// {0:00} pads to at least two digits, so 7 shows as 07 and 120 shows as 120.
		GameObject.Find("AccCoins").GetComponent<Text>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
		GameObject.Find("levelCoins").GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.CoinsEarnedInLevel);
		GameObject.Find("TotallevelTarget").GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.LevelTarget[StaticVariables.LevelSelect-1]);

		TaskPopup.transform.GetChild(2).GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.LevelTarget[StaticVariables.LevelSelect-1]);
		TaskPopup.transform.GetChild(0).GetComponent<Text>().text = string.Format("Level {0:00}", StaticVariables.LevelSelect);

		// Method names are passed as strings, so renaming LodingBarRunning or EyeCloseAnimDelay
		// would stop these timers without any error. The bar ticks once a second after 0.1 s;
		// blinking starts after 1 s and repeats every 2 s.
		InvokeRepeating("LodingBarRunning",0.1f,1f);
		InvokeRepeating("EyeCloseAnimDelay",1f,2f);

		// Level 1 skips the task popup. On later levels the popup and the TransBg overlay are
		// shown, and while TransBg is enabled neither the fail check nor the complete check can
		// fire until TaskOKButton turns it off.
		if (StaticVariables.LevelSelect > 1){
			TaskPopup.SetActive(true);
			StartCoroutine("TaskPopupScalingAnimation", TaskPopup.gameObject);
			GameObject.Find("TransBg").GetComponent<Image>().enabled = true;
			TransBgTuts.SetActive(false);
		}

		// Each sprite path ends with the index stored in PlayerPrefs for that store item, and a
		// missing key reads as 0. All four chairs share the ChairImage index.
		GameObject.Find("bg").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/ImagesBought/Bg" + PlayerPrefs.GetInt("BgImage"));
		GameObject.Find("Chair1").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/ImagesBought/chair" + PlayerPrefs.GetInt("ChairImage"));
		GameObject.Find("Chair2").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/ImagesBought/chair" + PlayerPrefs.GetInt("ChairImage"));
		GameObject.Find("Chair3").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/ImagesBought/chair" + PlayerPrefs.GetInt("ChairImage"));
		GameObject.Find("Chair4").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/ImagesBought/chair" + PlayerPrefs.GetInt("ChairImage"));

		GameObject.Find("CoffeeMachine").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/ImagesBought/coffee" + PlayerPrefs.GetInt("CoffeeImage"));
		GameObject.Find("counter").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/ImagesBought/counter" + PlayerPrefs.GetInt("CounterImage"));
		GameObject.Find("cabinet").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/ImagesBought/cabinet-" + PlayerPrefs.GetInt("CabinetImage"));
		GameObject.Find("ColaMachine").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/ImagesBought/cola" + PlayerPrefs.GetInt("ColaImage"));
		GameObject.Find("Telephone").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/ImagesBought/tele" + PlayerPrefs.GetInt("TeleImage"));
	}
	/// <summary>
	/// Gives the popup 0.7 s on screen before its scale tween is enabled.
	/// </summary>
	IEnumerator TaskPopupScalingAnimation(GameObject obj) {
		yield return new WaitForSeconds (0.7f);
		TaskPopup.GetComponent<TweenScale> ().enabled = true;
	}

	/// <summary>
	/// Called once a second by InvokeRepeating. Each unpaused call removes 1/timeArray[level-1] of
	/// the bar: with a value of 90, the bar loses about 0.0111 per call and is empty after 90
	/// unpaused seconds. When the bar reaches zero and no overlay is up, it fills in and slides in
	/// the fail popup, stops its own timer and pauses the game.
	/// </summary>
	void LodingBarRunning(){

		// Because of the fillAmount > 0 guard, an empty bar is never drained further.
		if (GameObject.Find("loadingbar").GetComponent<Image>().fillAmount>0 && (!(StaticVariables.PauseCharacterAnimAndTime))){
		myTimer -=  Time.deltaTime;
			GameObject.Find("loadingbar").GetComponent<Image>().fillAmount -= (1f/StaticVariables.timeArray [StaticVariables.LevelSelect-1]);
		if (GameObject.Find("loadingbar").GetComponent<Image>().fillAmount <= 0 && !(GameObject.Find("TransBg").GetComponent<Image>().enabled)){
				GameObject.Find("LevelFailPopup").transform.GetChild(0).GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.LevelTarget[StaticVariables.LevelSelect-1]);
				GameObject.Find("LevelFailPopup").transform.GetChild(1).GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.CoinsEarnedInLevel);
				GameObject.Find("LevelFailPopup").transform.GetChild(2).GetComponent<Text>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
				GameObject.Find("TransBg").GetComponent<Image>().enabled = true;

				// A TweenPosition is added and set up so the popup slides from x 1095 to 0 at y
				// -53 over 0.5 s with a bounce.
				GameObject.Find("LevelFailPopup").AddComponent<TweenPosition>();
				GameObject.Find("LevelFailPopup").GetComponent<TweenPosition>().from = new Vector3(1095,-53,0);
				GameObject.Find("LevelFailPopup").GetComponent<TweenPosition>().to = new Vector3(0,-53,0);
				GameObject.Find("LevelFailPopup").GetComponent<TweenPosition>().duration = 0.5f;
				GameObject.Find("LevelFailPopup").GetComponent<TweenPosition>().method = UITweener.Method.BounceIn;
				GameObject.Find("LevelFailPopup").GetComponent<TweenPosition>().enabled = true;

				// Ends the bar timer for this scene; a reload starts it again from Start.
				CancelInvoke("LodingBarRunning");

				MSState.audioClipSound(10,0);
				// The pause flag stops customer spawning in Update and halts every patience timer
				// and blink.
				StaticVariables.PauseCharacterAnimAndTime = true;			

				// The ad request runs only after the slide-in tween finishes.
				GameObject.Find("LevelFailPopup").GetComponent<TweenPosition>().AddOnFinished(OnFinishedPopup);


			}
		}
	}

	/// <summary>
	/// Per-frame loop: advances runningTime, lets CharacterGeneration try to seat a customer,
	/// handles cancel requests from PlayerPrefs and checks for level completion.
	/// </summary>
	void Update() {

		runningTime += Time.deltaTime;
		// Both this check and CharacterGeneration test customerIn < 4, so at most four customers
		// are counted in at once.
		if (StaticVariables.customerIn<4 && (!(StaticVariables.PauseCharacterAnimAndTime)))
		CharacterGeneration();

		// Other code asks this component to stop a customer's patience timer by storing 1 under
		// CancelInvokeCharN. The flag is cleared before the cancel, so each request is handled
		// once.
		if(PlayerPrefs.GetInt("CancelInvokeChar1")==1){
			PlayerPrefs.SetInt("CancelInvokeChar1",0);
			CancelInvoke("Character1Duration");
		}
		if(PlayerPrefs.GetInt("CancelInvokeChar2")==1){
			PlayerPrefs.SetInt("CancelInvokeChar2",0);
			CancelInvoke("Character2Duration");
		}
		if(PlayerPrefs.GetInt("CancelInvokeChar3")==1){
			PlayerPrefs.SetInt("CancelInvokeChar3",0);
			CancelInvoke("Character3Duration");
		}
		if(PlayerPrefs.GetInt("CancelInvokeChar4")==1){
			PlayerPrefs.SetInt("CancelInvokeChar4",0);
			CancelInvoke("Character4Duration");
		}

		// Fires on the first frame the level's coin total reaches the target with no overlay
		// showing. Enabling TransBg a few lines below stops it from firing again on later frames.
		if (StaticVariables.CoinsEarnedInLevel >= StaticVariables.LevelTarget[StaticVariables.LevelSelect-1] && !(GameObject.Find("TransBg").GetComponent<Image>().enabled) ){
			MSState.audioClipSound(9,0);
			// Unlocks one more level only when the level just beaten is above the saved Level:
			// with Level 3 saved, finishing level 4 stores 4, while replaying level 2 changes
			// nothing.
			if (StaticVariables.LevelSelect > PlayerPrefs.GetInt ("Level"))
				PlayerPrefs.SetInt ("Level", PlayerPrefs.GetInt ("Level") + 1);
			// Child 0 gets the target, child 1 the level coins and child 2 the saved total; the
			// fail popup uses the same layout.
			GameObject.Find("LevelCompletePopup").transform.GetChild(0).GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.LevelTarget[StaticVariables.LevelSelect-1]);
			GameObject.Find("LevelCompletePopup").transform.GetChild(1).GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.CoinsEarnedInLevel);
			GameObject.Find("LevelCompletePopup").transform.GetChild(2).GetComponent<Text>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
			GameObject.Find("TransBg").GetComponent<Image>().enabled = true;

			GameObject.Find("LevelCompletePopup").AddComponent<TweenPosition>();
			GameObject.Find("LevelCompletePopup").GetComponent<TweenPosition>().from = new Vector3(1095,-53,0);
			GameObject.Find("LevelCompletePopup").GetComponent<TweenPosition>().to = new Vector3(0,-53,0);
			GameObject.Find("LevelCompletePopup").GetComponent<TweenPosition>().duration = 0.5f;
			GameObject.Find("LevelCompletePopup").GetComponent<TweenPosition>().method = UITweener.Method.BounceIn;
			GameObject.Find("LevelCompletePopup").GetComponent<TweenPosition>().enabled = true;

			// Pausing here stops spawning and the patience timers while the popup is up.
			StaticVariables.PauseCharacterAnimAndTime = true;			
			GameObject.Find("LevelCompletePopup").GetComponent<TweenPosition>().AddOnFinished(OnFinishedPopup);

		}

	}
	/// <summary>
	/// Callback for the slide-in tweens of the fail and complete popups; asks the ad SDK for an
	/// interstitial under the key Pause.
	/// </summary>
	public void OnFinishedPopup(){
		GssAdSdk.MelrovikAds.getInterestitial ("Pause");
	}
	/// <summary>
	/// Seats at most one customer per call. A new arrival needs fewer than four customers in and a
	/// gap of more than five whole seconds: with lastCustomerTimeIn at 10.7, (int)10.7 + 5 = 15, so
	/// nothing spawns until runningTime reaches 16.0, about 5.3 s later. The slot is drawn at
	/// random; if that character is already out, nothing happens and Update tries again next frame.
	/// The four branches differ only in slot index and in which numbered statics they use.
	/// </summary>
	void CharacterGeneration(){
		if (StaticVariables.customerIn<4 && (int)runningTime > (int)StaticVariables.lastCustomerTimeIn +5){
			// Random.Range with int arguments excludes the upper bound, so this gives 1 to 4.
			randomCustomer = UnityEngine.Random.Range(1,5);
			if (!(StaticVariables.customer1Move) && (randomCustomer == 1)){
				// RandomPoints also marks the chosen seat occupied; the Duration timer,
				// characterClicked or CoinsClickFunction later clears it.
				GameObject.Find("Maincharacter1").transform.localPosition = RandomPoints();
				StaticVariables.customer1Move = true;
				StaticVariables.customerIn++;
				StaticVariables.lastCustomerTimeIn = runningTime;

				// Recipe number from 1 to LimitRecipeInLevels[level-1] inclusive, hence the +1. It
				// indexes RecipeCode at RecipeOrdered-1 and names the order-N sprite.
				StaticVariables.RecipeOrdered = UnityEngine.Random.Range(1,StaticVariables.LimitRecipeInLevels[StaticVariables.LevelSelect-1]+1);
				print ("RecipeOrdered : " + StaticVariables.RecipeOrdered);
				StaticVariables.CustomerRecipes[0] = StaticVariables.RecipeCode[(StaticVariables.RecipeOrdered-1)];
				StaticVariables.RecipesNo[0] = StaticVariables.RecipeOrdered;

				GameObject.Find("Maincharacter1").transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/Orders/order-" + StaticVariables.RecipeOrdered);

				// Side item count by level: below 15 it is always 1, from 15 through 30 it is 1 or
				// 2, and above 30 it is always 2.
				if (StaticVariables.LevelSelect < 15)
					StaticVariables.randOrderQuantity1 = 1;
				else if (StaticVariables.LevelSelect >= 15 && StaticVariables.LevelSelect <= 30)
					StaticVariables.randOrderQuantity1 = UnityEngine.Random.Range (1, 3);
				else if (StaticVariables.LevelSelect > 30)
					StaticVariables.randOrderQuantity1 = 2;

				// orderServingCount starts out equal to the number of side items.
				StaticVariables.orderServingCount1 = StaticVariables.randOrderQuantity1;
				print ("randOrderQuantity1 : " + StaticVariables.randOrderQuantity1);
				// With one side item only child 2 gets a new sprite; child 3 keeps whatever it
				// showed before.
				if (StaticVariables.randOrderQuantity1 == 1){
					OtherRecipeItems1 = UnityEngine.Random.Range(1,6);
					GameObject.Find("Maincharacter1").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/OtherOrders/item-" + OtherRecipeItems1);
				}
				else if (StaticVariables.randOrderQuantity1 == 2){
					OtherRecipeItems1 = UnityEngine.Random.Range(1,6);
					ThirdRecipeItems1 = UnityEngine.Random.Range(1,6);
					GameObject.Find("Maincharacter1").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/OtherOrders/item-" + OtherRecipeItems1);
					GameObject.Find("Maincharacter1").transform.GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/OtherOrders/item-" + ThirdRecipeItems1);
				}	

				// Only the first side item goes into OtherItemNo; the second stays in
				// ThirdRecipeItems.
				StaticVariables.OtherItemNo[0] = OtherRecipeItems1;

				// Patience timer: first tick after 1 s, then every 0.02 s. It is cancelled by
				// name, so the string must match the method name.
				InvokeRepeating("Character1Duration",1f,0.02f);
			}
			else if (!(StaticVariables.customer2Move) && (randomCustomer == 2)){
				GameObject.Find("Maincharacter2").transform.localPosition = RandomPoints();
				StaticVariables.customer2Move = true;
				StaticVariables.customerIn++;
				StaticVariables.lastCustomerTimeIn = runningTime;
				StaticVariables.RecipeOrdered = UnityEngine.Random.Range(1,StaticVariables.LimitRecipeInLevels[StaticVariables.LevelSelect-1]+1);
				StaticVariables.CustomerRecipes[1] = StaticVariables.RecipeCode[(StaticVariables.RecipeOrdered-1)];
				StaticVariables.RecipesNo[1] = StaticVariables.RecipeOrdered;

				GameObject.Find("Maincharacter2").transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/Orders/order-" + StaticVariables.RecipeOrdered);

				if (StaticVariables.LevelSelect < 15)
					StaticVariables.randOrderQuantity2 = 1;
				else if (StaticVariables.LevelSelect >= 15 && StaticVariables.LevelSelect <= 30)
					StaticVariables.randOrderQuantity2 = UnityEngine.Random.Range (1, 3);
				else if (StaticVariables.LevelSelect > 30)
					StaticVariables.randOrderQuantity2 = 2;

				StaticVariables.orderServingCount2 = StaticVariables.randOrderQuantity2;
				if (StaticVariables.randOrderQuantity2 == 1){
					OtherRecipeItems2 = UnityEngine.Random.Range(1,6);
					GameObject.Find("Maincharacter2").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/OtherOrders/item-" + OtherRecipeItems2);
				}
				else if (StaticVariables.randOrderQuantity2 == 2){
					OtherRecipeItems2 = UnityEngine.Random.Range(1,6);
					ThirdRecipeItems2 = UnityEngine.Random.Range(1,6);
					GameObject.Find("Maincharacter2").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/OtherOrders/item-" + OtherRecipeItems2);
					GameObject.Find("Maincharacter2").transform.GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/OtherOrders/item-" + ThirdRecipeItems2);
				}
				
				StaticVariables.OtherItemNo[1] = OtherRecipeItems2;

				InvokeRepeating("Character2Duration",1f,0.02f);
			}
			else if (!(StaticVariables.customer3Move) && (randomCustomer == 3)){
				GameObject.Find("Maincharacter3").transform.localPosition = RandomPoints();
				StaticVariables.customer3Move = true;
				StaticVariables.customerIn++;
				StaticVariables.lastCustomerTimeIn = runningTime;
				StaticVariables.RecipeOrdered = UnityEngine.Random.Range(1,StaticVariables.LimitRecipeInLevels[StaticVariables.LevelSelect-1]+1);
				StaticVariables.CustomerRecipes[2] = StaticVariables.RecipeCode[(StaticVariables.RecipeOrdered-1)];
				StaticVariables.RecipesNo[2] = StaticVariables.RecipeOrdered;

				GameObject.Find("Maincharacter3").transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/Orders/order-" + StaticVariables.RecipeOrdered);

				if (StaticVariables.LevelSelect < 15)
					StaticVariables.randOrderQuantity3 = 1;
				else if (StaticVariables.LevelSelect >= 15 && StaticVariables.LevelSelect <= 30)
					StaticVariables.randOrderQuantity3 = UnityEngine.Random.Range (1, 3);
				else if (StaticVariables.LevelSelect > 30)
					StaticVariables.randOrderQuantity3 = 2;
				
				StaticVariables.orderServingCount3 = StaticVariables.randOrderQuantity3;
				if (StaticVariables.randOrderQuantity3 == 1){
					OtherRecipeItems3 = UnityEngine.Random.Range(1,6);
					GameObject.Find("Maincharacter3").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/OtherOrders/item-" + OtherRecipeItems3);
				}
				else if (StaticVariables.randOrderQuantity3 == 2){
					OtherRecipeItems3 = UnityEngine.Random.Range(1,6);
					ThirdRecipeItems3 = UnityEngine.Random.Range(1,6);
					GameObject.Find("Maincharacter3").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/OtherOrders/item-" + OtherRecipeItems3);
					GameObject.Find("Maincharacter3").transform.GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/OtherOrders/item-" + ThirdRecipeItems3);
				}	

				StaticVariables.OtherItemNo[2] = OtherRecipeItems3;
				InvokeRepeating("Character3Duration",1f,0.02f);
			}
			else if (!(StaticVariables.customer4Move) && (randomCustomer == 4)){
				GameObject.Find("Maincharacter4").transform.localPosition = RandomPoints();
				StaticVariables.customer4Move = true;
				StaticVariables.customerIn++;
				StaticVariables.lastCustomerTimeIn = runningTime;
				StaticVariables.RecipeOrdered = UnityEngine.Random.Range(1,StaticVariables.LimitRecipeInLevels[StaticVariables.LevelSelect-1]+1);
				StaticVariables.CustomerRecipes[3] = StaticVariables.RecipeCode[(StaticVariables.RecipeOrdered-1)];
				StaticVariables.RecipesNo[3] = StaticVariables.RecipeOrdered;

				GameObject.Find("Maincharacter4").transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/Orders/order-" + StaticVariables.RecipeOrdered);

				if (StaticVariables.LevelSelect < 15)
					StaticVariables.randOrderQuantity4 = 1;
				else if (StaticVariables.LevelSelect >= 15 && StaticVariables.LevelSelect <= 30)
					StaticVariables.randOrderQuantity4 = UnityEngine.Random.Range (1, 3);
				else if (StaticVariables.LevelSelect > 30)
					StaticVariables.randOrderQuantity4 = 2;
				
				StaticVariables.orderServingCount4 = StaticVariables.randOrderQuantity4;
				if (StaticVariables.randOrderQuantity4 == 1){
					OtherRecipeItems4 = UnityEngine.Random.Range(1,6);
					GameObject.Find("Maincharacter4").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/OtherOrders/item-" + OtherRecipeItems4);
				}
				else if (StaticVariables.randOrderQuantity4 == 2){
					OtherRecipeItems4 = UnityEngine.Random.Range(1,6);
					ThirdRecipeItems4 = UnityEngine.Random.Range(1,6);
					GameObject.Find("Maincharacter4").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/OtherOrders/item-" + OtherRecipeItems4);
					GameObject.Find("Maincharacter4").transform.GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/OtherOrders/item-" + ThirdRecipeItems4);
				}	

				StaticVariables.OtherItemNo[3] = OtherRecipeItems4;

				print ("randOrderQuantity4 : " + StaticVariables.randOrderQuantity4);
				InvokeRepeating("Character4Duration",1f,0.02f);
			}
		}
	}


	/// <summary>
	/// Patience timer for customer 1, ticked every 0.02 s while unpaused. Each tick takes 0.0005
	/// from the bar in child 4, so a full bar needs 1980 ticks, about 39.6 s of unpaused time at
	/// the nominal rate, to reach 0.01. At or below 0.3 the bar turns red. At 0.01 the customer
	/// leaves: its order and delivery flags are cleared, the bar is reset for the next visit, and
	/// either a coin is dropped or the seat is freed at once.
	/// </summary>
	void Character1Duration(){
		if (!(StaticVariables.PauseCharacterAnimAndTime)){	
			GameObject.Find("Maincharacter1").transform.GetChild(4).GetComponent<Image>().fillAmount -= 0.0005f;
			if (GameObject.Find("Maincharacter1").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.9 && GameObject.Find("Maincharacter1").transform.GetChild(4).GetComponent<Image>().fillAmount > 0.7f );
			else if (GameObject.Find("Maincharacter1").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.7 && GameObject.Find("Maincharacter1").transform.GetChild(4).GetComponent<Image>().fillAmount > 0.4f ){
				
			}
			else if (GameObject.Find("Maincharacter1").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.3 && GameObject.Find("Maincharacter1").transform.GetChild(4).GetComponent<Image>().fillAmount > 0.1f ){
				
			}
			// Set on every tick once the bar is at or below 0.3; only the timeout branch turns it
			// green again.
			if (GameObject.Find("Maincharacter1").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.3){
				GameObject.Find("Maincharacter1").transform.GetChild(4).GetComponent<Image>().color = Color.red;

			}
			if (GameObject.Find("Maincharacter1").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.01f){
				StaticVariables.customer1Move = false;
				StaticVariables.CustomerRecipes[0] = "";
				StaticVariables.RecipesNo[0] = 0;
				GameObject.Find("Maincharacter1").transform.GetChild(4).GetComponent<Image>().color = Color.green;
				// Restarts the spawn gap, so the next arrival waits more than five whole seconds
				// from now.
				StaticVariables.lastCustomerTimeIn = runningTime;	

				CancelInvoke("Character1Duration");		
				GameObject.Find("Maincharacter1").transform.GetChild(4).GetComponent<Image>().fillAmount = 1f;
				// Counted as an unhandled customer and shown in RedText.
				customerNotHandle++;

				GameObject.Find("RedText").GetComponent<Text>().text = string.Format("{0:00}", customerNotHandle);

				GameObject.Find("Maincharacter1").transform.GetChild(1).GetComponent<Image>().enabled = true;
				// The side item images are blanked with a transparent sprite and all three order
				// images are enabled, ready for the next order.
				GameObject.Find("Maincharacter1").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
				GameObject.Find("Maincharacter1").transform.GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
				GameObject.Find("Maincharacter1").transform.GetChild(2).GetComponent<Image>().enabled = true;
				GameObject.Find("Maincharacter1").transform.GetChild(3).GetComponent<Image>().enabled = true;

				// Clears this customer's item delivery flags so nothing carries into the next
				// visit.
				StaticVariables.fries1CollideChar1 = false;
				StaticVariables.fries2CollideChar1 = false;
				StaticVariables.cola1CollideChar1 = false;
				StaticVariables.cola2CollideChar1 = false;
				StaticVariables.fanta1CollideChar1 = false;
				StaticVariables.fanta2CollideChar1 = false;
				StaticVariables.coffee1CollideChar1 = false;
				StaticVariables.coffee2CollideChar1 = false;
				StaticVariables.steak1Collide1Char1 = false;
				StaticVariables.steak1Collide2Char1 = false;

				// The partial flags are shared by all four customers, so the first customer to
				// time out while either one is set consumes both. In that case a coin is dropped
				// under TemGameObj at the customer's x and y -10, and the seat and customerIn stay
				// taken until the coin is clicked.
				if (StaticVariables.bunPartialComplete || StaticVariables.breadPartialComplete) {
			
					StaticVariables.bunPartialComplete = false;
					StaticVariables.breadPartialComplete = false;
					// The coin is loaded from Resources, given a pulsing TweenScale between 0.8
					// and 1, and given a Button added at runtime.
					GameObject tmp = Instantiate (Resources.Load ("Prefabs/Coins")) as GameObject;
					tmp.transform.SetParent (GameObject.Find("TemGameObj").transform,true);
					tmp.AddComponent<TweenScale>();
					tmp.GetComponent<TweenScale>().from = new Vector2(0.8f, 0.8f);
					tmp.GetComponent<TweenScale>().to = new Vector2(1f, 1f);
					tmp.GetComponent<TweenScale>().duration = 0.5f;
					tmp.GetComponent<TweenScale>().style = UITweener.Style.PingPong;
					tmp.GetComponent<TweenScale>().method = UITweener.Method.BounceIn;
					tmp.transform.localScale = new Vector3 (1f, 1f, 1f);
					// The coin's x equals the seat's x, which CoinsClickFunction uses to find the
					// seat to free.
					tmp.transform.localPosition = new Vector2(GameObject.Find("Maincharacter1").transform.localPosition.x,-10f);
					Button btn = tmp.AddComponent<Button>();
					// The lambda captures tmp, so each coin passes itself when clicked.
					btn.onClick.AddListener(() => {
						CoinsClickFunction(tmp.gameObject);
					});
				}
				else{
					// No partial order: the customer count drops now, and the seat is found by an
					// exact position match.
					StaticVariables.customerIn--;

					// This match must run before the character is moved to point5 below, or no
					// seat would be freed.
					if (StaticVariables.point1 == GameObject.Find("Maincharacter1").transform.localPosition)
						StaticVariables.point1occupy = false;
					else if (StaticVariables.point2 == GameObject.Find("Maincharacter1").transform.localPosition)
						StaticVariables.point2occupy = false;
					else if (StaticVariables.point3 == GameObject.Find("Maincharacter1").transform.localPosition)
						StaticVariables.point3occupy = false;
					else if (StaticVariables.point4 == GameObject.Find("Maincharacter1").transform.localPosition)
						StaticVariables.point4occupy = false;
				}
				// point5 is the parking position used for every character that leaves.
				GameObject.Find("Maincharacter1").transform.localPosition = StaticVariables.point5;
			}
		}


	}
	/// <summary>
	/// Same timer as Character1Duration for Maincharacter2, using index 1 and the Char2 flags.
	/// </summary>
	void Character2Duration(){
		if (!(StaticVariables.PauseCharacterAnimAndTime)){	
			GameObject.Find("Maincharacter2").transform.GetChild(4).GetComponent<Image>().fillAmount -= 0.0005f;
			if (GameObject.Find("Maincharacter2").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.9 && GameObject.Find("Maincharacter2").transform.GetChild(4).GetComponent<Image>().fillAmount > 0.7f );
			else if (GameObject.Find("Maincharacter2").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.7 && GameObject.Find("Maincharacter2").transform.GetChild(4).GetComponent<Image>().fillAmount > 0.4f ){
				
			}
			else if (GameObject.Find("Maincharacter2").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.3 && GameObject.Find("Maincharacter2").transform.GetChild(4).GetComponent<Image>().fillAmount > 0.1f ){
				
			}
			if (GameObject.Find("Maincharacter2").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.3){
				GameObject.Find("Maincharacter2").transform.GetChild(4).GetComponent<Image>().color = Color.red;

			}
			if (GameObject.Find("Maincharacter2").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.01f){
				StaticVariables.customer2Move = false;
				StaticVariables.CustomerRecipes[1] = "";
				StaticVariables.RecipesNo[1] = 0;
				GameObject.Find("Maincharacter2").transform.GetChild(4).GetComponent<Image>().color = Color.green;
				StaticVariables.lastCustomerTimeIn = runningTime;	

				CancelInvoke("Character2Duration");		
				GameObject.Find("Maincharacter2").transform.GetChild(4).GetComponent<Image>().fillAmount = 1f;
				customerNotHandle++;

				GameObject.Find("RedText").GetComponent<Text>().text = string.Format("{0:00}", customerNotHandle);

				GameObject.Find("Maincharacter2").transform.GetChild(1).GetComponent<Image>().enabled = true;
				GameObject.Find("Maincharacter2").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
				GameObject.Find("Maincharacter2").transform.GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
				GameObject.Find("Maincharacter2").transform.GetChild(2).GetComponent<Image>().enabled = true;
				GameObject.Find("Maincharacter2").transform.GetChild(3).GetComponent<Image>().enabled = true;

				StaticVariables.fries1CollideChar2 = false;
				StaticVariables.fries2CollideChar2 = false;
				StaticVariables.cola1CollideChar2 = false;
				StaticVariables.cola2CollideChar2 = false;
				StaticVariables.fanta1CollideChar2 = false;
				StaticVariables.fanta2CollideChar2 = false;
				StaticVariables.coffee1CollideChar2 = false;
				StaticVariables.coffee2CollideChar2 = false;
				StaticVariables.steak1Collide1Char2 = false;
				StaticVariables.steak1Collide2Char2 = false;

				if (StaticVariables.bunPartialComplete || StaticVariables.breadPartialComplete) {
					
					StaticVariables.bunPartialComplete = false;
					StaticVariables.breadPartialComplete = false;
					GameObject tmp = Instantiate (Resources.Load ("Prefabs/Coins")) as GameObject;
					tmp.transform.SetParent (GameObject.Find("TemGameObj").transform,true);
					tmp.AddComponent<TweenScale>();
					tmp.GetComponent<TweenScale>().from = new Vector2(0.8f, 0.8f);
					tmp.GetComponent<TweenScale>().to = new Vector2(1f, 1f);
					tmp.GetComponent<TweenScale>().duration = 0.5f;
					tmp.GetComponent<TweenScale>().style = UITweener.Style.PingPong;
					tmp.GetComponent<TweenScale>().method = UITweener.Method.BounceIn;
					tmp.transform.localScale = new Vector3 (1f, 1f, 1f);
					tmp.transform.localPosition = new Vector2(GameObject.Find("Maincharacter2").transform.localPosition.x,-10f);
					Button btn = tmp.AddComponent<Button>();
					btn.onClick.AddListener(() => {
						CoinsClickFunction(tmp.gameObject);
					});
				}
				else{
					StaticVariables.customerIn--;

					if (StaticVariables.point1 == GameObject.Find("Maincharacter2").transform.localPosition)
						StaticVariables.point1occupy = false;
					else if (StaticVariables.point2 == GameObject.Find("Maincharacter2").transform.localPosition)
						StaticVariables.point2occupy = false;
					else if (StaticVariables.point3 == GameObject.Find("Maincharacter2").transform.localPosition)
						StaticVariables.point3occupy = false;
					else if (StaticVariables.point4 == GameObject.Find("Maincharacter2").transform.localPosition)
						StaticVariables.point4occupy = false;
				}
				GameObject.Find("Maincharacter2").transform.localPosition = StaticVariables.point5;
			}
		}


	}
	/// <summary>
	/// Same timer as Character1Duration for Maincharacter3, using index 2 and the Char3 flags.
	/// </summary>
	void Character3Duration(){
		if (!(StaticVariables.PauseCharacterAnimAndTime)){	
			GameObject.Find("Maincharacter3").transform.GetChild(4).GetComponent<Image>().fillAmount -= 0.0005f;
			if (GameObject.Find("Maincharacter3").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.9 && GameObject.Find("Maincharacter3").transform.GetChild(4).GetComponent<Image>().fillAmount > 0.7f );
			else if (GameObject.Find("Maincharacter3").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.7 && GameObject.Find("Maincharacter3").transform.GetChild(4).GetComponent<Image>().fillAmount > 0.4f ){
				
			}
			else if (GameObject.Find("Maincharacter3").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.3 && GameObject.Find("Maincharacter3").transform.GetChild(4).GetComponent<Image>().fillAmount > 0.1f ){
				
			}
			if (GameObject.Find("Maincharacter3").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.3){
				GameObject.Find("Maincharacter3").transform.GetChild(4).GetComponent<Image>().color = Color.red;

			}
			if (GameObject.Find("Maincharacter3").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.01f){
				StaticVariables.customer3Move = false;
				StaticVariables.CustomerRecipes[2] = "";
				StaticVariables.RecipesNo[2] = 0;
				GameObject.Find("Maincharacter3").transform.GetChild(4).GetComponent<Image>().color = Color.green;
				StaticVariables.lastCustomerTimeIn = runningTime;	

				CancelInvoke("Character3Duration");		
				GameObject.Find("Maincharacter3").transform.GetChild(4).GetComponent<Image>().fillAmount = 1f;
				customerNotHandle++;

				GameObject.Find("RedText").GetComponent<Text>().text = string.Format("{0:00}", customerNotHandle);

				GameObject.Find("Maincharacter3").transform.GetChild(1).GetComponent<Image>().enabled = true;
				GameObject.Find("Maincharacter3").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
				GameObject.Find("Maincharacter3").transform.GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
				GameObject.Find("Maincharacter3").transform.GetChild(2).GetComponent<Image>().enabled = true;
				GameObject.Find("Maincharacter3").transform.GetChild(3).GetComponent<Image>().enabled = true;

				StaticVariables.fries1CollideChar3 = false;
				StaticVariables.fries2CollideChar3 = false;
				StaticVariables.cola1CollideChar3 = false;
				StaticVariables.cola2CollideChar3 = false;
				StaticVariables.fanta1CollideChar3 = false;
				StaticVariables.fanta2CollideChar3 = false;
				StaticVariables.coffee1CollideChar3 = false;
				StaticVariables.coffee2CollideChar3 = false;
				StaticVariables.steak1Collide1Char3 = false;
				StaticVariables.steak1Collide2Char3 = false;

				if (StaticVariables.bunPartialComplete || StaticVariables.breadPartialComplete) {
					
					StaticVariables.bunPartialComplete = false;
					StaticVariables.breadPartialComplete = false;
					GameObject tmp = Instantiate (Resources.Load ("Prefabs/Coins")) as GameObject;
					tmp.transform.SetParent (GameObject.Find("TemGameObj").transform,true);
					tmp.AddComponent<TweenScale>();
					tmp.GetComponent<TweenScale>().from = new Vector2(0.8f, 0.8f);
					tmp.GetComponent<TweenScale>().to = new Vector2(1f, 1f);
					tmp.GetComponent<TweenScale>().duration = 0.5f;
					tmp.GetComponent<TweenScale>().style = UITweener.Style.PingPong;
					tmp.GetComponent<TweenScale>().method = UITweener.Method.BounceIn;
					tmp.transform.localScale = new Vector3 (1f, 1f, 1f);
					tmp.transform.localPosition = new Vector2(GameObject.Find("Maincharacter3").transform.localPosition.x,-10f);
					Button btn = tmp.AddComponent<Button>();
					btn.onClick.AddListener(() => {
						CoinsClickFunction(tmp.gameObject);
					});
				}
				else{
					StaticVariables.customerIn--;

					if (StaticVariables.point1 == GameObject.Find("Maincharacter3").transform.localPosition)
						StaticVariables.point1occupy = false;
					else if (StaticVariables.point2 == GameObject.Find("Maincharacter3").transform.localPosition)
						StaticVariables.point2occupy = false;
					else if (StaticVariables.point3 == GameObject.Find("Maincharacter3").transform.localPosition)
						StaticVariables.point3occupy = false;
					else if (StaticVariables.point4 == GameObject.Find("Maincharacter3").transform.localPosition)
						StaticVariables.point4occupy = false;
				}
				GameObject.Find("Maincharacter3").transform.localPosition = StaticVariables.point5;
			}
		}


	}
	/// <summary>
	/// Same timer as Character1Duration for Maincharacter4, using index 3 and the Char4 flags.
	/// </summary>
	void Character4Duration(){
		if (!(StaticVariables.PauseCharacterAnimAndTime)){	
			GameObject.Find("Maincharacter4").transform.GetChild(4).GetComponent<Image>().fillAmount -= 0.0005f;
			if (GameObject.Find("Maincharacter4").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.9 && GameObject.Find("Maincharacter4").transform.GetChild(4).GetComponent<Image>().fillAmount > 0.7f );
			else if (GameObject.Find("Maincharacter4").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.7 && GameObject.Find("Maincharacter4").transform.GetChild(4).GetComponent<Image>().fillAmount > 0.4f ){
				
			}
			else if (GameObject.Find("Maincharacter4").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.3 && GameObject.Find("Maincharacter4").transform.GetChild(4).GetComponent<Image>().fillAmount > 0.1f ){
				
			}
			if (GameObject.Find("Maincharacter4").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.3){
				GameObject.Find("Maincharacter4").transform.GetChild(4).GetComponent<Image>().color = Color.red;

			}
			if (GameObject.Find("Maincharacter4").transform.GetChild(4).GetComponent<Image>().fillAmount <= 0.01f){
				StaticVariables.customer4Move = false;
				StaticVariables.CustomerRecipes[3] = "";
				StaticVariables.RecipesNo[3] = 0;
				GameObject.Find("Maincharacter4").transform.GetChild(4).GetComponent<Image>().color = Color.green;
				StaticVariables.lastCustomerTimeIn = runningTime;	

				CancelInvoke("Character4Duration");		
				GameObject.Find("Maincharacter4").transform.GetChild(4).GetComponent<Image>().fillAmount = 1f;
				customerNotHandle++;

				GameObject.Find("RedText").GetComponent<Text>().text = string.Format("{0:00}", customerNotHandle);

				GameObject.Find("Maincharacter4").transform.GetChild(1).GetComponent<Image>().enabled = true;
				GameObject.Find("Maincharacter4").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
				GameObject.Find("Maincharacter4").transform.GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
				GameObject.Find("Maincharacter4").transform.GetChild(2).GetComponent<Image>().enabled = true;
				GameObject.Find("Maincharacter4").transform.GetChild(3).GetComponent<Image>().enabled = true;

				StaticVariables.fries1CollideChar4 = false;
				StaticVariables.fries2CollideChar4 = false;
				StaticVariables.cola1CollideChar4 = false;
				StaticVariables.cola2CollideChar4 = false;
				StaticVariables.fanta1CollideChar4 = false;
				StaticVariables.fanta2CollideChar4 = false;
				StaticVariables.coffee1CollideChar4 = false;
				StaticVariables.coffee2CollideChar4 = false;
				StaticVariables.steak1Collide1Char4 = false;
				StaticVariables.steak1Collide2Char4 = false;

				if (StaticVariables.bunPartialComplete || StaticVariables.breadPartialComplete) {
					
					StaticVariables.bunPartialComplete = false;
					StaticVariables.breadPartialComplete = false;
					GameObject tmp = Instantiate (Resources.Load ("Prefabs/Coins")) as GameObject;
					tmp.transform.SetParent (GameObject.Find("TemGameObj").transform,true);
					tmp.AddComponent<TweenScale>();
					tmp.GetComponent<TweenScale>().from = new Vector2(0.8f, 0.8f);
					tmp.GetComponent<TweenScale>().to = new Vector2(1f, 1f);
					tmp.GetComponent<TweenScale>().duration = 0.5f;
					tmp.GetComponent<TweenScale>().style = UITweener.Style.PingPong;
					tmp.GetComponent<TweenScale>().method = UITweener.Method.BounceIn;
					tmp.transform.localScale = new Vector3 (1f, 1f, 1f);
					tmp.transform.localPosition = new Vector2(GameObject.Find("Maincharacter4").transform.localPosition.x,-10f);
					Button btn = tmp.AddComponent<Button>();
					btn.onClick.AddListener(() => {
						CoinsClickFunction(tmp.gameObject);
					});
				}
				else{
					StaticVariables.customerIn--;

					if (StaticVariables.point1 == GameObject.Find("Maincharacter4").transform.localPosition)
						StaticVariables.point1occupy = false;
					else if (StaticVariables.point2 == GameObject.Find("Maincharacter4").transform.localPosition)
						StaticVariables.point2occupy = false;
					else if (StaticVariables.point3 == GameObject.Find("Maincharacter4").transform.localPosition)
						StaticVariables.point3occupy = false;
					else if (StaticVariables.point4 == GameObject.Find("Maincharacter4").transform.localPosition)
						StaticVariables.point4occupy = false;
				}
				GameObject.Find("Maincharacter4").transform.localPosition = StaticVariables.point5;
			}
		}


	}
	/// <summary>
	/// Draws seats 1 to 4 until it hits one not marked occupied, then marks it taken and returns
	/// its position. A busy draw recurses, so the number of calls is random: with three seats
	/// taken, each call succeeds with a chance of 1 in 4.
	/// </summary>
	Vector3 RandomPoints(){
		NewCustomer = UnityEngine.Random.Range(1,5);
		if (NewCustomer == 1 && StaticVariables.point1occupy == false){
			NewCustomerPoint = StaticVariables.point1;
			StaticVariables.point1occupy = true;
			return NewCustomerPoint;
		}
		else if (NewCustomer == 2  && StaticVariables.point2occupy == false){
			NewCustomerPoint = StaticVariables.point2;
			StaticVariables.point2occupy = true;
			return NewCustomerPoint;
		}
		else if (NewCustomer == 3  && StaticVariables.point3occupy == false){
			NewCustomerPoint = StaticVariables.point3;
			StaticVariables.point3occupy = true;
			return NewCustomerPoint;
		}
		else if (NewCustomer == 4  && StaticVariables.point4occupy == false){
			NewCustomerPoint = StaticVariables.point4;
			StaticVariables.point4occupy = true;
			return NewCustomerPoint;
		}
		else
			return RandomPoints();
		
	}
	/// <summary>
	/// Click handler for a dropped coin: plays the coin sound and particles at the coin, schedules
	/// CoinsAdded for 1 s later, removes the coin, frees its seat and lets the next customer in.
	/// </summary>
	public void CoinsClickFunction(GameObject Coin){

		coinsParticle.transform.localPosition = Coin.transform.localPosition;
		// The particle position copies the coin's x and y; only its z is set to -170.
		coinsParticle.transform.localPosition = new Vector3(Coin.transform.localPosition.x,Coin.transform.localPosition.y,-170f);
		MSState.audioClipSound(2,0);
		coinsParticle.GetComponent<ParticleSystem>().Play();
		Invoke("CoinsAdded",1f);
		// Destroy takes effect at the end of the frame, so the coin's transform can still be read
		// on the next lines.
		Destroy(Coin);

		Vector3 tmp = Coin.transform.localPosition;

		print ("CoinsPosition : "+tmp);
		// Matched on x alone because the coin sits at y -10, not at the seat's y.
		if (StaticVariables.point1.x == tmp.x)
			StaticVariables.point1occupy = false;
		else if (StaticVariables.point2.x == tmp.x)
			StaticVariables.point2occupy = false;
		else if (StaticVariables.point3.x == tmp.x)
			StaticVariables.point3occupy = false;
		else if (StaticVariables.point4.x == tmp.x)
			StaticVariables.point4occupy = false;

		StaticVariables.customerIn--;
		// The +1 adds a second to the spawn gap: with runningTime 20.4 the stored value is 21.4,
		// and the next arrival waits until runningTime reaches 27.0.
		StaticVariables.lastCustomerTimeIn=runningTime+1;
	}
	/// <summary>
	/// Called 1 s after a coin click. Adds CollisionCheck.CoinsEarned plus 4 to both the saved
	/// total and the level total, so CoinsEarned 6 adds 10 to each, then sets CoinsEarned back to
	/// zero. Update compares the raised level total with the target.
	/// </summary>
	void CoinsAdded(){
		PlayerPrefs.SetInt ("TotalCoins",PlayerPrefs.GetInt("TotalCoins") + (CollisionCheck.CoinsEarned+4) );
		StaticVariables.CoinsEarnedInLevel = StaticVariables.CoinsEarnedInLevel + (CollisionCheck.CoinsEarned+4);

		GameObject.Find("RedText").GetComponent<Text>().text = string.Format("{0:00}", customerNotHandle);

		GameObject.Find("AccCoins").GetComponent<Text>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
		GameObject.Find("levelCoins").GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.CoinsEarnedInLevel);
		// Zeroed only after both totals have used it.
		CollisionCheck.CoinsEarned=0;
	}
	/// <summary>
	/// Adds a looping TweenPosition that moves the dustbin 3.5 units down, restarting every 0.15 s;
	/// StopDustbinAnimation disables it after 1.2 s.
	/// </summary>
	public void StartDustbinAnimation () {
		dustbin.AddComponent<TweenPosition> ();
		dustbin.GetComponent<TweenPosition>().from = new Vector3 (-469.4f, -301.5f, 0);
		dustbin.GetComponent<TweenPosition>().to = new Vector3 (-469.4f, -305f, 0);
		dustbin.GetComponent<TweenPosition>().style = UITweener.Style.Loop;
		dustbin.GetComponent<TweenPosition>().duration = 0.15f;
		dustbin.GetComponent<TweenPosition>().enabled = true;
		StartCoroutine("StopDustbinAnimation");
	}	
	IEnumerator StopDustbinAnimation() {
		yield return new WaitForSeconds(1.2f);
		dustbin.GetComponent<TweenPosition>().enabled = false;
	}
	/// <summary>
	/// Called with a customer's image: frees the seat matching its position, stops that customer's
	/// patience timer, parks it at point5 and lets the next customer in one second later than
	/// usual.
	/// </summary>
	public void characterClicked(RectTransform image){
		// The seat match must happen before the image is moved to point5 below.
		if (StaticVariables.point1 == image.transform.localPosition)
			StaticVariables.point1occupy = false;
		else if (StaticVariables.point2 == image.transform.localPosition)
			StaticVariables.point2occupy = false;
		else if (StaticVariables.point3 == image.transform.localPosition)
			StaticVariables.point3occupy = false;
		else if (StaticVariables.point4 == image.transform.localPosition)
			StaticVariables.point4occupy = false;
		if (image.name == "Maincharacter1"){
			CancelInvoke("Character1Duration");
			StaticVariables.customer1Move = false;
			image.transform.localPosition = StaticVariables.point5;
		}
		else if (image.name == "Maincharacter2"){
			CancelInvoke("Character2Duration");
			StaticVariables.customer2Move = false;
			image.transform.localPosition = StaticVariables.point5;
		}
		else if (image.name == "Maincharacter3"){
			CancelInvoke("Character3Duration");
			StaticVariables.customer3Move = false;
			image.transform.localPosition = StaticVariables.point5;
		}
		else if (image.name == "Maincharacter4"){
			CancelInvoke("Character4Duration");
			StaticVariables.customer4Move = false;
			image.transform.localPosition = StaticVariables.point5;
		}
		// Together with the +1 below, this holds the next arrival back one extra second, as in
		// CoinsClickFunction.
		StaticVariables.customerIn--;
		StaticVariables.lastCustomerTimeIn=runningTime+1;
	}

	/// <summary>
	/// Toggles the slide-out of the Home, Music and Sound buttons. Each click adds new
	/// TweenPositions with delays of 0, 0.2 and 0.4 s, so the buttons move one after another: out
	/// from x 516 to 362, 413 and 464 when opening, and back in reverse order when closing. The
	/// settings button stays disabled until the last-moving button finishes and settigAnimFinish
	/// runs.
	/// </summary>
	public void settingBtnClick(){
		GameObject.Find("SettingButton").GetComponent<Button>().interactable = false;
		MSState.audioClipSound(1,0);
		if (settingClick){
			settingClick = false;
			GameObject.Find("HomeButtonN").AddComponent<TweenPosition>();
			GameObject.Find("HomeButtonN").GetComponent<TweenPosition>().from = new Vector2 (516, 7);
			GameObject.Find("HomeButtonN").GetComponent<TweenPosition>().to = new Vector2 (362, 7);
			GameObject.Find("HomeButtonN").GetComponent<TweenPosition>().duration = 0.2f;
			GameObject.Find("HomeButtonN").GetComponent<TweenPosition>().enabled = true;	
			GameObject.Find("MusicButton").AddComponent<TweenPosition>();
			GameObject.Find("MusicButton").GetComponent<TweenPosition>().from = new Vector2 (516, 7);
			GameObject.Find("MusicButton").GetComponent<TweenPosition>().to = new Vector2 (413, 7);
			GameObject.Find("MusicButton").GetComponent<TweenPosition>().duration = 0.2f;
			GameObject.Find("MusicButton").GetComponent<TweenPosition>().delay = 0.2f;
			GameObject.Find("MusicButton").GetComponent<TweenPosition>().enabled = true;
			GameObject.Find("SoundButton").AddComponent<TweenPosition>();
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().from = new Vector2 (516, 7);
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().to = new Vector2 (464, 7);
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().duration = 0.2f;
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().delay = 0.4f;
			// Sound moves last when opening, so its finish re-enables the settings button.
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().AddOnFinished(settigAnimFinish);
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().enabled = true;
		}
		else{
			settingClick = true;
			GameObject.Find("HomeButtonN").AddComponent<TweenPosition>();
			GameObject.Find("HomeButtonN").GetComponent<TweenPosition>().from = new Vector2 (362, 7);
			GameObject.Find("HomeButtonN").GetComponent<TweenPosition>().to = new Vector2 (516, 7);
			// Home moves last when closing (delay 0.4), so the callback goes on its tween here.
			GameObject.Find("HomeButtonN").GetComponent<TweenPosition>().AddOnFinished(settigAnimFinish);
			GameObject.Find("HomeButtonN").GetComponent<TweenPosition>().duration = 0.2f;
			GameObject.Find("HomeButtonN").GetComponent<TweenPosition>().delay = 0.4f;
			GameObject.Find("HomeButtonN").GetComponent<TweenPosition>().enabled = true;	
			GameObject.Find("MusicButton").AddComponent<TweenPosition>();
			GameObject.Find("MusicButton").GetComponent<TweenPosition>().from = new Vector2 (413, 7);
			GameObject.Find("MusicButton").GetComponent<TweenPosition>().to = new Vector2 (516, 7);
			GameObject.Find("MusicButton").GetComponent<TweenPosition>().duration = 0.2f;
			GameObject.Find("MusicButton").GetComponent<TweenPosition>().delay = 0.2f;
			GameObject.Find("MusicButton").GetComponent<TweenPosition>().enabled = true;
			GameObject.Find("SoundButton").AddComponent<TweenPosition>();
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().from = new Vector2 (464, 7);
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().to = new Vector2 (516, 7);
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().duration = 0.2f;
			GameObject.Find("SoundButton").GetComponent<TweenPosition>().enabled = true;
		}
		
	}
	/// <summary>
	/// Closes the task popup and starts play: removes the overlay, clears the pause flag and
	/// restarts the spawn gap, so the first customer arrives more than five whole seconds later.
	/// </summary>
	public void TaskOKButton(){
		if (StaticVariables.LevelSelect > PlayerPrefs.GetInt("LevelFreezeVar")){
			PlayerPrefs.SetInt("LevelFreezeVar",StaticVariables.LevelSelect);
		}
		MSState.audioClipSound(1,0);
		GameObject.Find("TransBg").GetComponent<Image>().enabled = false;
		StaticVariables.PauseCharacterAnimAndTime = false;
		StaticVariables.lastCustomerTimeIn = runningTime;
		TaskPopup.SetActive(false);
	}
	/// <summary>
	/// Re-enables the settings button and removes the three tweens, so on the next click
	/// GetComponent finds the newly added tween and not an old finished one.
	/// </summary>
	public void settigAnimFinish(){
		GameObject.Find("SettingButton").GetComponent<Button>().interactable = true;
		Destroy(GameObject.Find("HomeButtonN").GetComponent<TweenPosition>());	
		Destroy(GameObject.Find("MusicButton").GetComponent<TweenPosition>());	
		Destroy(GameObject.Find("SoundButton").GetComponent<TweenPosition>());
	}
	/// <summary>
	/// Flips the Music setting between 0 (playing) and 1 (paused), updating the audio source and
	/// the button sprite to match.
	/// </summary>
	public void musicButton(RectTransform image){
		MSState.audioClipSound(0,0);
		if (PlayerPrefs.GetInt("Music")==0){
			GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Pause();
			image.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Bar/music-off");
			PlayerPrefs.SetInt("Music",1);
		}
		else{
			GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Play();
			image.gameObject.GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Bar/music");
			PlayerPrefs.SetInt("Music",0);
		}
	}
	/// <summary>
	/// Flips the Sound setting between 0 and 1 and swaps the button sprite to match.
	/// </summary>
	public void SoundButton(RectTransform image){
		MSState.audioClipSound(0,0);
		if (PlayerPrefs.GetInt("Sound")==0){
			PlayerPrefs.SetInt("Sound",1);
			image.GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Bar/sound-off");
		}
		else{
			PlayerPrefs.SetInt("Sound",0);
			image.GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Bar/sound-on");
		}	
	}
	/// <summary>
	/// Goes to the selection scene. Static fields outlive scene loads, so the shared level state
	/// and both customer counters are reset first.
	/// </summary>
	public void HomeButtonClick(){
		Destroy(GameObject.Find("BackgroundMusic"));
		MSState.audioClipSound(0,0);
		StaticVariables.ResetVariables();
		customerNotHandle = 0;
		CollisionCheck.customerHandle = 0;
		StaticVariables.tvPopupReset ();
		Application.LoadLevel("SelectionScene");
	}
	/// <summary>
	/// Moves to the next level by raising LevelSelect and reloading the current scene, whose Start
	/// then sets up the new level. LevelFreezeVar is raised before the increment, so it records the
	/// level just played.
	/// </summary>
	public void NextLevel(){

		if (StaticVariables.LevelSelect > PlayerPrefs.GetInt("LevelFreezeVar")){
			PlayerPrefs.SetInt("LevelFreezeVar",StaticVariables.LevelSelect);
		}

		MSState.audioClipSound(1,0);
		StaticVariables.LevelSelect++;
		StaticVariables.ResetVariables();
		StaticVariables.tvPopupReset ();
		customerNotHandle = 0;
		CollisionCheck.customerHandle = 0;
		Application.LoadLevel(Application.loadedLevel);
	}
	/// <summary>
	/// Restarts the same level with the same reset and reload as NextLevel, leaving LevelSelect
	/// unchanged.
	/// </summary>
	public void ReplayButtonClick(){

		if (StaticVariables.LevelSelect > PlayerPrefs.GetInt("LevelFreezeVar")){
			PlayerPrefs.SetInt("LevelFreezeVar",StaticVariables.LevelSelect);
		}

		MSState.audioClipSound(1,0);
		StaticVariables.ResetVariables();
		StaticVariables.tvPopupReset ();
		customerNotHandle = 0;
		CollisionCheck.customerHandle = 0;
		Application.LoadLevel(Application.loadedLevel);
	}
	/// <summary>
	/// Pauses play: the flag stops spawning and every timer, the pause image hides and the play
	/// image shows, and the TransBg overlay appears at full alpha at once (zero-length fade). While
	/// TransBg is enabled, the complete and fail checks wait.
	/// </summary>
	public void pauseButtonClick(RectTransform image){
		MSState.audioClipSound(1,0);
		StaticVariables.PauseCharacterAnimAndTime = true;
		image.GetComponent<Image>().enabled = false;
		GameObject.Find("PlayButton").GetComponent<Image>().enabled = true;
		GameObject.Find("TransBg").GetComponent<Image>().enabled = true;	
		GameObject.Find("TransBg").GetComponent<Image>().CrossFadeAlpha(1f,0.0f, true);
	}
	/// <summary>
	/// Undoes pauseButtonClick: clears the pause flag, swaps the images back and hides the overlay.
	/// </summary>
	public void PlayButtonClick(RectTransform image){
		MSState.audioClipSound(1,0);
		StaticVariables.PauseCharacterAnimAndTime = false;
		image.GetComponent<Image>().enabled = false;
		GameObject.Find("PauseButton").GetComponent<Image>().enabled = true;
		GameObject.Find("TransBg").GetComponent<Image>().enabled = false;	
		GameObject.Find("TransBg").GetComponent<Image>().CrossFadeAlpha(1f,0.0f, true);
	}

	/// <summary>
	/// Every 2 s while unpaused, starts one blink coroutine per character; their delays of 0.5, 1,
	/// 1.5 and 2 s make the four blink in turn. The coroutines are started by name, so the strings
	/// must match the method names.
	/// </summary>
	public void EyeCloseAnimDelay(){
		if (!(StaticVariables.PauseCharacterAnimAndTime)){
		StartCoroutine("EyeCloseAnim1");
		StartCoroutine("EyeCloseAnim2");		
		StartCoroutine("EyeCloseAnim3");
		StartCoroutine("EyeCloseAnim4");
		}
	}

	/// <summary>
	/// Swaps which of children 5 and 6 is enabled, so one call closes the eyes and the next call
	/// opens them.
	/// </summary>
	IEnumerator EyeCloseAnim1() {
		yield return new WaitForSeconds(0.5f);
		if(GameObject.Find ("Maincharacter1").transform.GetChild (5).GetComponent<Image> ().enabled) {
			GameObject.Find ("Maincharacter1").transform.GetChild (5).GetComponent<Image> ().enabled = false;
			GameObject.Find ("Maincharacter1").transform.GetChild (6).GetComponent<Image> ().enabled = true;
		} else {
			GameObject.Find ("Maincharacter1").transform.GetChild (5).GetComponent<Image> ().enabled = true;
			GameObject.Find ("Maincharacter1").transform.GetChild (6).GetComponent<Image> ().enabled = false;
		}
	}

	/// <summary>
	/// Same toggle for Maincharacter2, after 1 s.
	/// </summary>
	IEnumerator EyeCloseAnim2() {
		yield return new WaitForSeconds(1f);
		if(GameObject.Find ("Maincharacter2").transform.GetChild (5).GetComponent<Image> ().enabled) {
			GameObject.Find ("Maincharacter2").transform.GetChild (5).GetComponent<Image> ().enabled = false;
			GameObject.Find ("Maincharacter2").transform.GetChild (6).GetComponent<Image> ().enabled = true;
		} else {
			GameObject.Find ("Maincharacter2").transform.GetChild (5).GetComponent<Image> ().enabled = true;
			GameObject.Find ("Maincharacter2").transform.GetChild (6).GetComponent<Image> ().enabled = false;
		}

	}

	/// <summary>
	/// Same toggle for Maincharacter3, after 1.5 s.
	/// </summary>
	IEnumerator EyeCloseAnim3() {
		yield return new WaitForSeconds(1.5f);
		if(GameObject.Find ("Maincharacter3").transform.GetChild (5).GetComponent<Image> ().enabled) {
			GameObject.Find ("Maincharacter3").transform.GetChild (5).GetComponent<Image> ().enabled = false;
			GameObject.Find ("Maincharacter3").transform.GetChild (6).GetComponent<Image> ().enabled = true;
		} else {
			GameObject.Find ("Maincharacter3").transform.GetChild (5).GetComponent<Image> ().enabled = true;
			GameObject.Find ("Maincharacter3").transform.GetChild (6).GetComponent<Image> ().enabled = false;
		}

	}
	/// <summary>
	/// Same toggle for Maincharacter4, after 2 s, the same length as the repeat interval.
	/// </summary>
	IEnumerator EyeCloseAnim4() {
		yield return new WaitForSeconds(2f);
		if(GameObject.Find ("Maincharacter4").transform.GetChild (5).GetComponent<Image> ().enabled) {
			GameObject.Find ("Maincharacter4").transform.GetChild (5).GetComponent<Image> ().enabled = false;
			GameObject.Find ("Maincharacter4").transform.GetChild (6).GetComponent<Image> ().enabled = true;
		} else {
			GameObject.Find ("Maincharacter4").transform.GetChild (5).GetComponent<Image> ().enabled = true;
			GameObject.Find ("Maincharacter4").transform.GetChild (6).GetComponent<Image> ().enabled = false;
		}
	}
}
