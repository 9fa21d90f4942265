/*
 * Checks the rules behind the jobs with their edge cases: what makes a plate match an order, the
 * unlock levels in StaticVariables.ItemsUnlockAccLevels, patience and clock timeouts, store
 * prices, the in-app pay flag, the tutorial and patty burning. Several tests call PlayLevel again
 * within one test to reach a later level, which sets the Level pref and goes back through the home
 * button. Some tests write order fields directly to force a given order.
 */
using GSSAndroidInApp;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The rules the jobs rest on, related cases together.
public class RuleTests : Game
{
	[Fact]
	public void An_order_matches_a_plate_of_its_codes_in_any_order_and_nothing_more_or_less()
	{
		// A bare bun, and then a bun with tomato and patty, both fail level one's order, and the
		// plate stays.
		PlayLevel(1);
		int seat = WaitForCustomer();
		string customer = " Maincharacter" + seat;

		Do("call CollisionCheck.IconsClicked BunIcon", "drop bunItem1" + customer);
		Assert.Contains("Dint Match", Output);
		Assert.True(Find("bunItem1").activeSelf);

		Do("drop movingTomato bunItem1", "call CollisionCheck.IconsClicked pattyIcon", "wait 4.5", "drop pattyItem1 bunItem1");
		Do("drop bunItem1" + customer);
		Assert.True(Find("bunItem1").activeSelf);

		// Setting the order to RecipeCode[1] makes the same plate match, though the tomato went on
		// before the patty.
		StaticVariables.CustomerRecipes[seat - 1] = StaticVariables.RecipeCode[1];
		Do("drop bunItem1" + customer);
		Assert.False(Find("bunItem1").activeSelf);
		Assert.Contains("Item Match Order 1 served.", Output);
	}

	[Fact]
	public void A_customer_served_its_last_two_items_at_once_leaves_once()
	{
		// The steak goes on first so MakeBurger's wait cooks both; served in one step, they count
		// one customer, not two.
		PlayLevel(1);
		int seat = WaitForCustomer();
		Do("call CollisionCheck.IconsClicked steakIcon");
		MakeBurger();
		Do("drop bunItem1 Maincharacter" + seat, "drop steakItem1 Maincharacter" + seat, "wait 1");
		Assert.Equal("01", TextOf("GreenText"));
	}

	[Fact]
	public void The_second_and_third_plates_open_at_their_unlock_levels()
	{
		// Below ItemsUnlockAccLevels[0] a second bun tap opens no second plate; at it, bread gets
		// two plates but not three, and the third bun plate waits for index 3.
		PlayLevel(StaticVariables.ItemsUnlockAccLevels[0] - 1);
		Do("call CollisionCheck.IconsClicked BunIcon", "call CollisionCheck.IconsClicked BunIcon");
		Assert.False(Find("bunItem2").activeSelf);

		PlayLevel(StaticVariables.ItemsUnlockAccLevels[0]);
		Do("call CollisionCheck.IconsClicked BreadIcon", "call CollisionCheck.IconsClicked BreadIcon", "call CollisionCheck.IconsClicked BreadIcon");
		Assert.True(Find("breadItem2").activeSelf);
		Assert.False(Find("breadItem3").activeSelf);

		PlayLevel(StaticVariables.ItemsUnlockAccLevels[3]);
		Do("call CollisionCheck.IconsClicked BunIcon", "call CollisionCheck.IconsClicked BunIcon", "call CollisionCheck.IconsClicked BunIcon");
		Assert.True(Find("bunItem3").activeSelf);
		Assert.False(ImageOf("burger3Lock").enabled);
	}

