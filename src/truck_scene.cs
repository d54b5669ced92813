/*
 * Runs the truck drive sequence. MOve_Button starts the truck sounds, enables ScrollingScript on
 * MOVEINGOBJECT so that layer moves, hides the start button and runs both tyre animators, then
 * starts waittruck. After 15 seconds the coroutine tweens fbg into place over one second. It then
 * stops the scroll, the truck sound and the tyres, plays the welcome audio and shows the Next
 * button.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class truck_scene : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TOP_LEFT);
    }

    // Update is called once per frame
    void Update()
    {

    }

    void kitefactorynext_btn()
    {
        // Scene index 4 is stored before the loading scene is loaded.
        LoadingScene.SceneNumber = 4;
        SceneManager.LoadScene("LoadingScene");
    }


    IEnumerator waittruck()
    {
        yield return new WaitForSeconds(15);
        iTween.MoveTo(GameObject.Find("fbg"), iTween.Hash("position", new Vector3(-3.8f, -1.1f, 0f), "time", 1f, "easetype", iTween.EaseType.linear, "islocal", true));
        // This one-second wait matches the tween time, so scrolling stops only after fbg has
        // arrived.
        yield return new WaitForSeconds(1);
        GameObject.Find("MOVEINGOBJECT").GetComponent<ScrollingScript>().enabled = false;

        GameObject.Find("trucksound").GetComponent<AudioSource>().Stop();
        GameObject.Find("welcome").GetComponent<AudioSource>().Play();

        GameObject.Find("Next").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Next").GetComponent<tk2dButton>().enabled = true;

        // The start button was already hidden in MOve_Button, so these lines only set it to the
        // same state again.
        GameObject.Find("staring-butn (1) 1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("staring-butn (1) 1").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("tyre").GetComponent<Animator>().enabled = false;
        GameObject.Find("tyre (1)").GetComponent<Animator>().enabled = false;
    }
    public void MOve_Button()
    {
        GameObject.Find("trucksound").GetComponent<AudioSource>().Play();
        GameObject.Find("truck startup").GetComponent<AudioSource>().Play();

        GameObject.Find("MOVEINGOBJECT").GetComponent<ScrollingScript>().enabled = true;
        GameObject.Find("staring-butn (1) 1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("staring-butn (1) 1").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("tyre").GetComponent<Animator>().enabled = true;
        GameObject.Find("tyre (1)").GetComponent<Animator>().enabled = true;

        // Each call starts its own coroutine with its own 15-second timer.
        StartCoroutine(waittruck());
    }

}
