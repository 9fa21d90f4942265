/*
 * Reacts to 2D trigger entries and branches on the host object's own name. A host named "dustbin"
 * discards plates and burnt patties or steaks. Hosts named Maincharacter1 to Maincharacter4 take
 * served plates, drinks, steaks and fries, and hosts named bunItem1-3 or breadItem1-3 take
 * patties, tomato, salad and cheese. Plates collect item codes in OrderPrep or SandOrderPrep
 * arrays at the plate's item count, and a character later tests that array against each
 * StaticVariables.CustomerRecipes entry through CheckString. StaticVariables flags block a second
 * tomato, salad or cheese on a plate until a discard or a serve clears them.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public partial class CollisionCheck : MonoBehaviour {

	// This script is applied on the Solid colliders (main character & dustbin)


	void OnTriggerEnter2D (Collider2D collisionObject)
	{
		// These four prints write to the console on every trigger entry, before any branch is
		// chosen. They therefore also fire for pairs of objects that no branch below handles, such
		// as a plate touching another plate.
		print ("collisionObject : " + collisionObject.name);
		print ("gameObject : " + gameObject.name);
		print ("isCollideBurntSteak2" + StaticVariables.isCollideBurntSteak2);
		print ("isCollideBurntSteak3" + StaticVariables.isCollideBurntSteak3);

//		Collision Dustbin 
		if(gameObject.name == "dustbin" && iTween.Count(collisionObject.gameObject) <=0 ){
			// The dustbin branch runs only while the dropped object has no iTween component
			// (iTween.Count is zero), so an item that is still being tweened back passes the
			// dustbin untouched. Plates are matched by exact object name. Each plate branch undoes
			// what the plating code at the end of this method wrote for that plate: its codes, its
			// count, its layer images and its ingredient flags.
			if(collisionObject.name == "bunItem1"){
				// This clears the shared drag flag that the patty, tomato, salad and cheese
				// branches require to be false. Of the six plate discards, only this one clears
				// it; the other five leave it as it was.
				CheckDragColl.isCollide = false;

				// The coroutine is started by its string name, so the name must match a coroutine
				// method of this class exactly. The compiler does not check it, and a rename fails
				// only at run time. The dustbin itself is passed as the argument.
				StartCoroutine ("DustBinAnimation", gameObject);

				// Every discard in the dustbin branch makes this same call with 6 and 0f, so
				// plates, patties and steaks all give the same feedback.
				MSState.audioClipSound (6, 0f);

				// The plate is hidden first and then moved back. (-1.1, 8.2, 0) is also the spot
				// the character branch uses when bunItem1 is dropped on a customer, so both paths
				// leave the plate in one place.
				collisionObject.gameObject.SetActive (false);
				collisionObject.transform.localPosition = new Vector3(-1.1f , 8.2f, 0f);

				// With the count back at 0, the next ingredient placed on this plate is written
				// into OrderPrep1[0] again and overwrites nothing that is still in use.
				StaticVariables.NoOfItemInBunPlate1 = 0;
				// Every slot is overwritten with string.Empty rather than only the used ones. No
				// code from the discarded order stays in the array that CheckString is later given
				// in full.
				for (int l = 0;l < OrderPrep1.Length;l++) {
					OrderPrep1 [l] = string.Empty;
				}

				// This hides the ingredient layers. The loop runs once per child, but the counter
				// starts at 1 and stops advancing at 5, so only children 1 to 4 are touched and
				// child 0 keeps its image. With six children, passes one to four hide children 1,
				// 2, 3 and 4, and passes five and six do nothing. Each index from 1 to 4 has to
				// exist for GetChild to succeed.
				int itemCount1 = 1;
				foreach (Transform child in collisionObject.transform) {
					if (itemCount1 < 5) {
						collisionObject.transform.GetChild (itemCount1).GetComponent<Image> ().enabled = false;
						itemCount1++;
					}
				}

				// Clearing these three flags lets a tomato, a salad and a cheese be placed on bun
				// plate 1 again. Patty flags such as pattyCollide1 are not reset anywhere in this
				// method.
				StaticVariables.bunTomatoBool1 = false;
				StaticVariables.bunSalidBool1 = false;
				StaticVariables.bunCheeseBool1 = false;

			}
			else if(collisionObject.name == "bunItem2"){
				// This is the same discard as bunItem1, except that the shared drag flag is left
				// unchanged. The home spot (5, 70) matches the one the character branch gives
				// bunItem2.
				StartCoroutine ("DustBinAnimation", gameObject);

				MSState.audioClipSound (6, 0f);

				collisionObject.gameObject.SetActive (false);
				collisionObject.transform.localPosition = new Vector3(5.0f , 70.0f, 0f);

				// Plate 2 has its own counter and its own order array, so discarding it leaves the
				// orders on plates 1 and 3 untouched.
				StaticVariables.NoOfItemInBunPlate2 = 0;
				for (int l = 0;l < OrderPrep2.Length;l++) {
					OrderPrep2 [l] = string.Empty;
				}

				// The same loop hides children 1 to 4 of plate 2. It has the same rule that those
				// indices must exist, and it leaves child 0 alone.
				int itemCount2 = 1;
				foreach (Transform child in collisionObject.transform) {
					if (itemCount2 < 5) {
						collisionObject.transform.GetChild (itemCount2).GetComponent<Image> ().enabled = false;
						itemCount2++;
					}
				}

				// Clearing plate 2's flags lets it take tomato, salad and cheese again. The flags
				// of the other plates keep their values.
				StaticVariables.bunTomatoBool2 = false;
				StaticVariables.bunSalidBool2 = false;
				StaticVariables.bunCheeseBool2 = false;


			}
			else if(collisionObject.name == "bunItem3"){
				// This discards the third bun plate. Its home spot (12, 125) is the same value the
				// character branch uses for bunItem3.
				StartCoroutine ("DustBinAnimation", gameObject);

				MSState.audioClipSound (6, 0f);

				collisionObject.gameObject.SetActive (false);
				collisionObject.transform.localPosition = new Vector3(12.0f , 125.0f, 0f);

				// The count goes back to 0, so the next ingredient on plate 3 writes
				// OrderPrep3[0].
				StaticVariables.NoOfItemInBunPlate3 = 0;
				for (int m = 0;m < OrderPrep3.Length;m++) {
					OrderPrep3 [m] = string.Empty;
				}

				// This hides children 1 to 4 of plate 3; the patty, salad, cheese and tomato
				// layers sit at those indices.
				int itemCount3 = 1;
				foreach (Transform child in collisionObject.transform) {
					if (itemCount3 < 5) {
						collisionObject.transform.GetChild (itemCount3).GetComponent<Image> ().enabled = false;
						itemCount3++;
					}
				}

				// Clearing these flags reopens plate 3 for tomato, salad and cheese drops.
				StaticVariables.bunTomatoBool3 = false;
				StaticVariables.bunSalidBool3 = false;
				StaticVariables.bunCheeseBool3 = false;


			}

			else if(collisionObject.name == "breadItem1"){
				// Bread plates mirror the bun plates but use the SandOrderPrep arrays, the
				// NoOfItemInSandPlate counters and the bread flags. (-2, 8) is breadItem1's home
				// spot in both the dustbin and the character branch.
				StartCoroutine ("DustBinAnimation", gameObject);

				MSState.audioClipSound (6, 0f);

				collisionObject.gameObject.SetActive (false);
				collisionObject.transform.localPosition = new Vector3(-2.0f, 8.0f, 0f);

				// Resetting NoOfItemInSandPlate1 restarts writes at SandOrderPrep1[0]. The bun
				// counters are separate and keep their values.
				StaticVariables.NoOfItemInSandPlate1 = 0;
				for (int x = 0;x < SandOrderPrep1.Length;x++) {
					SandOrderPrep1 [x] = string.Empty;
				}

				// This hides the four layer children of bread plate 1, the same indices as on the
				// bun plates.
				int itemCount11 = 1;
				foreach (Transform child in collisionObject.transform) {
					if (itemCount11 < 5) {
						collisionObject.transform.GetChild (itemCount11).GetComponent<Image> ().enabled = false;
						itemCount11++;
					}
				}

				// Clearing these flags reopens bread plate 1 for its three toppings.
				StaticVariables.breadTomatoBool1 = false;
				StaticVariables.breadSalidBool1 = false;
				StaticVariables.breadCheeseBool1 = false;

			}

			else if(collisionObject.name == "breadItem2"){
				// breadItem2 returns to (-2, 70), the same spot the character branch gives it
				// after an unmatched or matched drop.
				StartCoroutine ("DustBinAnimation", gameObject);

				MSState.audioClipSound (6, 0f);

				collisionObject.gameObject.SetActive (false);
				collisionObject.transform.localPosition = new Vector3(-2.0f , 70.0f, 0f);

				// Bread plate 2's order restarts at index 0 after the discard.
				StaticVariables.NoOfItemInSandPlate2 = 0;
				for (int y = 0;y < SandOrderPrep2.Length;y++) {
					SandOrderPrep2 [y] = string.Empty;
				}

				// The same layer hiding as above, done on bread plate 2's own children.
				int itemCount21 = 1;
				foreach (Transform child in collisionObject.transform) {
					if (itemCount21 < 5) {
						collisionObject.transform.GetChild (itemCount21).GetComponent<Image> ().enabled = false;
						itemCount21++;
					}
				}

				// Clearing these flags reopens bread plate 2 for tomato, salad and cheese.
				StaticVariables.breadTomatoBool2 = false;
				StaticVariables.breadSalidBool2 = false;
				StaticVariables.breadCheeseBool2 = false;


			}
			else if(collisionObject.name == "breadItem3"){
				// breadItem3 is hidden and placed at (-6, 122) when it is binned.
				StartCoroutine ("DustBinAnimation", gameObject);

				MSState.audioClipSound (6, 0f);

				collisionObject.gameObject.SetActive (false);
				collisionObject.transform.localPosition = new Vector3(-6.0f , 122.0f, 0f);

				// Bread plate 3's count returns to 0 and each of its order slots is emptied.
				StaticVariables.NoOfItemInSandPlate3 = 0;
				for (int z = 0;z < SandOrderPrep3.Length;z++) {
					SandOrderPrep3 [z] = string.Empty;
				}

				// This hides children 1 to 4 of bread plate 3.
				int itemCount31 = 1;
				foreach (Transform child in collisionObject.transform) {
					if (itemCount31 < 5) {
						collisionObject.transform.GetChild (itemCount31).GetComponent<Image> ().enabled = false;
						itemCount31++;
					}
				}

				// Clearing these flags reopens bread plate 3 for its toppings.
				StaticVariables.breadTomatoBool3 = false;
				StaticVariables.breadSalidBool3 = false;
				StaticVariables.breadCheeseBool3 = false;


			}


			// Burnt Patties
			else if (StaticVariables.isCollideBurntPatty1 && collisionObject.name == "pattyItem1") {
				// This is reached only when patty 1 is flagged burnt and none of the plate names
				// above matched. The inner name test repeats the outer one and is always true
				// here.
				if (collisionObject.name == "pattyItem1") {
					// The "NotMove" tag is set on every item this handler consumes.
					collisionObject.tag = "NotMove";
					// Only the patty's image is hidden; the object and its collider stay active,
					// so the same patty object is reused.
					collisionObject.GetComponent<Image> ().enabled = false;
					// (289, -176) is the same spot the plating code uses for pattyItem1, so a
					// binned patty and a plated patty end up in one place.
					collisionObject.transform.localPosition = new Vector3 (289.0f, -176.0f, 0f);

					StartCoroutine ("DustBinAnimation", gameObject);

					MSState.audioClipSound (6, 0f);

					// This resets the cooking timer and both burn flags for patty 1.
					// stopBurntPatty1 goes to false here, whereas placing a good patty on a plate
					// sets it to true.
					pattyTimer1 = 0;
					StaticVariables.isCollideBurntPatty1 = false;
					StaticVariables.stopBurntPatty1 = false;
					// CancelInvoke by name drops every pending Invoke of BurntTimerPatty1 on this
					// component only. Invokes scheduled on another object's component keep
					// running.
					CancelInvoke ("BurntTimerPatty1");
					// GameObject.Find returns only active objects, so the smoke object must be
					// active when the patty is binned. Setting enableEmission to false and calling
					// Stop both halt its particles.
					GameObject.Find ("PattySmokeParticles1").GetComponent<ParticleSystem> ().enableEmission = false;
					GameObject.Find ("PattySmokeParticles1").GetComponent<ParticleSystem> ().Stop ();
				}
			} else if (StaticVariables.isCollideBurntPatty2 && collisionObject.name == "pattyItem2") {
				// Patty 2 follows patty 1's steps with its own spot (266, -134), pattyTimer2,
				// BurntTimerPatty2 and the second smoke object.
				if (collisionObject.name == "pattyItem2") {
					collisionObject.tag = "NotMove";
					collisionObject.GetComponent<Image> ().enabled = false;
					collisionObject.transform.localPosition = new Vector3 (266.0f, -134.0f, 0f);

					StartCoroutine ("DustBinAnimation", gameObject);

					MSState.audioClipSound (6, 0f);

					// This clears patty 2's timer and flags. The other patties are unaffected.
					pattyTimer2 = 0;
					StaticVariables.isCollideBurntPatty2 = false;
					StaticVariables.stopBurntPatty2 = false;
					// This cancels only patty 2's pending burn invokes on this component.
					CancelInvoke ("BurntTimerPatty2");
					// The second smoke object must be active for Find to return it.
					GameObject.Find ("PattySmokeParticles2").GetComponent<ParticleSystem> ().enableEmission = false;
					GameObject.Find ("PattySmokeParticles2").GetComponent<ParticleSystem> ().Stop ();

				}
			} else if (StaticVariables.isCollideBurntPatty3) {
				// Unlike the two branches above, the outer test checks only the burnt flag. While
				// isCollideBurntPatty3 is true, any other collider enters here and does nothing.
				// The steak tests below are separate if statements, so they still run.
				if (collisionObject.name == "pattyItem3") {
					collisionObject.tag = "NotMove";
					collisionObject.GetComponent<Image> ().enabled = false;
					// (245, -95) is patty 3's spot, the same as in the plating code.
					collisionObject.transform.localPosition = new Vector3 (245.0f, -95.0f, 0f);

					StartCoroutine ("DustBinAnimation", gameObject);

					MSState.audioClipSound (6, 0f);

					// This resets patty 3's timer and burn flags.
					pattyTimer3 = 0;
					StaticVariables.isCollideBurntPatty3 = false;
					StaticVariables.stopBurntPatty3 = false;
					// This stops patty 3's pending burn invokes on this component.
					CancelInvoke ("BurntTimerPatty3");
					GameObject.Find ("PattySmokeParticles3").GetComponent<ParticleSystem> ().enableEmission = false;
					GameObject.Find ("PattySmokeParticles3").GetComponent<ParticleSystem> ().Stop ();
				}
			}

			// The three steak tests are independent of the chain above, so they run after any
			// plate or patty branch. Each requires its own burnt flag and the exact steak name, so
			// at most one of them acts on a given entry.
			if (StaticVariables.isCollideBurntSteak1) {
				if (collisionObject.name == "steakItem1") {
					collisionObject.tag = "NotMove";
					collisionObject.GetComponent<Image> ().enabled = false;
					// (-20, 0) is steak 1's spot, the same one the character branch uses when it
					// serves that steak.
					collisionObject.transform.localPosition = new Vector3 (-20.0f, 0f, 0f);

					StartCoroutine ("DustBinAnimation", gameObject);

					MSState.audioClipSound (6, 0f);

					// This resets steak 1's timer and burn flags. stopBurntSteak1 becomes false,
					// the opposite of serving, where it becomes true.
					steakTimer1 = 0;
					StaticVariables.isCollideBurntSteak1 = false;
					StaticVariables.stopBurntSteak1 = false;
					// This cancels the pending BurntTimerSteak1 invokes on this component.
					CancelInvoke ("BurntTimerSteak1");
					// The steak smoke needs its object active for GameObject.Find to return it.
					GameObject.Find ("SteakSmokeParticles1").GetComponent<ParticleSystem> ().enableEmission = false;
					GameObject.Find ("SteakSmokeParticles1").GetComponent<ParticleSystem> ().Stop ();
				}
			}
			// Steak 2 follows the same sequence with (-52, 34), steakTimer2 and BurntTimerSteak2.
			if (StaticVariables.isCollideBurntSteak2) {
				if (collisionObject.name == "steakItem2") {
					collisionObject.tag = "NotMove";
					collisionObject.GetComponent<Image> ().enabled = false;
					collisionObject.transform.localPosition = new Vector3 (-52.0f, 34.0f, 0f);

					StartCoroutine ("DustBinAnimation", gameObject);

					MSState.audioClipSound (6, 0f);

					// This resets steak 2's timer and burn flags.
					steakTimer2 = 0;
					StaticVariables.isCollideBurntSteak2 = false;
					StaticVariables.stopBurntSteak2 = false;
					CancelInvoke ("BurntTimerSteak2");
					GameObject.Find ("SteakSmokeParticles2").GetComponent<ParticleSystem> ().enableEmission = false;
					GameObject.Find ("SteakSmokeParticles2").GetComponent<ParticleSystem> ().Stop ();
				}
			}
			// Steak 3 follows the same sequence with (-78, 72), steakTimer3 and BurntTimerSteak3.
			if (StaticVariables.isCollideBurntSteak3) {
				if (collisionObject.name == "steakItem3") {
					collisionObject.tag = "NotMove";
					collisionObject.GetComponent<Image> ().enabled = false;
					collisionObject.transform.localPosition = new Vector3 (-78.0f, 72.0f, 0f);

					StartCoroutine ("DustBinAnimation", gameObject);

					MSState.audioClipSound (6, 0f);

					// This resets steak 3's timer and burn flags.
					steakTimer3 = 0;
					StaticVariables.isCollideBurntSteak3 = false;
					StaticVariables.stopBurntSteak3 = false;
					CancelInvoke ("BurntTimerSteak3");
					GameObject.Find ("SteakSmokeParticles3").GetComponent<ParticleSystem> ().enableEmission = false;
					GameObject.Find ("SteakSmokeParticles3").GetComponent<ParticleSystem> ().Stop ();
				}
			}

		}


		// Collision Main Character
		if ((gameObject.name == "Maincharacter1" || gameObject.name == "Maincharacter2" || gameObject.name == "Maincharacter3" || gameObject.name == "Maincharacter4")&& iTween.Count(collisionObject.gameObject) <=0) {
			// Bun1 to mainCharacter
			if (collisionObject.name == "bunItem1") {
				// The character branch is entered only when the host is one of the four characters
				// and the dropped object is not being tweened. For a bun plate, the drag flag is
				// cleared, the plate snaps home and bunClickCount drops by one before any order
				// test, so all three happen even when no recipe matches. For example, a wrong bun
				// order stays active at (-1.1, 8.2) with bunClickCount one lower.
				CheckDragColl.isCollide = false;
				collisionObject.transform.localPosition = new Vector3 (-1.1f , 8.2f, 0f);
				StaticVariables.bunClickCount--;

				// With customerIn at 0 or below, no recipe is tested. The plate stays at home,
				// still holding its ingredients and codes.
				if (StaticVariables.customerIn > 0) {
					// This tests the first four recipe entries in order and serves against the
					// first that CheckString accepts. CustomerRecipes must hold at least four
					// entries.
					for (int j = 0; j < 4; j++) {
						// CheckString receives the recipe, the full array length and a start index
						// of 0. Unused slots in the array hold string.Empty.
						bool STRING_PROCESS = CheckString (StaticVariables.CustomerRecipes [j], OrderPrep1.Length, 0, OrderPrep1);

						// These print the match result, the recipe tested and every slot of the
						// plate's order, once per loop pass.
						print ("STRING PROCESS =======  " + STRING_PROCESS);
						print ("CustomerRecipes[" + j + "] = " + StaticVariables.CustomerRecipes [j]);

						for (int p = 0; p < OrderPrep1.Length; p++)
							print ("Order1[" + p + "] = " + OrderPrep1 [p]);
						if (STRING_PROCESS == true) {
							// On a match the plate is hidden, and the code below resets it exactly
							// as a dustbin discard would, so it can be reused for a new order.
							collisionObject.gameObject.SetActive (false);
							print ("Item Match Order 1 served.");
							// This marks that a bun order was delivered. The flag is not cleared
							// in this method.
							StaticVariables.bunPartialComplete = true;
							// This hides the character's child 1 image. Drinks, steaks and fries
							// use children 2 and 3 instead.
							gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = false;
							// This resets the plate count so the next order starts at index 0.
							StaticVariables.NoOfItemInBunPlate1 = 0;

							// This hides plate layers 1 to 4, as in the discard path.
							int itemCount1 = 1;
							foreach (Transform child in collisionObject.transform) {
								if (itemCount1 < 5) {
									collisionObject.transform.GetChild (itemCount1).GetComponent<Image> ().enabled = false;
									itemCount1++;
								}
							}

							// Clearing these flags lets the served plate take toppings again.
							StaticVariables.bunTomatoBool1 = false;
							StaticVariables.bunSalidBool1 = false;
							StaticVariables.bunCheeseBool1 = false;

							// This empties every order slot so old codes do not remain.
							for (int i = 0; i < OrderPrep1.Length; i++) {
								OrderPrep1 [i] = string.Empty;
							}

							// Exactly one of the four serving counters drops, chosen by the host's
							// name. The same counters also drop for drinks, steaks and fries.
							if (gameObject.name == "Maincharacter1") {
								StaticVariables.orderServingCount1--;
							} else if (gameObject.name == "Maincharacter2") {
								StaticVariables.orderServingCount2--;
							} else if (gameObject.name == "Maincharacter3") {
								StaticVariables.orderServingCount3--;
							} else if (gameObject.name == "Maincharacter4") {
								StaticVariables.orderServingCount4--;
							}

							// Both coroutines receive the character. No coins are added for the
							// plate itself, because each ingredient already earned 10 when it was
							// placed.
							StartCoroutine ("CharacterServed", gameObject);
							StartCoroutine ("HealthRefill", gameObject);
							// Returning ends the whole handler, so the remaining recipes and every
							// later check are skipped after a serve.
							return;
						} else {
							// A recipe that does not match only logs, and the loop moves on to the
							// next index.
							print ("Dint Match");
						}
					}
				}
			} else if (collisionObject.name == "bunItem2") {
				// bunItem2 dropped on a character follows the same steps as bunItem1, with home
				// spot (5, 70), OrderPrep2 and NoOfItemInBunPlate2.
				CheckDragColl.isCollide = false;
				collisionObject.transform.localPosition = new Vector3 (5.0f , 70.0f, 0f);
				StaticVariables.bunClickCount--;

				if (StaticVariables.customerIn > 0) {
					// Concatenating an array with a string prints the array's type name, not its
					// slot contents.
					print ("Order2 : " + OrderPrep2);
					for (int j = 0; j < 4; j++) {

						// Plate 2's whole array is tested against each of the four recipes.
						bool STRING_PROCESS = CheckString (StaticVariables.CustomerRecipes [j], OrderPrep2.Length, 0, OrderPrep2);

						if (STRING_PROCESS == true) {
							collisionObject.gameObject.SetActive (false);
							print ("Item Match Order 2 served.");
							StaticVariables.bunPartialComplete = true;
							// On a match, the character's plate image at child 1 is hidden.
							gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = false;
							StaticVariables.NoOfItemInBunPlate2 = 0;

							int itemCount2 = 1;
							foreach (Transform child in collisionObject.transform) {
								if (itemCount2 < 5) {
									collisionObject.transform.GetChild (itemCount2).GetComponent<Image> ().enabled = false;
									itemCount2++;
								}
							}

							StaticVariables.bunTomatoBool2 = false;
							StaticVariables.bunSalidBool2 = false;
							StaticVariables.bunCheeseBool2 = false;

							for (int i = 0; i < OrderPrep2.Length; i++) {
								OrderPrep2 [i] = string.Empty;
							}

							if (gameObject.name == "Maincharacter1") {
								StaticVariables.orderServingCount1--;
							} else if (gameObject.name == "Maincharacter2") {
								StaticVariables.orderServingCount2--;
							} else if (gameObject.name == "Maincharacter3") {
								StaticVariables.orderServingCount3--;
							} else if (gameObject.name == "Maincharacter4") {
								StaticVariables.orderServingCount4--;
							}

							// This starts the same served and refill coroutines as for plate 1.
							StartCoroutine ("CharacterServed", gameObject);
							StartCoroutine ("HealthRefill", gameObject);
							// Returning stops the handler after serving plate 2.
							return;
						}else {
							print ("Dint Match");
						}
					}
				}
			} else if (collisionObject.name == "bunItem3") {
				// bunItem3 dropped on a character returns to (12, 125) and is tested with
				// OrderPrep3.
				CheckDragColl.isCollide = false;
				collisionObject.transform.localPosition = new Vector3(12.0f , 125.0f, 0f);
				StaticVariables.bunClickCount--;

				if (StaticVariables.customerIn > 0) {
					print ("Order3 : " + OrderPrep3);
					for (int j = 0; j < 4; j++) {

						// Plate 3's order array is tested against each recipe in turn.
						bool STRING_PROCESS = CheckString (StaticVariables.CustomerRecipes [j], OrderPrep3.Length, 0, OrderPrep3);

						if (STRING_PROCESS == true) {
							collisionObject.gameObject.SetActive (false);
							print ("Item Match Order 3 served.");
							StaticVariables.bunPartialComplete = true;
							gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = false;
							StaticVariables.NoOfItemInBunPlate3 = 0;
							int itemCount3 = 1;
							foreach (Transform child in collisionObject.transform) {
								if (itemCount3 < 5) {
									collisionObject.transform.GetChild (itemCount3).GetComponent<Image> ().enabled = false;
									itemCount3++;
								}
							}

							StaticVariables.bunTomatoBool3 = false;
							StaticVariables.bunSalidBool3 = false;
							StaticVariables.bunCheeseBool3 = false;

							for (int i = 0; i < OrderPrep3.Length; i++) {
								OrderPrep3 [i] = string.Empty;
							}


							if (gameObject.name == "Maincharacter1") {
								StaticVariables.orderServingCount1--;
							} else if (gameObject.name == "Maincharacter2") {
								StaticVariables.orderServingCount2--;
							} else if (gameObject.name == "Maincharacter3") {
								StaticVariables.orderServingCount3--;
							} else if (gameObject.name == "Maincharacter4") {
								StaticVariables.orderServingCount4--;
							}

							StartCoroutine ("CharacterServed", gameObject);
							StartCoroutine ("HealthRefill", gameObject);
							// Returning ends the handler after serving plate 3.
							return;
						}else {
							print ("Dint Match");
						}
					}
				}
			}

			// breadItem1 to mainCharacter

			if (collisionObject.name == "breadItem1") {
				// The bread checks use separate if statements, but the names exclude each other,
				// so at most one plate block runs. breadClickCount drops instead of bunClickCount.
				CheckDragColl.isCollide = false;
				collisionObject.transform.localPosition = new Vector3(-2.0f, 8.0f, 0f);
				StaticVariables.breadClickCount--;
				if (StaticVariables.customerIn > 0) {
					// This logs each sandwich slot before matching.
					for (int x = 0; x < SandOrderPrep1.Length; x++) {
						print ("SandOrder1 : " + SandOrderPrep1 [x]);
					}
					for (int j = 0; j < 4; j++) {

						// The bread order is matched through the same CheckString call, using
						// SandOrderPrep1.
						bool STRING_PROCESS = CheckString (StaticVariables.CustomerRecipes [j], SandOrderPrep1.Length, 0, SandOrderPrep1);

						if (STRING_PROCESS == true) {
							collisionObject.gameObject.SetActive (false);
							print ("Item Match Sand Order 1 served.");
							// This marks that a bread order was delivered. The flag is not cleared
							// here.
							StaticVariables.breadPartialComplete = true;
							// This hides the same child 1 image of the character as the bun path
							// does.
							gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = false;
							StaticVariables.NoOfItemInSandPlate1 = 0;
							int itemCount11 = 1;
							foreach (Transform child in collisionObject.transform) {
								if (itemCount11 < 5) {
									collisionObject.transform.GetChild (itemCount11).GetComponent<Image> ().enabled = false;
									itemCount11++;
								}
							}

							StaticVariables.breadTomatoBool1 = false;
							StaticVariables.breadSalidBool1 = false;
							StaticVariables.breadCheeseBool1 = false;

							for (int i = 0; i < SandOrderPrep1.Length; i++) {
								SandOrderPrep1 [i] = string.Empty;
							}

							if (gameObject.name == "Maincharacter1") {
								StaticVariables.orderServingCount1--;
							} else if (gameObject.name == "Maincharacter2") {
								StaticVariables.orderServingCount2--;
							} else if (gameObject.name == "Maincharacter3") {
								StaticVariables.orderServingCount3--;
							} else if (gameObject.name == "Maincharacter4") {
								StaticVariables.orderServingCount4--;
							}

							StartCoroutine ("CharacterServed", gameObject);
							StartCoroutine ("HealthRefill", gameObject);
							// Returning ends the handler after serving bread plate 1.
							return;
						}else {
							print ("Dint Match");
						}
					}
				}
			}

			if (collisionObject.name == "breadItem2") {
				// breadItem2 returns to (-2, 70) and decreases breadClickCount before matching.
				CheckDragColl.isCollide = false;
				collisionObject.transform.localPosition = new Vector3(-2.0f , 70.0f, 0f);
				StaticVariables.breadClickCount--;
				if (StaticVariables.customerIn > 0) {
					for (int y = 0; y < SandOrderPrep2.Length; y++) {
						print ("SandOrder2 : " + SandOrderPrep2 [y]);
					}
					for (int j = 0; j < 4; j++) {

						// SandOrderPrep2 is matched against each of the four recipes.
						bool STRING_PROCESS = CheckString (StaticVariables.CustomerRecipes [j], SandOrderPrep2.Length, 0, SandOrderPrep2);

						if (STRING_PROCESS == true) {
							collisionObject.gameObject.SetActive (false);
							print ("Item Match Sand Order 2 served.");
							StaticVariables.breadPartialComplete = true;
							gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = false;
							StaticVariables.NoOfItemInSandPlate2 = 0;
							int itemCount21 = 1;
							foreach (Transform child in collisionObject.transform) {
								if (itemCount21 < 5) {
									collisionObject.transform.GetChild (itemCount21).GetComponent<Image> ().enabled = false;
									itemCount21++;
								}
							}

							StaticVariables.breadTomatoBool2 = false;
							StaticVariables.breadSalidBool2 = false;
							StaticVariables.breadCheeseBool2 = false;

							for (int i = 0; i < SandOrderPrep2.Length; i++) {
								SandOrderPrep2 [i] = string.Empty;
							}


							if (gameObject.name == "Maincharacter1") {
								StaticVariables.orderServingCount1--;
							} else if (gameObject.name == "Maincharacter2") {
								StaticVariables.orderServingCount2--;
							} else if (gameObject.name == "Maincharacter3") {
								StaticVariables.orderServingCount3--;
							} else if (gameObject.name == "Maincharacter4") {
								StaticVariables.orderServingCount4--;
							}

							StartCoroutine ("CharacterServed", gameObject);
							StartCoroutine ("HealthRefill", gameObject);
							// Returning ends the handler after a bread plate 2 serve.
							return;
						}else {
							print ("Dint Match");
						}
					}
				}
			}

			if (collisionObject.name == "breadItem3") {
				// On this path breadItem3 returns to (-6, 122.9), and then its order is matched.
				CheckDragColl.isCollide = false;
				collisionObject.transform.localPosition = new Vector3(-6.0f , 122.9f, 0f);
				StaticVariables.breadClickCount--;
				if (StaticVariables.customerIn > 0) {
					for (int z = 0; z < SandOrderPrep3.Length; z++) {
						print ("SandOrder3 : " + SandOrderPrep3 [z]);
					}
					for (int j = 0; j < 4; j++) {

						// SandOrderPrep3 is matched recipe by recipe.
						bool STRING_PROCESS = CheckString (StaticVariables.CustomerRecipes [j], SandOrderPrep3.Length, 0, SandOrderPrep3);

						if (STRING_PROCESS == true) {
							collisionObject.gameObject.SetActive (false);
							print ("Item Match Sand Order 3 served.");
							StaticVariables.breadPartialComplete = true;
							gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = false;
							StaticVariables.NoOfItemInSandPlate3 = 0;
							int itemCount31 = 1;
							foreach (Transform child in collisionObject.transform) {
								if (itemCount31 < 5) {
									collisionObject.transform.GetChild (itemCount31).GetComponent<Image> ().enabled = false;
									itemCount31++;
								}
							}

							StaticVariables.breadTomatoBool3 = false;
							StaticVariables.breadSalidBool3 = false;
							StaticVariables.breadCheeseBool3 = false;

							for (int i = 0; i < SandOrderPrep3.Length; i++) {
								SandOrderPrep3 [i] = string.Empty;
							}

							if (gameObject.name == "Maincharacter1") {
								StaticVariables.orderServingCount1--;
							} else if (gameObject.name == "Maincharacter2") {
								StaticVariables.orderServingCount2--;
							} else if (gameObject.name == "Maincharacter3") {
								StaticVariables.orderServingCount3--;
							} else if (gameObject.name == "Maincharacter4") {
								StaticVariables.orderServingCount4--;
							}

							StartCoroutine ("CharacterServed", gameObject);
							StartCoroutine ("HealthRefill", gameObject);
							// Returning ends the handler after a bread plate 3 serve.
							return;
						}else {
							print ("Dint Match");
						}
					}
				}
			}
			// Cola Collide
			if (collisionObject.name == "colaGlass") {

				// The drinks form one else-if chain keyed by the glass name, and each character
				// needs its randOrderQuantity above 0. A glass then fills the first free slot
				// whose recipe entry holds the drink's code. Slot one is found through
				// OtherRecipeItems and shown by the character's child 2, and slot two through
				// ThirdRecipeItems and shown by child 3.
				if (gameObject.name == "Maincharacter1" && StaticVariables.randOrderQuantity1 > 0) {
					// This prints the zero-based slot index that the test below reads.
					print ("OtherRecipeItemsMarlo : " + (GamePlayScript.OtherRecipeItems1 - 1));
					// OtherRecipeItems1 is one-based: a value of 3 reads RecipeOtherItems[2], so
					// it must be at least 1. cola1CollideChar1 stops a second cola from filling
					// the same slot.
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems1 - 1].Contains ("D1") && StaticVariables.cola1CollideChar1 == false) {
						// The "NotMove" tag marks the glass as consumed for the drag code.
						collisionObject.tag = "NotMove";
						StaticVariables.cola1CollideChar1 = true;

						// This hides the glass, its child 0 and the character's slot-one image.
						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						// The Vector2 converts to a Vector3 with z = 0. (8.5, -50) is the cola
						// glass spot and is used by every cola branch.
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(8.5f, -50.0f);
						// The shared colaDrink image is set to a fill of 0.4 on each serve,
						// whichever character drank.
						GameObject.Find ("colaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						// Cola pays 20 coins, as fanta does; coffee pays 30.
						CoinsEarned += 20;
						StaticVariables.orderServingCount1--;
						// Stock is only decremented, with no lower bound here, so a count of 0
						// becomes -1.
						StaticVariables.ItemsQuantity [stock8] = StaticVariables.ItemsQuantity [stock8] - 1;

						// CharacterServed, HealthRefill and ColaGlassReposition all start in the
						// same call, and the glass object is passed to the third.
						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("ColaGlassReposition", collisionObject.gameObject);
					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems1 - 1].Contains ("D1") && StaticVariables.cola2CollideChar1 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.cola2CollideChar1 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						// The slot-two image is child 3 of the character.
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(8.5f, -50.0f);
						GameObject.Find ("colaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount1--;
						StaticVariables.ItemsQuantity [stock8] = StaticVariables.ItemsQuantity [stock8] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("ColaGlassReposition", collisionObject.gameObject);
					}
				} else if (gameObject.name == "Maincharacter2" && StaticVariables.randOrderQuantity2 > 0) {
					// Characters 2 to 4 repeat character 1's two-slot logic, each with its own
					// quantity, flags and serving counter.
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems2 - 1].Contains ("D1") && StaticVariables.cola1CollideChar2 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.cola1CollideChar2 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(8.5f, -50.0f);
						GameObject.Find ("colaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						// Only character 2's serving counter drops.
						StaticVariables.orderServingCount2--;
						StaticVariables.ItemsQuantity [stock8] = StaticVariables.ItemsQuantity [stock8] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("ColaGlassReposition", collisionObject.gameObject);
					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems2 - 1].Contains ("D1") && StaticVariables.cola2CollideChar2 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.cola2CollideChar2 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(8.5f, -50.0f);
						GameObject.Find ("colaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount2--;
						StaticVariables.ItemsQuantity [stock8] = StaticVariables.ItemsQuantity [stock8] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("ColaGlassReposition", collisionObject.gameObject);
					}
				} else if (gameObject.name == "Maincharacter3" && StaticVariables.randOrderQuantity3 > 0) {
					// Character 3 uses cola1CollideChar3 and cola2CollideChar3 for its two slots.
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems3 - 1].Contains ("D1") && StaticVariables.cola1CollideChar3 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.cola1CollideChar3 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(8.5f, -50.0f);
						GameObject.Find ("colaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount3--;
						StaticVariables.ItemsQuantity [stock8] = StaticVariables.ItemsQuantity [stock8] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("ColaGlassReposition", collisionObject.gameObject);
					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems3 - 1].Contains ("D1") && StaticVariables.cola2CollideChar3 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.cola2CollideChar3 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(8.5f, -50.0f);
						GameObject.Find ("colaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount3--;
						StaticVariables.ItemsQuantity [stock8] = StaticVariables.ItemsQuantity [stock8] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("ColaGlassReposition", collisionObject.gameObject);
					}
				} else if (gameObject.name == "Maincharacter4" && StaticVariables.randOrderQuantity4 > 0) {
					// Character 4 uses cola1CollideChar4 and cola2CollideChar4.
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems4 - 1].Contains ("D1") && StaticVariables.cola1CollideChar4 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.cola1CollideChar4 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(8.5f, -50.0f);
						GameObject.Find ("colaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount4--;
						StaticVariables.ItemsQuantity [stock8] = StaticVariables.ItemsQuantity [stock8] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("ColaGlassReposition", collisionObject.gameObject);
					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems4 - 1].Contains ("D1") && StaticVariables.cola2CollideChar4 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.cola2CollideChar4 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(8.5f, -50.0f);
						GameObject.Find ("colaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount4--;
						StaticVariables.ItemsQuantity [stock8] = StaticVariables.ItemsQuantity [stock8] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("ColaGlassReposition", collisionObject.gameObject);
					}
				}

				// This refreshes the cola count as two digits after every cola drop, served or
				// not: 7 shows "07", 12 shows "12" and -1 shows "-01". GameObject.Find needs the
				// label object active.
				GameObject.Find("colaQuantity").GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.ItemsQuantity [stock8]);
			}

			// Fanta Collide
			else if (collisionObject.name == "fantaGlass") {		

				// Fanta uses the code D2, stock9 and the spot (-39.2, -47.7), and otherwise
				// follows the cola logic.
				if (gameObject.name == "Maincharacter1" && StaticVariables.randOrderQuantity1 > 0) {
					// fanta1CollideChar1 guards slot one of character 1.
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems1 - 1].Contains ("D2") && StaticVariables.fanta1CollideChar1 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.fanta1CollideChar1 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						// This is the fanta glass spot for every fanta branch.
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-39.2f, -47.7f);
						// The shared fantaDrink image is set to a fill of 0.4 on each serve.
						GameObject.Find ("fantaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount1--;
						// Fanta stock drops by one per serve and can go below 0.
						StaticVariables.ItemsQuantity [stock9] = StaticVariables.ItemsQuantity [stock9] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FantaGlassReposition", collisionObject.gameObject);
					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems1 - 1].Contains ("D2") && StaticVariables.fanta2CollideChar1 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.fanta2CollideChar1 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-39.2f, -47.7f);
						GameObject.Find ("fantaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount1--;
						StaticVariables.ItemsQuantity [stock9] = StaticVariables.ItemsQuantity [stock9] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FantaGlassReposition", collisionObject.gameObject);
					}
				} else if (gameObject.name == "Maincharacter2" && StaticVariables.randOrderQuantity2 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems2 - 1].Contains ("D2") && StaticVariables.fanta1CollideChar2 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.fanta1CollideChar2 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-39.2f, -47.7f);
						GameObject.Find ("fantaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount2--;
						StaticVariables.ItemsQuantity [stock9] = StaticVariables.ItemsQuantity [stock9] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FantaGlassReposition", collisionObject.gameObject);
					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems2 - 1].Contains ("D2") && StaticVariables.fanta2CollideChar2 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.fanta2CollideChar2 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-39.2f, -47.7f);
						GameObject.Find ("fantaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount2--;
						StaticVariables.ItemsQuantity [stock9] = StaticVariables.ItemsQuantity [stock9] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FantaGlassReposition", collisionObject.gameObject);
					}
				} else if (gameObject.name == "Maincharacter3" && StaticVariables.randOrderQuantity3 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems3 - 1].Contains ("D2") && StaticVariables.fanta1CollideChar3 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.fanta1CollideChar3 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-39.2f, -47.7f);
						GameObject.Find ("fantaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount3--;
						StaticVariables.ItemsQuantity [stock9] = StaticVariables.ItemsQuantity [stock9] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FantaGlassReposition", collisionObject.gameObject);
					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems3 - 1].Contains ("D2") && StaticVariables.fanta2CollideChar3 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.fanta2CollideChar3 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-39.2f, -47.7f);
						GameObject.Find ("fantaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount3--;
						StaticVariables.ItemsQuantity [stock9] = StaticVariables.ItemsQuantity [stock9] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FantaGlassReposition", collisionObject.gameObject);
					}
				} else if (gameObject.name == "Maincharacter4" && StaticVariables.randOrderQuantity4 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems4 - 1].Contains ("D2") && StaticVariables.fanta1CollideChar4 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.fanta1CollideChar4 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-39.2f, -47.7f);
						GameObject.Find ("fantaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount4--;
						StaticVariables.ItemsQuantity [stock9] = StaticVariables.ItemsQuantity [stock9] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FantaGlassReposition", collisionObject.gameObject);
					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems4 - 1].Contains ("D2") && StaticVariables.fanta2CollideChar4 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.fanta2CollideChar4 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-39.2f, -47.7f);
						GameObject.Find ("fantaDrink").GetComponent<Image> ().fillAmount = 0.4f;
						CoinsEarned += 20;
						StaticVariables.orderServingCount4--;
						StaticVariables.ItemsQuantity [stock9] = StaticVariables.ItemsQuantity [stock9] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FantaGlassReposition", collisionObject.gameObject);
					}
				}

				// This refreshes the fanta count label in two-digit form.
				GameObject.Find("fantaQuantity").GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.ItemsQuantity [stock9]);
			}

			// Coffee Collide
			else if (collisionObject.name == "coffeeCup") {		
				// Coffee uses the code D3 and stock10, pays 30 coins and sets coffeeDrink's fill
				// to 0.2.
				if (gameObject.name == "Maincharacter1" && StaticVariables.randOrderQuantity1 > 0) {
					// coffee1CollideChar1 guards slot one for character 1.
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems1 - 1].Contains ("D3") && StaticVariables.coffee1CollideChar1 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.coffee1CollideChar1 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-7.9f, -45.3f);
						// Coffee's fill level is lower than the 0.4 used for cola and fanta.
						GameObject.Find ("coffeeDrink").GetComponent<Image> ().fillAmount = 0.2f;
						// Coffee pays 30 coins, ten more than the other drinks.
						CoinsEarned += 30;
						StaticVariables.orderServingCount1--;
						// Coffee stock drops by one per serve and can go below 0.
						StaticVariables.ItemsQuantity [stock10] = StaticVariables.ItemsQuantity [stock10] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("CoffeeGlassReposition", collisionObject.gameObject);
					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems1 - 1].Contains ("D3") && StaticVariables.coffee2CollideChar1 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.coffee2CollideChar1 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-7.9f, -45.3f);
						GameObject.Find ("coffeeDrink").GetComponent<Image> ().fillAmount = 0.2f;
						CoinsEarned += 30;
						StaticVariables.orderServingCount1--;
						StaticVariables.ItemsQuantity [stock10] = StaticVariables.ItemsQuantity [stock10] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("CoffeeGlassReposition", collisionObject.gameObject);
					}
				} else if (gameObject.name == "Maincharacter2" && StaticVariables.randOrderQuantity2 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems2 - 1].Contains ("D3") && StaticVariables.coffee1CollideChar2 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.coffee1CollideChar2 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-7.9f, -45.3f);
						GameObject.Find ("coffeeDrink").GetComponent<Image> ().fillAmount = 0.2f;
						CoinsEarned += 30;
						StaticVariables.orderServingCount2--;
						StaticVariables.ItemsQuantity [stock10] = StaticVariables.ItemsQuantity [stock10] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("CoffeeGlassReposition", collisionObject.gameObject);
					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems2 - 1].Contains ("D3") && StaticVariables.coffee2CollideChar2 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.coffee2CollideChar2 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-7.9f, -45.3f);
						GameObject.Find ("coffeeDrink").GetComponent<Image> ().fillAmount = 0.2f;
						CoinsEarned += 30;
						StaticVariables.orderServingCount2--;
						StaticVariables.ItemsQuantity [stock10] = StaticVariables.ItemsQuantity [stock10] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("CoffeeGlassReposition", collisionObject.gameObject);
					}
				} else if (gameObject.name == "Maincharacter3" && StaticVariables.randOrderQuantity3 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems3 - 1].Contains ("D3") && StaticVariables.coffee1CollideChar3 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.coffee1CollideChar3 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-7.9f, -45.3f);
						GameObject.Find ("coffeeDrink").GetComponent<Image> ().fillAmount = 0.2f;
						CoinsEarned += 30;
						StaticVariables.orderServingCount3--;
						StaticVariables.ItemsQuantity [stock10] = StaticVariables.ItemsQuantity [stock10] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("CoffeeGlassReposition", collisionObject.gameObject);
					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems3 - 1].Contains ("D3") && StaticVariables.coffee2CollideChar3 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.coffee2CollideChar3 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-7.9f, -45.3f);
						GameObject.Find ("coffeeDrink").GetComponent<Image> ().fillAmount = 0.2f;
						CoinsEarned += 30;
						StaticVariables.orderServingCount3--;
						StaticVariables.ItemsQuantity [stock10] = StaticVariables.ItemsQuantity [stock10] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("CoffeeGlassReposition", collisionObject.gameObject);
					}
				} 
				// This character 4 test is a plain if rather than an else-if. That changes
				// nothing, since the host name can match only one character.
				if (gameObject.name == "Maincharacter4" && StaticVariables.randOrderQuantity4 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems4 - 1].Contains ("D3") && StaticVariables.coffee1CollideChar4 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.coffee1CollideChar4 = true; 


						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-7.9f, -45.3f);
						GameObject.Find ("coffeeDrink").GetComponent<Image> ().fillAmount = 0.2f;
						CoinsEarned += 30;
						StaticVariables.orderServingCount4--;
						StaticVariables.ItemsQuantity [stock10] = StaticVariables.ItemsQuantity [stock10] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("CoffeeGlassReposition", collisionObject.gameObject);
					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems4 - 1].Contains ("D3") && StaticVariables.coffee2CollideChar4 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.coffee2CollideChar4 = true; 

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-7.9f, -45.3f);
						GameObject.Find ("coffeeDrink").GetComponent<Image> ().fillAmount = 0.2f;
						CoinsEarned += 30;
						StaticVariables.orderServingCount4--;
						StaticVariables.ItemsQuantity [stock10] = StaticVariables.ItemsQuantity [stock10] - 1;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("CoffeeGlassReposition", collisionObject.gameObject);
					}
				}

				// This refreshes the coffee count label in two-digit form.
				GameObject.Find("coffeeQuantity").GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.ItemsQuantity [stock10]);
			}

			// A steak reaches a character only while it is not flagged burnt; burnt steaks are
			// handled by the dustbin branch. All three steak items and both slots use the code X1
			// and the same steak1Collide flags for each character, so whichever steak arrives
			// first fills the slot.
			if (!StaticVariables.isCollideBurntSteak1 && collisionObject.name == "steakItem1") {
				// Character 1 must have an order quantity above 0.
				if (gameObject.name == "Maincharacter1" && StaticVariables.randOrderQuantity1 > 0) {
					// Slot one takes a steak when its entry holds X1 and steak1Collide1Char1 is
					// false.
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems1 - 1].Contains ("X1") && StaticVariables.steak1Collide1Char1 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide1Char1 = true;
						// stopBurntSteak1 follows the steak's number, not the slot.
						StaticVariables.stopBurntSteak1 = true;

						// Unlike the drinks, a steak changes no stock and starts no reposition
						// coroutine; the steak is placed directly at its cooking spot.
						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						// (-20, 0) is steak 1's spot, the same one the dustbin uses.
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-20.0f, 0f);
						// A steak pays 20 coins.
						CoinsEarned += 20;
						StaticVariables.orderServingCount1--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					} else if (StaticVariables.randOrderQuantity1 > 1 && StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems1 - 1].Contains ("X1") && StaticVariables.steak1Collide2Char1 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide2Char1 = true;
						StaticVariables.stopBurntSteak1 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-20.0f, 0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount1--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					}
				} else if (gameObject.name == "Maincharacter2" && StaticVariables.randOrderQuantity2 > 0) {
					// Character 2 uses steak1Collide1Char2 and steak1Collide2Char2.
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems2 - 1].Contains ("X1") && StaticVariables.steak1Collide1Char2 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide1Char2 = true;
						StaticVariables.stopBurntSteak1 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-20.0f, 0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount2--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					} else if (StaticVariables.randOrderQuantity2 > 1 && StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems2 - 1].Contains ("X1") && StaticVariables.steak1Collide2Char2 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide2Char2 = true;
						StaticVariables.stopBurntSteak1 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-20.0f, 0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount2--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					}
				} else if (gameObject.name == "Maincharacter3" && StaticVariables.randOrderQuantity3 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems3 - 1].Contains ("X1") && StaticVariables.steak1Collide1Char3 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide1Char3 = true;
						StaticVariables.stopBurntSteak1 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-20.0f, 0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount3--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					} else if (StaticVariables.randOrderQuantity3 > 1 && StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems3 - 1].Contains ("X1") && StaticVariables.steak1Collide2Char3 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide2Char3 = true;
						StaticVariables.stopBurntSteak1 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-20.0f, 0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount3--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					}
				} else if (gameObject.name == "Maincharacter4" && StaticVariables.randOrderQuantity4 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems4 - 1].Contains ("X1") && StaticVariables.steak1Collide1Char4 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide1Char4 = true;
						StaticVariables.stopBurntSteak1 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-20.0f, 0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount4--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					} else if (StaticVariables.randOrderQuantity4 > 1 && StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems4 - 1].Contains ("X1") && StaticVariables.steak1Collide2Char4 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide2Char4 = true;
						StaticVariables.stopBurntSteak1 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-20.0f, 0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount4--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					}
				}
			}

		
			// The steak 2 path uses the same slot flags as steak 1 but sets stopBurntSteak2 and
			// places the steak at (-52, 34).
			if (!StaticVariables.isCollideBurntSteak2 && collisionObject.name == "steakItem2") {
				if (gameObject.name == "Maincharacter1" && StaticVariables.randOrderQuantity1 > 0) {
					// A slot already filled by steak 1 refuses steak 2, because the flag is
					// shared.
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems1 - 1].Contains ("X1") && StaticVariables.steak1Collide1Char1 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide1Char1 = true;
						// Serving steak 2 sets its own burn-stop flag.
						StaticVariables.stopBurntSteak2 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						// (-52, 34) is the same spot the dustbin uses for steak 2.
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-52.0f, 34.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount1--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					} else if (StaticVariables.randOrderQuantity1 > 1 && StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems1 - 1].Contains ("X1") && StaticVariables.steak1Collide2Char1 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide2Char1 = true;
						StaticVariables.stopBurntSteak2 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-52.0f, 34.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount1--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					}
				} else if (gameObject.name == "Maincharacter2" && StaticVariables.randOrderQuantity2 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems2 - 1].Contains ("X1") && StaticVariables.steak1Collide1Char2 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide1Char2 = true;
						StaticVariables.stopBurntSteak2 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-52.0f, 34.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount2--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					} else if (StaticVariables.randOrderQuantity2 > 1 && StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems2 - 1].Contains ("X1") && StaticVariables.steak1Collide2Char2 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide2Char2 = true;
						StaticVariables.stopBurntSteak2 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-52.0f, 34.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount2--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					}
				} else if (gameObject.name == "Maincharacter3" && StaticVariables.randOrderQuantity3 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems3 - 1].Contains ("X1") && StaticVariables.steak1Collide1Char3 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide1Char3 = true;
						StaticVariables.stopBurntSteak2 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-52.0f, 34.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount3--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					} else if (StaticVariables.randOrderQuantity3 > 1 && StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems3 - 1].Contains ("X1") && StaticVariables.steak1Collide2Char3 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide2Char3 = true;
						StaticVariables.stopBurntSteak2 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-52.0f, 34.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount3--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					}
				} else if (gameObject.name == "Maincharacter4" && StaticVariables.randOrderQuantity4 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems4 - 1].Contains ("X1") && StaticVariables.steak1Collide1Char4 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide1Char4 = true;
						StaticVariables.stopBurntSteak2 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-52.0f, 34.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount4--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					} else if (StaticVariables.randOrderQuantity4 > 1 && StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems4 - 1].Contains ("X1") && StaticVariables.steak1Collide2Char4 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide2Char4 = true;
						StaticVariables.stopBurntSteak2 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-52.0f, 34.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount4--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					}
				}
			}
			// The steak 3 path sets stopBurntSteak3 and places the steak at (-78, 72).
			if (!StaticVariables.isCollideBurntSteak3 && collisionObject.name == "steakItem3") {
				if (gameObject.name == "Maincharacter1" && StaticVariables.randOrderQuantity1 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems1 - 1].Contains ("X1") && StaticVariables.steak1Collide1Char1 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide1Char1 = true;
						StaticVariables.stopBurntSteak3 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-78.0f, 72.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount1--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					} else if (StaticVariables.randOrderQuantity1 > 1 && StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems1 - 1].Contains (("X1")) && StaticVariables.steak1Collide2Char1 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide2Char1 = true;
						StaticVariables.stopBurntSteak3 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-78.0f, 72.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount1--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					}
				} else if (gameObject.name == "Maincharacter2" && StaticVariables.randOrderQuantity2 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems2 - 1].Contains (("X1")) && StaticVariables.steak1Collide1Char2 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide1Char2 = true;
						StaticVariables.stopBurntSteak3 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-78.0f, 72.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount2--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					} else if (StaticVariables.randOrderQuantity2 > 1 && StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems2 - 1].Contains (("X1")) && StaticVariables.steak1Collide2Char2 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide2Char2 = true;
						StaticVariables.stopBurntSteak3 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-78.0f, 72.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount2--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					}
				} else if (gameObject.name == "Maincharacter3" && StaticVariables.randOrderQuantity3 > 0) {
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems3 - 1].Contains (("X1")) && StaticVariables.steak1Collide1Char3 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide1Char3 = true;
						StaticVariables.stopBurntSteak3 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-78.0f, 72.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount3--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					} else if (StaticVariables.randOrderQuantity3 > 1 && StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems3 - 1].Contains (("X1")) && StaticVariables.steak1Collide2Char3 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide2Char3 = true;
						StaticVariables.stopBurntSteak3 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-78.0f, 72.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount3--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					}
				} else if (gameObject.name == "Maincharacter4" && StaticVariables.randOrderQuantity4 > 0) {
					// Character 4's slot one takes steak 3 when its entry holds X1.
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems4 - 1].Contains (("X1")) && StaticVariables.steak1Collide1Char4 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide1Char4 = true;
						StaticVariables.stopBurntSteak3 = true;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;
						collisionObject.transform.GetChild (0).GetComponent<Image> ().enabled = false;
						collisionObject.GetComponent<Image> ().transform.localPosition = new Vector2 (-78.0f, 72.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount4--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
					} else if (StaticVariables.randOrderQuantity4 > 1 && StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems4 - 1].Contains (("X1")) && StaticVariables.steak1Collide2Char4 == false) {
						collisionObject.tag = "NotMove";
						StaticVariables.steak1Collide2Char4 = true;
						StaticVariables.stopBurntSteak3 = true;

						// This hides the steak and the character's slot-two image.
						collisionObject.GetComponent<Image>().enabled = false;
						gameObject.transform.GetChild(3).GetComponent<Image>().enabled = false;
						collisionObject.transform.GetChild(0).GetComponent<Image>().enabled = false;
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-78.0f, 72.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount4--;


						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill",gameObject);
					}
				}
			}

			// Fries1
			if (collisionObject.name == "friesItem1"||collisionObject.name == "friesItem2"||collisionObject.name == "friesItem3") {
				// Any of the three fries items can serve any character. Characters 1 and 2 require
				// their order quantity above 0, while the character 3 and 4 blocks have no such
				// test and rely on the slot flag and the code check alone.
				if (gameObject.name == "Maincharacter1" && StaticVariables.randOrderQuantity1 > 0) {

					// These print the slot flags and zero-based slot indices for character 1.
					print ("fries1CollideChar1 :" + StaticVariables.fries1CollideChar1);
					print ("fries2CollideChar1 :" + StaticVariables.fries2CollideChar1);
					print ("OtherRecipeItems1 :" + (GamePlayScript.OtherRecipeItems1 - 1));
					print ("ThirdRecipeItems1 :" + (GamePlayScript.ThirdRecipeItems1 - 1));

					// Slot one takes fries when its entry holds F1 and fries1CollideChar1 is
					// false. friesClickCount goes back to 0 on each serve.
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems1 - 1].Contains ("F1") && StaticVariables.fries1CollideChar1 == false) {
						StaticVariables.fries1CollideChar1 = true;
						friesClickCount = 0;

						collisionObject.GetComponent<Image> ().enabled = false;
						// This hides the fries image and the character's slot-one image.
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;

						// The tray counter drops whenever it is not negative, so from 0 it goes to
						// -1 and then stays there on later serves.
						if (StaticVariables.friesTrayCount >= 0) {
							StaticVariables.friesTrayCount--;
							// This clears the timer flag of the exact fries item that was served.
							if (collisionObject.name == "friesItem1") {
								friesTimerBool1 = false;
							} 
							else if (collisionObject.name == "friesItem2") {
								friesTimerBool2 = false;
							} 
							else if (collisionObject.name == "friesItem3") {
								friesTimerBool3 = false;
							}
						}

						// The tag marks the fries as consumed.
						collisionObject.tag = "NotMove";

						// Every fries item moves to (-13, -49) before FriesReposition receives the
						// object.
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-13.0f, -49.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount1--;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FriesReposition", collisionObject.gameObject);
					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems1 - 1].Contains ("F1") && StaticVariables.fries2CollideChar1 == false) {
						StaticVariables.fries2CollideChar1 = true;
						friesClickCount = 0;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;

						if (StaticVariables.friesTrayCount >= 0) {
							StaticVariables.friesTrayCount--;
							if (collisionObject.name == "friesItem1") {
								friesTimerBool1 = false;
							} 
							else if (collisionObject.name == "friesItem2") {
								friesTimerBool2 = false;
							} 
							else if (collisionObject.name == "friesItem3") {
								friesTimerBool3 = false;
							}
						}

						collisionObject.tag = "NotMove";

						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-13.0f, -49.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount1--;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FriesReposition", collisionObject.gameObject);
					}
				}

				// Character 2 repeats the same fries logic with its own flags.
				if (gameObject.name == "Maincharacter2" && StaticVariables.randOrderQuantity2 > 0) {
					print ("fries1CollideChar2 :" + StaticVariables.fries1CollideChar2);
					print ("fries2CollideChar2 :" + StaticVariables.fries2CollideChar2);
					print ("OtherRecipeItems2 :" + (GamePlayScript.OtherRecipeItems2 - 1));
					print ("ThirdRecipeItems2 :" + (GamePlayScript.ThirdRecipeItems2 - 1));

					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems2 - 1].Contains ("F1") && StaticVariables.fries1CollideChar2 == false) {
						StaticVariables.fries1CollideChar2 = true;
						friesClickCount = 0;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;

						if (StaticVariables.friesTrayCount >= 0) {
							StaticVariables.friesTrayCount--;
							if (collisionObject.name == "friesItem1") {
								friesTimerBool1 = false;
							} 
							else if (collisionObject.name == "friesItem2") {
								friesTimerBool2 = false;
							} 
							else if (collisionObject.name == "friesItem3") {
								friesTimerBool3 = false;
							}
						}

						collisionObject.tag = "NotMove";
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-13.0f, -49.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount2--;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FriesReposition", collisionObject.gameObject);

					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems2 - 1].Contains ("F1") && StaticVariables.fries2CollideChar2 == false) {
						StaticVariables.fries2CollideChar2 = true;
						friesClickCount = 0;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;


						if (StaticVariables.friesTrayCount >= 0) {
							StaticVariables.friesTrayCount--;
							if (collisionObject.name == "friesItem1") {
								friesTimerBool1 = false;
							} 
							else if (collisionObject.name == "friesItem2") {
								friesTimerBool2 = false;
							} 
							else if (collisionObject.name == "friesItem3") {
								friesTimerBool3 = false;
							}
						}

						collisionObject.tag = "NotMove";
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-13.0f, -49.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount2--;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FriesReposition", collisionObject.gameObject);
					}
				}
				// The character 3 fries block runs without the order-quantity test.
				if (gameObject.name == "Maincharacter3") {
					print ("fries1CollideChar3 :" + StaticVariables.fries1CollideChar3);
					print ("fries2CollideChar3 :" + StaticVariables.fries2CollideChar3);
					print ("OtherRecipeItems3 :" + (GamePlayScript.OtherRecipeItems3 - 1));
					print ("ThirdRecipeItems3 :" + (GamePlayScript.ThirdRecipeItems3 - 1));


					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems3 - 1].Contains ("F1") && StaticVariables.fries1CollideChar3 == false) {
						StaticVariables.fries1CollideChar3 = true;
						friesClickCount = 0;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;

						if (StaticVariables.friesTrayCount >= 0) {
							StaticVariables.friesTrayCount--;
							if (collisionObject.name == "friesItem1") {
								friesTimerBool1 = false;
							} 
							else if (collisionObject.name == "friesItem2") {
								friesTimerBool2 = false;
							} 
							else if (collisionObject.name == "friesItem3") {
								friesTimerBool3 = false;
							}
						}

						collisionObject.tag = "NotMove";
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-13.0f, -49.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount3--;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FriesReposition", collisionObject.gameObject);

					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems3 - 1].Contains ("F1") && StaticVariables.fries2CollideChar3 == false) {
						StaticVariables.fries2CollideChar3 = true;
						friesClickCount = 0;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;


						if (StaticVariables.friesTrayCount >= 0) {
							StaticVariables.friesTrayCount--;
							if (collisionObject.name == "friesItem1") {
								friesTimerBool1 = false;
							} 
							else if (collisionObject.name == "friesItem2") {
								friesTimerBool2 = false;
							} 
							else if (collisionObject.name == "friesItem3") {
								friesTimerBool3 = false;
							}
						}

						collisionObject.tag = "NotMove";
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-13.0f, -49.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount3--;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FriesReposition", collisionObject.gameObject);
					}
				}
				// The character 4 fries block also runs without the order-quantity test.
				if (gameObject.name == "Maincharacter4") {
					print ("fries1CollideChar4 :" + StaticVariables.fries1CollideChar4);
					print ("fries2CollideChar4 :" + StaticVariables.fries2CollideChar4);
					print ("OtherRecipeItems4 :" + (GamePlayScript.OtherRecipeItems4 - 1));
					print ("ThirdRecipeItems4 :" + (GamePlayScript.ThirdRecipeItems4 - 1));


					// fries1CollideChar4 guards slot one.
					if (StaticVariables.RecipeOtherItems [GamePlayScript.OtherRecipeItems4 - 1].Contains ("F1") && StaticVariables.fries1CollideChar4 == false) {
						StaticVariables.fries1CollideChar4 = true;
						friesClickCount = 0;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = false;

						if (StaticVariables.friesTrayCount >= 0) {
							StaticVariables.friesTrayCount--;
							if (collisionObject.name == "friesItem1") {
								friesTimerBool1 = false;
							} 
							else if (collisionObject.name == "friesItem2") {
								friesTimerBool2 = false;
							} 
							else if (collisionObject.name == "friesItem3") {
								friesTimerBool3 = false;
							}
						}

						collisionObject.tag = "NotMove";
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-13.0f, -49.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount4--;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FriesReposition", collisionObject.gameObject);

					} else if (StaticVariables.RecipeOtherItems [GamePlayScript.ThirdRecipeItems4 - 1].Contains ("F1") && StaticVariables.fries2CollideChar4 == false) {
						StaticVariables.fries2CollideChar4 = true;
						friesClickCount = 0;

						collisionObject.GetComponent<Image> ().enabled = false;
						gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = false;


						// The tray counter and item timer flag are updated as in the other fries
						// branches.
						if (StaticVariables.friesTrayCount >= 0) {
							StaticVariables.friesTrayCount--;
							if (collisionObject.name == "friesItem1") {
								friesTimerBool1 = false;
							} 
							else if (collisionObject.name == "friesItem2") {
								friesTimerBool2 = false;
							} 
							else if (collisionObject.name == "friesItem3") {
								friesTimerBool3 = false;
							}
						}

						collisionObject.tag = "NotMove";
						collisionObject.GetComponent<Image>().transform.localPosition = new Vector2(-13.0f, -49.0f);
						CoinsEarned += 20;
						StaticVariables.orderServingCount4--;

						StartCoroutine ("CharacterServed", gameObject);
						StartCoroutine ("HealthRefill", gameObject);
						StartCoroutine ("FriesReposition", collisionObject.gameObject);
					}
				}

			}

		// Collision Pattes Plate
		} else if (!StaticVariables.isCollideBurntPatty1) {
			// This is taken when the character test failed and patty 1 is not burnt. The test
			// below then requires the plate itself (gameObject), not the patty, to have no iTween,
			// and the drag flag to be false.
			print ("CheckDragColl.isCollide : " + CheckDragColl.isCollide);

			if (collisionObject.name == "pattyItem1" && iTween.Count (gameObject) <= 0 && CheckDragColl.isCollide == false) {
				print ("pattyCollide123 : " + StaticVariables.pattyCollide1);
				// Each plate takes one patty, tracked by pattyCollide1-3 for buns and
				// pattyCollideBread1-3 for bread. All three patties write the same code P1.
				if (gameObject.name == "bunItem1" && StaticVariables.pattyCollide1 == false) {
					// Setting this flag makes bun plate 1 refuse any later patty.
					StaticVariables.pattyCollide1 = true;
					collisionObject.tag = "NotMove";
					// Child 1 of the plate is the patty layer, the same image that the discard and
					// serve code hides again.
					gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
					collisionObject.GetComponent<Image> ().enabled = false;
					// The patty is hidden and sent to (289, -176), the same spot the dustbin uses
					// for patty 1.
					collisionObject.transform.localPosition = new Vector3 (289.0f, -176.0f, 0f);
					// Each ingredient placed on a plate adds 10 coins.
					CoinsEarned += 10;
					// This stops patty 1's burn timer and sets stopBurntPatty1 to true.
					pattyTimer1 = 0;
					CancelInvoke ("BurntTimerPatty1");
					StaticVariables.isCollideBurntPatty1 = false;
					StaticVariables.stopBurntPatty1 = true;
					// P1 is appended at the plate's current count. On an empty plate it goes into
					// OrderPrep1[0] and the count becomes 1, and a tomato placed next goes into
					// [1]. The count must stay below the array length.
					OrderPrep1 [StaticVariables.NoOfItemInBunPlate1] = "P1";
					StaticVariables.NoOfItemInBunPlate1++;

				} else if (gameObject.name == "bunItem2" && StaticVariables.pattyCollide2 == false) {
					// Bun plate 2 takes patty 1 when pattyCollide2 is false.
					StaticVariables.pattyCollide2 = true;
					collisionObject.tag = "NotMove";
					gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
					collisionObject.GetComponent<Image> ().enabled = false;
					collisionObject.transform.localPosition = new Vector3 (289.0f, -176.0f, 0f);
					CoinsEarned += 10;
					// Whichever plate takes it, patty 1's timer and flags are reset, because the
					// timer belongs to the patty.
					pattyTimer1 = 0;
					CancelInvoke ("BurntTimerPatty1");
					StaticVariables.isCollideBurntPatty1 = false;
					StaticVariables.stopBurntPatty1 = true;
					// P1 is written into plate 2's order at its current count.
					OrderPrep2 [StaticVariables.NoOfItemInBunPlate2] = "P1";
					StaticVariables.NoOfItemInBunPlate2++;

				} else if (gameObject.name == "bunItem3" && StaticVariables.pattyCollide3 == false) {
					StaticVariables.pattyCollide3 = true;
					collisionObject.tag = "NotMove";
					gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
					collisionObject.GetComponent<Image> ().enabled = false;
					collisionObject.transform.localPosition = new Vector3 (289.0f, -176.0f, 0f);
					CoinsEarned += 10;
					pattyTimer1 = 0;
					CancelInvoke ("BurntTimerPatty1");
					StaticVariables.isCollideBurntPatty1 = false;
					StaticVariables.stopBurntPatty1 = true;
					OrderPrep3 [StaticVariables.NoOfItemInBunPlate3] = "P1";
					StaticVariables.NoOfItemInBunPlate3++;
				} else if (gameObject.name == "breadItem1" && StaticVariables.pattyCollideBread1 == false) {
					// Bread plates use the pattyCollideBread flags and the SandOrderPrep arrays.
					StaticVariables.pattyCollideBread1 = true;
					collisionObject.tag = "NotMove";
					gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
					collisionObject.GetComponent<Image> ().enabled = false;
					collisionObject.transform.localPosition = new Vector3 (289.0f, -176.0f, 0f);
					CoinsEarned += 10;
					pattyTimer1 = 0;
					CancelInvoke ("BurntTimerPatty1");
					StaticVariables.isCollideBurntPatty1 = false;
					StaticVariables.stopBurntPatty1 = true;
					// P1 is appended to the sandwich order.
					SandOrderPrep1 [StaticVariables.NoOfItemInSandPlate1] = "P1";
					StaticVariables.NoOfItemInSandPlate1++;

				} else if (gameObject.name == "breadItem2" && StaticVariables.pattyCollideBread2 == false) {
					StaticVariables.pattyCollideBread2 = true;
					collisionObject.tag = "NotMove";
					gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
					collisionObject.GetComponent<Image> ().enabled = false;
					collisionObject.transform.localPosition = new Vector3 (289.0f, -176.0f, 0f);
					CoinsEarned += 10;
					pattyTimer1 = 0;
					CancelInvoke ("BurntTimerPatty1");
					StaticVariables.isCollideBurntPatty1 = false;
					StaticVariables.stopBurntPatty1 = true;
					SandOrderPrep2 [StaticVariables.NoOfItemInSandPlate2] = "P1";
					StaticVariables.NoOfItemInSandPlate2++;

				} else if (gameObject.name == "breadItem3" && StaticVariables.pattyCollideBread3 == false) {
					StaticVariables.pattyCollideBread3 = true;
					collisionObject.tag = "NotMove";
					gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
					collisionObject.GetComponent<Image> ().enabled = false;
					collisionObject.transform.localPosition = new Vector3 (289.0f, -176.0f, 0f);
					CoinsEarned += 10;
					pattyTimer1 = 0;
					CancelInvoke ("BurntTimerPatty1");
					StaticVariables.isCollideBurntPatty1 = false;
					StaticVariables.stopBurntPatty1 = true;
					SandOrderPrep3 [StaticVariables.NoOfItemInSandPlate3] = "P1";
					StaticVariables.NoOfItemInSandPlate3++;

				}
			} 
		}
		// The patty 2 and patty 3 tests are plain if statements after the character branch, so
		// they run for any host. They repeat patty 1's plate logic with their own timer, invoke
		// name and spot, and test the burnt, tween and drag conditions in one expression.
		if (!StaticVariables.isCollideBurntPatty2 && collisionObject.name == "pattyItem2" && iTween.Count (gameObject) <= 0 && CheckDragColl.isCollide == false) {
			// Plate flags are shared across patties, so a plate that holds patty 1 refuses patty 2
			// as well.
			if (gameObject.name == "bunItem1" && StaticVariables.pattyCollide1 == false) {
				StaticVariables.pattyCollide1 = true;
				collisionObject.tag = "NotMove";
				gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
				collisionObject.GetComponent<Image> ().enabled = false;
				// (266, -134) is patty 2's spot, the same one the dustbin uses.
				collisionObject.transform.localPosition = new Vector3 (266.0f, -134.0f, 0f);
				CoinsEarned += 10;
				pattyTimer2 = 0;
				CancelInvoke ("BurntTimerPatty2");
				StaticVariables.isCollideBurntPatty2 = false;
				StaticVariables.stopBurntPatty2 = true;
				// Patty 2 also writes P1, so CheckString sees no difference between patties.
				OrderPrep1 [StaticVariables.NoOfItemInBunPlate1] = "P1";
				StaticVariables.NoOfItemInBunPlate1++;

			} else if (gameObject.name == "bunItem2" && StaticVariables.pattyCollide2 == false) {
				StaticVariables.pattyCollide2 = true;
				collisionObject.tag = "NotMove";
				gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector3 (266.0f, -134.0f, 0f);
				CoinsEarned += 10;
				pattyTimer2 = 0;
				CancelInvoke ("BurntTimerPatty2");
				StaticVariables.isCollideBurntPatty2 = false;
				StaticVariables.stopBurntPatty2 = true;
				OrderPrep2 [StaticVariables.NoOfItemInBunPlate2] = "P1";
				StaticVariables.NoOfItemInBunPlate2++;

			} else if (gameObject.name == "bunItem3" && StaticVariables.pattyCollide3 == false) {
				StaticVariables.pattyCollide3 = true;
				collisionObject.tag = "NotMove";
				gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector3 (266.0f, -134.0f, 0f);
				CoinsEarned += 10;
				pattyTimer2 = 0;
				CancelInvoke ("BurntTimerPatty2");
				StaticVariables.isCollideBurntPatty2 = false;
				StaticVariables.stopBurntPatty2 = true;
				OrderPrep3 [StaticVariables.NoOfItemInBunPlate3] = "P1";
				StaticVariables.NoOfItemInBunPlate3++;

			}else if (gameObject.name == "breadItem1" && StaticVariables.pattyCollideBread1 == false) {
				// Bread plate 1 takes patty 2 when pattyCollideBread1 is false.
				StaticVariables.pattyCollideBread1 = true;
				collisionObject.tag = "NotMove";
				gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector3 (266.0f, -134.0f, 0f);
				CoinsEarned += 10;
				pattyTimer2 = 0;
				CancelInvoke ("BurntTimerPatty2");
				StaticVariables.isCollideBurntPatty2 = false;
				StaticVariables.stopBurntPatty2 = true;
				SandOrderPrep1 [StaticVariables.NoOfItemInSandPlate1] = "P1";
				StaticVariables.NoOfItemInSandPlate1++;

			} else if (gameObject.name == "breadItem2" && StaticVariables.pattyCollideBread2 == false) {
				StaticVariables.pattyCollideBread2 = true;
				collisionObject.tag = "NotMove";
				gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector3 (266.0f, -134.0f, 0f);
				CoinsEarned += 10;
				pattyTimer2 = 0;
				CancelInvoke ("BurntTimerPatty2");
				StaticVariables.isCollideBurntPatty2 = false;
				StaticVariables.stopBurntPatty2 = true;
				SandOrderPrep2 [StaticVariables.NoOfItemInSandPlate2] = "P1";
				StaticVariables.NoOfItemInSandPlate2++;

			} else if (gameObject.name == "breadItem3" && StaticVariables.pattyCollideBread3 == false) {
				StaticVariables.pattyCollideBread3 = true;
				collisionObject.tag = "NotMove";
				gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector3 (266.0f, -134.0f, 0f);
				CoinsEarned += 10;
				pattyTimer2 = 0;
				CancelInvoke ("BurntTimerPatty2");
				StaticVariables.isCollideBurntPatty2 = false;
				StaticVariables.stopBurntPatty2 = true;
				SandOrderPrep3 [StaticVariables.NoOfItemInSandPlate3] = "P1";
				StaticVariables.NoOfItemInSandPlate3++;

			}
		}
		// Patty 3 is plated the same way and sent to (245, -95).
		if (!StaticVariables.isCollideBurntPatty3 && collisionObject.name == "pattyItem3" && iTween.Count (gameObject) <= 0 && CheckDragColl.isCollide == false) {
			if (gameObject.name == "bunItem1" && StaticVariables.pattyCollide1 == false) {
				StaticVariables.pattyCollide1 = true;
				collisionObject.tag = "NotMove";
				gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
				collisionObject.GetComponent<Image> ().enabled = false;
				// The hidden patty returns to patty 3's spot.
				collisionObject.transform.localPosition = new Vector3 (245.0f, -95.0f, 0f);
				CoinsEarned += 10;
				pattyTimer3 = 0;
				CancelInvoke ("BurntTimerPatty3");
				StaticVariables.isCollideBurntPatty3 = false;
				StaticVariables.stopBurntPatty3 = true;
				// P1 is appended to bun plate 1's order.
				OrderPrep1 [StaticVariables.NoOfItemInBunPlate1] = "P1";
				StaticVariables.NoOfItemInBunPlate1++;

			} else if (gameObject.name == "bunItem2" && StaticVariables.pattyCollide2 == false) {
				StaticVariables.pattyCollide2 = true;
				collisionObject.tag = "NotMove";
				gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector3 (245.0f, -95.0f, 0f);
				CoinsEarned += 10;
				pattyTimer3 = 0;
				CancelInvoke ("BurntTimerPatty3");
				StaticVariables.isCollideBurntPatty3 = false;
				StaticVariables.stopBurntPatty3 = true;
				OrderPrep2 [StaticVariables.NoOfItemInBunPlate2] = "P1";
				StaticVariables.NoOfItemInBunPlate2++;

			} else if (gameObject.name == "bunItem3" && StaticVariables.pattyCollide3 == false) {
				StaticVariables.pattyCollide3 = true;
				collisionObject.tag = "NotMove";
				gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector3 (245.0f, -95.0f, 0f);
				CoinsEarned += 10;
				pattyTimer3 = 0;
				CancelInvoke ("BurntTimerPatty3");
				StaticVariables.isCollideBurntPatty3 = false;
				StaticVariables.stopBurntPatty3 = true;
				OrderPrep3 [StaticVariables.NoOfItemInBunPlate3] = "P1";
				StaticVariables.NoOfItemInBunPlate3++;

			} else if (gameObject.name == "breadItem1" && StaticVariables.pattyCollideBread1 == false) {
				// Bread plate 1 takes patty 3 under the same flag.
				StaticVariables.pattyCollideBread1 = true;
				collisionObject.tag = "NotMove";
				gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector3 (245.0f, -95.0f, 0f);
				CoinsEarned += 10;
				pattyTimer3 = 0;
				CancelInvoke ("BurntTimerPatty3");
				StaticVariables.isCollideBurntPatty3 = false;
				StaticVariables.stopBurntPatty3 = true;
				SandOrderPrep1 [StaticVariables.NoOfItemInSandPlate1] = "P1";
				StaticVariables.NoOfItemInSandPlate1++;

			} else if (gameObject.name == "breadItem2" && StaticVariables.pattyCollideBread2 == false) {
				StaticVariables.pattyCollideBread2 = true;
				collisionObject.tag = "NotMove";
				gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector3 (245.0f, -95.0f, 0f);
				CoinsEarned += 10;
				pattyTimer3 = 0;
				CancelInvoke ("BurntTimerPatty3");
				StaticVariables.isCollideBurntPatty3 = false;
				StaticVariables.stopBurntPatty3 = true;
				SandOrderPrep2 [StaticVariables.NoOfItemInSandPlate2] = "P1";
				StaticVariables.NoOfItemInSandPlate2++;

			} else if (gameObject.name == "breadItem3" && StaticVariables.pattyCollideBread3 == false) {
				StaticVariables.pattyCollideBread3 = true;
				collisionObject.tag = "NotMove";
				gameObject.transform.GetChild (1).GetComponent<Image> ().enabled = true;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector3 (245.0f, -95.0f, 0f);
				CoinsEarned += 10;
				pattyTimer3 = 0;
				CancelInvoke ("BurntTimerPatty3");
				StaticVariables.isCollideBurntPatty3 = false;
				StaticVariables.stopBurntPatty3 = true;
				SandOrderPrep3 [StaticVariables.NoOfItemInSandPlate3] = "P1";
				StaticVariables.NoOfItemInSandPlate3++;

			}
		}


		// CollisionTomato
		if (collisionObject.name == "movingTomato" && iTween.Count (gameObject) <= 0 && CheckDragColl.isCollide == false) {
			// Tomato, salad and cheese form one else-if chain, and each needs the plate not
			// tweening and the drag flag false. The moving piece is hidden and sent back, while
			// the counter icon is tagged "NotMove" and handed to DelayAfterCollision.
			print ("Marlo123");
			// Each plate takes one tomato, guarded by bunTomatoBool or breadTomatoBool; the
			// discard and serve paths clear these flags.
			if (gameObject.name == "bunItem1" && StaticVariables.bunTomatoBool1 == false) {
				// This is a debug print inside the bun plate 1 tomato branch.
				print ("Marlo");
				StaticVariables.bunTomatoBool1 = true;
				// Tomato stock drops by one per placement, with no floor.
				StaticVariables.ItemsQuantity [stock5]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				// The moving tomato returns to (147.4, -191.2).
				collisionObject.transform.localPosition = new Vector2 (147.4f, -191.2f);
				// The tomatoIcon field is tagged, and the same object is passed to the coroutine
				// below.
				tomatoIcon.tag = "NotMove";
				// Child 4 of the plate is the tomato layer.
				gameObject.transform.GetChild (4).GetComponent<Image> ().enabled = true;

				// DelayAfterCollision is started by name with the icon object.
				StartCoroutine ("DelayAfterCollision", tomatoIcon.gameObject);
				CoinsEarned += 10;
				// T1 is appended at the plate's current count, and then the count grows.
				OrderPrep1 [StaticVariables.NoOfItemInBunPlate1] = "T1";
				StaticVariables.NoOfItemInBunPlate1++;
			} else if (gameObject.name == "bunItem2" && StaticVariables.bunTomatoBool2 == false) {
				StaticVariables.bunTomatoBool2 = true;
				StaticVariables.ItemsQuantity [stock5]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector2 (147.4f, -191.2f);
				tomatoIcon.tag = "NotMove";
				gameObject.transform.GetChild (4).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", tomatoIcon.gameObject);
				CoinsEarned += 10;
				OrderPrep2 [StaticVariables.NoOfItemInBunPlate2] = "T1";
				StaticVariables.NoOfItemInBunPlate2++;
			} else if (gameObject.name == "bunItem3" && StaticVariables.bunTomatoBool3 == false) {
				StaticVariables.bunTomatoBool3 = true;
				StaticVariables.ItemsQuantity [stock5]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector2 (147.4f, -191.2f);
				tomatoIcon.tag = "NotMove";
				gameObject.transform.GetChild (4).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", tomatoIcon.gameObject);
				CoinsEarned += 10;
				OrderPrep3 [StaticVariables.NoOfItemInBunPlate3] = "T1";
				StaticVariables.NoOfItemInBunPlate3++;
			} else if (gameObject.name == "breadItem1" && StaticVariables.breadTomatoBool1 == false) {
				StaticVariables.breadTomatoBool1 = true;
				StaticVariables.ItemsQuantity [stock5]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector2 (147.4f, -191.2f);
				tomatoIcon.tag = "NotMove";
				gameObject.transform.GetChild (4).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", tomatoIcon.gameObject);
				CoinsEarned += 10;
				// T1 is appended to the sandwich order.
				SandOrderPrep1 [StaticVariables.NoOfItemInSandPlate1] = "T1";
				StaticVariables.NoOfItemInSandPlate1++;
			} else if (gameObject.name == "breadItem2" && StaticVariables.breadTomatoBool2 == false) {
				StaticVariables.breadTomatoBool2 = true;
				StaticVariables.ItemsQuantity [stock5]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector2 (147.4f, -191.2f);
				tomatoIcon.tag = "NotMove";
				gameObject.transform.GetChild (4).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", tomatoIcon.gameObject);
				CoinsEarned += 10;
				SandOrderPrep2 [StaticVariables.NoOfItemInSandPlate2] = "T1";
				StaticVariables.NoOfItemInSandPlate2++;
			} else if (gameObject.name == "breadItem3" && StaticVariables.breadTomatoBool3 == false) {
				StaticVariables.breadTomatoBool3 = true;
				StaticVariables.ItemsQuantity [stock5]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector2 (147.4f, -191.2f);
				tomatoIcon.tag = "NotMove";
				gameObject.transform.GetChild (4).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", tomatoIcon.gameObject);
				CoinsEarned += 10;
				SandOrderPrep3 [StaticVariables.NoOfItemInSandPlate3] = "T1";
				StaticVariables.NoOfItemInSandPlate3++;
			}
			// This refreshes the tomato count after every tomato drop, whether or not a plate
			// accepted it; for example, 9 shows "09".
			GameObject.Find("tomatoIcon").transform.GetChild(0).GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.ItemsQuantity [stock5]);
		}
		// CollisionSalid
		else if (collisionObject.name == "movingSalid" && iTween.Count (gameObject) <= 0 && CheckDragColl.isCollide == false) {
			// Salad uses the bunSalidBool and breadSalidBool flags, stock6, child 2 and the code
			// S1.
			if (gameObject.name == "bunItem1" && StaticVariables.bunSalidBool1 == false) {
				StaticVariables.bunSalidBool1 = true;
				// These print the salad stock before and after the decrement.
				print ("ItemsQuantity1[stock6] : " + StaticVariables.ItemsQuantity [stock6]);
				StaticVariables.ItemsQuantity [stock6]--;
				print ("ItemsQuantity2[stock6] : " + StaticVariables.ItemsQuantity [stock6]);
				collisionObject.GetComponent<Image> ().enabled = false;
				// The moving salad returns to (128.7, -121.5).
				collisionObject.transform.localPosition = new Vector2 (128.7f, -121.5f);
				salidIcon.tag = "NotMove";
				// Child 2 of the plate is the salad layer.
				gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", salidIcon.gameObject);
				CoinsEarned += 10;
				// S1 is appended at the plate's current count.
				OrderPrep1 [StaticVariables.NoOfItemInBunPlate1] = "S1";
				StaticVariables.NoOfItemInBunPlate1++;

			} else if (gameObject.name == "bunItem2" && StaticVariables.bunSalidBool2 == false) {
				StaticVariables.bunSalidBool2 = true;
				StaticVariables.ItemsQuantity [stock6]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector2 (128.7f, -121.5f);
				salidIcon.tag = "NotMove";
				gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", salidIcon.gameObject);
				CoinsEarned += 10;
				OrderPrep2 [StaticVariables.NoOfItemInBunPlate2] = "S1";
				StaticVariables.NoOfItemInBunPlate2++;
			} else if (gameObject.name == "bunItem3" && StaticVariables.bunSalidBool3 == false) {
				StaticVariables.bunSalidBool3 = true;
				StaticVariables.ItemsQuantity [stock6]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector2 (128.7f, -121.5f);
				salidIcon.tag = "NotMove";
				gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", salidIcon.gameObject);
				CoinsEarned += 10;
				OrderPrep3 [StaticVariables.NoOfItemInBunPlate3] = "S1";
				StaticVariables.NoOfItemInBunPlate3++;
			} else if (gameObject.name == "breadItem1" && StaticVariables.breadSalidBool1 == false) {
				StaticVariables.breadSalidBool1 = true;
				StaticVariables.ItemsQuantity [stock6]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector2 (128.7f, -121.5f);
				salidIcon.tag = "NotMove";
				gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", salidIcon.gameObject);
				CoinsEarned += 10;
				SandOrderPrep1 [StaticVariables.NoOfItemInSandPlate1] = "S1";
				StaticVariables.NoOfItemInSandPlate1++;
			} else if (gameObject.name == "breadItem2" && StaticVariables.breadSalidBool2 == false) {
				StaticVariables.breadSalidBool2 = true;
				StaticVariables.ItemsQuantity [stock6]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector2 (128.7f, -121.5f);
				salidIcon.tag = "NotMove";
				gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", salidIcon.gameObject);
				CoinsEarned += 10;
				SandOrderPrep2 [StaticVariables.NoOfItemInSandPlate2] = "S1";
				StaticVariables.NoOfItemInSandPlate2++;
			} else if (gameObject.name == "breadItem3" && StaticVariables.breadSalidBool3 == false) {
				StaticVariables.breadSalidBool3 = true;
				StaticVariables.ItemsQuantity [stock6]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition = new Vector2 (128.7f, -121.5f);
				salidIcon.tag = "NotMove";
				gameObject.transform.GetChild (2).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", salidIcon.gameObject);
				CoinsEarned += 10;
				SandOrderPrep3 [StaticVariables.NoOfItemInSandPlate3] = "S1";
				StaticVariables.NoOfItemInSandPlate3++;
			}

			// This refreshes the salad count label in two-digit form.
			GameObject.Find("salidIcon").transform.GetChild(0).GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.ItemsQuantity [stock6]);
		} 				
		// CollisionCheese
		else if (collisionObject.name == "movingCheese" && iTween.Count (gameObject) <= 0 && CheckDragColl.isCollide == false) {
			// Cheese uses stock7, child 3, the code C1 and the spot (115.7, -78.1).
			if (gameObject.name == "bunItem1" && StaticVariables.bunCheeseBool1 == false) {
				StaticVariables.bunCheeseBool1 = true;
				// Cheese stock drops by one per placement, with no floor.
				StaticVariables.ItemsQuantity [stock7]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition =new Vector2 (115.7f, -78.1f);
				cheeseIcon.tag = "NotMove";
				// Child 3 of the plate is the cheese layer.
				gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", cheeseIcon.gameObject);
				CoinsEarned += 10;
				// C1 is appended at the plate's current count.
				OrderPrep1 [StaticVariables.NoOfItemInBunPlate1] = "C1";
				StaticVariables.NoOfItemInBunPlate1++;

			} else if (gameObject.name == "bunItem2" && StaticVariables.bunCheeseBool2 == false) {
				StaticVariables.bunCheeseBool2 = true;
				StaticVariables.ItemsQuantity [stock7]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition =new Vector2 (115.7f, -78.1f);
				cheeseIcon.tag = "NotMove";
				gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", cheeseIcon.gameObject);
				CoinsEarned += 10;
				OrderPrep2 [StaticVariables.NoOfItemInBunPlate2] = "C1";
				StaticVariables.NoOfItemInBunPlate2++;
			} else if (gameObject.name == "bunItem3" && StaticVariables.bunCheeseBool3 == false) {
				StaticVariables.bunCheeseBool3 = true;
				StaticVariables.ItemsQuantity [stock7]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition =new Vector2 (115.7f, -78.1f);
				cheeseIcon.tag = "NotMove";
				gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", cheeseIcon.gameObject);
				CoinsEarned += 10;
				OrderPrep3 [StaticVariables.NoOfItemInBunPlate3] = "C1";
				StaticVariables.NoOfItemInBunPlate3++;
			} else if (gameObject.name == "breadItem1" && StaticVariables.breadCheeseBool1 == false) {
				StaticVariables.breadCheeseBool1 = true;
				StaticVariables.ItemsQuantity [stock7]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition =new Vector2 (115.7f, -78.1f);
				cheeseIcon.tag = "NotMove";
				gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", cheeseIcon.gameObject);
				CoinsEarned += 10;
				SandOrderPrep1 [StaticVariables.NoOfItemInSandPlate1] = "C1";
				StaticVariables.NoOfItemInSandPlate1++;
			} else if (gameObject.name == "breadItem2" && StaticVariables.breadCheeseBool2 == false) {
				StaticVariables.breadCheeseBool2 = true;
				StaticVariables.ItemsQuantity [stock7]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition =new Vector2 (115.7f, -78.1f);
				cheeseIcon.tag = "NotMove";
				gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", cheeseIcon.gameObject);
				CoinsEarned += 10;
				SandOrderPrep2 [StaticVariables.NoOfItemInSandPlate2] = "C1";
				StaticVariables.NoOfItemInSandPlate2++;
			} else if (gameObject.name == "breadItem3" && StaticVariables.breadCheeseBool3 == false) {
				StaticVariables.breadCheeseBool3 = true;
				StaticVariables.ItemsQuantity [stock7]--;
				collisionObject.GetComponent<Image> ().enabled = false;
				collisionObject.transform.localPosition =new Vector2 (115.7f, -78.1f);
				cheeseIcon.tag = "NotMove";
				gameObject.transform.GetChild (3).GetComponent<Image> ().enabled = true;
				StartCoroutine ("DelayAfterCollision", cheeseIcon.gameObject);
				CoinsEarned += 10;
				SandOrderPrep3 [StaticVariables.NoOfItemInSandPlate3] = "C1";
				StaticVariables.NoOfItemInSandPlate3++;
			}
			// This refreshes the cheese count label in two-digit form.
			GameObject.Find("cheeseIcon").transform.GetChild(0).GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.ItemsQuantity [stock7]);
		} 
	}
}