	[Fact]
	public void The_second_grill_slot_opens_at_its_unlock_level()
	{
		// Index 1 opens the second grill slot: below it a second patty stays off, and at it lock1
		// stays hidden after a replay too.
		PlayLevel(StaticVariables.ItemsUnlockAccLevels[1] - 1);
		Do("call CollisionCheck.IconsClicked pattyIcon", "wait 0.3", "call CollisionCheck.IconsClicked pattyIcon", "wait 0.3");
		Assert.False(ImageOf("pattyItem2").enabled);

		PlayLevel(StaticVariables.ItemsUnlockAccLevels[1]);
		Do("call CollisionCheck.IconsClicked steakIcon", "wait 0.3", "call CollisionCheck.IconsClicked steakIcon", "wait 0.3");
		Assert.True(ImageOf("steakItem2").enabled);
		Assert.False(ImageOf("lock1").enabled);
		Do("call GamePlayScript.ReplayButtonClick", "wait 0.1");
		Assert.False(ImageOf("lock1").enabled);
	}

	[Fact]
	public void The_fries_holder_takes_more_fries_as_it_is_unlocked()
	{
		// Level one has one fries slot: a second tap takes no stock and fills nothing until
		// FriesDone frees friesItem1.
		PlayLevel(1);
		Do("call CollisionCheck.IconsClicked friesMachine", "wait 2", "call CollisionCheck.IconsClicked friesMachine", "wait 2");
		Assert.Equal(1, StaticVariables.friesTrayCount);
		Assert.False(ImageOf("friesItem2").enabled);
		Assert.Equal("19", TextOf("friesQuantity"));

		Do("call CollisionCheck.FriesDone friesItem1", "call CollisionCheck.IconsClicked friesMachine", "wait 2");
		Assert.Equal(1, StaticVariables.friesTrayCount);
		Assert.True(ImageOf("friesItem1").enabled);

		// One below ItemsUnlockAccLevels[2] plus NextLevel plays that level; three taps there set
		// FriesHolderUnlocked to 1 and the tray count to 2, kept after a replay.
		PlayLevel(StaticVariables.ItemsUnlockAccLevels[2] - 1);
		Do("call GamePlayScript.NextLevel", "wait 1", "call GamePlayScript.TaskOKButton");
		for (int fries = 0; fries < 3; fries++) Do("call CollisionCheck.IconsClicked friesMachine", "wait 2");
		Assert.Equal(1, PlayerPrefs.GetInt("FriesHolderUnlocked"));
		Assert.Equal(2, StaticVariables.friesTrayCount);
		Do("call GamePlayScript.ReplayButtonClick", "wait 0.1");
		Assert.False(ImageOf("lockFries1").enabled);
		Assert.True(ImageOf("lockFries2").enabled);

		// With the prefs cleared, starting a level above the unlock sets the flag again; at index
		// 5 four taps raise it to 2 and open a third slot.
		PlayerPrefs.SetInt("Fries2Unlock", 0);
		PlayerPrefs.SetInt("FriesHolderUnlocked", 0);
		PlayLevel(StaticVariables.ItemsUnlockAccLevels[2] + 1);
		Assert.Equal(1, PlayerPrefs.GetInt("FriesHolderUnlocked"));

		PlayLevel(StaticVariables.ItemsUnlockAccLevels[5]);
		for (int fries = 0; fries < 4; fries++) Do("call CollisionCheck.IconsClicked friesMachine", "wait 2");
		Assert.Equal(2, PlayerPrefs.GetInt("FriesHolderUnlocked"));
		Assert.Equal(3, StaticVariables.friesTrayCount);
		Assert.True(ImageOf("friesItem3").enabled);
	}

	[Fact]
	public void A_coffee_served_in_either_drink_slot_refills_the_customers_patience()
	{
		// 3 is coffee, as in ServeSide; seat 3 gets it in its second drink field behind a cola,
		// and either way patience refills within 0.6 seconds.
		PlayLevel(1);
		Do("wait 20");
		GamePlayScript.OtherRecipeItems2 = 3;
		Do("drop coffeeCup Maincharacter2", "wait 0.6");
		Assert.True(ImageOf("Maincharacter2/4").fillAmount > 0.99f);

		GamePlayScript.OtherRecipeItems3 = 1;
		GamePlayScript.ThirdRecipeItems3 = 3;
		Do("wait 6", "drop coffeeCup Maincharacter3", "wait 0.6");
		Assert.True(ImageOf("Maincharacter3/4").fillAmount > 0.99f);
	}

