/*
 * Drives the burning of steak slots 2 and 3, attaches smoke particles to burnt items, steps
 * through the tutorial hints and checks that a string is built from given pieces. The steak timer
 * methods share the steakTimer2/steakTimer3 fields and StaticVariables flags, and each cancels
 * itself by name through CancelInvoke, so they are meant to run as repeated Unity invokes. When a
 * timer crosses 1 the slot's sprite turns burnt and BurntParticleAnimation starts; the following
 * call ends the invoke and raises the burnt flag. The tutorial moves from one hint image to the
 * next on each tap, and its last step ends in the same popup state that skipButtonClicked produces
 * directly.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Linq;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Text.RegularExpressions;
using UnityEngine.SceneManagement;

public partial class CollisionCheck : MonoBehaviour
{
    //Burnt Time
    public void BurntTimerSteak2()
    {
        // While the game is paused or this steak's stop flag is set, a call does nothing and the
        // timer does not advance.
        if (!StaticVariables.PauseCharacterAnimAndTime && !StaticVariables.stopBurntSteak2)
        {
            if (steakTimer2 < 1)
            {
                // Each call adds 0.01, so a timer starting at 0 needs about 100 calls to reach 1.
                steakTimer2 = steakTimer2 + .01f;
                // The sprite swap and smoke start happen on the same call that crosses 1; the next
                // call falls into the else branch instead.
                if (steakTimer2 >= 1f)
                {
                    // Child index 1 of SteakItems is the second slot, since GetChild counts from
                    // zero.
                    GameObject.Find("SteakItems").transform.GetChild(1).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/steak/burned");
                    // The coroutine is started by its string name, so renaming
                    // BurntParticleAnimation breaks this call without a compile error.
                    StartCoroutine("BurntParticleAnimation", GameObject.Find("steakItem2").gameObject);
                }
            }
            else
            {
                // Ending the invoke and resetting the timer to 0 means a later restart of this
                // invoke burns the steak from scratch, and isCollideBurntSteak2 tells other code
                // this steak is now burnt.
                CancelInvoke("BurntTimerSteak2");
                steakTimer2 = 0;
                StaticVariables.isCollideBurntSteak2 = true;
            }
        }
    }
    /// <summary>
    /// Same cycle as BurntTimerSteak2, for the third slot (child index 2) with its own timer and
    /// flags.
    /// </summary>
    public void BurntTimerSteak3()
    {
        if (!StaticVariables.PauseCharacterAnimAndTime && !StaticVariables.stopBurntSteak3)
        {
            if (steakTimer3 < 1)
            {
                steakTimer3 = steakTimer3 + .01f;
                if (steakTimer3 >= 1f)
                {
                    GameObject.Find("SteakItems").transform.GetChild(2).GetComponent<Image>().sprite = Resources.Load<Sprite>("game play/steak/burned");
                    StartCoroutine("BurntParticleAnimation", GameObject.Find("steakItem3").gameObject);
                }
            }
            else
            {
                CancelInvoke("BurntTimerSteak3");
                steakTimer3 = 0;
                StaticVariables.isCollideBurntSteak3 = true;
            }
        }
    }
    private IEnumerator BurntParticleAnimation(GameObject obj)
    {
        // A short 0.1 second delay comes before the smoke appears; an object whose name matches
        // none of the branches gets no smoke.
        yield return new WaitForSeconds(.1f);
        if (obj.name == "pattyItem1")
        {
            // Parenting the smoke to the item makes it move with that item from then on.
            GameObject.Find("PattySmokeParticles1").transform.SetParent(obj.transform);
            GameObject.Find("PattySmokeParticles1").GetComponent<ParticleSystem>().enableEmission = true;
            GameObject.Find("PattySmokeParticles1").GetComponent<ParticleSystem>().Play();
        }
        else if (obj.name == "pattyItem2")
        {
            GameObject.Find("PattySmokeParticles2").transform.SetParent(obj.transform);
            GameObject.Find("PattySmokeParticles2").GetComponent<ParticleSystem>().enableEmission = true;
            GameObject.Find("PattySmokeParticles2").GetComponent<ParticleSystem>().Play();
        }
        else if (obj.name == "pattyItem3")
        {
            GameObject.Find("PattySmokeParticles3").transform.SetParent(obj.transform);
            GameObject.Find("PattySmokeParticles3").GetComponent<ParticleSystem>().enableEmission = true;
            GameObject.Find("PattySmokeParticles3").GetComponent<ParticleSystem>().Play();
        }
        else if (obj.name == "steakItem1")
        {
            GameObject.Find("SteakSmokeParticles1").transform.SetParent(obj.transform);
            GameObject.Find("SteakSmokeParticles1").GetComponent<ParticleSystem>().enableEmission = true;
            GameObject.Find("SteakSmokeParticles1").GetComponent<ParticleSystem>().Play();
        }
        else if (obj.name == "steakItem2")
        {
            GameObject.Find("SteakSmokeParticles2").transform.SetParent(obj.transform);
            GameObject.Find("SteakSmokeParticles2").GetComponent<ParticleSystem>().enableEmission = true;
            GameObject.Find("SteakSmokeParticles2").GetComponent<ParticleSystem>().Play();
        }
        else if (obj.name == "steakItem3")
        {
            GameObject.Find("SteakSmokeParticles3").transform.SetParent(obj.transform);
            GameObject.Find("SteakSmokeParticles3").GetComponent<ParticleSystem>().enableEmission = true;
            GameObject.Find("SteakSmokeParticles3").GetComponent<ParticleSystem>().Play();
        }
    }
    /// <summary>
    /// Only reacts to taps on TransBgTuts that are not tagged NotMove. The first enabled image
    /// among hint1 to hint7 is hidden, the next one is shown and the background sprite changes; for
    /// example, with hint3 showing, a tap shows hint4 and loads hints/44.
    /// </summary>
    public void PointerDown(RectTransform image)
    {
        if (image.name == "TransBgTuts" && image.gameObject.tag != "NotMove")
        {
            print("Inhints");
            // The checks run in order from hint1, so if several hints were enabled only the
            // lowest-numbered one decides the step, and if none is enabled the tap does nothing.
            if (GameObject.Find("hint1").GetComponent<Image>().enabled)
            {
                TransBgTuts.GetComponent<Image>().sprite = Resources.Load<Sprite>("hints/22");
                GameObject.Find("hint1").GetComponent<Image>().enabled = false;
                GameObject.Find("hint2").GetComponent<Image>().enabled = true;
                GameObject.Find("hint3").GetComponent<Image>().enabled = false;
                GameObject.Find("hint4").GetComponent<Image>().enabled = false;
                GameObject.Find("hint5").GetComponent<Image>().enabled = false;
                GameObject.Find("hint6").GetComponent<Image>().enabled = false;
                GameObject.Find("hint7").GetComponent<Image>().enabled = false;
            }
            else if (GameObject.Find("hint2").GetComponent<Image>().enabled)
            {
                TransBgTuts.GetComponent<Image>().sprite = Resources.Load<Sprite>("hints/33");
                GameObject.Find("hint2").GetComponent<Image>().enabled = false;
                GameObject.Find("hint1").GetComponent<Image>().enabled = false;
                GameObject.Find("hint3").GetComponent<Image>().enabled = true;
                GameObject.Find("hint4").GetComponent<Image>().enabled = false;
                GameObject.Find("hint5").GetComponent<Image>().enabled = false;
                GameObject.Find("hint6").GetComponent<Image>().enabled = false;
                GameObject.Find("hint7").GetComponent<Image>().enabled = false;
            }
            else if (GameObject.Find("hint3").GetComponent<Image>().enabled)
            {
                TransBgTuts.GetComponent<Image>().sprite = Resources.Load<Sprite>("hints/44");
                GameObject.Find("hint3").GetComponent<Image>().enabled = false;
                GameObject.Find("hint1").GetComponent<Image>().enabled = false;
                GameObject.Find("hint2").GetComponent<Image>().enabled = false;
                GameObject.Find("hint4").GetComponent<Image>().enabled = true;
                GameObject.Find("hint5").GetComponent<Image>().enabled = false;
                GameObject.Find("hint6").GetComponent<Image>().enabled = false;
                GameObject.Find("hint7").GetComponent<Image>().enabled = false;
            }
            else if (GameObject.Find("hint4").GetComponent<Image>().enabled)
            {
                TransBgTuts.GetComponent<Image>().sprite = Resources.Load<Sprite>("hints/55");
                GameObject.Find("hint4").GetComponent<Image>().enabled = false;
                GameObject.Find("hint1").GetComponent<Image>().enabled = false;
                GameObject.Find("hint2").GetComponent<Image>().enabled = false;
                GameObject.Find("hint3").GetComponent<Image>().enabled = false;
                GameObject.Find("hint5").GetComponent<Image>().enabled = true;
                GameObject.Find("hint6").GetComponent<Image>().enabled = false;
                GameObject.Find("hint7").GetComponent<Image>().enabled = false;
            }
            else if (GameObject.Find("hint5").GetComponent<Image>().enabled)
            {
                TransBgTuts.GetComponent<Image>().sprite = Resources.Load<Sprite>("hints/66");
                GameObject.Find("hint5").GetComponent<Image>().enabled = false;
                GameObject.Find("hint1").GetComponent<Image>().enabled = false;
                GameObject.Find("hint2").GetComponent<Image>().enabled = false;
                GameObject.Find("hint3").GetComponent<Image>().enabled = false;
                GameObject.Find("hint4").GetComponent<Image>().enabled = false;
                GameObject.Find("hint6").GetComponent<Image>().enabled = true;
                GameObject.Find("hint7").GetComponent<Image>().enabled = false;
            }
            else if (GameObject.Find("hint6").GetComponent<Image>().enabled)
            {
                TransBgTuts.GetComponent<Image>().sprite = Resources.Load<Sprite>("hints/77");
                GameObject.Find("hint5").GetComponent<Image>().enabled = false;
                GameObject.Find("hint1").GetComponent<Image>().enabled = false;
                GameObject.Find("hint2").GetComponent<Image>().enabled = false;
                GameObject.Find("hint3").GetComponent<Image>().enabled = false;
                GameObject.Find("hint4").GetComponent<Image>().enabled = false;
                GameObject.Find("hint6").GetComponent<Image>().enabled = false;
                GameObject.Find("hint7").GetComponent<Image>().enabled = true;
            }
            else if (GameObject.Find("hint7").GetComponent<Image>().enabled)
            {

                // After the final hint every hint image is cleared, the task popup opens with its
                // scale tween, the TransBg overlay turns on and the tutorial layer is deactivated.
                GameObject.Find("hint5").GetComponent<Image>().enabled = false;
                GameObject.Find("hint1").GetComponent<Image>().enabled = false;
                GameObject.Find("hint2").GetComponent<Image>().enabled = false;
                GameObject.Find("hint3").GetComponent<Image>().enabled = false;
                GameObject.Find("hint4").GetComponent<Image>().enabled = false;
                GameObject.Find("hint6").GetComponent<Image>().enabled = false;
                GameObject.Find("hint7").GetComponent<Image>().enabled = false;
                TaskPopup.SetActive(true);
                TaskPopup.GetComponent<TweenScale>().enabled = true;
                // GameObject.Find only returns active objects, so TransBg must be active in the
                // scene for this lookup to succeed.
                GameObject.Find("TransBg").GetComponent<Image>().enabled = true;
                TransBgTuts.SetActive(false);               
            }
        }
    }
    /// <summary>
    /// Ends the tutorial at any point, leaving the same popup and overlay state as the last hint
    /// step, but it also plays a sound and does not clear the hint images.
    /// </summary>
    public void skipButtonClicked()
    {
        MSState.audioClipSound(1, 0);
        TransBgTuts.SetActive(false);
        GameObject.Find("TransBg").GetComponent<Image>().enabled = true;
        TaskPopup.SetActive(true);
        TaskPopup.GetComponent<TweenScale>().enabled = true;
    }
    /// <summary>
    /// Recursively consumes temp piece by piece in the order given by order, decrementing count
    /// each time, and succeeds only when the string is used up and count has reached 0 or less. For
    /// example, temp "abc", order {"b","a","c"}, count 3: removing "b" leaves "ac", removing "a"
    /// leaves "c", and removing "c" leaves an empty string with count 0, giving true.
    /// </summary>
    bool CheckString(string temp, int count, int index, string[] order)
    {
        if (temp == string.Empty && count <= 0)
            return true;
        // A piece missing from what is left of temp, or running past the end of order while text
        // remains, returns false.
        if (index < order.Length && temp.Contains(order[index]))
        {
            // Escaping makes characters like dots or brackets in a piece match literally rather
            // than as pattern syntax.
            Regex regex = new Regex(Regex.Escape(order[index]));
            // The count of 1 removes only the first occurrence, so a repeated piece must appear as
            // a separate entry in order.
            temp = regex.Replace(temp, string.Empty, 1);
            // Each call moves one index forward, so recursion depth is bounded by the length of
            // order plus one.
            return CheckString(temp, count - 1, index + 1, order);
        }
        return false;
    }
}
