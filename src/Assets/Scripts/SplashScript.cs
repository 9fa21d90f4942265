/*
 * Drives a main-menu screen. On start it grants a one-time coin balance, applies the saved music
 * setting, starts the ad SDK and requests an interstitial, then plays a chained intro.
 * CharacterAnimation starts LogoAnimation and PlateAnimation; PlateAnimation starts
 * BurgerAnimation, which stacks the burger layers and then starts the button and star animations
 * and the repeating idle loops (blink, logo light, letter pulse, burger bounce). Many tweens are
 * built at runtime: add a TweenPosition or TweenScale, enable it, wait out its duration, then
 * destroy it so a fresh one can be added. Pressing play reverses the entrance tweens and loads the
 * next scene one second later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using GssAdSdk;

/// <summary>
/// Derives from GSSNetworkHandlerDelegate, which lets initializeSDK hand this instance to a
/// NetworkHandler and supplies the NetworkCallSuccess and NetworkCallFailure methods overridden
/// below.
/// </summary>
public class SplashScript : GSSNetworkHandlerDelegate
{

    /// <summary>
    /// The burger layer objects below must each carry a preconfigured TweenPosition, because
    /// BurgerAnimation only enables it.
    /// </summary>
    public GameObject plate;
    public GameObject lowerBun;
    public GameObject patty;
    public GameObject cheese;
    public GameObject onion;
    public GameObject salid;
    public GameObject tomato;
    public GameObject upperBun;
    public GameObject rateUs;
    public GameObject more;
    public GameObject play;
    public GameObject logo;
    public GameObject character;
    /// <summary>
    /// Pulsed one after another by LogoSubAnimations2.
    /// </summary>
    public GameObject[] letters;
    /// <summary>
    /// BurgerBouncing flips this on every call; true means the next call switches the bounce tweens
    /// on.
    /// </summary>
    public bool isBounce = true;

    /// <summary>
    /// lightBool1 and lightBool2 are swapped together on each LogoLightAnimation call, so the logo
    /// sprite alternates.
    /// </summary>
    private bool lightBool1 = true;
    private bool lightBool2;
    private bool eyeCloseBool1 = true;
    private bool eyeCloseBool2;

    /// <summary>
    /// Looked up by name in Start; every sound call in this class depends on it.
    /// </summary>
    SoundEffects MSState;



    void Start()
    {
        print("GiveCoinsOnlyOnce : "+PlayerPrefs.GetInt("GiveCoinsOnlyOnce"));
        // GetInt returns 0 for a missing key, so only the first launch reaches this branch, sets
        // the flag and seeds 1001 coins.
        if (PlayerPrefs.GetInt("GiveCoinsOnlyOnce") == 0)
        {
            PlayerPrefs.SetInt("GiveCoinsOnlyOnce", 1);
            PlayerPrefs.SetInt("TotalCoins", 1001);
        }
        // Must run before the coroutines that play sounds and requires an active object named
        // SoundEffects in the scene.
        MSState = GameObject.Find("SoundEffects").GetComponent<SoundEffects>();


        StartCoroutine("CharacterAnimation");

        // Music 0, also the value when the key is unset, means play; 1 means paused. Any other
        // value leaves the source untouched.
        if (PlayerPrefs.GetInt("Music") == 0)
        {
            GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Play();
        }
        else if (PlayerPrefs.GetInt("Music") == 1)
        {
            GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Pause();
        }
        initializeSDK();
        callAds();
    }

    void Update()
    {


    }

    /// <summary>
    /// Timeline: the character slides in at 0.5s, and at 0.85s the blink loop (first call 1s later,
    /// then every 3s) and the logo and plate coroutines start.
    /// </summary>
    IEnumerator CharacterAnimation()
    {
        yield return new WaitForSeconds(0.5f);
        character.GetComponent<TweenPosition>().enabled = true;
        yield return new WaitForSeconds(0.35f);
        InvokeRepeating("eyeCloseAnimation", 1f, 3f);

        StartCoroutine("LogoAnimation");
        StartCoroutine("PlateAnimation");

    }

    IEnumerator LogoAnimation()
    {
        yield return new WaitForSeconds(0.00f);
        // Slides the logo in from x=978 to 210 over 0.25s; a second 0.05s tween then overshoots it
        // to 250.
        logo.AddComponent<TweenPosition>();
        logo.GetComponent<TweenPosition>().from = new Vector3(978, 200f, -3f);
        logo.GetComponent<TweenPosition>().to = new Vector3(210, 200f, -3f);
        logo.GetComponent<TweenPosition>().duration = 0.25f;
        logo.GetComponent<TweenPosition>().enabled = true;


        yield return new WaitForSeconds(0.25f);
        // Destroy takes effect at the end of the frame, so the 0.01s wait makes sure the next
        // GetComponent finds the newly added tween and not this one.
        Destroy(logo.GetComponent<TweenPosition>());

        yield return new WaitForSeconds(0.01f);
        logo.AddComponent<TweenPosition>();
        logo.GetComponent<TweenPosition>().from = new Vector3(210, 200f, -3f);
        logo.GetComponent<TweenPosition>().to = new Vector3(250, 200f, -3f);
        logo.GetComponent<TweenPosition>().duration = 0.05f;
        logo.GetComponent<TweenPosition>().enabled = true;

        yield return new WaitForSeconds(0.05f);
        Destroy(logo.GetComponent<TweenPosition>());
        // From here the letter pulse repeats every 2.5s and the logo light every 1s.
        InvokeRepeating("LogoSubAnimations1", 2.5f, 2.5f);
        InvokeRepeating("LogoLightAnimation", 1f, 1f);

    }

    public void LogoSubAnimations1()
    {
        StartCoroutine("LogoSubAnimations2");
    }

    /// <summary>
    /// One run lasts 1 + 0.2 × letters.Length seconds. With eight letters that is 2.6s, which is
    /// longer than the 2.5s repeat, so runs would start to overlap.
    /// </summary>
    IEnumerator LogoSubAnimations2()
    {
        yield return new WaitForSeconds(1f);
        for (int i = 0; i < letters.Length; i++)
        {
            letters[i].AddComponent<TweenScale>();
            letters[i].GetComponent<TweenScale>().from = new Vector3(1.2f, 1.2f, 1.2f);
            letters[i].GetComponent<TweenScale>().to = new Vector3(1f, 1f, 1f);
            letters[i].GetComponent<TweenScale>().duration = 0.2f;
            letters[i].GetComponent<TweenScale>().enabled = true;

            yield return new WaitForSeconds(0.2f);
            Destroy(letters[i].GetComponent<TweenScale>());

        }

    }

    /// <summary>
    /// Loads the sprite from Resources on every call, switching between the two paths once per
    /// second.
    /// </summary>
    public void LogoLightAnimation()
    {
        if (lightBool1)
        {
            lightBool1 = false;
            lightBool2 = true;

            logo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Main-Menu/Logo/Tray-1");
        }
        else if (lightBool2)
        {
            lightBool2 = false;
            lightBool1 = true;
            logo.GetComponent<Image>().sprite = Resources.Load<Sprite>("Main-Menu/Logo/Tray");

        }
    }

    /// <summary>
    /// The plate scales in 0.5s after this coroutine starts, and the burger begins stacking 0.22s
    /// later.
    /// </summary>
    IEnumerator PlateAnimation()
    {
        yield return new WaitForSeconds(0.5f);
        plate.GetComponent<TweenScale>().enabled = true;

        yield return new WaitForSeconds(0.22f);
        StartCoroutine("BurgerAnimation");


    }

    /// <summary>
    /// The first layer drops at 0.3s and each further one 0.1s apart, each with sound clip 0. The
    /// stack is done at 0.9s, and the loops and buttons begin at 1.4s.
    /// </summary>
    IEnumerator BurgerAnimation()
    {
        yield return new WaitForSeconds(0.30f);
        MSState.audioClipSound(0,0.0f);
        lowerBun.GetComponent<TweenPosition>().enabled = true;

        yield return new WaitForSeconds(0.1f);
        MSState.audioClipSound(0,0.0f);
        salid.GetComponent<TweenPosition>().enabled = true;

        yield return new WaitForSeconds(0.1f);
        MSState.audioClipSound(0,0.0f);
        patty.GetComponent<TweenPosition>().enabled = true;

        yield return new WaitForSeconds(0.1f);
        MSState.audioClipSound(0,0.0f);
        cheese.GetComponent<TweenPosition>().enabled = true;

        yield return new WaitForSeconds(0.1f);
        MSState.audioClipSound(0,0.0f);
        onion.GetComponent<TweenPosition>().enabled = true;

        yield return new WaitForSeconds(0.1f);
        MSState.audioClipSound(0,0.0f);
        tomato.GetComponent<TweenPosition>().enabled = true;

        yield return new WaitForSeconds(0.1f);
        MSState.audioClipSound(0,0.0f);
        upperBun.GetComponent<TweenPosition>().enabled = true;

        yield return new WaitForSeconds(0.5f);

        // The first toggle comes after 2s and then every 2s, so the bounce runs for 2s and rests
        // for 2s.
        InvokeRepeating("BurgerBouncing", 2f, 2f);

        GameObject.Find("Play").GetComponent<TweenPosition>().enabled = true;

        StartCoroutine("ButtonsAnimation");

        yield return new WaitForSeconds(0.2f);
        // StartCoroutine by name passes this single object as the coroutine's argument.
        StartCoroutine("PlayStarsAnimations", GameObject.Find("play1").gameObject);

    }

    /// <summary>
    /// Pops the object from zero scale to 1.1 over 0.5s, then settles it to 1 over 0.1s, using the
    /// same add, wait and destroy pattern.
    /// </summary>
    IEnumerator PlayStarsAnimations(GameObject obj)
    {
        yield return new WaitForSeconds(0.01f);
        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector3(0f, 0f, 1f);
        obj.GetComponent<TweenScale>().to = new Vector3(1.1f, 1.1f, 1.1f);
        obj.GetComponent<TweenScale>().duration = 0.5f;
        obj.GetComponent<TweenScale>().enabled = true;

        yield return new WaitForSeconds(0.5f);
        Destroy(obj.GetComponent<TweenScale>());

        yield return new WaitForSeconds(0.01f);
        obj.AddComponent<TweenScale>();
        obj.GetComponent<TweenScale>().from = new Vector3(1.1f, 1.1f, 1.1f);
        obj.GetComponent<TweenScale>().to = new Vector3(1f, 1f, 1f);
        obj.GetComponent<TweenScale>().duration = 0.1f;
        obj.GetComponent<TweenScale>().enabled = true;

        yield return new WaitForSeconds(0.1f);
        Destroy(obj.GetComponent<TweenScale>());


    }



    /// <summary>
    /// Starts 0.3s after the play button; both side buttons rotate and scale together.
    /// </summary>
    IEnumerator ButtonsAnimation()
    {
        yield return new WaitForSeconds(0.3f);
        rateUs.GetComponent<TweenRotation>().enabled = true;
        rateUs.GetComponent<TweenScale>().enabled = true;
        more.GetComponent<TweenRotation>().enabled = true;
        more.GetComponent<TweenScale>().enabled = true;
    }


    /// <summary>
    /// PlayReverse runs each entrance tween backwards, while the background tweens play forward.
    /// The one-second wait in ChangeScene gives them time to finish.
    /// </summary>
    public void playClicked()
    {
        MSState.audioClipSound(1,0.0f);
        character.GetComponent<TweenPosition>().PlayReverse();

        GameObject.Find("Play").GetComponent<TweenPosition>().PlayReverse();

        StartCoroutine("MoveOutLogoAnimation", logo.gameObject);
        rateUs.GetComponent<TweenRotation>().PlayReverse();
        rateUs.GetComponent<TweenScale>().PlayReverse();
        more.GetComponent<TweenRotation>().PlayReverse();
        more.GetComponent<TweenScale>().PlayReverse();
        GameObject.Find("bg1").GetComponent<TweenPosition>().enabled = true;
        GameObject.Find("buildings").GetComponent<TweenPosition>().enabled = true;
        GameObject.Find("bg2").GetComponent<TweenPosition>().enabled = true;

        
        StartCoroutine("ChangeScene");
    }
    /// <summary>
    /// Mirrors the entrance: a 0.05s nudge from 250 back to 210, then a 0.25s slide out to x=978.
    /// </summary>
    IEnumerator MoveOutLogoAnimation(GameObject obj)
    {
        yield return new WaitForSeconds(0.1f);
        logo.AddComponent<TweenPosition>();
        logo.GetComponent<TweenPosition>().from = new Vector2(250f, 200f);
        logo.GetComponent<TweenPosition>().to = new Vector2(210f, 200f);
        logo.GetComponent<TweenPosition>().duration = 0.05f;
        logo.GetComponent<TweenPosition>().enabled = true;


        yield return new WaitForSeconds(0.05f);
        Destroy(obj.GetComponent<TweenPosition>());

        yield return new WaitForSeconds(0.01f);
        logo.AddComponent<TweenPosition>();
        logo.GetComponent<TweenPosition>().from = new Vector2(210f, 200f);
        logo.GetComponent<TweenPosition>().to = new Vector2(978, 200f);
        logo.GetComponent<TweenPosition>().duration = 0.25f;
        logo.GetComponent<TweenPosition>().enabled = true;

    }

    public void eyeCloseAnimation()
    {
         StartCoroutine("eyeCloseAnimation2");
    }

    /// <summary>
    /// Each run swaps the character sprite 0.5s after the call and restores it 0.5s later, giving a
    /// half-second blink every 3s.
    /// </summary>
    IEnumerator eyeCloseAnimation2()
    {
        yield return new WaitForSeconds(0.5f);
        character.GetComponent<Image>().sprite = Resources.Load<Sprite>("Main-Menu/Logo/larki2");
        yield return new WaitForSeconds(0.5f);
        character.GetComponent<Image>().sprite = Resources.Load<Sprite>("Main-Menu/larki");
    }

    /// <summary>
    /// Enables or disables the tweens on the objects named Burger and burgerPlate, both found by
    /// name on every call.
    /// </summary>
    public void BurgerBouncing()
    {
        if (isBounce == true)
        {
            isBounce = false;
            GameObject.Find("Burger").GetComponent<TweenPosition>().enabled = true;
            GameObject.Find("burgerPlate").GetComponent<TweenPosition>().enabled = true;
        }
        else if (isBounce == false)
        {
            isBounce = true;
            GameObject.Find("Burger").GetComponent<TweenPosition>().enabled = false;
            GameObject.Find("burgerPlate").GetComponent<TweenPosition>().enabled = false;
        }
    }
    public void BounceBool()
    {


    }
    /// <summary>
    /// Loading the scene destroys this object, which also ends its repeating invokes.
    /// </summary>
    IEnumerator ChangeScene()
    {
        yield return new WaitForSeconds(1f);


        Application.LoadLevel("SelectionScene");
    }

    #region ----Sounds and Buttons-------
    /// <summary>
    /// Toggles between 0 and 1 and keeps the audio source in step. Any stored value other than 0
    /// counts as paused, so the next press resumes the music and stores 0.
    /// </summary>
    public void musicButton()
    {
        MSState.audioClipSound(1,0.0f);
        if (PlayerPrefs.GetInt("Music") == 0)
        {
            GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Pause();
            PlayerPrefs.SetInt("Music", 1);
        }
        else
        {
            GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Play();
            PlayerPrefs.SetInt("Music", 0);
        }
    }

    /// <summary>
    /// Only stores the flipped flag; nothing in this class reads Sound.
    /// </summary>
    public void SoundButton()
    {
        MSState.audioClipSound(1,0.0f);


        if (PlayerPrefs.GetInt("Sound") == 0)
        {
            PlayerPrefs.SetInt("Sound", 1);
        }
        else
        {
            PlayerPrefs.SetInt("Sound", 0);
        }
    }
    /// <summary>
    /// Both link buttons play click clip 1 and then open a URL constant from AdNetworkID_Android.
    /// </summary>
    public void MoreApps()
    {
        MSState.audioClipSound(1,0.0f);
        Application.OpenURL(AdNetworkID_Android.MORE_APPS_URL);
    }

    public void RateApp()
    {
        MSState.audioClipSound(1,0.0f);
        Application.OpenURL(AdNetworkID_Android.RateApp_URL);
    }

    #endregion

    #region ----Ads Manager SDK-----

    /// <summary>
    /// On failure the SDK is still initialised, with null instead of fetched data.
    /// </summary>
    public override void NetworkCallFailure(string errorMsg) {
        MelrovikAds.init(null);
    }

    public override void NetworkCallSuccess(string data) {
            MelrovikAds.init(data);
        }

    /// <summary>
    /// The SDK quit hook runs only on Android and iOS players.
    /// </summary>
    void OnApplicationQuit() {
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer) {
            MelrovikAds.onApplicationQuit();
        }
    }
    private void onApplicationPause(bool isPaused) {

    }

    private void onApplicationResume(bool isPaused) {

    }

    /// <summary>
    /// The initialised flag keeps later visits to this scene from configuring the SDK again, so the
    /// screen-sleep setting is also applied only once.
    /// </summary>
    private void initializeSDK() {
        if (!MelrovikAds.melrovikAdsSdk_initialized) {
            Screen.sleepTimeout = SleepTimeout.NeverSleep;
          NetworkHandler networkHandler =  new NetworkHandler(this);
            MelrovikAds.setConfig(false, "com.example.fastfoodtycoon", "Fast Food Tycoon", "1",networkHandler);
        }
    }

    /// <summary>
    /// Requests an interstitial for the placement "GamePlay1" every time Start runs.
    /// </summary>
    void callAds() {
        MelrovikAds.getInterestitial("GamePlay1");
    }

    #endregion
}