	[Fact]
	public void An_unserved_customer_leaves_counted_red_and_a_half_served_one_still_pays()
	{
		// 41 seconds without service sends a customer off: its order is cleared, RedText counts it
		// and no coins are earned.
		PlayLevel(1);
		int seat = WaitForCustomer();
		Do("wait 41");
		Assert.Equal(StaticVariables.point5, Find("Maincharacter" + seat).transform.localPosition);
		Assert.Equal("", StaticVariables.CustomerRecipes[seat - 1]);
		Assert.True(int.Parse(TextOf("RedText")) >= 1);
		Assert.Equal(0, StaticVariables.CoinsEarnedInLevel);

		// With only the burger served, the coins pay 14: 10 for the burger plus 4, with no side
		// payment as in a full order's 34.
		Do("call GamePlayScript.ReplayButtonClick", "wait 1", "call GamePlayScript.TaskOKButton");
		seat = WaitForCustomer();
		MakeBurger();
		Do("drop bunItem1 Maincharacter" + seat, "wait 41");
		Assert.Equal(StaticVariables.point5, Find("Maincharacter" + seat).transform.localPosition);
		Do("click Coins(Clone)", "wait 1.1");
		Assert.Equal(14, StaticVariables.CoinsEarnedInLevel);
	}

	[Fact]
	public void A_decoration_is_bought_with_enough_coins_refused_without_and_applied_again_once_owned()
	{
		// storeItem1 costs more than the 1001 held: nothing is taken, the out-of-coins popup shows
		// at scale 1 and DoneButton locks.
		PlayLevel(1);
		Do("call StoreEconomy.OrderButton", "wait 2", "call StoreEconomy.CategoryButtonsClick StoreButton", "wait 1");
		Do("click storeItem1", "call StoreEconomy.DoneButtonClicked DoneButton", "wait 1");
		Assert.Equal(1001, PlayerPrefs.GetInt("TotalCoins"));
		Assert.Equal(new Vector3(1, 1, 1), Find("outOfCoinsPopup").transform.localScale);
		Assert.False(Find("DoneButton").GetComponent<Button>().interactable);

		// The second click unselects storeItem1; storeItem0 costs 1000, so 1001 becomes 1, its
		// owned pref is set and its preview is shown.
		Do("call StoreEconomy.coinBackButtonClicked backCoins", "wait 1", "click storeItem1", "click storeItem0");
		Do("call StoreEconomy.DoneButtonClicked DoneButton", "wait 1");
		Assert.Equal(1, PlayerPrefs.GetInt("TotalCoins"));
		Assert.Equal(1, PlayerPrefs.GetInt("storeItem0"));
		Assert.Equal("game play/Popups/Store_popup/StoreImages/image0", ImageOf("bg").sprite.name);

		// After a replay the owned background loads from the bought set; choosing it again
		// reapplies it free with the already-bought popup.
		Do("call GamePlayScript.ReplayButtonClick", "wait 1");
		Assert.Equal("game play/Popups/Store_popup/StoreImages/ImagesBought/Bg1", ImageOf("bg").sprite.name);
		Do("call StoreEconomy.OrderButton", "wait 2", "call StoreEconomy.CategoryButtonsClick StoreButton", "wait 1", "click storeItem0", "wait 1");
		Assert.Contains("You've already bought this item.", Output);
		Assert.Equal("game play/Popups/Store_popup/StoreImages/image0", ImageOf("bg").sprite.name);
		Assert.Equal(new Vector3(1, 1, 1), Find("alreadyBoughtPopup").transform.localScale);
	}

	[Fact]
	public void Coins_bought_in_app_are_added_only_when_the_purchase_is_paid()
	{
		// coinsItem0 is refused while unpaid; the pay flag covers one purchase, so coinsItem1 adds
		// 1000 once and a repeat adds nothing.
		PlayLevel(1);
		Do("call StoreEconomy.OrderButton", "wait 2", "call StoreEconomy.CategoryButtonsClick CoinsButton", "wait 1", "click coinsItem0");
		Assert.Contains("not paid", Output);
		Assert.Equal(1001, PlayerPrefs.GetInt("TotalCoins"));

		AndroidInAppPurchases.PayNextPurchaseForTest();
		Do("click coinsItem1");
		Assert.Equal(2001, PlayerPrefs.GetInt("TotalCoins"));
		Assert.Equal("2001", TextOf("AccCoins"));
		Do("click coinsItem1");
		Assert.Equal(2001, PlayerPrefs.GetInt("TotalCoins"));
	}

