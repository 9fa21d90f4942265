/*
 * Holds the game's shared state as static fields that the scripts read and write across scenes.
 * These are per-level tables with one entry for each of 60 levels, stock and store tables, and
 * flags and counters for the four customer seats, the three bun and three bread plates, and the
 * grills. Every field is static, so the values last for the whole run rather than for one scene.
 * ResetVariables returns the in-level part to a fresh start and leaves the level choice, the stock
 * and the store fields as they are. tvPopupReset and ResetCalculatedAmount clear only the store
 * popup's counters and basket.
 */
using UnityEngine;

public class StaticVariables {

	//-------------------------------------LEVELS-------------------------------------------//
	public static int LevelSelect = 1;

	// coins to earn in each of the 60 levels
	public static int[] LevelTarget = {
		30, 55, 80, 105, 130, 155, 180, 205, 230, 255,
		280, 305, 330, 355, 380, 405, 430, 455, 480, 505,
		530, 555, 580, 605, 630, 655, 680, 705, 730, 755,
		780, 805, 830, 855, 880, 905, 930, 955, 980, 1005,
		1030, 1055, 1080, 1105, 1130, 1155, 1180, 1205, 1230, 1255,
		1280, 1305, 1330, 1355, 1380, 1405, 1430, 1455, 1480, 1505
	};

	// seconds on the clock in each level
	public static int[] timeArray = {
		90, 95, 100, 105, 110, 115, 120, 125, 130, 135,
		140, 145, 150, 155, 160, 165, 170, 175, 180, 185,
		190, 195, 200, 205, 210, 215, 220, 225, 230, 235,
		240, 245, 250, 255, 260, 265, 270, 275, 280, 285,
		290, 295, 300, 305, 310, 315, 320, 325, 330, 335,
		340, 345, 350, 355, 360, 365, 370, 375, 380, 385
	};

	// how many of the RecipeCode entries the customers of each level may order
	public static int[] LimitRecipeInLevels = {
		1, 1, 2, 2, 3, 3, 4, 4, 5, 5,
		6, 6, 7, 7, 8, 8, 9, 9, 10, 10,
		10, 10, 10, 10, 10, 10, 10, 10, 10, 10,
		10, 10, 10, 10, 10, 10, 10, 10, 10, 10,
		10, 10, 10, 10, 10, 10, 10, 10, 10, 10,
		10, 10, 10, 10, 10, 10, 10, 10, 10, 10
	};

	// main orders as plate codes: B1 bun, Z1 bread, P1 patty, T1 tomato, S1 salad, C1 cheese
	public static string[] RecipeCode = {
		"B1P1", "B1P1T1", "Z1P1", "B1P1S1", "Z1P1T1",
		"B1P1C1", "Z1P1S1", "B1P1T1S1", "Z1P1C1", "B1P1T1S1C1"
	};

	// side orders: cola, fanta, coffee, steak, fries
	public static string[] RecipeOtherItems = { "D1", "D2", "D3", "X1", "F1" };

	/// <summary>
	/// The tables above rise steadily: LevelTarget goes up 25 a level, so level 10's entry is 30 +
	/// 9 × 25 = 255. timeArray goes up 5 a level, from 90 to 385.
	/// </summary>
	public static int CoinsEarnedInLevel;
	/// <summary>
	/// Starts true, and ResetVariables sets it true again, so each level begins paused until some
	/// script clears it.
	/// </summary>
	public static bool PauseCharacterAnimAndTime = true;

	//-------------------------------------STOCK--------------------------------------------//
	// bun, bread, patty, steak, tomato, salad, cheese, cola, fanta, coffee, fries
	public static int[] ItemsQuantity = { 20, 20, 20, 20, 20, 20, 20, 20, 20, 20, 20 };
	/// <summary>
	/// Both arrays have eleven entries, matching the eleven ItemsQuantity slots. None of the three
	/// arrays is touched by ResetVariables, so stock counts carry from level to level.
	/// </summary>
	public static int[] RefillItemQuantity = { 10, 10, 10, 10, 10, 10, 10, 10, 10, 10, 10 };
	public static int[] stockArray = { 50, 50, 60, 60, 30, 30, 30, 40, 40, 50, 40 };

	// bg 1, bg 2, chairs, coffee machine, counter 1, counter 2, cola machine, telephone
	public static int[] storeArray = { 1000, 1500, 500, 600, 800, 900, 700, 400 };

	// 2nd plate, 2nd grill slot, 2nd fries holder, 3rd plate, 3rd grill slot, 3rd fries holder
	public static int[] ItemsUnlockAccLevels = { 3, 5, 7, 10, 12, 15 };

	// fries the holder takes with 0, 1 or 2 holders unlocked
	public static int[] friesTrayItems = { 1, 2, 3 };

