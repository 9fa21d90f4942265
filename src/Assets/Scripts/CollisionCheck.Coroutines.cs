/*
 * Runs the delayed follow-ups to collisions and clicks in a serving game, as coroutines and
 * repeating invokes on shared StaticVariables state. Most steps wait a short WaitForSeconds and
 * then check a stock count or a counter before changing tags, sprites, fill amounts or particle
 * emission. A drink is poured in three steps: the reposition coroutine, then the particle
 * coroutine, then a fill method repeated every 0.05 s that cancels itself when its limit is
 * reached. A finished customer goes from CharacterServed to CharacterPostionSet, which spawns a
 * clickable coin; the click runs CoinsClickFunction, and CoinsAdded follows one second later.
 * Coroutines and invokes are started by their string names, so renaming any of these methods
 * breaks the calls that use the old name.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;


public partial class CollisionCheck :MonoBehaviour {
    ////////////coroutines

    IEnumerator DelayAfterCollision(GameObject obj)
    {
        // Waits half a second, then clears the item's tag only if its stock is still above zero.
        // An empty tomato stock instead starts the dustbin's TweenRotation, and RecycleAnimStop
        // switches it off half a second later.
        yield return new WaitForSeconds(0.5f);
        if (obj.name == "tomatoIcon")
        {
            if (StaticVariables.ItemsQuantity[stock5] > 0)
            {
                obj.tag = "Untagged";
            }
            else
            {
                GameObject.Find("dustbin").GetComponent<TweenRotation>().enabled = true;
                Invoke("RecycleAnimStop", 0.5f);
            }
        }
        // Unlike the tomato branch, an empty salad or cheese stock has no else branch, so the tag
        // stays as it was and nothing else happens.
        if (obj.name == "salidIcon")
        {
            if (StaticVariables.ItemsQuantity[stock6] > 0)
            {
                obj.tag = "Untagged";
            }

        }
        if (obj.name == "cheeseIcon")
        {
            print("ItemsQuantity[stock7] : " + StaticVariables.ItemsQuantity[stock7]);
            if (StaticVariables.ItemsQuantity[stock7] > 0)
            {
                obj.tag = "Untagged";
            }
        }
    }
    /// <summary>
    /// The pour starts only if stock8 is positive; otherwise emission, sound and filling are all
    /// skipped.
    /// </summary>
    IEnumerator ColaParticleAnimation()
    {
        yield return new WaitForSeconds(0.1f);
        if (StaticVariables.ItemsQuantity[stock8] > 0)
        {
            GameObject.Find("colaParticles").GetComponent<ParticleSystem>().enableEmission = true;
             MSState.audioClipSound(7, 0f);
            // A 0.05 s interval with 0.005 per tick fills an empty glass in about 200 ticks,
            // roughly ten seconds.
            InvokeRepeating("ColaDrinkAnimation", 0.05f, 0.05f);   
        }
    }
    /// <summary>
    /// Called repeatedly by InvokeRepeating. Each call either raises the fill by 0.005 or, once the
    /// fill has reached 1, ends the pour. Image.fillAmount is clamped to the range 0 to 1, so the
    /// test against 1 does eventually fail. At that point emission stops, the glass loses its tag
    /// and this method cancels its own repetition.
    /// </summary>
    public void ColaDrinkAnimation()
    {
        if (GameObject.Find("colaDrink").GetComponent<Image>().fillAmount < 1f)
        {
            GameObject.Find("colaDrink").GetComponent<Image>().fillAmount += 0.005f;
        }
        else
        {
            GameObject.Find("colaParticles").GetComponent<ParticleSystem>().enableEmission = false;
            GameObject.Find("colaGlass").tag = "Untagged";
            CancelInvoke("ColaDrinkAnimation");
        }
    }




    /// <summary>
    /// Same flow as the cola pour, but it checks stock9 and plays the sound before enabling
    /// emission.
    /// </summary>
    IEnumerator FantaParticleAnimation()
    {
        yield return new WaitForSeconds(0.1f);
        if (StaticVariables.ItemsQuantity[stock9] > 0)
        {
            MSState.audioClipSound(7, 0f);
            GameObject.Find("fantaParticles").GetComponent<ParticleSystem>().enableEmission = true;
            InvokeRepeating("FantaDrinkAnimation", 0.05f, 0.05f);      
        }
    }
    /// <summary>
    /// Fills by 0.005 per tick until the image is full, then stops the particles, untags the glass
    /// and cancels its own repetition.
    /// </summary>
    public void FantaDrinkAnimation()
    {
        if (GameObject.Find("fantaDrink").GetComponent<Image>().fillAmount < 1f)
        {
            GameObject.Find("fantaDrink").GetComponent<Image>().fillAmount += 0.005f;
        }
        else
        {
            GameObject.Find("fantaParticles").GetComponent<ParticleSystem>().enableEmission = false;
            GameObject.Find("fantaGlass").tag = "Untagged";
            CancelInvoke("FantaDrinkAnimation");
        }
    }




    /// <summary>
    /// Same flow as the cola pour, gated on stock10.
    /// </summary>
    IEnumerator CoffeeParticleAnimation()
    {
        yield return new WaitForSeconds(0.1f);
        if (StaticVariables.ItemsQuantity[stock10] > 0)
        {
            GameObject.Find("coffeeParticles").GetComponent<ParticleSystem>().enableEmission = true;
             MSState.audioClipSound(7, 0f);
            InvokeRepeating("CoffeeDrinkAnimation", 0.05f, 0.05f);   
        }
    }
    public void CoffeeDrinkAnimation()
    {
        // The coffee cup stops at 0.75 rather than 1. From empty that takes about 150 ticks of
        // 0.005, roughly 7.5 seconds at 0.05 s each, and rounding in the float sum can add one
        // more tick.
        if (GameObject.Find("coffeeDrink").GetComponent<Image>().fillAmount < 0.75f)
        {
            GameObject.Find("coffeeDrink").GetComponent<Image>().fillAmount += 0.005f;
        }
        else
        {
            GameObject.Find("coffeeParticles").GetComponent<ParticleSystem>().enableEmission = false;
            GameObject.Find("coffeeCup").tag = "Untagged";
            CancelInvoke("CoffeeDrinkAnimation");
        }
    }




    /// <summary>
    /// After 0.2 s it shows the object's image and its first child's image, then starts the
    /// matching particle coroutine. The stock check happens only inside that coroutine, so the
    /// images appear even when the stock is empty.
    /// </summary>
    IEnumerator ColaGlassReposition(GameObject obj)
    {
        yield return new WaitForSeconds(0.2f);
        obj.GetComponent<Image>().enabled = true;
        obj.transform.GetChild(0).GetComponent<Image>().enabled = true;
        StartCoroutine("ColaParticleAnimation");
    }
    IEnumerator FantaGlassReposition(GameObject obj)
    {
        yield return new WaitForSeconds(0.2f);
        obj.GetComponent<Image>().enabled = true;
        obj.transform.GetChild(0).GetComponent<Image>().enabled = true;
        StartCoroutine("FantaParticleAnimation");
    }
    IEnumerator CoffeeGlassReposition(GameObject obj)
    {
        yield return new WaitForSeconds(0.2f);
        obj.GetComponent<Image>().enabled = true;
        obj.transform.GetChild(0).GetComponent<Image>().enabled = true;
        StartCoroutine("CoffeeParticleAnimation");
    }



    /// <summary>
    /// Waits two seconds, untags the item and then moves it to a fixed local slot chosen by its
    /// name. Any other name is only untagged and is not moved.
    /// </summary>
    IEnumerator FriesReposition(GameObject obj)
    {
        yield return new WaitForSeconds(2f); 
        obj.tag = "Untagged";
        if (obj.name == "friesItem1")
        {
            obj.transform.localPosition = new Vector2(-10f, -35f);
        }
        else if (obj.name == "friesItem2")
        {
            obj.transform.localPosition = new Vector2(9f, 21f);
        }
        else if (obj.name == "friesItem3")
        {
            obj.transform.localPosition = new Vector2(23f, 76f);
        }

    }
    /// <summary>
    /// Called by name from DelayAfterCollision through Invoke. It stops the dustbin's TweenRotation
    /// and resets its rotation to zero, so the wobble does not stay at a tilted angle.
    /// </summary>
    void RecycleAnimStop()
    {
        GameObject.Find("dustbin").GetComponent<TweenRotation>().enabled = false;
        GameObject.Find("dustbin").transform.localRotation = Quaternion.Euler(0f, 0f, 0f);
    }
    /// <summary>
    /// Waits half a second, then finishes only a character whose serving counter is exactly -1.
    /// Decrementing the counter to -2 makes any later call fail that check, so the coin and reset
    /// sequence cannot run twice for the same order.
    /// </summary>
    IEnumerator CharacterServed(GameObject obj)
    {
        yield return new WaitForSeconds(0.5f);
        print("Maincharacter1 : " + StaticVariables.orderServingCount1);
        print("Maincharacter2 : " + StaticVariables.orderServingCount2);
        print("Maincharacter3 : " + StaticVariables.orderServingCount3);
        print("Maincharacter4 : " + StaticVariables.orderServingCount4);
        if (obj.name == "Maincharacter1")
        {
            if (StaticVariables.orderServingCount1 == -1)
            {
                print("Char 1 Finished");
                StaticVariables.orderServingCount1--;
                StartCoroutine("CharacterPostionSet", GameObject.Find("Maincharacter1"));
            }
        }
        else if (obj.name == "Maincharacter2")
        {
            if (StaticVariables.orderServingCount2 == -1)
            {
                print("Char 2 Finished");
                StaticVariables.orderServingCount2--;
                StartCoroutine("CharacterPostionSet", GameObject.Find("Maincharacter2"));
            }
        }
        else if (obj.name == "Maincharacter3")
        {
            if (StaticVariables.orderServingCount3 == -1)
            {
                print("Char 3 Finished");
                StaticVariables.orderServingCount3--;
                StartCoroutine("CharacterPostionSet", GameObject.Find("Maincharacter3"));
            }
        }
        else if (obj.name == "Maincharacter4")
        {
            if (StaticVariables.orderServingCount4 == -1)
            {
                print("Char 4 Finished");
                StaticVariables.orderServingCount4--;
                StartCoroutine("CharacterPostionSet", GameObject.Find("Maincharacter4"));
            }
        }
    }
    /// <summary>
    /// Runs from the coin's Button listener. It moves the coin particle effect to the coin's
    /// position, setting z to -170, plays it with sound 2 and schedules CoinsAdded for one second
    /// later.
    /// </summary>
    public void CoinsClickFunction(GameObject Coin)
    {
        print("ad 1");
        coinsParticle.transform.localPosition = Coin.transform.localPosition;
        coinsParticle.transform.localPosition = new Vector3(Coin.transform.localPosition.x, Coin.transform.localPosition.y, -170);
        print("ad 2");
        MSState.audioClipSound(2, 0f);
        coinsParticle.GetComponent<ParticleSystem>().Play();
        print("ad 3");
        Invoke("CoinsAdded", 1f);
        // Destroy takes effect at the end of the frame, so the coin's transform can still be read
        // below.
        Destroy(Coin);

        Vector3 vec = Coin.transform.localPosition;
        print("point1 : " + StaticVariables.point1);
        print("point2 : " + StaticVariables.point2);
        print("point3 : " + StaticVariables.point3);
        print("point4 : " + StaticVariables.point4);
        print("CoinsPosition : " + vec);

        // CharacterPostionSet placed the coin at the served character's x, so comparing x values
        // finds the seat that character held. The first exact match frees that point. If nothing
        // matches, no point is freed, but customerIn is still decremented.
        if (StaticVariables.point1.x == vec.x)
        {
            StaticVariables.point1occupy = false;
            print("P1");
           
        }
        else if (StaticVariables.point2.x == vec.x)
        {
            StaticVariables.point2occupy = false;
            print("P2");
        }
        else if (StaticVariables.point3.x == vec.x)
        {
            StaticVariables.point3occupy = false;
            print("P3");
        }
        else if (StaticVariables.point4.x == vec.x)
        {
            StaticVariables.point4occupy = false;
            print("P4");
        }

        StaticVariables.customerIn--;
        print("ad 4");
        // Sets the earliest time for the next customer to one second after the current running
        // time.
        StaticVariables.lastCustomerTimeIn = GamePlayScript.runningTime +1f;
        print("ad 5");
    }
    /// <summary>
    /// Invoked by name one second after a coin click. Both the saved TotalCoins and the level total
    /// grow by CoinsEarned plus 4; for example, CoinsEarned of 6 adds 10. CoinsEarned is read when
    /// this runs, not at the click, and is reset to zero afterwards.
    /// </summary>
    void CoinsAdded()
    {
        PlayerPrefs.SetInt("TotalCoins", PlayerPrefs.GetInt("TotalCoins") + (CoinsEarned + 4));
        StaticVariables.CoinsEarnedInLevel += CoinsEarned + 4;
        // The format {0:00} pads to at least two digits, so 7 shows as "07" and 123 stays "123".
        GameObject.Find("GreenText").GetComponent<Text>().text = string.Format("{0:00}", customerHandle);
        GameObject.Find("AccCoins").GetComponent<Text>().text = string.Format("{0:00}", PlayerPrefs.GetInt("TotalCoins"));
        GameObject.Find("levelCoins").GetComponent<Text>().text = string.Format("{0:00}", StaticVariables.CoinsEarnedInLevel);
        CoinsEarned = 0;
    }
    /// <summary>
    /// Waits 0.1 s, plays sound 9, counts the customer as handled and spawns a coin prefab from
    /// Resources under TemGameObj. Passing true to SetParent keeps the coin's world position while
    /// it is reparented. Its scale pulses between 0.8 and 1 in a 0.5 s ping-pong.
    /// </summary>
    IEnumerator CharacterPostionSet(GameObject gobject)
    {
        yield return new WaitForSeconds(0.1f);
         MSState.audioClipSound(9, 0f);
        customerHandle++;
        
        print("customerHandle : " + customerHandle); 
      
        GameObject.Find("GreenText").GetComponent<Text>().text = string.Format("{0:00}", customerHandle);

        GameObject Coins = Instantiate(Resources.Load("Prefabs/Coins")) as GameObject;
        Coins.transform.SetParent(GameObject.Find("TemGameObj").transform, true);
        Coins.AddComponent<TweenScale>();
        Coins.GetComponent<TweenScale>().from = new Vector2(0.8f, 0.8f);
        Coins.GetComponent<TweenScale>().to = new Vector2(1f, 1f);
        Coins.GetComponent<TweenScale>().duration = 0.5f;
        Coins.GetComponent<TweenScale>().style = UITweener.Style.PingPong;
        Coins.GetComponent<TweenScale>().method = UITweener.Method.BounceIn;
        Coins.transform.localScale = new Vector3(1f, 1f, 1f);
        // The coin takes the character's x, with y fixed at -10. CoinsClickFunction later relies
        // on this x to find which point to free.
        Coins.transform.localPosition = new Vector2(gobject.transform.localPosition.x, -10f);

        Button CoinsButton = Coins.AddComponent<Button>();
        // The lambda captures this coin, so each spawned coin's button passes its own object to
        // CoinsClickFunction.
        CoinsButton.onClick.AddListener(() => { CoinsClickFunction(Coins.gameObject); });

        // Resets the served character by its name to slots 0 to 3. That covers the move flag, the
        // recipe entry and count, a saved CancelInvokeChar flag set to 1, the order icons set to
        // the transparent sprite and the health bar set full and green. All of that character's
        // collision flags are also cleared. Any other name still gets a coin and a counter
        // increment, but none of this reset.
        if (gobject.name == "Maincharacter1")
        {
            StaticVariables.customer1Move = false;
            StaticVariables.CustomerRecipes[0] = string.Empty;
            StaticVariables.RecipesNo[0] = 0;
            PlayerPrefs.SetInt("CancelInvokeChar1", 1);

            gobject.transform.GetChild(1).GetComponent<Image>().enabled = true;
            gobject.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
            gobject.transform.GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
            gobject.transform.GetChild(2).GetComponent<Image>().enabled = true;
            gobject.transform.GetChild(3).GetComponent<Image>().enabled = true;
            gobject.transform.GetChild(4).GetComponent<Image>().fillAmount = 1f;
            gobject.transform.GetChild(4).GetComponent<Image>().color = Color.green;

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
        }
        else if (gobject.name == "Maincharacter2")
        {
            StaticVariables.customer2Move = false;
            StaticVariables.CustomerRecipes[1] = string.Empty;
            StaticVariables.RecipesNo[1] = 0;
            PlayerPrefs.SetInt("CancelInvokeChar2", 1);

            gobject.transform.GetChild(1).GetComponent<Image>().enabled = true;
            gobject.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
            gobject.transform.GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
            gobject.transform.GetChild(2).GetComponent<Image>().enabled = true;
            gobject.transform.GetChild(3).GetComponent<Image>().enabled = true;
            gobject.transform.GetChild(4).GetComponent<Image>().fillAmount = 1f;
            gobject.transform.GetChild(4).GetComponent<Image>().color = Color.green;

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
        }
        else if (gobject.name == "Maincharacter3")
        {
            StaticVariables.customer3Move = false;
            StaticVariables.CustomerRecipes[2] = string.Empty;
            StaticVariables.RecipesNo[2] = 0;
            PlayerPrefs.SetInt("CancelInvokeChar3", 1);

            gobject.transform.GetChild(1).GetComponent<Image>().enabled = true;
            gobject.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
            gobject.transform.GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
            gobject.transform.GetChild(2).GetComponent<Image>().enabled = true;
            gobject.transform.GetChild(3).GetComponent<Image>().enabled = true;
            gobject.transform.GetChild(4).GetComponent<Image>().fillAmount = 1f;
            gobject.transform.GetChild(4).GetComponent<Image>().color = Color.green;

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
        }
        else if (gobject.name == "Maincharacter4")
        {
            StaticVariables.customer4Move = false;
            StaticVariables.CustomerRecipes[3] = string.Empty;
            StaticVariables.RecipesNo[3] = 0;
            PlayerPrefs.SetInt("CancelInvokeChar4", 1);


            gobject.transform.GetChild(1).GetComponent<Image>().enabled = true;
            gobject.transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
            gobject.transform.GetChild(3).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/orderDisplay/trans_60x60");
            gobject.transform.GetChild(2).GetComponent<Image>().enabled = true;
            gobject.transform.GetChild(3).GetComponent<Image>().enabled = true;
            gobject.transform.GetChild(4).GetComponent<Image>().fillAmount = 1f;
            gobject.transform.GetChild(4).GetComponent<Image>().color = Color.green;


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
        }    
            
        // Delays the next customer by one second, then parks the character at point5.
        StaticVariables.lastCustomerTimeIn = GamePlayScript.runningTime + 1f;

        gobject.transform.localPosition = StaticVariables.point5;
    }
    /// <summary>
    /// After half a second it restores the health bar in child 4 to full and green.
    /// </summary>
    IEnumerator HealthRefill(GameObject obj)
    {
        yield return new WaitForSeconds(0.5f);
        obj.transform.GetChild(4).GetComponent<Image>().fillAmount = 1f;
        obj.transform.GetChild(4).GetComponent<Image>().color = Color.green;
    }
    /// <summary>
    /// Only Maincharacter1 is handled. The face sprites in children 5 and 6 follow the health fill
    /// in child 4. A fill between 0.3 and 0.6 exclusive gives sad, and below 0.3 gives angry.
    /// Anything else gives smile, including exactly 0.3 and exactly 0.6; for example, 0.45 is sad,
    /// 0.2 is angry and 0.3 is smile.
    /// </summary>
    IEnumerator CharacterAnimations(GameObject obj)
    {

        yield return new WaitForSeconds(0.1f);
        if (obj.name == "Maincharacter1")
        {

            if (obj.transform.GetChild(4).GetComponent<Image>().fillAmount < 0.6f && obj.transform.GetChild(4).GetComponent<Image>().fillAmount > 0.3f)
            {
                obj.transform.GetChild(5).GetComponent<Image>().sprite = Resources.Load<Sprite>("Burger_character_slicing/Character_1/expression_1/sad_expression");
                obj.transform.GetChild(6).GetComponent<Image>().sprite = Resources.Load<Sprite>("Burger_character_slicing/Character_1/expression_1/sad_eyeclose_expression");
            }
            else if (obj.transform.GetChild(4).GetComponent<Image>().fillAmount < 0.3f)
            {
                obj.transform.GetChild(5).GetComponent<Image>().sprite = Resources.Load <Sprite>("Burger_character_slicing/Character_1/expression_1/angry_expression");
                obj.transform.GetChild(6).GetComponent<Image>().sprite = Resources.Load<Sprite>("Burger_character_slicing/Character_1/expression_1/angry_eyeclose_expression");
            }
            else
            {
                obj.transform.GetChild(5).GetComponent<Image>().sprite = Resources.Load<Sprite>("Burger_character_slicing/Character_1/expression_1/smile_expression");
                obj.transform.GetChild(6).GetComponent<Image>().sprite = Resources.Load<Sprite>("Burger_character_slicing/Character_1/expression_1/smile_eyeclose_expression");
            }
        }
    }
    /// <summary>
    /// Toggles between the open-eye image in child 5 and the closed-eye image in child 6. Whatever
    /// the starting state, exactly one of the two is enabled after each call.
    /// </summary>
    public void EyeCloseAnim1(GameObject obj)
    {

        if (obj.transform.GetChild(5).GetComponent<Image>().enabled)
        {
            obj.transform.GetChild(5).GetComponent<Image>().enabled = false;
            obj.transform.GetChild(6).GetComponent<Image>().enabled = true;
        }
        else
        {
            obj.transform.GetChild(5).GetComponent<Image>().enabled = true;
            obj.transform.GetChild(6).GetComponent<Image>().enabled = false;
        }
    }
    /// <summary>
    /// Shows trash-1 after 0.1 s and trash-2 another 0.1 s later, and leaves trash-2 in place.
    /// </summary>
    IEnumerator DustBinAnimation(GameObject obj)
    {

        yield return new WaitForSeconds(0.1f);
        obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/trash-1");
        yield return new WaitForSeconds(0.1f);
        obj.GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/trash-2");

    }

    /// <summary>
    /// After one second it starts the burn timer for the patty or steak named by the object,
    /// ticking every 0.1 s. Other names start nothing.
    /// </summary>
    IEnumerator BurntAnimation(GameObject obj)
    {
        yield return new WaitForSeconds(1f);
        if (obj.name == "pattyItem1")
        {
            InvokeRepeating("BurntTimerPatty1", 0.1f, 0.1f);
        }
        else if (obj.name == "pattyItem2")
        {
            InvokeRepeating("BurntTimerPatty2", 0.1f, 0.1f);
        }
        else if (obj.name == "pattyItem3")
        {
            InvokeRepeating("BurntTimerPatty3", 0.1f, 0.1f);
        }
  
        else if (obj.name == "steakItem1")
        {
            InvokeRepeating("BurntTimerSteak1", 0.1f, 0.1f);
        }
        else if (obj.name == "steakItem2")
        {
            InvokeRepeating("BurntTimerSteak2", 0.1f, 0.1f);
        }
        else if (obj.name == "steakItem3")
        {
            InvokeRepeating("BurntTimerSteak3", 0.1f, 0.1f);
        }
    }
    /// <summary>
    /// Each tick that is not paused or stopped adds 0.01 to pattyTimer1. From zero, that takes
    /// about 100 ticks, roughly ten seconds. The tick that reaches 1 swaps in the burnt sprite and
    /// starts the particle coroutine. The following tick cancels the repetition, resets the timer
    /// and marks the patty as burnt for collision handling. While a pause or stop flag is set,
    /// ticks keep firing but change nothing, so the timer keeps its value until the flag is
    /// cleared.
    /// </summary>
    public void BurntTimerPatty1()
    {

        if (!StaticVariables.PauseCharacterAnimAndTime && !StaticVariables.stopBurntPatty1)
        {
            if (pattyTimer1 < 1f)
            {
                pattyTimer1 += 0.01f;
                if (pattyTimer1 >= 1f)
                {
                    GameObject.Find("PattyItems").transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/burger/patty-burn");
                    StartCoroutine("BurntParticleAnimation", GameObject.Find("pattyItem1").gameObject);
                }
            }
            else
            {
                CancelInvoke("BurntTimerPatty1");
                pattyTimer1 = 0f;
                StaticVariables.isCollideBurntPatty1 = true;
            }
        }
    }
    /// <summary>
    /// Same logic as BurntTimerPatty1, for pattyTimer2 and the second child of PattyItems.
    /// </summary>
    public void BurntTimerPatty2()
    {

        if (!StaticVariables.PauseCharacterAnimAndTime && !StaticVariables.stopBurntPatty2)
        {
            if (pattyTimer2 < 1f)
            {
                pattyTimer2 += 0.01f;
                if (pattyTimer2 >= 1f)
                {
                    GameObject.Find("PattyItems").transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/burger/patty-burn");
                    StartCoroutine("BurntParticleAnimation", GameObject.Find("pattyItem2").gameObject);
                }
            }
            else
            {
                CancelInvoke("BurntTimerPatty2");
                pattyTimer2 = 0f;
                StaticVariables.isCollideBurntPatty2 = true;
            }
        }
    }
    /// <summary>
    /// Same logic as BurntTimerPatty1, for pattyTimer3 and the third child of PattyItems.
    /// </summary>
    public void BurntTimerPatty3()
    {

        if (!StaticVariables.PauseCharacterAnimAndTime && !StaticVariables.stopBurntPatty3)
        {
            if (pattyTimer3 < 1f)
            {
                pattyTimer3 += 0.01f;
                if (pattyTimer3 >= 1f)
                {
                    GameObject.Find("PattyItems").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/burger/patty-burn");
                    StartCoroutine("BurntParticleAnimation", GameObject.Find("pattyItem3").gameObject);
                }
            }
            else
            {
                CancelInvoke("BurntTimerPatty3");
                pattyTimer3 = 0f;
                StaticVariables.isCollideBurntPatty3 = true;
            }
        }
    }


    /// <summary>
    /// Same burn timing as the patty timers, applied to steakTimer1, the first child of SteakItems
    /// and the burned steak sprite.
    /// </summary>
    public void BurntTimerSteak1()
    {
        {

            if (!StaticVariables.PauseCharacterAnimAndTime && !StaticVariables.stopBurntSteak1)
            {
                if (steakTimer1 < 1f)
                {
                    steakTimer1 += 0.01f;
                    if (steakTimer1 >= 1f)
                    {
                        GameObject.Find("SteakItems").transform.GetChild(0).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/steak/burned");
                        StartCoroutine("BurntParticleAnimation", GameObject.Find("steakItem1").gameObject);
                    }
                }
                else
                {
                    CancelInvoke("BurntTimerSteak1");
                    steakTimer1 = 0f;
                    // Resetting the timer before the burnt flag is set means a new BurntAnimation
                    // for this steak starts counting again from zero.
                    StaticVariables.isCollideBurntSteak1 = true;
                }
            }
        }
    }


}