	[Fact]
	public void When_the_clock_runs_out_the_level_fails_and_home_goes_back_to_the_level_select()
	{
		// 92 seconds runs out level one's clock: the fail popup slides in, Level stays 0 and time
		// pauses; home then returns to the level select with no customers.
		PlayLevel(1);
		Do("wait 92");
		Assert.Equal(new Vector3(0, -53, 0), Find("LevelFailPopup").transform.localPosition);
		Assert.Equal("30", TextOf("LevelFailPopup/0"));
		Assert.Equal(0, PlayerPrefs.GetInt("Level"));
		Assert.True(StaticVariables.PauseCharacterAnimAndTime);

		Do("call GamePlayScript.HomeButtonClick", "wait 0.1");
		Assert.Equal(1, Application.loadedLevel);
		Assert.Equal(0, StaticVariables.customerIn);
	}

	[Fact]
	public void Level_one_teaches_with_hints_before_its_task()
	{
		// Level one holds back its task while six hints show in turn, each hidden by a tap on
		// TransBgTuts; the seventh tap shows the task and hides the overlay.
		Do("call SplashScript.playClicked", "wait 1.2", "click level_0", "wait 1");
		Assert.False(Find("TaskPopup").activeSelf);
		for (int hint = 1; hint < 7; hint++)
		{
			Assert.True(ImageOf("hint" + hint).enabled);
			Do("call CollisionCheck.PointerDown TransBgTuts");
			Assert.False(ImageOf("hint" + hint).enabled);
		}
		Do("call CollisionCheck.PointerDown TransBgTuts");
		Assert.True(Find("TaskPopup").activeSelf);
		Assert.False(Find("TransBgTuts").activeSelf);
	}

	[Fact]
	public void A_patty_moves_once_cooked_and_goes_to_the_dustbin_once_burnt()
	{
		// A patty dropped after 1 second is still raw and stays put; by 16 seconds it is burnt,
		// flagged and refused by the plate's patty layer, and the dustbin clears it, drops the
		// flag and tags it NotMove again.
		PlayLevel(1);
		Do("call CollisionCheck.IconsClicked BunIcon", "call CollisionCheck.IconsClicked pattyIcon", "wait 1", "drop pattyItem1 bunItem1");
		Assert.Contains("pattyItem1 does not move", Output);

		Do("wait 15");
		Assert.Equal("game play/burger/patty-burn", ImageOf("pattyItem1").sprite.name);
		Assert.True(StaticVariables.isCollideBurntPatty1);
		Do("drop pattyItem1 bunItem1");
		Assert.False(ImageOf("bunItem1/1").enabled);

		Do("drop pattyItem1 dustbin");
		Assert.False(ImageOf("pattyItem1").enabled);
		Assert.False(StaticVariables.isCollideBurntPatty1);
		Assert.Equal("NotMove", Find("pattyItem1").tag);
	}

	[Fact]
	public void A_patty_placed_on_a_plate_stops_burning_and_the_next_one_in_its_slot_burns_as_late()
	{
		// A patty moved to a plate at 4.5 seconds never burns the slot, so a second burger works;
		// a fresh patty is still cooked 14 seconds in and burnt by 16, as the first was.
		PlayLevel(1);
		MakeBurger();
		Do("drop bunItem1 dustbin", "wait 12");
		MakeBurger();
		Assert.True(ImageOf("bunItem1/1").enabled);

		Do("drop bunItem1 dustbin", "wait 12", "call CollisionCheck.IconsClicked pattyIcon", "wait 14");
		Assert.Equal("game play/burger/patty-cook", ImageOf("pattyItem1").sprite.name);
		Do("wait 2");
		Assert.Equal("game play/burger/patty-burn", ImageOf("pattyItem1").sprite.name);
	}
}