	//-------------------------------------CUSTOMERS----------------------------------------//
	public static Vector3 point1 = new Vector3 (-330f, 60f, 0f);
	/// <summary>
	/// The four seats are 220 apart along y 60. point5, at x 760, lies beyond the fourth seat, and
	/// the scene places every customer there at the start.
	/// </summary>
	public static Vector3 point2 = new Vector3 (-110f, 60f, 0f);
	public static Vector3 point3 = new Vector3 (110f, 60f, 0f);
	public static Vector3 point4 = new Vector3 (330f, 60f, 0f);
	public static Vector3 point5 = new Vector3 (760f, 60f, 0f);

	/// <summary>
	/// Each flag pairs with the seat point of the same number. ResetVariables clears all eight.
	/// </summary>
	public static bool point1occupy, point2occupy, point3occupy, point4occupy;
	public static bool customer1Move, customer2Move, customer3Move, customer4Move;

	public static int customerIn;
	public static float lastCustomerTimeIn;
	/// <summary>
	/// Unlike the seat counters around it, this is not cleared by ResetVariables.
	/// </summary>
	public static int RecipeOrdered;

	/// <summary>
	/// Index 0 to 3 stands for seats 1 to 4 in all three arrays.
	/// </summary>
	public static string[] CustomerRecipes = { "", "", "", "" };
	public static int[] RecipesNo = new int[4];
	public static int[] OtherItemNo = new int[4];

	/// <summary>
	/// The suffix 1 to 4 is the seat, as in the point fields.
	/// </summary>
	public static int randOrderQuantity1, randOrderQuantity2, randOrderQuantity3, randOrderQuantity4;
	public static int orderServingCount1, orderServingCount2, orderServingCount3, orderServingCount4;

	public static bool bunPartialComplete, breadPartialComplete;

	// side orders served, per seat: 1 the first side order, 2 the second
	public static bool cola1CollideChar1, cola1CollideChar2, cola1CollideChar3, cola1CollideChar4;
	/// <summary>
	/// Each row holds four flags, for seats 1 to 4, and every row is cleared by ResetVariables.
	/// </summary>
	public static bool cola2CollideChar1, cola2CollideChar2, cola2CollideChar3, cola2CollideChar4;
	public static bool fanta1CollideChar1, fanta1CollideChar2, fanta1CollideChar3, fanta1CollideChar4;
	public static bool fanta2CollideChar1, fanta2CollideChar2, fanta2CollideChar3, fanta2CollideChar4;
	public static bool coffee1CollideChar1, coffee1CollideChar2, coffee1CollideChar3, coffee1CollideChar4;
	public static bool coffee2CollideChar1, coffee2CollideChar2, coffee2CollideChar3, coffee2CollideChar4;
	public static bool fries1CollideChar1, fries1CollideChar2, fries1CollideChar3, fries1CollideChar4;
	public static bool fries2CollideChar1, fries2CollideChar2, fries2CollideChar3, fries2CollideChar4;
	public static bool steak1Collide1Char1, steak1Collide1Char2, steak1Collide1Char3, steak1Collide1Char4;
	public static bool steak1Collide2Char1, steak1Collide2Char2, steak1Collide2Char3, steak1Collide2Char4;

	//-------------------------------------PLATES-------------------------------------------//
	public static int NoOfItemInBunPlate1, NoOfItemInBunPlate2, NoOfItemInBunPlate3;
	/// <summary>
	/// Three plates of each kind, matching the bunItem1 to bunItem3 and breadItem1 to breadItem3
	/// plates that the gameplay scene builds.
	/// </summary>
	public static int NoOfItemInSandPlate1, NoOfItemInSandPlate2, NoOfItemInSandPlate3;
	public static int bunClickCount, breadClickCount;

	/// <summary>
	/// The trailing 1 to 3 in each plate flag names the plate, as in the counters above.
	/// </summary>
	public static bool pattyCollide1, pattyCollide2, pattyCollide3;
	public static bool pattyCollideBread1, pattyCollideBread2, pattyCollideBread3;
	public static bool bunTomatoBool1, bunTomatoBool2, bunTomatoBool3;
	public static bool bunSalidBool1, bunSalidBool2, bunSalidBool3;
	public static bool bunCheeseBool1, bunCheeseBool2, bunCheeseBool3;
	public static bool breadTomatoBool1, breadTomatoBool2, breadTomatoBool3;
	public static bool breadSalidBool1, breadSalidBool2, breadSalidBool3;
	public static bool breadCheeseBool1, breadCheeseBool2, breadCheeseBool3;

	//-------------------------------------COOKING------------------------------------------//
	public static int friesTrayCount;
	/// <summary>
	/// One flag per grill slot, 1 to 3, for each of patties and steaks.
	/// </summary>
	public static bool isCollideBurntPatty1, isCollideBurntPatty2, isCollideBurntPatty3;
	public static bool isCollideBurntSteak1, isCollideBurntSteak2, isCollideBurntSteak3;
	public static bool stopBurntPatty1, stopBurntPatty2, stopBurntPatty3;
	public static bool stopBurntSteak1, stopBurntSteak2, stopBurntSteak3;

