/*
 * Runs the cooking stations: fries fill bars, patty grill slots and steak grill slots. The patty
 * and steak coroutines put a raw item in the first free slot of up to three, where later slots
 * depend on the level reached or a PlayerPrefs unlock flag. They take one unit from stock and
 * start a repeating timer by name every 0.1s. Each timer raises a UI Image's fillAmount while the
 * shared pause flag is off, and swaps in the cooked sprite once full. On the tick after that it
 * cancels itself and the matching burnt invoke, hides its bars, untags the item and starts
 * BurntAnimation. Every object is found by its scene name on each call, so hierarchy names must
 * match these strings.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public partial class CollisionCheck : MonoBehaviour {	

	//----------------------------------FRIES-COOK-PART------------------------------------//
	public void friesTimerStart1(){
		// Driven by a repeating invoke under its own name, which the else branch cancels. Each
		// tick adds 0.05, so from 0 the bar needs about 20 ticks to fill. The tick after it
		// reaches full resets it to 0 and stops the invoke.
		print ("fillAmount123 : " + GameObject.Find ("friesTimer1").GetComponent<Image> ().fillAmount);
		// The strict < 1.0 test means the tick that reaches full only adds. The reset to empty
		// happens on the following tick.
		if (GameObject.Find ("friesTimer1").GetComponent<Image> ().fillAmount < 1.0f) {
			GameObject.Find ("friesTimer1").GetComponent<Image> ().fillAmount += 0.05f;
		} else {			
			print ("fillAmount2 : " + GameObject.Find ("friesTimer1").GetComponent<Image> ().fillAmount);
			// CancelInvoke by string only stops invokes scheduled under that name on this same
			// component, so the other two fries timers keep running.
			CancelInvoke ("friesTimerStart1");
			GameObject.Find ("friesTimer1").GetComponent<Image> ().fillAmount = 0.0f;
			print ("fillAmount : " + GameObject.Find ("friesTimer1").GetComponent<Image> ().fillAmount);
		}		
	}

	/// <summary>
	/// Same fill-and-reset cycle as friesTimerStart1, driven by its own invoke name, for the object
	/// named friesTimer2.
	/// </summary>
	public void friesTimerStart2(){
		print ("fillAmount123 : " + GameObject.Find ("friesTimer2").GetComponent<Image> ().fillAmount);
		if (GameObject.Find ("friesTimer2").GetComponent<Image> ().fillAmount < 1.0f) {
			GameObject.Find ("friesTimer2").GetComponent<Image> ().fillAmount += 0.05f;
		} else {			
			print ("fillAmount2 : " + GameObject.Find ("friesTimer2").GetComponent<Image> ().fillAmount);
			CancelInvoke ("friesTimerStart2");
			GameObject.Find ("friesTimer2").GetComponent<Image> ().fillAmount = 0.0f;
			print ("fillAmount : " + GameObject.Find ("friesTimer2").GetComponent<Image> ().fillAmount);
		}		
	}

	/// <summary>
	/// Same fill-and-reset cycle as friesTimerStart1, driven by its own invoke name, for the object
	/// named friesTimer3.
	/// </summary>
	public void friesTimerStart3(){
		print ("fillAmount123 : " + GameObject.Find ("friesTimer3").GetComponent<Image> ().fillAmount);
		if (GameObject.Find ("friesTimer3").GetComponent<Image> ().fillAmount < 1.0f) {
			GameObject.Find ("friesTimer3").GetComponent<Image> ().fillAmount += 0.05f;
		} else {			
			print ("fillAmount2 : " + GameObject.Find ("friesTimer3").GetComponent<Image> ().fillAmount);
			CancelInvoke ("friesTimerStart3");
			GameObject.Find ("friesTimer3").GetComponent<Image> ().fillAmount = 0.0f;
			print ("fillAmount : " + GameObject.Find ("friesTimer3").GetComponent<Image> ().fillAmount);
		}		
	}

	/// <summary>
	/// Hides the given tray image and decrements the shared fries count only while it is positive.
	/// At zero the call does nothing and the image stays visible.
	/// </summary>
	public void FriesDone(RectTransform image)
	{
		if (StaticVariables.friesTrayCount > 0) {
			image.GetComponent<Image> ().enabled = false;
			StaticVariables.friesTrayCount--;
		}
	}
//--------------------------------------------------------------------------------------//

	//----------------------------------PATTY-COOK-PART-------------------------------------//

	IEnumerator PattyGrillingAnimation(GameObject image)
	{
		// Waits 0.2s before picking a slot and clearing pattyClickCount, so the stock change and
		// label update also come after this delay.
		yield return new WaitForSeconds (0.2f);		
		pattyClickCount = 0;
		MSState.audioClipSound (8, 0f);

		// A slot is free when its child Image under PattyItems is disabled. Slot 2 is tried only
		// when slot 1 is busy and either the level is at least ItemsUnlockAccLevels[1] or
		// Patty2Unlock is 1. Slot 3 needs slots 1 and 2 busy plus ItemsUnlockAccLevels[4] or
		// Patty3Unlock. If no slot qualifies, nothing is placed and no stock is taken.
		if (!GameObject.Find ("PattyItems").transform.GetChild (0).GetComponent<Image> ().enabled) {
			GameObject.Find ("timer1").GetComponent<Image> ().enabled = true;
			// Starts after 0.1s and repeats every 0.1s. At 0.025 per tick the bar fills in about
			// 40 unpaused ticks, roughly 4 seconds.
			InvokeRepeating ("Patty1Timer", 0.1f, 0.1f);
			GameObject.Find ("PattyItems").transform.GetChild (0).GetComponent<Image> ().sprite = Resources.Load<Sprite> ("game play/burger/patty-raw");
			GameObject.Find ("PattyItems").transform.GetChild (0).GetComponent<Image> ().enabled = true;
			GameObject.Find ("timerBack1").GetComponent<Image> ().enabled = true;
			// One raw patty is taken from the shared stock entry indexed by stock3 only when a
			// slot was actually filled.
			StaticVariables.ItemsQuantity [stock3] -= 1;
		} else if (StaticVariables.LevelSelect >= StaticVariables.ItemsUnlockAccLevels [1] || PlayerPrefs.GetInt ("Patty2Unlock") == 1) {
			if (!GameObject.Find ("PattyItems").transform.GetChild (1).GetComponent<Image> ().enabled) {
				GameObject.Find ("timer2").GetComponent<Image> ().enabled = true;
				InvokeRepeating ("Patty2Timer", 0.1f, 0.1f);
				GameObject.Find ("PattyItems").transform.GetChild (1).GetComponent<Image> ().sprite = Resources.Load<Sprite> ("game play/burger/patty-raw");
				GameObject.Find ("PattyItems").transform.GetChild (1).GetComponent<Image> ().enabled = true;
				GameObject.Find ("timerBack2").GetComponent<Image> ().enabled = true;
				StaticVariables.ItemsQuantity [stock3] -= 1;
			} else if (StaticVariables.LevelSelect >= StaticVariables.ItemsUnlockAccLevels [4] || PlayerPrefs.GetInt ("Patty3Unlock") == 1) {
				if (!GameObject.Find ("PattyItems").transform.GetChild (2).GetComponent<Image> ().enabled) {
					GameObject.Find ("timer3").GetComponent<Image> ().enabled = true;
					InvokeRepeating ("Patty3Timer", 0.1f, 0.1f);
					GameObject.Find ("PattyItems").transform.GetChild (2).GetComponent<Image> ().sprite = Resources.Load<Sprite> ("game play/burger/patty-raw");
					GameObject.Find ("PattyItems").transform.GetChild (2).GetComponent<Image> ().enabled = true;
					GameObject.Find ("timerBack3").GetComponent<Image> ().enabled = true;
					StaticVariables.ItemsQuantity [stock3] -= 1;
				}
			}
		}
		// Refreshes the first child's Text with at least two digits, so 5 shows "05" and 12 shows
		// "12". It runs even when no slot was filled.
		image.transform.GetChild (0).GetComponent<Text> ().text = string.Format("{0:00}", StaticVariables.ItemsQuantity[stock3]);		

	}

	/// <summary>
	/// Does nothing while PauseCharacterAnimAndTime is set, so the fill freezes during a pause, but
	/// the invoke keeps firing.
	/// </summary>
	public void Patty1Timer(){
		if (!StaticVariables.PauseCharacterAnimAndTime) {
			if (GameObject.Find ("timer1").GetComponent<Image> ().fillAmount < 1.0f) {
				GameObject.Find ("timer1").GetComponent<Image> ().fillAmount += 0.025f;
				if (GameObject.Find ("timer1").GetComponent<Image> ().fillAmount >= 0.4f && GameObject.Find ("timer1").GetComponent<Image> ().fillAmount < 0.45f) {
				} else if (GameObject.Find ("timer1").GetComponent<Image> ().fillAmount >= 1.0f) {
					// Runs on the tick that brings the fill to 1.0 or above. It plays sound 11 and
					// swaps slot 1 to the cooked sprite, and the bar stays full until the next
					// tick.
					MSState.audioClipSound (11, 0f);
					GameObject.Find ("PattyItems").transform.GetChild (0).GetComponent<Image> ().sprite = Resources.Load<Sprite> ("game play/burger/patty-cook");					
				}										
			} else {				
				// Teardown on the tick after full. It cancels this invoke and any pending
				// BurntTimerPatty1 invoke and zeroes pattyTimer1. It empties and hides both bar
				// images so the next placement starts from 0.
				CancelInvoke ("Patty1Timer");
				CancelInvoke ("BurntTimerPatty1");
				pattyTimer1 = 0.0f;
				GameObject.Find ("timer1").GetComponent<Image> ().enabled = false;
				GameObject.Find ("timer1").GetComponent<Image> ().fillAmount = 0.0f;
				GameObject.Find ("timerBack1").GetComponent<Image> ().enabled = false;
				// Drops the slot item's tag before the burnt animation starts.
				GameObject.Find ("PattyItems").transform.GetChild (0).tag = "Untagged";
				// Starting the coroutine by name lets it be stopped later with StopCoroutine using
				// the same string. Its argument is the object named pattyItem1.
				StartCoroutine ("BurntAnimation", GameObject.Find ("pattyItem1").gameObject);
				StaticVariables.stopBurntPatty1 = false;
			}
		}
	}

	/// <summary>
	/// Same cycle as Patty1Timer for slot 2. It uses the timer2 and timerBack2 bars, pattyTimer2,
	/// BurntTimerPatty2, pattyItem2 and stopBurntPatty2.
	/// </summary>
	public void Patty2Timer(){

		if (!StaticVariables.PauseCharacterAnimAndTime) {
			if (GameObject.Find ("timer2").GetComponent<Image> ().fillAmount < 1.0f) {
				GameObject.Find ("timer2").GetComponent<Image> ().fillAmount += 0.025f;
				if (GameObject.Find ("timer2").GetComponent<Image> ().fillAmount >= 0.4f && GameObject.Find ("timer2").GetComponent<Image> ().fillAmount < 0.45f) {
				} else if (GameObject.Find ("timer2").GetComponent<Image> ().fillAmount >= 1.0f) {
					MSState.audioClipSound (11, 0f);
					GameObject.Find ("PattyItems").transform.GetChild (1).GetComponent<Image> ().sprite = Resources.Load<Sprite> ("game play/burger/patty-cook");					
				}								
			} else {				
				CancelInvoke ("Patty2Timer");
				CancelInvoke ("BurntTimerPatty2");
				pattyTimer2 = 0.0f;
				GameObject.Find ("timer2").GetComponent<Image> ().enabled = false;
				GameObject.Find ("timer2").GetComponent<Image> ().fillAmount = 0.0f;
				GameObject.Find ("timerBack2").GetComponent<Image> ().enabled = false;
				GameObject.Find ("PattyItems").transform.GetChild (1).tag = "Untagged";
				StartCoroutine ("BurntAnimation", GameObject.Find ("pattyItem2").gameObject);
				StaticVariables.stopBurntPatty2 = false;
			}
		}
	}


	/// <summary>
	/// Same cycle as Patty1Timer for slot 3. It uses the timer3 and timerBack3 bars, pattyTimer3,
	/// BurntTimerPatty3, pattyItem3 and stopBurntPatty3.
	/// </summary>
	public void Patty3Timer(){
		if (!StaticVariables.PauseCharacterAnimAndTime) {
			if (GameObject.Find ("timer3").GetComponent<Image> ().fillAmount < 1.0f) {
				GameObject.Find ("timer3").GetComponent<Image> ().fillAmount += 0.025f;
				if (GameObject.Find ("timer3").GetComponent<Image> ().fillAmount >= 0.4f && GameObject.Find ("timer3").GetComponent<Image> ().fillAmount < 0.45f) {
				} else if (GameObject.Find ("timer3").GetComponent<Image> ().fillAmount >= 1.0f) {
					MSState.audioClipSound (11, 0f);
					GameObject.Find ("PattyItems").transform.GetChild (2).GetComponent<Image> ().sprite = Resources.Load<Sprite> ("game play/burger/patty-cook");					
				}								
			} else {				
				CancelInvoke ("Patty3Timer");
				CancelInvoke ("BurntTimerPatty3");
				pattyTimer3 = 0.0f;
				GameObject.Find ("timer3").GetComponent<Image> ().enabled = false;
				GameObject.Find ("timer3").GetComponent<Image> ().fillAmount = 0.0f;
				GameObject.Find ("timerBack3").GetComponent<Image> ().enabled = false;
				GameObject.Find ("PattyItems").transform.GetChild (2).tag = "Untagged";
				StartCoroutine ("BurntAnimation", GameObject.Find ("pattyItem3").gameObject);
				StaticVariables.stopBurntPatty3 = false;
			}
		}		
	}  				
//--------------------------------------------------------------------------------------// 

	IEnumerator SteakGrillingAnimation(GameObject image)
	{
		// Mirrors PattyGrillingAnimation for the steak station, using SteakItems, stock4 and the
		// steak sprites. It reuses the same ItemsUnlockAccLevels indices and the Patty2Unlock and
		// Patty3Unlock keys.
		yield return new WaitForSeconds (0.2f);		
		steakClickCount = 0;
		MSState.audioClipSound (8, 0f);

		// Slot 1 is used whenever its image is disabled. Otherwise slots 2 and 3 follow the same
		// level or unlock gates as the patty station.
		if (!GameObject.Find ("SteakItems").transform.GetChild (0).GetComponent<Image> ().enabled) {
			GameObject.Find ("steakInnerTimer1").GetComponent<Image> ().enabled = true;
			InvokeRepeating ("Steak1TimerFunc", 0.1f, 0.1f);
			GameObject.Find ("SteakItems").transform.GetChild (0).GetComponent<Image> ().sprite = Resources.Load<Sprite> ("game play/steak/raw");
			GameObject.Find ("SteakItems").transform.GetChild (0).GetComponent<Image> ().enabled = true;
			GameObject.Find ("steakTimer1").GetComponent<Image> ().enabled = true;
			StaticVariables.ItemsQuantity [stock4] -= 1;
		} else if (StaticVariables.LevelSelect >= StaticVariables.ItemsUnlockAccLevels [1] || PlayerPrefs.GetInt ("Patty2Unlock") == 1) {
			if (!GameObject.Find ("SteakItems").transform.GetChild (1).GetComponent<Image> ().enabled) {
				GameObject.Find ("steakInnerTimer2").GetComponent<Image> ().enabled = true;
				InvokeRepeating ("Steak2TimerFunc", 0.1f, 0.1f);
				GameObject.Find ("SteakItems").transform.GetChild (1).GetComponent<Image> ().sprite = Resources.Load<Sprite> ("game play/steak/raw");
				GameObject.Find ("SteakItems").transform.GetChild (1).GetComponent<Image> ().enabled = true;
				GameObject.Find ("steakTimer2").GetComponent<Image> ().enabled = true;
				StaticVariables.ItemsQuantity [stock4] -= 1;
			} else if (StaticVariables.LevelSelect >= StaticVariables.ItemsUnlockAccLevels [4] || PlayerPrefs.GetInt ("Patty3Unlock") == 1) {
				if (!GameObject.Find ("SteakItems").transform.GetChild (2).GetComponent<Image> ().enabled) {
					GameObject.Find ("steakInnerTimer3").GetComponent<Image> ().enabled = true;
					InvokeRepeating ("Steak3TimerFunc", 0.1f, 0.1f);
					GameObject.Find ("SteakItems").transform.GetChild (2).GetComponent<Image> ().sprite = Resources.Load<Sprite> ("game play/steak/raw");
					GameObject.Find ("SteakItems").transform.GetChild (2).GetComponent<Image> ().enabled = true;
					GameObject.Find ("steakTimer3").GetComponent<Image> ().enabled = true;
					StaticVariables.ItemsQuantity [stock4] -= 1;
				}
			}
		}
		// Shows the remaining steak stock as two digits, for example 7 as "07", whether or not a
		// slot was filled.
		image.transform.GetChild (0).GetComponent<Text> ().text = string.Format("{0:00}", StaticVariables.ItemsQuantity[stock4]);		

	}

	/// <summary>
	/// Steak slot 1 timer. It adds 0.025 per unpaused tick to steakInnerTimer1 and switches to the
	/// cooked sprite at full. On the next tick it tears down like Patty1Timer, using steakTimer1,
	/// BurntTimerSteak1 and steakItem1.
	/// </summary>
	public void Steak1TimerFunc(){
		if (!StaticVariables.PauseCharacterAnimAndTime) {
			if (GameObject.Find ("steakInnerTimer1").GetComponent<Image> ().fillAmount < 1.0f) {
				GameObject.Find ("steakInnerTimer1").GetComponent<Image> ().fillAmount += 0.025f;
				if (GameObject.Find ("steakInnerTimer1").GetComponent<Image> ().fillAmount >= 0.4f && GameObject.Find ("steakInnerTimer1").GetComponent<Image> ().fillAmount < 0.45f) {
				} else if (GameObject.Find ("steakInnerTimer1").GetComponent<Image> ().fillAmount >= 1.0f) {
					MSState.audioClipSound (11, 0f);
					GameObject.Find ("SteakItems").transform.GetChild (0).GetComponent<Image> ().sprite = Resources.Load<Sprite> ("game play/steak/cooked");					
				}
			} else {				
				CancelInvoke ("Steak1TimerFunc");
				CancelInvoke ("BurntTimerSteak1");
				steakTimer1 = 0.0f;
				GameObject.Find ("steakInnerTimer1").GetComponent<Image> ().enabled = false;
				GameObject.Find ("steakInnerTimer1").GetComponent<Image> ().fillAmount = 0f;
				GameObject.Find ("steakTimer1").GetComponent<Image> ().enabled = false;
				GameObject.Find ("SteakItems").transform.GetChild (0).tag = "Untagged";
				StartCoroutine ("BurntAnimation", GameObject.Find ("steakItem1").gameObject);
				StaticVariables.stopBurntSteak1 = false;
			}
		}
	}

	/// <summary>
	/// Same steak cycle for slot 2. It uses steakInnerTimer2, steakTimer2, BurntTimerSteak2,
	/// steakItem2 and stopBurntSteak2.
	/// </summary>
	public void Steak2TimerFunc(){

		if (!StaticVariables.PauseCharacterAnimAndTime) {
			if (GameObject.Find ("steakInnerTimer2").GetComponent<Image> ().fillAmount < 1.0f) {
				GameObject.Find ("steakInnerTimer2").GetComponent<Image> ().fillAmount += 0.025f;
				if (GameObject.Find ("steakInnerTimer2").GetComponent<Image> ().fillAmount >= 0.4f && GameObject.Find ("steakInnerTimer2").GetComponent<Image> ().fillAmount < 0.45f) {
				} else if (GameObject.Find ("steakInnerTimer2").GetComponent<Image> ().fillAmount >= 1.0f) {
					MSState.audioClipSound (11, 0f);
					GameObject.Find ("SteakItems").transform.GetChild (1).GetComponent<Image> ().sprite = Resources.Load<Sprite> ("game play/steak/cooked");
				}
			} else {				
				CancelInvoke ("Steak2TimerFunc");
				CancelInvoke ("BurntTimerSteak2");
				steakTimer2 = 0.0f;
				GameObject.Find ("steakInnerTimer2").GetComponent<Image> ().enabled = false;
				GameObject.Find ("steakInnerTimer2").GetComponent<Image> ().fillAmount = 0f;
				GameObject.Find ("steakTimer2").GetComponent<Image> ().enabled = false;
				GameObject.Find ("SteakItems").transform.GetChild (1).tag = "Untagged";
				StartCoroutine ("BurntAnimation", GameObject.Find ("steakItem2").gameObject);
				StaticVariables.stopBurntSteak2 = false;
			}
		}		
	}


	/// <summary>
	/// Same steak cycle for slot 3. It uses steakInnerTimer3, steakTimer3, BurntTimerSteak3,
	/// steakItem3 and stopBurntSteak3.
	/// </summary>
	public void Steak3TimerFunc(){

		if (!StaticVariables.PauseCharacterAnimAndTime) {
			if (GameObject.Find ("steakInnerTimer3").GetComponent<Image> ().fillAmount < 1.0f) {
				GameObject.Find ("steakInnerTimer3").GetComponent<Image> ().fillAmount += 0.025f;
				if (GameObject.Find ("steakInnerTimer3").GetComponent<Image> ().fillAmount >= 0.4f && GameObject.Find ("steakInnerTimer3").GetComponent<Image> ().fillAmount < 0.45f) {
				} else if (GameObject.Find ("steakInnerTimer3").GetComponent<Image> ().fillAmount >= 1.0f) {
					MSState.audioClipSound (11, 0f);
					GameObject.Find ("SteakItems").transform.GetChild (2).GetComponent<Image> ().sprite = Resources.Load<Sprite> ("game play/steak/cooked");					
				}
			} else {				
				CancelInvoke ("Steak3TimerFunc");
				CancelInvoke ("BurntTimerSteak3");
				steakTimer3 = 0.0f;
				GameObject.Find ("steakInnerTimer3").GetComponent<Image> ().enabled = false;
				GameObject.Find ("steakInnerTimer3").GetComponent<Image> ().fillAmount = 0f;
				GameObject.Find ("steakTimer3").GetComponent<Image> ().enabled = false;
				GameObject.Find ("SteakItems").transform.GetChild (2).tag = "Untagged";
				StartCoroutine ("BurntAnimation", GameObject.Find ("steakItem3").gameObject);
				StaticVariables.stopBurntSteak3 = false;
			}
		}		
	}


	/// <summary>
	/// Each call hides the given image and lowers this component's pattyTrayCount by one. Unlike
	/// FriesDone, the count is not checked before the decrement.
	/// </summary>
	public void PattyDone(RectTransform image)
	{
		image.GetComponent<Image> ().enabled = false;			
		pattyTrayCount--;
	}
}
