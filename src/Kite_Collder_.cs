/*
 * Runs a two-bar survival round: Start launches ScoreRound, and Update drains both cooldown images
 * every frame and relaunches ScoreRound whenever coolingDown is false. Each ScoreRound randomly
 * raises one of two scores, shows it on its text mesh, then holds coolingDown true for about two
 * or three seconds. Once either scene image named "Image" or "Image (1)" reaches zero fill, Update
 * swaps the HUD for a "You Lose" screen and a home button, and disables the colliders named "1" to
 * "9".
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using System;

public class Kite_Collder_ : MonoBehaviour
{

    public Image cooldown;
    public bool coolingDown;
    public Image cooldown1;
    public bool coolingDown1;
    public int total_Sccore;
    public int current_scoore;
    public int total_Sccore1;
    public int current_scoore1;
    /// <summary>
    /// With the default -3, the step in Update is negative: 0.09 / -3 = -0.03 fill per second, so a
    /// full bar empties in about 33 seconds.
    /// </summary>
    public float waitTime = -3;
    public float waitTime1 = -3;
    public tk2dTextMesh mesh;
    public int counter;
    /// <summary>
    /// Set on the first losing frame so the lose sound and particles start only once, while the
    /// rest of the lose block repeats every frame.
    /// </summary>
    private bool lost;

    void Start()
    {
        Debug.Log("other");
        StartCoroutine(ScoreRound());

    }

    void Update()
    {
        // Each round adds the new current score to the total, so scores starting at 0 go 1/1, 2/3,
        // 3/6 and this test stays true.
        if (current_scoore <= total_Sccore)
        {
            cooldown.fillAmount += 0.09f / waitTime * Time.deltaTime;
            if (!coolingDown) StartCoroutine(ScoreRound());
        }

        if (current_scoore1 <= total_Sccore1)
        {
            Debug.Log("IMAGE_!");
            // 0.05 / -3 is about -0.0167 per second, so this bar takes roughly 60 seconds to empty
            // from full.
            cooldown1.fillAmount += 0.05f / waitTime1 * Time.deltaTime;
            if (!coolingDown) StartCoroutine(ScoreRound());
        }

        // Image.fillAmount is clamped to 0..1, so a draining bar stops at exactly 0 and this
        // equality can match.
        if (GameObject.Find("Image").GetComponent<Image>().fillAmount == 0 || GameObject.Find("Image (1)").GetComponent<Image>().fillAmount == 0)
        {
            GameObject.Find("Image").GetComponent<Image>().enabled = false;
            GameObject.Find("Image (1)").GetComponent<Image>().enabled = false;
            GameObject.Find("TextMesh").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("TextMesh (1)").GetComponent<MeshRenderer>().enabled = false;
            GameObject.Find("TextMesh0").GetComponent<MeshRenderer>().enabled = true;
            mesh.text = "You Lose";
            GameObject.Find("powerbar").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("powerbar-r").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("home").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("home").GetComponent<tk2dButton>().enabled = true;
            if (!lost) GameObject.Find("You Lose").GetComponent<AudioSource>().Play();
            if (!lost) GameObject.Find("Hit_03").GetComponent<ParticleSystem>().Play();
            GameObject.Find("1").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("2").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("3").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("4").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("5").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("6").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("7").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("8").GetComponent<BoxCollider>().enabled = false;
            GameObject.Find("9").GetComponent<BoxCollider>().enabled = false;
            lost = true;
        }

    }

    IEnumerator ScoreRound()
    {

        coolingDown = true;
        // The integer overload excludes the upper bound, so only 0 or 1 is drawn, each picking one
        // score branch.
        counter = UnityEngine.Random.Range(0, 2);
        if (counter == 0)
        {
            Debug.Log(counter);
            current_scoore++;
            total_Sccore += current_scoore;
            GameObject.Find("TextMesh").GetComponent<tk2dTextMesh>().text = current_scoore.ToString();
        }

        if (counter == 1)
        {
            Debug.Log(counter);
            // This branch updates its score only after a one-second delay, so its round lasts
            // about three seconds instead of two.
            yield return new WaitForSeconds(1f);
            current_scoore1++;
            total_Sccore1 += current_scoore1;
            GameObject.Find("TextMesh (1)").GetComponent<tk2dTextMesh>().text = current_scoore1.ToString();
        }

        yield return new WaitForSeconds(2f);
        // Clearing the flag lets the next Update start a new round.
        coolingDown = false;
    }
}