	//-------------------------------------STORE--------------------------------------------//
	public static bool defaulClicked, tvPopupBool;
	/// <summary>
	/// These three counters are cleared by tvPopupReset, not by ResetVariables.
	/// </summary>
	public static int stockCount, storeCount, coinsCount;
	/// <summary>
	/// Neither reset method touches categorySelected or swipePanelInt, so they keep their last
	/// values across levels and scenes.
	/// </summary>
	public static int categorySelected;
	public static int swipePanelInt;
	public static int calculatedAmount;

	// a fresh level: no customers, empty plates and grills, no coins earned, the clock stopped
	public static void ResetVariables(){
		// LevelSelect, RecipeOrdered, every table, the stock quantities and the STORE fields are
		// left untouched, so the chosen level and the stock carry into the next level.
		CoinsEarnedInLevel = 0;
		PauseCharacterAnimAndTime = true;

		point1occupy = point2occupy = point3occupy = point4occupy = false;
		customer1Move = customer2Move = customer3Move = customer4Move = false;
		customerIn = 0;
		lastCustomerTimeIn = 0f;
		// The seat arrays are cleared in place rather than replaced, so a reference to them held
		// elsewhere still sees the live values. The bound 4 matches their length.
		for (int i = 0; i < 4; i++) {
			CustomerRecipes [i] = "";
			RecipesNo [i] = 0;
			OtherItemNo [i] = 0;
		}
		randOrderQuantity1 = randOrderQuantity2 = randOrderQuantity3 = randOrderQuantity4 = 0;
		orderServingCount1 = orderServingCount2 = orderServingCount3 = orderServingCount4 = 0;
		bunPartialComplete = breadPartialComplete = false;

		cola1CollideChar1 = cola1CollideChar2 = cola1CollideChar3 = cola1CollideChar4 = false;
		cola2CollideChar1 = cola2CollideChar2 = cola2CollideChar3 = cola2CollideChar4 = false;
		fanta1CollideChar1 = fanta1CollideChar2 = fanta1CollideChar3 = fanta1CollideChar4 = false;
		fanta2CollideChar1 = fanta2CollideChar2 = fanta2CollideChar3 = fanta2CollideChar4 = false;
		coffee1CollideChar1 = coffee1CollideChar2 = coffee1CollideChar3 = coffee1CollideChar4 = false;
		coffee2CollideChar1 = coffee2CollideChar2 = coffee2CollideChar3 = coffee2CollideChar4 = false;
		fries1CollideChar1 = fries1CollideChar2 = fries1CollideChar3 = fries1CollideChar4 = false;
		fries2CollideChar1 = fries2CollideChar2 = fries2CollideChar3 = fries2CollideChar4 = false;
		steak1Collide1Char1 = steak1Collide1Char2 = steak1Collide1Char3 = steak1Collide1Char4 = false;
		steak1Collide2Char1 = steak1Collide2Char2 = steak1Collide2Char3 = steak1Collide2Char4 = false;

		NoOfItemInBunPlate1 = NoOfItemInBunPlate2 = NoOfItemInBunPlate3 = 0;
		NoOfItemInSandPlate1 = NoOfItemInSandPlate2 = NoOfItemInSandPlate3 = 0;
		bunClickCount = breadClickCount = 0;
		pattyCollide1 = pattyCollide2 = pattyCollide3 = false;
		pattyCollideBread1 = pattyCollideBread2 = pattyCollideBread3 = false;
		bunTomatoBool1 = bunTomatoBool2 = bunTomatoBool3 = false;
		bunSalidBool1 = bunSalidBool2 = bunSalidBool3 = false;
		bunCheeseBool1 = bunCheeseBool2 = bunCheeseBool3 = false;
		breadTomatoBool1 = breadTomatoBool2 = breadTomatoBool3 = false;
		breadSalidBool1 = breadSalidBool2 = breadSalidBool3 = false;
		breadCheeseBool1 = breadCheeseBool2 = breadCheeseBool3 = false;

		friesTrayCount = 0;
		isCollideBurntPatty1 = isCollideBurntPatty2 = isCollideBurntPatty3 = false;
		isCollideBurntSteak1 = isCollideBurntSteak2 = isCollideBurntSteak3 = false;
		stopBurntPatty1 = stopBurntPatty2 = stopBurntPatty3 = false;
		stopBurntSteak1 = stopBurntSteak2 = stopBurntSteak3 = false;
	}

	// the store popup as on its first opening: its item buttons are built again in the new scene
	public static void tvPopupReset(){
		tvPopupBool = false;
		defaulClicked = false;
		stockCount = storeCount = coinsCount = 0;
		// Clearing the popup also empties the basket, so a total from a previous opening is not
		// paid later.
		ResetCalculatedAmount ();
	}

	// the basket back to empty: nothing to pay
	public static void ResetCalculatedAmount(){
		// Only the total is cleared. The counters reset by tvPopupReset are left as they are.
		calculatedAmount = 0;
	}
}
