/*
 * Plays the game through the host commands of the Game base: "wait" advances time in seconds,
 * "call" runs a script method, and "click", "drop" and "swipe" act on objects found by name. Each
 * test starts from the launch state the base restores, with the random state seeded to 1, so seats
 * and side orders repeat from run to run. Results are read from PlayerPrefs, StaticVariables,
 * scene objects and the captured console text, where ad requests, opened links and played sounds
 * leave their lines.
 */
using GssAdSdk;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One short test for each job the game sets out to do, played through the start.
public class JobTests : Game
{
	[Fact]
	public void Splash_gives_the_first_coins_once_plays_music_animates_and_asks_for_an_ad()
	{
		// Three seconds is enough for the splash to grant its starting coins, start the music,
		// move the logo to its end point and ask for an ad at the GamePlay1 placement.
		Do("wait 3");
		Assert.Equal(1001, PlayerPrefs.GetInt("TotalCoins"));
		Assert.True(Find("BackgroundMusic").GetComponent<AudioSource>().isPlaying);
		Assert.Equal(new Vector3(250, 200, -3), Find("logo").transform.localPosition);
		Assert.True(MelrovikAds.melrovikAdsSdk_initialized);
		Assert.Contains("Ads: interstitial asked for at GamePlay1", Output);

		// A second visit to the splash must not grant coins again, so 7 stays 7; Music set to 1
		// means off, as the music button test shows.
		PlayerPrefs.SetInt("TotalCoins", 7);
		PlayerPrefs.SetInt("Music", 1);
		// backButton on the level select returns to scene 0, which runs the splash again.
		Do("call SplashScript.playClicked", "wait 1.2", "call SelectionScript.backButton", "wait 0.1");
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(7, PlayerPrefs.GetInt("TotalCoins"));
		Assert.False(Find("BackgroundMusic").GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void Splash_buttons_save_music_and_sound_open_links_and_play_goes_to_the_level_select()
	{
		// Each toggle stores 1 in its pref, and for music this also stops the track; the two link
		// buttons print their URL constants.
		Do("call SplashScript.musicButton", "call SplashScript.SoundButton", "call SplashScript.MoreApps", "call SplashScript.RateApp");
		Assert.Equal(1, PlayerPrefs.GetInt("Music"));
		Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
		Assert.False(Find("BackgroundMusic").GetComponent<AudioSource>().isPlaying);
		Assert.Contains("OpenURL: " + AdNetworkID_Android.MORE_APPS_URL, Output);
		Assert.Contains("OpenURL: " + AdNetworkID_Android.RateApp_URL, Output);

		// The scene change after play comes between 0.9 and 1.1 seconds, which is why the helpers
		// wait 1.2.
		Do("call SplashScript.playClicked", "wait 0.9");
		Assert.Equal(0, Application.loadedLevel);
		Do("wait 0.2");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void Level_select_opens_the_reached_levels_and_loads_the_chosen_one()
	{
		// With 2 in the Level pref, level_2 is open and level_3 is locked, grey and only logs that
		// it can't be pressed.
		PlayerPrefs.SetInt("Level", 2);
		Do("call SplashScript.playClicked", "wait 1.2");
		// 60 is the count of level buttons the panel holds as children.
		Assert.Equal(60, Find("levelPanel2").transform.childCount);
		Assert.True(Find("level_2").GetComponent<Button>().interactable);
		Assert.False(Find("level_3").GetComponent<Button>().interactable);
		Assert.Equal(Color.grey.ToString(), ImageOf("level_3").color.ToString());

		Do("click level_3", "call SelectionScript.RightArrowButton", "call SelectionScript.SoundButton");
		Assert.Contains("level_3 can't be pressed", Output);
		Assert.Equal("Selection Screen/2", ImageOf("Character").sprite.name);
		Assert.Equal(1, PlayerPrefs.GetInt("Sound"));

		// Clicking level_2 sets LevelSelect to 3, one above the button's index, and loads scene 2.
		Do("click level_2", "wait 0.1");
		Assert.Equal(3, StaticVariables.LevelSelect);
		Assert.Equal(2, Application.loadedLevel);
	}

	[Fact]
	public void Level_start_shows_the_coins_and_the_task_and_task_ok_starts_the_clock()
	{
		// The button index and the task title differ by one: level_1 shows "Level 02", with a
		// target of 55 and earned coins starting at 00.
		PlayerPrefs.SetInt("Level", 1);
		Do("call SplashScript.playClicked", "wait 1.2", "click level_1", "wait 3");
		Assert.Equal("1001", TextOf("AccCoins"));
		Assert.Equal("00", TextOf("levelCoins"));
		Assert.Equal("55", TextOf("TotallevelTarget"));
		Assert.Equal("Level 02", TextOf("TaskPopup/0"));
		Assert.True(Find("TaskPopup").activeSelf);
		// Only level one has a tutorial, so the overlay stays hidden here, and the clock bar stays
		// full until the task is accepted.
		Assert.False(Find("TransBgTuts").activeSelf);
		Assert.Equal(1f, ImageOf("loadingbar").fillAmount);

		Do("call GamePlayScript.TaskOKButton", "wait 3");
		Assert.False(Find("TaskPopup").activeSelf);
		Assert.True(ImageOf("loadingbar").fillAmount < 1f);
	}

	[Fact]
	public void A_customer_arrives_with_an_order_grows_impatient_and_goes_when_tapped()
	{
		// Customers take between 5 and 12 seconds after the task is accepted to come in.
		PlayLevel(1);
		Do("wait 5");
		Assert.Equal(0, StaticVariables.customerIn);
		int seat = WaitForCustomer();
		var customer = Find("Maincharacter" + seat).transform;
		// Level one's order is B1P1, and child 1 of the customer shows it.
		Assert.Equal("B1P1", StaticVariables.CustomerRecipes[seat - 1]);
		Assert.Equal("game play/orderDisplay/Orders/order-1", customer.GetChild(1).GetComponent<Image>().sprite.name);

		// Child 4 of a customer is its patience bar: after 20 seconds it is below 0.6 and the face
		// turns sad.
		Do("wait 20");
		Assert.True(customer.GetChild(4).GetComponent<Image>().fillAmount < 0.6f);
		Assert.EndsWith("sad_expression", Find("Maincharacter1/5").GetComponent<Image>().sprite.name);

		// Tapping sends the customer to point5, lowers customerIn by one, leaves the bar as it was
		// and frees the occupy flag of whichever of the four points it stood on, picked below by
		// comparing positions.
		int customers = StaticVariables.customerIn;
		var place = customer.localPosition;
		float patience = customer.GetChild(4).GetComponent<Image>().fillAmount;
		Do("call GamePlayScript.characterClicked " + customer.name, "wait 1");
		Assert.Equal(StaticVariables.point5, customer.localPosition);
		Assert.Equal(customers - 1, StaticVariables.customerIn);
		Assert.Equal(patience, customer.GetChild(4).GetComponent<Image>().fillAmount);
		Assert.False(place == StaticVariables.point1 ? StaticVariables.point1occupy : place == StaticVariables.point2 ? StaticVariables.point2occupy
			: place == StaticVariables.point3 ? StaticVariables.point3occupy : StaticVariables.point4occupy);
	}

	[Fact]
	public void Cooking_takes_stock_and_readies_plates_patties_fries_and_drinks()
	{
		// Taking a bun shows plate bunItem1 and lowers bun stock from 20 to 19; a patty starts raw
		// with its timer shown.
		PlayLevel(1);
		Do("call CollisionCheck.IconsClicked BunIcon", "call CollisionCheck.IconsClicked pattyIcon", "wait 1");
		Assert.True(Find("bunItem1").activeSelf);
		Assert.Equal("19", TextOf("bunQuantity"));
		Assert.True(ImageOf("timer1").enabled);
		Assert.Equal("game play/burger/patty-raw", ImageOf("pattyItem1").sprite.name);

		// 4.5 seconds cooks the patty and untags it so it can be dragged, fries need 2 seconds,
		// and drinks are full and draggable from the start.
		Do("wait 3.5", "call CollisionCheck.IconsClicked friesMachine", "wait 2");
		Assert.Equal("game play/burger/patty-cook", ImageOf("pattyItem1").sprite.name);
		Assert.Equal("Untagged", Find("pattyItem1").tag);
		Assert.True(ImageOf("friesItem1").enabled);
		Assert.Equal("19", TextOf("friesQuantity"));
		Assert.Equal(1f, ImageOf("colaDrink").fillAmount);
		Assert.Equal("Untagged", Find("colaGlass").tag);
	}

	[Fact]
	public void Assembling_puts_a_cooked_patty_and_toppings_on_the_plate()
	{
		// Children 1 to 4 of the plate are the patty and three toppings; the item count reads 5,
		// one more than the layers shown, and the grill image clears once its patty moves.
		PlayLevel(1);
		MakeBurger();
		Do("drop movingTomato bunItem1", "drop movingSalid bunItem1", "drop movingCheese bunItem1");
		for (int topping = 1; topping <= 4; topping++)
			Assert.True(Find("bunItem1").transform.GetChild(topping).GetComponent<Image>().enabled);
		Assert.Equal(5, StaticVariables.NoOfItemInBunPlate1);
		Assert.False(ImageOf("pattyItem1").enabled);
		Assert.Equal("19", TextOf("tomatoQuantity"));
	}

	[Fact]
	public void Serving_the_order_and_its_side_order_leaves_coins_that_pay()
	{
		// Earnings: 10 for the burger, 20 for the side or 30 when it is coffee, and 4 more, so a
		// cola side gives 34 and 1035 coins in all; GreenText counts served customers in two
		// digits.
		PlayLevel(1);
		int seat = ServeACustomer();
		Assert.Contains("Item Match Order 1 served.", Output);
		int earned = 10 + (StaticVariables.OtherItemNo[seat - 1] == 3 ? 30 : 20) + 4;
		Assert.Equal(earned, StaticVariables.CoinsEarnedInLevel);
		Assert.Equal(1001 + earned, PlayerPrefs.GetInt("TotalCoins"));
		Assert.Equal((1001 + earned).ToString(), TextOf("AccCoins"));
		Assert.Equal("01", TextOf("GreenText"));
	}

	[Fact]
	public void The_dustbin_clears_a_plate()
	{
		// The dustbin hides the plate, clears its layers (child 4 is checked) and sets its count
		// back to 0.
		PlayLevel(1);
		Do("call CollisionCheck.IconsClicked BunIcon", "drop movingTomato bunItem1", "drop bunItem1 dustbin");
		Assert.False(Find("bunItem1").activeSelf);
		Assert.False(Find("bunItem1/4").GetComponent<Image>().enabled);
		Assert.Equal(0, StaticVariables.NoOfItemInBunPlate1);
	}

	[Fact]
	public void Reaching_the_target_completes_the_level_and_next_starts_the_following_one()
	{
		// One full order reaches level one's target: the popup slides to (0, -53, 0), Level rises
		// from 0 to 1 and an ad is asked for at Pause. Its first child reads 30 on failure too, so
		// it is not the 34 or 44 earned.
		PlayLevel(1);
		ServeACustomer();
		Do("wait 1");
		Assert.Equal(new Vector3(0, -53, 0), Find("LevelCompletePopup").transform.localPosition);
		Assert.Equal("30", TextOf("LevelCompletePopup/0"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level"));
		Assert.Contains("Ads: interstitial asked for at Pause", Output);

		// A replay of level one needs its tutorial skipped again, and passing an already passed
		// level leaves Level at 1.
		Do("call GamePlayScript.ReplayButtonClick", "wait 1", "call CollisionCheck.skipButtonClicked", "call GamePlayScript.TaskOKButton");
		ServeACustomer();
		Do("wait 1");
		Assert.Equal("30", TextOf("LevelCompletePopup/0"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level"));

		// NextLevel moves LevelSelect from 1 to 2, clears the level's coins and shows that level's
		// target of 55.
		Do("call GamePlayScript.NextLevel", "wait 0.1");
		Assert.Equal(2, StaticVariables.LevelSelect);
		Assert.Equal(0, StaticVariables.CoinsEarnedInLevel);
		Assert.Equal("55", TextOf("TotallevelTarget"));
	}

	[Fact]
	public void The_bar_slides_its_menu_out_and_back_and_pauses_the_clock()
	{
		// The setting button is locked while the menu slides and unlocked after a second, with
		// HomeButtonN at x 362 and SoundButton at 464; a second click slides back to 516.
		PlayLevel(1);
		Do("call GamePlayScript.settingBtnClick");
		Assert.False(Find("SettingButton").GetComponent<Button>().interactable);
		Do("wait 1");
		Assert.Equal(362f, Find("HomeButtonN").transform.localPosition.x);
		Assert.Equal(464f, Find("SoundButton").transform.localPosition.x);
		Assert.True(Find("SettingButton").GetComponent<Button>().interactable);

		Do("call GamePlayScript.musicButton MusicButton", "call GamePlayScript.settingBtnClick", "wait 1");
		Assert.False(Find("BackgroundMusic").GetComponent<AudioSource>().isPlaying);
		Assert.Equal(516f, Find("HomeButtonN").transform.localPosition.x);

		// Pause stops both clock and cooking: a steak cooked at 4.5 seconds is still not burnt 15
		// seconds later, and play restarts the clock.
		Do("call CollisionCheck.IconsClicked steakIcon", "wait 4.5", "call GamePlayScript.pauseButtonClick PauseButton");
		float clock = ImageOf("loadingbar").fillAmount;
		Do("wait 15");
		Assert.Equal(clock, ImageOf("loadingbar").fillAmount);
		Assert.Equal("game play/steak/cooked", ImageOf("steakItem1").sprite.name);
		Do("call GamePlayScript.PlayButtonClick PlayButton", "wait 3");
		Assert.True(ImageOf("loadingbar").fillAmount < clock);
	}

	[Fact]
	public void The_store_opens_on_order_and_buys_a_stock_refill()
	{
		// OrderButton slides the popup to the origin and pauses characters and time until
		// DoneButton slides it back to x 1095.
		PlayLevel(1);
		Do("call StoreEconomy.OrderButton", "wait 2");
		Assert.Equal(new Vector3(0, 0, 0), Find("TvPopup").transform.localPosition);
		Assert.True(StaticVariables.PauseCharacterAnimAndTime);

		// The first refill costs 50 (1001 to 951), sets stock to 30 and clears item0's selection
		// mark; the next two cost 50 and 60, leaving 841.
		Do("click item0", "call StoreEconomy.DoneButtonClicked DoneButton", "wait 1");
		Assert.Equal(951, PlayerPrefs.GetInt("TotalCoins"));
		Assert.Equal(30, StaticVariables.ItemsQuantity[0]);
		Assert.Equal("30", TextOf("bunQuantity"));
		Assert.Equal(new Vector3(1095, 0, 0), Find("TvPopup").transform.localPosition);
		Assert.False(StaticVariables.PauseCharacterAnimAndTime);
		Assert.False(Find("item0").transform.GetChild(0).GetComponent<Image>().enabled);

		Do("call StoreEconomy.OrderButton", "wait 2", "click item1", "click item2", "call StoreEconomy.DoneButtonClicked DoneButton", "wait 1");
		Assert.Equal(951 - 50 - 60, PlayerPrefs.GetInt("TotalCoins"));
		Assert.Equal(30, StaticVariables.ItemsQuantity[1]);
		Assert.Equal(30, StaticVariables.ItemsQuantity[2]);
	}

	[Fact]
	public void A_swipe_moves_the_selected_store_panel_a_page()
	{
		// A swipe of -200 moves only the shown category's panel a page: stock to -652 with no
		// further page, store to -623 after switching category, and +200 back to 0.
		PlayLevel(1);
		Do("call StoreEconomy.OrderButton", "wait 2", "swipe -200");
		Assert.Equal(-652f, Find("StockPanel2").transform.localPosition.x);
		Do("swipe -200");
		Assert.Equal(-652f, Find("StockPanel2").transform.localPosition.x);

		Do("call StoreEconomy.CategoryButtonsClick StoreButton", "wait 1", "swipe -200");
		Assert.Equal(-623f, Find("StorePanel2").transform.localPosition.x);
		Assert.Equal(-652f, Find("StockPanel2").transform.localPosition.x);
		Do("swipe 200");
		Assert.Equal(0f, Find("StorePanel2").transform.localPosition.x);
	}

	[Fact]
	public void A_sound_effect_plays_after_its_delay_while_sound_is_on()
	{
		// Clip 2 is the coin sound: with a 0.5 second delay it is silent at 0.4 and heard by 0.6,
		// while clip 4 stays silent once sound is off.
		var effects = Find("SoundEffects").GetComponent<SoundEffects>();
		effects.audioClipSound(2, 0.5f);
		Do("wait 0.4");
		Assert.DoesNotContain("[sound] coinsSound", Output);
		Do("wait 0.2");
		Assert.Contains("[sound] coinsSound", Output);

		Do("call SplashScript.SoundButton");
		effects.audioClipSound(4, 0f);
		Do("wait 0.1");
		Assert.DoesNotContain("[sound] popupSound", Output);
	}
}
