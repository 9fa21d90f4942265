/*
 * Builds and drives a level-select screen. Start applies the saved music setting, creates 60 level
 * buttons under "levelPanel2", and greys out the ones beyond the saved "Level" progress. It then
 * calls the ad SDK and starts a coroutine that slides the popups in. Clicking a button runs
 * LevelSelect, which stores a 1-based level number in StaticVariables, records the highest level
 * picked, and loads the gameplay scene. The music and sound handlers flip PlayerPrefs flags
 * between 0 and 1 and swap their button icons.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using GssAdSdk;
public class SelectionScript : MonoBehaviour {
	
	public GameObject levelPanel;
	public GameObject charPopup;
	public GameObject levelPopup;
	public GameObject back;
	public GameObject music;
	public GameObject sound;
	/// <summary>
	/// Column counter for the grid layout. Each button's x offset is 90 times its value, and Start
	/// resets it at the end of each top row.
	/// </summary>
	int tempVar;
	SoundEffects MSState;
	/// <summary>
	/// Left edge of the current block of ten buttons. Start moves it 119 units right after each
	/// block's bottom row.
	/// </summary>
	int xAxis=-1472;
	// Use this for initialization
	void Start () {
		print ("Levvv :"+(PlayerPrefs.GetInt ("Level")+1));
		// The effects player is looked up by object name, so a scene without "SoundEffects" breaks
		// every handler that plays a click.
		MSState = GameObject.Find ("SoundEffects").GetComponent<SoundEffects> ();	
		// A "Music" value of 0 means music on and 1 means off. musicButton writes the same values.
		if(PlayerPrefs.GetInt("Music")==0){
			GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Play();
		}
		else if(PlayerPrefs.GetInt("Music")==1){
			GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Pause();
		}
		for (int i=0; i<60; i++) {
			// LevelButtonObj is declared inside the loop body, so each click lambda below captures
			// its own button rather than the last one created.
			GameObject LevelButtonObj=new GameObject();
			LevelButtonObj.name="level_"+i;
			
			Image LevelImage=LevelButtonObj.AddComponent<Image>();
			LevelImage.sprite=Resources.Load<Sprite>("Selection Screen/levels_buttons/level_"+i);
			LevelButtonObj.GetComponent<RectTransform>().SetParent(GameObject.Find("levelPanel2").transform);
			LevelButtonObj.GetComponent<RectTransform>().localScale=new Vector3(1,1,1);
			LevelButtonObj.GetComponent<Image>().SetNativeSize();
			// This position is only a starting value. The row branches below always overwrite it,
			// because every index from 0 to 59 falls into one of them.
			LevelButtonObj.GetComponent<Image>().transform.localPosition=new Vector3(-1472,47,0);
			Button LevelButton=LevelButtonObj.AddComponent<Button>();
			
			LevelButton.onClick.AddListener(()=>{LevelSelect(LevelButtonObj.gameObject);});
			print ("Lev :"+(PlayerPrefs.GetInt ("Level")+1));
			// A button is enabled when i <= saved Level, and button 0 always is. For example, with
			// Level=3, buttons 0–3 are white and clickable, and 4–59 are grey and disabled.
			if(i==0){
				LevelImage.GetComponent<Image>().color=Color.white;
				LevelButton.GetComponent<Button>().interactable=true;
			}
			else if(i<PlayerPrefs.GetInt ("Level")+1){
				LevelImage.GetComponent<Image>().color=Color.white;
				LevelButton.GetComponent<Button>().interactable=true;
			}
			else{
				LevelImage.GetComponent<Image>().color=Color.grey;
				LevelButton.GetComponent<Button>().interactable=false;
			}
			// Layout trace: buttons 0–4 go in the top row (y=55) at x=-1472, -1382, … -1112. After
			// i=4, tempVar resets to 0, so buttons 5–9 sit directly below them (y=-51). At i=9,
			// xAxis becomes -1353 and tempVar is 5, so button 10 lands at -1353+450=-903. Each
			// ten-button block is therefore a 5×2 grid, 569 units to the right of the previous
			// one.
			int addition=90*tempVar;
			tempVar++;
			if(i==0||i==1||i==2||i==3||i==4||i==10||i==11||i==12||i==13||i==14||i==20||i==21||i==22||i==23||i==24||i==30||i==31||i==32||i==33||i==34||i==40||i==41||i==42||i==43||i==44||i==50||i==51||i==52||i==53||i==54){
				LevelButtonObj.GetComponent<Image>().transform.localPosition=new Vector3(xAxis+addition,55,0);
				// At the end of a top row, tempVar is reset to five times the block index. This
				// makes the bottom row reuse the same column offsets as the row above.
				if(i==4){
					tempVar=0;
				}
				if(i==14){
					tempVar=5;
				}
				if(i==24){
					tempVar=10;
				}
				if(i==34){
					tempVar=15;
				}
				if(i==44){
					tempVar=20;
				}
				if(i==54){
					tempVar=25;
				}
			}
			else if(i==5||i==6||i==7||i==8||i==9||i==15||i==16||i==17||i==18||i==19||i==25||i==26||i==27||i==28||i==29||i==35||i==36||i==37||i==38||i==39||i==45||i==46||i==47||i==48||i==49||i==55||i==56||i==57||i==58||i==59){
				LevelButtonObj.GetComponent<Image>().transform.localPosition=new Vector3(xAxis+addition,-51,0);
				// At the end of a bottom row, tempVar has already counted up to the next block's
				// start. Only xAxis needs the extra 119-unit gap.
				if(i==9){
					xAxis=xAxis+119;
					tempVar=5;
				}
				if(i==19){
					xAxis=xAxis+119;
				}
				if(i==29){
					xAxis=xAxis+119;
				}
				if(i==39){
					xAxis=xAxis+119;
				}
				if(i==49){
					xAxis=xAxis+119;
				}
				if(i==59){
					xAxis=xAxis+119;
				}
			}
		}
		// This ad call runs once per screen load, after all buttons exist.
		MelrovikAds.getInterestitial("MainMenu");
		// The coroutine is started by its string name, so renaming Aimations without changing this
		// string would silently stop the intro tweens.
		StartCoroutine ("Aimations");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void LeftArrowButton(){
		// The arrows and the intro animation pass 0 as the first argument to audioClipSound. The
		// other buttons pass 1.
		MSState.audioClipSound (0, 0);
		GameObject.Find("Character").GetComponent<Image>().sprite=Resources.Load<Sprite>("Selection Screen/1");
	}
	public void RightArrowButton(){
		MSState.audioClipSound (0, 0);
		GameObject.Find("Character").GetComponent<Image>().sprite=Resources.Load<Sprite>("Selection Screen/2");
	}
	
	/// <summary>
	/// Maps a button named "level_N" to StaticVariables.LevelSelect = N+1; for example, "level_0"
	/// gives 1 and "level_59" gives 60. A name outside this set leaves LevelSelect at its previous
	/// value.
	/// </summary>
	public void LevelSelect(GameObject Level){
		
		MSState.audioClipSound (1, 0);
		
		if(Level.name=="level_0"){
			StaticVariables.LevelSelect=1;
		}
		else if(Level.name=="level_1"){
			StaticVariables.LevelSelect=2;
		}
		else if(Level.name=="level_2"){
			StaticVariables.LevelSelect=3;
		}
		else if(Level.name=="level_3"){
			StaticVariables.LevelSelect=4;
		}
		else if(Level.name=="level_4"){
			StaticVariables.LevelSelect=5;
		}
		else if(Level.name=="level_5"){
			StaticVariables.LevelSelect=6;
		}
		else if(Level.name=="level_6"){
			StaticVariables.LevelSelect=7;
		}
		else if(Level.name=="level_7"){
			StaticVariables.LevelSelect=8;
		}
		else if(Level.name=="level_8"){
			StaticVariables.LevelSelect=9;
		}
		else if(Level.name=="level_9"){
			StaticVariables.LevelSelect=10;
		}
		else if(Level.name=="level_10"){
			StaticVariables.LevelSelect=11;
		}
		else if(Level.name=="level_11"){
			StaticVariables.LevelSelect=12;
		}
		else if(Level.name=="level_12"){
			StaticVariables.LevelSelect=13;
		}
		else if(Level.name=="level_13"){
			StaticVariables.LevelSelect=14;
		}
		else if(Level.name=="level_14"){
			StaticVariables.LevelSelect=15;
		}
		else if(Level.name=="level_15"){
			StaticVariables.LevelSelect=16;
		}
		else if(Level.name=="level_16"){
			StaticVariables.LevelSelect=17;
		}
		else if(Level.name=="level_17"){
			StaticVariables.LevelSelect=18;
		}
		else if(Level.name=="level_18"){
			StaticVariables.LevelSelect=19;
		}
		else if(Level.name=="level_19"){
			StaticVariables.LevelSelect=20;
		}
		else if(Level.name=="level_20"){
			StaticVariables.LevelSelect=21;
		}
		else if(Level.name=="level_21"){
			StaticVariables.LevelSelect=22;
		}
		else if(Level.name=="level_22"){
			StaticVariables.LevelSelect=23;
		}
		else if(Level.name=="level_23"){
			StaticVariables.LevelSelect=24;
		}
		else if(Level.name=="level_24"){
			StaticVariables.LevelSelect=25;
		}
		else if(Level.name=="level_25"){
			StaticVariables.LevelSelect=26;
		}
		else if(Level.name=="level_26"){
			StaticVariables.LevelSelect=27;
		}
		else if(Level.name=="level_27"){
			StaticVariables.LevelSelect=28;
		}
		else if(Level.name=="level_28"){
			StaticVariables.LevelSelect=29;
		}
		else if(Level.name=="level_29"){
			StaticVariables.LevelSelect=30;
		}
		else if(Level.name=="level_30"){
			StaticVariables.LevelSelect=31;
		}
		else if(Level.name=="level_31"){
			StaticVariables.LevelSelect=32;
		}
		else if(Level.name=="level_32"){
			StaticVariables.LevelSelect=33;
		}
		else if(Level.name=="level_33"){
			StaticVariables.LevelSelect=34;
		}
		else if(Level.name=="level_34"){
			StaticVariables.LevelSelect=35;
		}
		else if(Level.name=="level_35"){
			StaticVariables.LevelSelect=36;
		}
		else if(Level.name=="level_36"){
			StaticVariables.LevelSelect=37;
		}
		else if(Level.name=="level_37"){
			StaticVariables.LevelSelect=38;
		}
		else if(Level.name=="level_38"){
			StaticVariables.LevelSelect=39;
		}
		else if(Level.name=="level_39"){
			StaticVariables.LevelSelect=40;
		}
		else if(Level.name=="level_40"){
			StaticVariables.LevelSelect=41;
		}
		else if(Level.name=="level_41"){
			StaticVariables.LevelSelect=42;
		}
		else if(Level.name=="level_42"){
			StaticVariables.LevelSelect=43;
		}
		else if(Level.name=="level_43"){
			StaticVariables.LevelSelect=44;
		}
		else if(Level.name=="level_44"){
			StaticVariables.LevelSelect=45;
		}
		else if(Level.name=="level_45"){
			StaticVariables.LevelSelect=46;
		}
		else if(Level.name=="level_46"){
			StaticVariables.LevelSelect=47;
		}
		else if(Level.name=="level_47"){
			StaticVariables.LevelSelect=48;
		}
		else if(Level.name=="level_48"){
			StaticVariables.LevelSelect=49;
		}
		else if(Level.name=="level_49"){
			StaticVariables.LevelSelect=50;
		}
		else if(Level.name=="level_50"){
			StaticVariables.LevelSelect=51;
		}
		else if(Level.name=="level_51"){
			StaticVariables.LevelSelect=52;
		}
		else if(Level.name=="level_52"){
			StaticVariables.LevelSelect=53;
		}
		else if(Level.name=="level_53"){
			StaticVariables.LevelSelect=54;
		}
		else if(Level.name=="level_54"){
			StaticVariables.LevelSelect=55;
		}
		else if(Level.name=="level_55"){
			StaticVariables.LevelSelect=56;
		}
		else if(Level.name=="level_56"){
			StaticVariables.LevelSelect=57;
		}
		else if(Level.name=="level_57"){
			StaticVariables.LevelSelect=58;
		}
		else if(Level.name=="level_58"){
			StaticVariables.LevelSelect=59;
		}
		else if(Level.name=="level_59"){
			StaticVariables.LevelSelect=60;
		}
		// "LevelFreezeVar" only ever grows. It keeps the highest level number ever chosen here.
		if(StaticVariables.LevelSelect > PlayerPrefs.GetInt("LevelFreezeVar")){
			PlayerPrefs.SetInt("LevelFreezeVar" , StaticVariables.LevelSelect);
		}
		// The music object is destroyed before the scene change. The gameplay scene never receives
		// this player.
		Destroy(GameObject.Find("BackgroundMusic"));
		Application.LoadLevel("GameplayScene");
	}
	
	public void musicButton(){
		MSState.audioClipSound (1, 0);
		// Toggles the saved flag and acts on the BackgroundMusic found in the current scene.
		// Pausing rather than stopping lets Play resume from where it was.
		if(PlayerPrefs.GetInt("Music")==0){
			GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Pause();
			GameObject.Find("MusicButton").GetComponent<Image>().sprite=Resources.Load<Sprite>("Selection Screen/music-off");
			PlayerPrefs.SetInt("Music",1);
		}
		else{
			GameObject.Find("BackgroundMusic").GetComponent<AudioSource>().Play();
			GameObject.Find("MusicButton").GetComponent<Image>().sprite=Resources.Load<Sprite>("Selection Screen/music");
			PlayerPrefs.SetInt("Music",0);
		}
	}
	public void SoundButton(){
		MSState.audioClipSound (1, 0);
		// Only the flag and the icon change here. No audio source is touched, so other code must
		// read "Sound" for the setting to take effect.
		if(PlayerPrefs.GetInt("Sound")==0){
			PlayerPrefs.SetInt("Sound",1);
			GameObject.Find("SoundButton").GetComponent<Image>().sprite=Resources.Load<Sprite>("Selection Screen/sound-off");
			
		}
		else{
			PlayerPrefs.SetInt("Sound",0);
			GameObject.Find("SoundButton").GetComponent<Image>().sprite=Resources.Load<Sprite>("Selection Screen/sound");
			
		}
	}
	public void backButton(){
		MSState.audioClipSound (1, 0);
		// These two objects are destroyed by name before returning to the splash scene. If either
		// is missing, Find returns null for it.
		Destroy(GameObject.Find("AppTrackerAndroid"));
		Destroy(GameObject.Find("Chartboost"));
		Application.LoadLevel ("SplashScene");
	}
	/// <summary>
	/// Waits half a second after Start so the screen is built, then plays a cue. It then enables
	/// TweenPosition on the five assigned popups and buttons to start their slide-in.
	/// </summary>
	IEnumerator Aimations(){
		yield return new WaitForSeconds(0.5f);
		MSState.audioClipSound(0,0);
		charPopup.GetComponent<TweenPosition> ().enabled = true;
		levelPopup.GetComponent<TweenPosition> ().enabled = true;
		back.GetComponent<TweenPosition> ().enabled = true;
		sound.GetComponent<TweenPosition> ().enabled = true;
		music.GetComponent<TweenPosition> ().enabled = true;
	}
}
