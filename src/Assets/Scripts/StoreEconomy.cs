/*
 * Drives an in-game shop with three tabs: stock refills, store decorations and coin packs. A tab
 * button goes to CategoryButtonsClick, which builds that tab's item buttons once from Resources
 * sprites. After half a second, DisableScreens shows only that tab and clears its ticks. Clicking
 * an item goes to StockItemsClicked, which toggles a tick on stock or store items or starts an
 * Android in-app purchase for coin packs. DoneButtonClicked totals the ticked prices in the shared
 * StaticVariables.calculatedAmount, charges them against the saved TotalCoins value and applies
 * the refills or decorations, while PurchaseSuccessful credits coins after a purchase.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GSSAndroidInApp;

/// <summary>
/// Receives purchase results through PurchaseSuccessful, the callback of the purchase-events
/// interface. Most UI objects are looked up by name when needed, so the scene must contain objects
/// with exactly those names.
/// </summary>
public class StoreEconomy : MonoBehaviour, IinAppPurchaseEvents
{
    /// <summary>
    /// Base x positions of the first column for the stock, store and coins grids. The stock and
    /// store values are shifted right once their first block of six items is placed, and as fields
    /// that shift persists across calls. The grids are built only once because of the counters kept
    /// in StaticVariables.
    /// </summary>
    int xAxis = -529, xAxisStore = -521, xAxisCoins = -201;
    /// <summary>
    /// Column counters, one per grid; an item's x is its column times the grid spacing (185, 176 or
    /// 132) plus the matching base x.
    /// </summary>
    private int tempVar, tempVarStore, tempVarCoins;

    /// <summary>
    /// Popups animated by the coroutines below: outOfCoinsPopup is scaled up from 0, and TvPopup
    /// slides in horizontally.
    /// </summary>
    public GameObject outOfCoinsPopup, TvPopup;
    /// <summary>
    /// Quantity labels for the eleven stock items, indexed like stockArray; DoneButtonClicked
    /// writes refilled quantities into them.
    /// </summary>
    public GameObject[] ItemObjectText;
    /// <summary>
    /// Sound player found by name in Start; every click handler calls it, so Start must have run
    /// before any handler fires.
    /// </summary>
    SoundEffects MSState;
    /// <summary>
    /// The three tab screens switched by DisableScreens, plus the popup shown when an owned
    /// decoration is picked again.
    /// </summary>
    public GameObject StockScreen, StoreScreen, CoinsScreen, alreadyBoughtPopup;

    // Use this for initialization
    void Start()
    {
        MSState = GameObject.Find("SoundEffects").GetComponent<SoundEffects>();
        // The shared flag makes the stock tab open by itself only on the first Start, not on later
        // ones.
        if(!StaticVariables.defaulClicked)
        {
            StaticVariables.defaulClicked = true;
            // Goes through the same path as a real tab click, so the stock grid is built and shown
            // at start.
            CategoryButtonsClick(GameObject.Find("StockButton").gameObject);
        }
    }

	// Update is called once per frame
	void Update () {
		
	}

    public void OrderButton()
    {
        // Shows the dimming overlay and sets the shared pause flag; DoneButtonClicked clears the
        // flag and hides the overlay half a second later.
        GameObject.Find("TransBg").GetComponent<Image>().enabled = true;
        StaticVariables.PauseCharacterAnimAndTime = true;
        MSState.audioClipSound(0, 0);
        // The first order adds the slide tween after a delay; later orders replay the existing
        // tween, which DoneButtonClicked plays in reverse to slide the popup away.
        if (!StaticVariables.tvPopupBool)
        {
            StaticVariables.tvPopupBool = true;
            StartCoroutine("TvPopupAnimation",TvPopup.gameObject);
        }
        else
        {
            TvPopup.GetComponent<TweenPosition>().PlayForward();
        }
    }

    /// <summary>
    /// Waits one second, then gives TvPopup a TweenPosition from x = 1095 to the centre over 0.5 s
    /// with a bounce. It is started only once, because of tvPopupBool.
    /// </summary>
    IEnumerator TvPopupAnimation(GameObject obj)
    {
        yield return new WaitForSeconds(1);
        TvPopup.AddComponent<TweenPosition>();
        TvPopup.GetComponent<TweenPosition>().from = new Vector3(1095,0,0);
        TvPopup.GetComponent<TweenPosition>().to = new Vector3(0, 0, 0);
        TvPopup.GetComponent<TweenPosition>().duration = 0.5f;
        TvPopup.GetComponent<TweenPosition>().method = UITweener.Method.BounceIn;


    }

    /// <summary>
    /// Handles the three tab buttons by the clicked object's name; any other name does nothing.
    /// Each branch plays the click sound and records the tab in categorySelected, which
    /// StockItemsClicked and DoneButtonClicked read. It then builds the tab's items if they are not
    /// built yet and starts DisableScreens.
    /// </summary>
    public void CategoryButtonsClick(GameObject image)
    {
        if (image.name == "StockButton")
        {
            MSState.audioClipSound(1, 0);
            StaticVariables.categorySelected = 1;
            StaticVariables.swipePanelInt = 1;//1 for stock
            (GameObject.Find("StockSwipe").GetComponent("Swipe1") as MonoBehaviour).enabled = true;
            (GameObject.Find("StoreSwipe").GetComponent("Swipe1") as MonoBehaviour).enabled = false;
            // Re-enables the other two tab buttons; the clicked button's own state is not changed
            // here.
            GameObject.Find("StoreButton").GetComponent<Button>().interactable = true;
            GameObject.Find("CoinsButton").GetComponent<Button>().interactable = true;

            // stockCount rises on every pass, even when nothing is built, so after the first stock
            // click it is at least 11 and later clicks only switch screens.
            for (int i = 0; i < 11; i++)
            {
                if (StaticVariables.stockCount < 11)
                {
                    // Each stock item is an Image button named itemN with two children: the tick
                    // first and the price text second. StockItemsClicked, DoneButtonClicked and
                    // ResetCalculatedValue rely on child 0 being the tick.
                    GameObject NewObj = new GameObject();
                    NewObj.name = "item" + i;
                    GameObject clone = new GameObject();
                    clone.name = "tick" + i;
                    GameObject cloneText = new GameObject();
                    cloneText.AddComponent<Text>();
                    cloneText.name = "text" + i;

                    Image Img = NewObj.AddComponent<Image>();
                    // Sprites are loaded by index, so stock-0 to stock-10 must exist under
                    // Resources; Resources.Load returns null for a missing file.
                    Img.sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/stocks/stock-" + i);
                    NewObj.GetComponent<RectTransform>().SetParent(GameObject.Find("StockPanel2").transform);
                    NewObj.SetActive(true);
                    NewObj.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
                    NewObj.GetComponent<Image>().SetNativeSize();
                    NewObj.GetComponent<Image>().transform.localScale = new Vector3(1, 1, 1);

                    Button _StockBtn = NewObj.AddComponent<Button>();
                    // The lambda captures NewObj, which is declared inside the loop, so each
                    // button passes its own item.
                    _StockBtn.onClick.AddListener(() => { StockItemsClicked(NewObj.gameObject); });

                    Image tick = clone.AddComponent<Image>();
                    tick.sprite = Resources.Load<Sprite>("game play/ok");
                    clone.GetComponent<RectTransform>().SetParent(NewObj.transform);
                    clone.SetActive(true);
                    clone.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
                    clone.GetComponent<RectTransform>().localPosition = new Vector3(0, 16, 0);
                    clone.GetComponent<Image>().SetNativeSize();
                    // Ticks start hidden; a visible tick is what marks an item as selected.
                    clone.GetComponent<Image>().enabled = false;

                    cloneText.GetComponent<Text>().transform.SetParent(NewObj.transform);
                    cloneText.SetActive(true);
                    // Shows the price from stockArray, the same value DoneButtonClicked adds when
                    // the item is ticked.
                    cloneText.GetComponent<Text>().text = StaticVariables.stockArray[i].ToString();
                    cloneText.transform.localPosition = new Vector3(3.7f, -36.6f, 0);
                    cloneText.transform.localScale = new Vector3(1,1,1);
                    cloneText.GetComponent<Text>().fontSize = 30;
                    cloneText.GetComponent<Text>().alignment = TextAnchor.MiddleCenter;
                    cloneText.GetComponent<Text>().fontStyle = FontStyle.Bold;
                    cloneText.GetComponent<Text>().supportRichText = true;
                    cloneText.GetComponent<Text>().resizeTextForBestFit = false;
                    cloneText.GetComponent<Text>().font = Resources.Load("BRLNSDB", typeof(Font)) as Font;

                    // Layout trace: items 0-2 sit at x -529, -344, -159 on the upper row (y 55),
                    // and items 3-5 sit under them (y -61). After item 5 the base becomes -432 and
                    // the column 3, so items 6-8 land at 123, 308, 493 on the upper row and items
                    // 9-10 at 123, 308 on the lower row.
                    int b = 185 * tempVar;
                    tempVar++;
                    if (i <= 2 || (i >= 6 && i <= 8))
                    {
                        NewObj.GetComponent<Image>().transform.localPosition = new Vector3(xAxis + b, 55, 0);
                        // Resetting the column after item 2 starts the lower row at the first
                        // column; setting it to 3 after item 8 lines items 9 and 10 up under items
                        // 6 and 7.
                        if (i == 2) tempVar = 0;
                        else if (i == 8) tempVar = 3;
                    }
                    else if ((i >= 3 && i <= 5) || (i >= 9 && i <= 10))
                    {
                        NewObj.GetComponent<Image>().transform.localPosition = new Vector3(xAxis + b, -61, 0);
                        if (i == 5)
                        {
                            // With column 3 this puts item 6 at -432 + 555 = 123 instead of -529 +
                            // 555 = 26, leaving a gap between the two blocks.
                            xAxis += 97;
                            tempVar = 3;
                        }
                    }

                }
                StaticVariables.stockCount++;
            }

            // Screen switching waits in DisableScreens; the new items are already parented to
            // their panel at this point.
            StartCoroutine("DisableScreens", image.gameObject);
        }
        else if (image.name == "StoreButton")
        {
            MSState.audioClipSound(1, 0);
            StaticVariables.categorySelected = 2;
            StaticVariables.swipePanelInt = 2;//2 for store
            (GameObject.Find("StockSwipe").GetComponent("Swipe1") as MonoBehaviour).enabled = false;
            (GameObject.Find("StoreSwipe").GetComponent("Swipe1") as MonoBehaviour).enabled = true;
            GameObject.Find("StockButton").GetComponent<Button>().interactable = true;
            GameObject.Find("CoinsButton").GetComponent<Button>().interactable = true;

            for (int i = 0; i < 8; i++)
            {
                // Same run-once scheme as the stock grid, with eight items counted by storeCount.
                if (StaticVariables.storeCount < 8)
                {
                    // Store items are named storeItemN; that name is also the PlayerPrefs key that
                    // marks an item as owned.
                    GameObject StoreObj = new GameObject();
                    StoreObj.name = "storeItem" + i;
                    GameObject clone = new GameObject();
                    clone.name = "tick" + i;
                    GameObject cloneText = new GameObject();
                    cloneText.AddComponent<Text>();
                    cloneText.name = "text" + i;

                    Button _StoreBtn = StoreObj.AddComponent<Button>();
                    // Store items share StockItemsClicked; categorySelected 2 selects the store
                    // branch there.
                    _StoreBtn.onClick.AddListener(() => { StockItemsClicked(StoreObj.gameObject); });

                    Image tick = clone.AddComponent<Image>();
                    tick.sprite = Resources.Load<Sprite>("game play/ok");
                    clone.GetComponent<RectTransform>().SetParent(StoreObj.transform);
                    clone.SetActive(true);
                    clone.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
                    clone.GetComponent<Image>().SetNativeSize();
                    clone.GetComponent<Image>().enabled = false;


                    cloneText.GetComponent<Text>().transform.SetParent(StoreObj.transform);
                    cloneText.SetActive(true);
                    cloneText.GetComponent<Text>().text = StaticVariables.storeArray[i].ToString();
                    cloneText.transform.localPosition = new Vector3(2f, -38.7f, 0);
                    cloneText.transform.localScale = new Vector3(1, 1, 1);
                    cloneText.GetComponent<Text>().fontSize = 25;
                    cloneText.GetComponent<Text>().alignment = TextAnchor.MiddleCenter;
                    cloneText.GetComponent<Text>().fontStyle = FontStyle.Bold;
                    cloneText.GetComponent<Text>().supportRichText = true;
                    cloneText.GetComponent<Text>().resizeTextForBestFit = false;
                    cloneText.GetComponent<Text>().font = Resources.Load("BRLNSDB", typeof(Font)) as Font;

                    // The screen is activated before StorePanel2 is looked up, because
                    // GameObject.Find does not return inactive objects.
                    StoreScreen.SetActive(true);
                    Image Img = StoreObj.AddComponent<Image>();
                    Img.sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/Store/storeItem" + i);
                    StoreObj.GetComponent<RectTransform>().SetParent(GameObject.Find("StorePanel2").transform);
                    StoreObj.SetActive(true);
                    StoreObj.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
                    StoreObj.GetComponent<Image>().SetNativeSize();

                    // Layout trace: items 0-2 sit at x -521, -345, -169 on y 21 and items 3-5
                    // below them on y -90. The base then becomes -426 with column 3, so items 6
                    // and 7 sit at 102 and 278 on the upper row.
                    int a = 176 * tempVarStore;
                    tempVarStore++;

                    if (i <= 2 || (i >= 6 && i <= 8))
                    {
                        StoreObj.GetComponent<Image>().transform.localPosition = new Vector3(xAxisStore + a, 21, 0);
                        if (i == 2) tempVarStore = 0;
                        else if (i == 8) tempVarStore = 3;
                    }
                    else if ((i >= 3 && i <= 5) || (i >= 9 && i <= 10))
                    {
                        StoreObj.GetComponent<Image>().transform.localPosition = new Vector3(xAxisStore + a, -90, 0);
                        if (i == 5)
                        {
                            xAxisStore += 95;
                            tempVarStore = 3;
                        }
                    }

                }
                StaticVariables.storeCount++;
            }

            StartCoroutine("DisableScreens", image.gameObject);

        }
        else if (image.name == "CoinsButton")
        {
            MSState.audioClipSound(1, 0);
            GameObject.Find("StockButton").GetComponent<Button>().interactable = true;
            GameObject.Find("StoreButton").GetComponent<Button>().interactable = true;
            StaticVariables.categorySelected = 3;
            StaticVariables.swipePanelInt = 3;

            // Here coinsCount rises in the loop header, so the guard still lets the grid be built
            // only once.
            for (int i = 0; i < 8; i++, StaticVariables.coinsCount++)
            {

                if (StaticVariables.coinsCount < 8)
                {
                    // Coin packs have no tick or price children, and their sprites are numbered
                    // from 1, so item i uses inapp_(i+1).
                    GameObject coinsNewObj = new GameObject();
                    coinsNewObj.name = "coinsItem" + i;

                    // CoinsScreen is activated before CoinsPanel2 is looked up, for the same
                    // reason as the store grid.
                    CoinsScreen.SetActive(true);
                    Image Img = coinsNewObj.AddComponent<Image>();
                    Img.sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/inapp/inapp_" + (i + 1));
                    coinsNewObj.GetComponent<RectTransform>().SetParent(GameObject.Find("CoinsPanel2").transform);
                    coinsNewObj.SetActive(true);
                    coinsNewObj.GetComponent<RectTransform>().localScale = new Vector3(1, 1, 1);
                    coinsNewObj.GetComponent<Image>().SetNativeSize();

                    Button _StockBtn = coinsNewObj.AddComponent<Button>();
                    _StockBtn.onClick.AddListener(() => { StockItemsClicked(coinsNewObj.gameObject); });

                    // Layout trace: items 0-3 sit at x -201, -69, 63, 195 on y 53; the column
                    // resets after item 3, so items 4-7 repeat those x values on y -54.
                    int a = 132 * tempVarCoins;
                    tempVarCoins++;

                    if (i <= 3)
                    {
                        coinsNewObj.GetComponent<Image>().transform.localPosition = new Vector3(xAxisCoins + a, 53, 0);
                        if (i == 3) tempVarCoins = 0;
                    }
                    else if (i >= 4 && i <= 7)
                    {
                        coinsNewObj.GetComponent<Image>().transform.localPosition = new Vector3(xAxisCoins + a, -54, 0);
                    }

                }

            }
            StartCoroutine("DisableScreens", image.gameObject);
        }
    }

    /// <summary>
    /// Reacts to a click on a built item according to the current tab: stock items toggle their
    /// tick, store items toggle theirs unless already owned, and coin packs start a purchase. For
    /// stock and store, child 0 of obj must be the tick image created in CategoryButtonsClick.
    /// </summary>
    public void StockItemsClicked(GameObject obj)
    {
        print("Object Name : " + obj.name);
        MSState.audioClipSound(1, 0);
        if (StaticVariables.categorySelected == 1)
        {
            if (!obj.transform.GetChild(0).GetComponent<Image>().enabled)
            {
                obj.transform.GetChild(0).GetComponent<Image>().enabled = true;
            }
            else
            {
                obj.transform.GetChild(0).GetComponent<Image>().enabled = false;
            }
        }
        else if(StaticVariables.categorySelected == 2)
        {
            if(!obj.transform.GetChild(0).GetComponent<Image>().enabled)
            {
                // An owned item is applied again at no cost instead of being ticked. Its sprites
                // are swapped on the scene objects, the already-bought popup opens, and Done stays
                // disabled until that popup closes.
                if(PlayerPrefs.GetInt(obj.name) == 1)
                {
                    print("You've already bought this item.");
                    print("Obj Name : " + obj.name);
                    print("Item Changed");

                    // storeItem4 and storeItem5 both set the counter and the cabinet, so whichever
                    // of them is chosen last decides their look.
                    if (obj.name == "storeItem0")
                        GameObject.Find("bg").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image0");
                    else if (obj.name == "storeItem1")
                        GameObject.Find("bg").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image1");
                    else if (obj.name == "storeItem2")
                    {
                        GameObject.Find("Chair1").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image2");
                        GameObject.Find("Chair2").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image2");
                        GameObject.Find("Chair3").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image2");
                        GameObject.Find("Chair4").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image2");
                    }
                    else if (obj.name == "storeItem3")
                        GameObject.Find("CoffeeMachine").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image3");
                    else if (obj.name == "storeItem4")
                    {
                        GameObject.Find("counter").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image4");
                        GameObject.Find("cabinet").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/cabinet-1");
                    }
                    else if (obj.name == "storeItem5")
                    {
                        GameObject.Find("counter").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image5");
                        GameObject.Find("cabinet").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/cabinet-2");
                    }
                    else if (obj.name == "storeItem6")
                        GameObject.Find("ColaMachine").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image7");
                    else if (obj.name == "storeItem7")
                        GameObject.Find("Telephone").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image6");

                    // Done is disabled so no order can be confirmed while the popup is up;
                    // AlreadyBoughtItemsPopupClose turns it back on.
                    StartCoroutine("AlreadyBoughtItemsPopup", alreadyBoughtPopup.gameObject);
                    GameObject.Find("DoneButton").GetComponent<Button>().interactable = false;

                }

                else
                {
                    // An unowned item is only ticked here; it is charged and its ownership key is
                    // written in DoneButtonClicked.
                    obj.transform.GetChild(0).GetComponent<Image>().enabled = true;
                }
            }
            else
            {
                obj.transform.GetChild(0).GetComponent<Image>().enabled = false;
            }

        }
        else if(StaticVariables.categorySelected == 3)
        {
            // Each coin pack index maps to one product ID, and this component is passed as the
            // receiver; coins are credited only when PurchaseSuccessful is called with that same
            // ID.
            if (obj.name == "coinsItem0")
            {
                AndroidInAppPurchases.PurchaseItem("com.syrinia.fast.food.tycoon.500coins",this);
            }
            else if (obj.name == "coinsItem1")
            {
                AndroidInAppPurchases.PurchaseItem("com.syrinia.fast.food.tycoon.1000coins", this);
            }
            else if (obj.name == "coinsItem2")
            {
                AndroidInAppPurchases.PurchaseItem("com.syrinia.fast.food.tycoon.1500coins", this);
            }
            else if (obj.name == "coinsItem3")
            {
                AndroidInAppPurchases.PurchaseItem("com.syrinia.fast.food.tycoon.2000coins", this);
            }
            else if (obj.name == "coinsItem4")
            {
                AndroidInAppPurchases.PurchaseItem("com.syrinia.fast.food.tycoon.3000coins", this);
            }
            else if (obj.name == "coinsItem5")
            {
                AndroidInAppPurchases.PurchaseItem("com.syrinia.fast.food.tycoon.3500coins", this);
            }
            else if (obj.name == "coinsItem6")
            {
                AndroidInAppPurchases.PurchaseItem("com.syrinia.fast.food.tycoon.15000coins", this);
            }
            else if (obj.name == "coinsItem7")
            {
                AndroidInAppPurchases.PurchaseItem("com.syrinia.fast.food.tycoon.30000coins", this);
            }
        }
    }

    /// <summary>
    /// Opens a popup with a small overshoot. After 0.3 s the overlay blocks input, the scale grows
    /// from 0 to 1.2 over 0.2 s, and then it settles from 1.2 to 1 over 0.08 s. Each step uses a
    /// new TweenScale. The old one is destroyed first, followed by a 0.05 s wait, because Destroy
    /// takes effect only at the end of the frame and GetComponent would otherwise still find the
    /// old tween.
    /// </summary>
    IEnumerator AlreadyBoughtItemsPopup(GameObject obj)
    {
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("TransBgPopups").GetComponent<Image>().enabled = true;
        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector3(0, 0, 0);
        obj.GetComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1.2f);
        obj.GetComponent<TweenScale>().duration = 0.2f;
        obj.GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.2f);
        Destroy(obj.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.05f);
        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector3(1.2f, 1.2f, 1.2f);
        obj.GetComponent<TweenScale>().to = new Vector3(1, 1, 1);
        obj.GetComponent<TweenScale>().duration = 0.08f;
        // The last tween stays on the object; the close coroutine destroys it before adding its
        // own.
        obj.GetComponent<TweenScale>().enabled = true;

    }

    /// <summary>
    /// The popup closed is always alreadyBoughtPopup, whatever obj is passed.
    /// </summary>
    public void alreadyPopupBackButtonClicked(GameObject obj)
    {
        MSState.audioClipSound(1, 0);
        StartCoroutine("AlreadyBoughtItemsPopupClose");
    }

    /// <summary>
    /// Closes the popup in reverse: the scale goes from 1 to 1.2 over 0.08 s, then from 1.2 to 0
    /// over 0.2 s, with a 0.21 s wait so the shrink finishes before the last tween is destroyed.
    /// </summary>
    IEnumerator AlreadyBoughtItemsPopupClose()
    {
        yield return new WaitForSeconds(0.01f);
        Destroy(alreadyBoughtPopup.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.05f);
        // The back button is locked during the animation, so a second click cannot start another
        // close on top of this one.
        GameObject.Find("backAlreadyPopup").GetComponent<Button>().interactable = false;
        alreadyBoughtPopup.AddComponent<TweenScale>();
        alreadyBoughtPopup.GetComponent<TweenScale>().from = new Vector3(1, 1, 1);
        alreadyBoughtPopup.GetComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1.2f);
        alreadyBoughtPopup.GetComponent<TweenScale>().duration = 0.08f;
        alreadyBoughtPopup.GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.08f);
        Destroy(alreadyBoughtPopup.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.05f);
        alreadyBoughtPopup.AddComponent<TweenScale>();
        alreadyBoughtPopup.GetComponent<TweenScale>().from = new Vector3(1.2f, 1.2f, 1.2f);
        alreadyBoughtPopup.GetComponent<TweenScale>().to = new Vector3(0, 0, 0);
        alreadyBoughtPopup.GetComponent<TweenScale>().duration = 0.2f;
        alreadyBoughtPopup.GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.21f);
        Destroy(alreadyBoughtPopup.GetComponent<TweenScale>());
        GameObject.Find("backAlreadyPopup").GetComponent<Button>().interactable = true;
        // Restores the Done button that was disabled when the popup opened, then hides the popup
        // overlay.
        GameObject.Find("DoneButton").GetComponent<Button>().interactable = true;
        GameObject.Find("TransBgPopups").GetComponent<Image>().enabled = false;

    }



    /// <summary>
    /// Waits 0.5 s, then shows only the clicked tab's screen and hides the ticks on that tab's
    /// items, so a selection left on a tab is cleared when the player comes back to it. The ticks
    /// are found by the names tick0 to tick10 for stock or tick0 to tick7 for store; the coins tab
    /// clears nothing.
    /// </summary>
    IEnumerator DisableScreens(GameObject obj)
    {
        yield return new WaitForSeconds(0.5f);
        if (obj.name == "StockButton")
        {
            StockScreen.SetActive(true);
            StoreScreen.SetActive(false);
            CoinsScreen.SetActive(false);
        }
        else if (obj.name == "StoreButton")
        {
            StockScreen.SetActive(false);
            StoreScreen.SetActive(true);
            CoinsScreen.SetActive(false);
        }
        else if (obj.name == "CoinsButton")
        {
            StockScreen.SetActive(false);
            StoreScreen.SetActive(false);
            CoinsScreen.SetActive(true);
        }

        // The screens are switched before this loop. Stock and store ticks share the same names,
        // and GameObject.Find reaches only active objects, so the active screen decides which
        // ticks are found.
        for (int i = 0; i < 11; i++)
        {
            if (obj.name == "StockButton")
            {
                if (GameObject.Find("tick" + i).GetComponent<Image>().enabled)
                {
                    GameObject.Find("tick" + i).GetComponent<Image>().enabled = false;
                }
            }
            else if (obj.name == "StoreButton")
            {
                if (i < 8)
                {
                    print("i : "+i);
                    if (GameObject.Find("tick" + i).GetComponent<Image>().enabled)
                    {
                        GameObject.Find("tick" + i).GetComponent<Image>().enabled = false;
                    }
                }
            }


        }

    }


    /// <summary>
    /// Confirms the selection on the stock or store tab. Ticked prices are added onto
    /// StaticVariables.calculatedAmount, which is then compared with the saved TotalCoins; on the
    /// coins tab neither loop adds anything.
    /// </summary>
    public void DoneButtonClicked(GameObject obj)
    {
        
        MSState.audioClipSound(1, 0);
        if (StaticVariables.categorySelected == 1)
        {
            // Every itemN is looked up by name, so all eleven stock items built by
            // CategoryButtonsClick must exist.
            for (int i = 0; i < 11; i++)
            {
                if (GameObject.Find("item" + i).transform.GetChild(0).GetComponent<Image>().enabled)
                {
                    StaticVariables.calculatedAmount += StaticVariables.stockArray[i];
                }
            }

        }
        if (StaticVariables.categorySelected == 2)
        {
            for (int i = 0; i < 8; i++)
            {
                if (GameObject.Find("storeItem" + i).transform.GetChild(0).GetComponent<Image>().enabled)
                {
                    StaticVariables.calculatedAmount += StaticVariables.storeArray[i];
                }
            }
        }

        print("Cal : " + StaticVariables.calculatedAmount);
        print("TotalCoins : " + PlayerPrefs.GetInt("TotalCoins"));

        // Example: ticked prices 40 and 70 give 110, and with 100 coins saved the order is
        // refused. The sum is cleared, Done is locked, and the out-of-coins popup opens; closing
        // that popup unlocks Done again.
        if (StaticVariables.calculatedAmount > PlayerPrefs.GetInt("TotalCoins"))
        {
            print("Sorry,You dont have enough money.");
            StaticVariables.calculatedAmount = 0;
            GameObject.Find("DoneButton").GetComponent<Button>().interactable = false;
            StartCoroutine("OutOfCoinsPopupOpenAnim", outOfCoinsPopup.gameObject);
        }
        else if(StaticVariables.calculatedAmount <= PlayerPrefs.GetInt("TotalCoins"))
        {
            // Clears the pause set in OrderButton and hides the overlay 0.5 s later.
            StaticVariables.PauseCharacterAnimAndTime = false;
            Invoke("transBGInvisible", 0.5f);

            // The shown and the saved balance use the same subtraction: with 100 coins and a sum
            // of 60, both become 40.
            GameObject.Find("AccCoins").GetComponent<Text>().text = (PlayerPrefs.GetInt("TotalCoins") - StaticVariables.calculatedAmount).ToString();
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") - StaticVariables.calculatedAmount);

            // Ticks are cleared only after a 0.8 s delay, so the loops below still see them during
            // this call.
            StartCoroutine("ResetCalculatedValue");
            TvPopup.GetComponent<TweenPosition>().PlayReverse();

            if (StaticVariables.categorySelected == 1)
            {
                for (int i = 0; i < 11; i++)
                {
                    if (GameObject.Find("item" + i).transform.GetChild(0).GetComponent<Image>().enabled)
                    {
                        // Adds the refill amount to the current quantity and shows the result with
                        // at least two digits, so 7 shows as 07.
                        StaticVariables.ItemsQuantity[i] += StaticVariables.RefillItemQuantity[i];

                        ItemObjectText[i].GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.ItemsQuantity[i]);
                        // Only items 4 to 9 set extra flags: items 4 to 6 write 1 to their refill
                        // keys and items 7 to 9 write 0 to their particle keys. Items 0 to 3 and
                        // 10 change only their quantity.
                        if (i == 4)
                        {
                            print("Tomato Refill");
                            PlayerPrefs.SetInt("TomattoRefill", 1);

                        }
                        else if (i == 5)
                        {
                            PlayerPrefs.SetInt("SalidRefill", 1);
                        }
                        else if (i == 6)
                        {
                            PlayerPrefs.SetInt("CheeseRefill", 1);
                        }
                        else if (i == 7)
                        {

                            PlayerPrefs.SetInt("ColaParticleAnim", 0);
                        }
                        else if (i == 8)
                        {

                            PlayerPrefs.SetInt("FantaParticleAnim", 0);
                        }
                        else if (i == 9)
                        {
                            PlayerPrefs.SetInt("CoffeeParticleAnim", 0);
                        }

                    }
                }
            }
            else if (StaticVariables.categorySelected == 2)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (GameObject.Find("storeItem" + i).transform.GetChild(0).GetComponent<Image>().enabled)
                    {

                        // Each decoration swaps the matching scene sprites and saves a variant
                        // number. Items 0 and 1 share the BgImage key (1 or 2), and items 4 and 5
                        // share the counter and cabinet keys. If both items of a pair are ticked,
                        // the higher index is applied last and its look and variant win.
                        if (i == 0)
                        {
                            GameObject.Find("bg").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image0");
                            PlayerPrefs.SetInt("BgImage", 1);
                        }
                        else if (i == 1)
                        {
                            GameObject.Find("bg").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image1");
                            PlayerPrefs.SetInt("BgImage", 2);
                        }
                        else if (i == 2)
                        {
                            GameObject.Find("Chair1").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image2");
                            GameObject.Find("Chair2").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image2");
                            GameObject.Find("Chair3").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image2");
                            GameObject.Find("Chair4").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image2");
                            PlayerPrefs.SetInt("ChairImage", 1);
                        }
                        else if (i == 3)
                        {
                            GameObject.Find("CoffeeMachine").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image3");
                            PlayerPrefs.SetInt("CoffeeImage", 1);
                        }
                        else if (i == 4)
                        {
                            GameObject.Find("counter").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image4");
                            GameObject.Find("cabinet").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/cabinet-1");
                            PlayerPrefs.SetInt("CounterImage", 1);
                            PlayerPrefs.SetInt("CabinetImage", 1);

                        }
                        else if (i == 5)
                        {
                            GameObject.Find("counter").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image5");
                            GameObject.Find("cabinet").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/cabinet-2");
                            PlayerPrefs.SetInt("CounterImage", 2);
                            PlayerPrefs.SetInt("CabinetImage", 2);
                        }
                        else if (i == 6)
                        {
                            GameObject.Find("ColaMachine").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image7");
                            PlayerPrefs.SetInt("ColaImage", 1);
                        }
                        else if (i == 7)
                        {
                            GameObject.Find("Telephone").GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/Popups/Store_popup/StoreImages/image6");
                            PlayerPrefs.SetInt("TeleImage", 1);
                        }
                        // Marks the item as owned; StockItemsClicked reads this key so the item is
                        // not charged again the next time it is chosen.
                        PlayerPrefs.SetInt("storeItem" + i, 1);
                        print("storeItem : " + PlayerPrefs.GetInt("storeItem" + i));
                       
                    }
                }

            }

        }
       
       
    }

    /// <summary>
    /// Same opening animation as AlreadyBoughtItemsPopup, applied to the popup passed in.
    /// </summary>
    IEnumerator OutOfCoinsPopupOpenAnim(GameObject obj)
    {
        yield return new WaitForSeconds(0.3f);
        GameObject.Find("TransBgPopups").GetComponent<Image>().enabled = true;
        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector3(0, 0, 0);
        obj.GetComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1.2f);
        obj.GetComponent<TweenScale>().duration = 0.2f;
        obj.GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.2f);
        Destroy(obj.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.05f);
        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector3(1.2f, 1.2f, 1.2f);
        obj.GetComponent<TweenScale>().to = new Vector3(1, 1, 1);
        obj.GetComponent<TweenScale>().duration = 0.08f;
        obj.GetComponent<TweenScale>().enabled = true;

    }

    public void coinBackButtonClicked(GameObject obj)
    {
        MSState.audioClipSound(1, 0);
        StartCoroutine("OutOfCoinsPopupCloseAnim");
    }

    /// <summary>
    /// Same closing sequence as AlreadyBoughtItemsPopupClose, using the backCoins button; it
    /// re-enables Done, which DoneButtonClicked locked when coins ran short.
    /// </summary>
    IEnumerator OutOfCoinsPopupCloseAnim()
    {
        yield return new WaitForSeconds(0.01f);
        Destroy(outOfCoinsPopup.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.05f);
        GameObject.Find("backCoins").GetComponent<Button>().interactable = false;
        outOfCoinsPopup.AddComponent<TweenScale>();
        outOfCoinsPopup.GetComponent<TweenScale>().from = new Vector3(1, 1, 1);
        outOfCoinsPopup.GetComponent<TweenScale>().to = new Vector3(1.2f, 1.2f, 1.2f);
        outOfCoinsPopup.GetComponent<TweenScale>().duration = 0.08f;
        outOfCoinsPopup.GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.08f);
        Destroy(outOfCoinsPopup.GetComponent<TweenScale>());
        yield return new WaitForSeconds(0.05f);
        outOfCoinsPopup.AddComponent<TweenScale>();
        outOfCoinsPopup.GetComponent<TweenScale>().from = new Vector3(1.2f, 1.2f, 1.2f);
        outOfCoinsPopup.GetComponent<TweenScale>().to = new Vector3(0, 0, 0);
        outOfCoinsPopup.GetComponent<TweenScale>().duration = 0.2f;
        outOfCoinsPopup.GetComponent<TweenScale>().enabled = true;
        yield return new WaitForSeconds(0.21f);
        Destroy(outOfCoinsPopup.GetComponent<TweenScale>());
        GameObject.Find("backCoins").GetComponent<Button>().interactable = true;
        GameObject.Find("DoneButton").GetComponent<Button>().interactable = true;
        GameObject.Find("TransBgPopups").GetComponent<Image>().enabled = false;
    }

    /// <summary>
    /// Runs 0.8 s after a successful Done, once the apply loops have read the ticks. It hides every
    /// tick on the current tab, then calls the shared reset so the next order starts from an empty
    /// selection.
    /// </summary>
    IEnumerator ResetCalculatedValue()
    {
        yield return new WaitForSeconds(0.8f);
        if (StaticVariables.categorySelected == 1)
        {
            for (int i = 0; i < 11; i++)
            {
                if (GameObject.Find("item" + i).transform.GetChild(0).GetComponent<Image>().enabled)
                {
                    GameObject.Find("item" + i).transform.GetChild(0).GetComponent<Image>().enabled = false;
                }
            }
        }
        else if (StaticVariables.categorySelected == 2)
        {
            for (int i = 0; i < 8; i++)
            {
                if (GameObject.Find("storeItem" + i).transform.GetChild(0).GetComponent<Image>().enabled)
                {
                    GameObject.Find("storeItem" + i).transform.GetChild(0).GetComponent<Image>().enabled = false;
                }
            }
        }

        StaticVariables.ResetCalculatedAmount();
    }

    /// <summary>
    /// Called by name through Invoke in DoneButtonClicked, so renaming this method breaks that call
    /// without a compile error.
    /// </summary>
    void transBGInvisible()
    {
        GameObject.Find("TransBg").GetComponent<Image>().enabled = false;
    }

    void clickEventFunction()
    {

    }

    /// <summary>
    /// Credits coins for a completed purchase, matched by product ID; an unmatched ID changes
    /// nothing. The shown and the saved balance are both TotalCoins plus the pack amount, read
    /// before the new value is saved.
    /// </summary>
    public void PurchaseSuccessful(String SKU)
    {
        print("Successfull Inapp Purchase" + SKU);
        if (SKU == "com.syrinia.fast.food.tycoon.500coins")
        {
            print("500 coins Added");
            // The two-digit format only pads values below 10, so it does not change these sums.
            GameObject.Find("AccCoins").GetComponent<Text>().text = string.Format("{0:00}", (PlayerPrefs.GetInt("TotalCoins") + 500));


            PlayerPrefs.SetInt("TotalCoins", (PlayerPrefs.GetInt("TotalCoins") + 500));
        }
        else if (SKU == "com.syrinia.fast.food.tycoon.1000coins")
        {
            print("1000 coins Added");
            GameObject.Find("AccCoins").GetComponent<Text>().text = string.Format("{0:00}", (PlayerPrefs.GetInt("TotalCoins") + 1000));
            PlayerPrefs.SetInt("TotalCoins", (PlayerPrefs.GetInt("TotalCoins") + 1000));
        }
        else if (SKU == "com.syrinia.fast.food.tycoon.1500coins")
        {
            GameObject.Find("AccCoins").GetComponent<Text>().text = (string.Format("{0:00}", (PlayerPrefs.GetInt("TotalCoins") + 1500)));
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 1500);
        }
        else if (SKU == "com.syrinia.fast.food.tycoon.2000coins")
        {

            GameObject.Find("AccCoins").GetComponent<Text>().text = (string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins") + 2000));
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 2000);
        }
        else if (SKU == "com.syrinia.fast.food.tycoon.3000coins")
        {

            // The larger packs include a bonus: 3000 gives 3600, 3500 gives 4060, 15000 gives
            // 22500 and 30000 gives 45000. The shown and the saved amounts match in every case.
            GameObject.Find("AccCoins").GetComponent<Text>().text = (string.Format("{0:00}", (PlayerPrefs.GetInt("TotalCoins") + 3000 + 600)));
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 3600);
        }
        else if (SKU == "com.syrinia.fast.food.tycoon.3500coins")
        {

            GameObject.Find("AccCoins").GetComponent<Text>().text = (string.Format("{0:00}", (PlayerPrefs.GetInt("TotalCoins") + 3500 + 560)));
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 4060);
        }
        else if (SKU == "com.syrinia.fast.food.tycoon.15000coins")
        {

            GameObject.Find("AccCoins").GetComponent<Text>().text = (string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins") + 15000 + 7500));
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 22500);
        }
        else if (SKU == "com.syrinia.fast.food.tycoon.30000coins")
        {

            GameObject.Find("AccCoins").GetComponent<Text>().text = (string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins") + 30000 + 15000));
            PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + 45000);
        }
    }
}
