/*
 * Plays one of the assigned clips, picked by an integer code, after a delay. audioClipSound starts
 * a coroutine that waits, stores the code in number, then calls audioplaysound, which plays the
 * matching clip once if the "Sound" preference is 0.
 */
using UnityEngine;
using System.Collections;

public class SoundEffects : MonoBehaviour {

	public AudioClip woop;
	public AudioClip buttonTap;
	public AudioClip coinsSound;
	public AudioClip popupSound;
	public AudioClip orderSound;
	public AudioClip dustbinSound;
	public AudioClip liquidPouring;
	public AudioClip cookSound;
	public AudioClip levelFailed;
	public AudioClip levelComplete;
	public AudioClip orderServed;

	/// <summary>
	/// Shared code read by audioplaysound, so a direct call replays whatever code was stored last.
	/// </summary>
	int number;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void audioClipSound(int no,float delay){
		StartCoroutine (audioplaysoundAfter (no, delay));
	}
	IEnumerator audioplaysoundAfter(int no,float delay){
		yield return new WaitForSeconds (delay);
		number = no;
		audioplaysound ();
	}
	public void audioplaysound(){	
		// A missing key reads as 0, so sound is on until the preference is set otherwise.
		if (PlayerPrefs.GetInt ("Sound") == 0) {
			// Codes 3, negatives and anything above 11 match no branch and play nothing.
			if (number == 0) {
				audio.PlayOneShot (woop);
			} else if (number == 1) {
				audio.PlayOneShot (buttonTap);
			} else if (number == 2) {
				audio.PlayOneShot (coinsSound);
			}
			else if (number == 4) {
				audio.PlayOneShot(popupSound);
			}
			else if (number == 5) {
				audio.PlayOneShot(orderSound);
			}
			else if (number == 6) {
				audio.PlayOneShot(dustbinSound);
			}
			else if (number == 7) {
				audio.PlayOneShot(liquidPouring);
			}
			else if (number == 8) {
				audio.PlayOneShot(cookSound);
			}
			else if (number == 9) {
				audio.PlayOneShot(levelComplete);
			}
			else if (number == 10) {
				audio.PlayOneShot(levelFailed);
			}
			else if (number == 11) {
				audio.PlayOneShot(orderServed);
			}
		}
	}
}
