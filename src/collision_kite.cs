/*
 * Runs a chain of twelve trigger stages and a three-step bamboo loading sequence, keyed entirely
 * on GameObject names found in the scene. The same script sits on objects named collider1 to
 * collider12. When the object named machine enters stage N, a coroutine starts that stage's
 * big-cutt animator and enables stage N+1's BoxCollider, so the stages are reached in order. Stage
 * twelve runs a timed finale that clears the cut pieces and stage colliders, reveals the bamboo
 * bundles, drives the truck in and shows the down-button indicator.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class collision_kite : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Compares its own object's name against each stage name, so at most one of the twelve stage
    /// blocks matches. The machinsound clip plays on any entry into a stage collider, before the
    /// other object's name is tested, so a non-machine object also triggers the sound. The bamboo
    /// checks below test only the other object's name, so they run on every instance whichever
    /// stage collider this is.
    /// </summary>
    public void OnTriggerEnter(Collider other)
    {
        if (transform.name == "collider1")
        {
            GameObject.Find("machinsound").GetComponent<AudioSource>().Play();
            if(other.gameObject.transform.name =="machine")
            {
                // StartCoroutine runs first() up to its first yield at once, so its enables take
                // effect within this trigger call.
                StartCoroutine(first());
            }
        }
        if (transform.name == "collider2")
        {
            GameObject.Find("machinsound").GetComponent<AudioSource>().Play();
            if (other.gameObject.transform.name == "machine")
            {
                StartCoroutine(second());
            }
        }

        if (transform.name == "collider3")
        {
            GameObject.Find("machinsound").GetComponent<AudioSource>().Play();
            if (other.gameObject.transform.name == "machine")
            {
                StartCoroutine(third());
            }
        }
        if (transform.name == "collider4")
        {
            GameObject.Find("machinsound").GetComponent<AudioSource>().Play();
            if (other.gameObject.transform.name == "machine")
            {
                StartCoroutine(fourth());
            }
        }

        if (transform.name == "collider5")
        {
            GameObject.Find("machinsound").GetComponent<AudioSource>().Play();
            if (other.gameObject.transform.name == "machine")
            {
                StartCoroutine(five());
            }
        }
        if (transform.name == "collider6")
        {
            GameObject.Find("machinsound").GetComponent<AudioSource>().Play();
            if (other.gameObject.transform.name == "machine")
            {
                StartCoroutine(six());
            }
        }

        if (transform.name == "collider7")
        {
            GameObject.Find("machinsound").GetComponent<AudioSource>().Play();
            if (other.gameObject.transform.name == "machine")
            {
                StartCoroutine(seven());
            }
        }
        if (transform.name == "collider8")
        {
            GameObject.Find("machinsound").GetComponent<AudioSource>().Play();
            if (other.gameObject.transform.name == "machine")
            {
                StartCoroutine(eight());
            }
        }

        if (transform.name == "collider9")
        {
            GameObject.Find("machinsound").GetComponent<AudioSource>().Play();
            if (other.gameObject.transform.name == "machine")
            {
                StartCoroutine(nine());
            }
        }
        if (transform.name == "collider10")
        {
            GameObject.Find("machinsound").GetComponent<AudioSource>().Play();
            if (other.gameObject.transform.name == "machine")
            {
                StartCoroutine(ten());
            }
        }
        if (transform.name == "collider11")
        {
            GameObject.Find("machinsound").GetComponent<AudioSource>().Play();
            if(other.gameObject.transform.name == "machine")
            {
                StartCoroutine(eleven());
            }
        }

        if (transform.name == "collider12")
        {
            GameObject.Find("machinsound").GetComponent<AudioSource>().Play();
            if(other.gameObject.transform.name == "machine")
            { 
                StartCoroutine(twelve());
            }
        }

        // Bundles are consumed in order 1, 2, 3: each one handled here is deactivated, a matching
        // sprite among bundles 4 to 6 is shown in its place, and the next bundle's BoxCollider is
        // enabled so that bundle can be handled next.
        if(other.gameObject.transform.name =="bamboo-bundle (1)")
        {

            GameObject.Find("bamboo-bundle (4)").GetComponent<SpriteRenderer>().enabled = true;
            // After SetActive(false), GameObject.Find no longer returns this object, because Find
            // searches active objects only.
            GameObject.Find("bamboo-bundle (1)").SetActive(false);
            GameObject.Find("bamboo-bundle (2)").GetComponent<BoxCollider>().enabled = true;
        }
        if (other.gameObject.transform.name == "bamboo-bundle (2)")
        {
            GameObject.Find("bamboo-bundle (5)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("bamboo-bundle (2)").SetActive(false);
            GameObject.Find("bamboo-bundle (3)").GetComponent<BoxCollider>().enabled = true;
        }
        if (other.gameObject.transform.name == "bamboo-bundle (3)")
        {
            GameObject.Find("bamboo-bundle (6)").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("bamboo-bundle (3)").SetActive(false);
            // The third bundle ends the loading step by enabling the frontupbtn tk2dButton and
            // swapping the drag indicator for the animated up-button indicator.
            GameObject.Find("frontupbtn").GetComponent<tk2dButton>().enabled = true;
            GameObject.Find("wooddragindicator").GetComponent<Animator>().enabled = false;
            GameObject.Find("wooddragindicator").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("indicatorupbtn").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("indicatorupbtn").GetComponent<Animator>().enabled = true;
        }
    }
    /// <summary>
    /// Stage one also hides the machine indicator and starts the blade animator, then enables
    /// collider2's BoxCollider so stage two can fire.
    /// </summary>
    IEnumerator first()
    {
        GameObject.Find("machineindicator").GetComponent<Animator>().enabled = false;
        GameObject.Find("machineindicator").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("blade").GetComponent<Animator>().enabled = true;
        GameObject.Find("big-cutt").GetComponent<Animator>().enabled = true;
         GameObject.Find("collider2").GetComponent<BoxCollider>().enabled = true;
        // All the work of this stage has already run before this zero-second wait, so the wait
        // adds no delay that matters.
        yield return new WaitForSeconds(0);
    }

    /// <summary>
    /// Stages two to eleven follow one pattern: start big-cutt(N-1)'s animator and enable
    /// collider(N+1), e.g. stage five starts big-cutt4 and enables collider6.
    /// </summary>
    IEnumerator second()
    {
        GameObject.Find("big-cutt1").GetComponent<Animator>().enabled = true;
        GameObject.Find("collider3").GetComponent<BoxCollider>().enabled = true;
        yield return new WaitForSeconds(0);
    }

    IEnumerator third()
    {
        GameObject.Find("big-cutt2").GetComponent<Animator>().enabled = true;
        GameObject.Find("collider4").GetComponent<BoxCollider>().enabled = true;
        yield return new WaitForSeconds(0);
    }
    IEnumerator fourth()
    {
        GameObject.Find("big-cutt3").GetComponent<Animator>().enabled = true;
        GameObject.Find("collider5").GetComponent<BoxCollider>().enabled = true;
        yield return new WaitForSeconds(0);
    }

    IEnumerator five()
    {
        GameObject.Find("big-cutt4").GetComponent<Animator>().enabled = true;
        GameObject.Find("collider6").GetComponent<BoxCollider>().enabled = true;
        yield return new WaitForSeconds(0);
    }
    IEnumerator six()
    {
        GameObject.Find("big-cutt5").GetComponent<Animator>().enabled = true;
        GameObject.Find("collider7").GetComponent<BoxCollider>().enabled = true;
        yield return new WaitForSeconds(0);
    }
    IEnumerator seven()
    {
        GameObject.Find("big-cutt6").GetComponent<Animator>().enabled = true;
        GameObject.Find("collider8").GetComponent<BoxCollider>().enabled = true;
        yield return new WaitForSeconds(0);
    }

    IEnumerator eight()
    {
        GameObject.Find("big-cutt7").GetComponent<Animator>().enabled = true;
        GameObject.Find("collider9").GetComponent<BoxCollider>().enabled = true;
        yield return new WaitForSeconds(0);
    }
    IEnumerator nine()
    {
        GameObject.Find("big-cutt8").GetComponent<Animator>().enabled = true;
        GameObject.Find("collider10").GetComponent<BoxCollider>().enabled = true;
        yield return new WaitForSeconds(0);
    }

    IEnumerator ten()
    {
        GameObject.Find("big-cutt9").GetComponent<Animator>().enabled = true;
        GameObject.Find("collider11").GetComponent<BoxCollider>().enabled = true;
        yield return new WaitForSeconds(0);
        
    }
    IEnumerator eleven()
    {
        
        GameObject.Find("big-cutt10").GetComponent<Animator>().enabled = true;
        GameObject.Find("collider12").GetComponent<BoxCollider>().enabled = true;
        yield return new WaitForSeconds(0);
    }
    /// <summary>
    /// The finale spans about seven seconds of waits (1 + 1 + 2 + 2 + 1) and, unlike the other
    /// stages, enables no further stage collider.
    /// </summary>
    IEnumerator twelve()
    {
        
        GameObject.Find("big-cutt11").GetComponent<Animator>().enabled = true;
        GameObject.Find("kiteani").GetComponent<Animator>().enabled = true;
        // After one second, all twelve cut pieces are hidden and all twelve stage colliders
        // disabled, so no stage can fire again while the finale continues.
        yield return new WaitForSeconds(1);
        GameObject.Find("big-cutt").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("big-cutt1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("big-cutt2").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("big-cutt3").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("big-cutt4").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("big-cutt5").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("big-cutt6").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("big-cutt7").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("big-cutt8").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("big-cutt9").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("big-cutt10").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("big-cutt11").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("collider1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("collider2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("collider3").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("collider4").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("collider5").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("collider6").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("collider7").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("collider8").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("collider9").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("collider10").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("collider11").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("collider12").GetComponent<BoxCollider>().enabled = false;
        // One second later bamboo bundles 1 to 3 become visible while the machine, blade and blade
        // cover sprites are hidden.
        yield return new WaitForSeconds(1);
        GameObject.Find("bamboo-bundle (1)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("bamboo-bundle (2)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("bamboo-bundle (3)").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("machine").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("blade").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("bladecover").GetComponent<SpriteRenderer>().enabled = false;
        yield return new WaitForSeconds(2);
         Debug.Log("true");
         GameObject.Find("trucksound").GetComponent<AudioSource>().Play();
         // iTween moves the truck to local position (6.17, -1.4, 0) over 2 seconds at a linear
         // pace; the following 2-second wait matches that duration, so the sound stops and the
         // tyre animators halt as the truck arrives.
         iTween.MoveTo(GameObject.Find("truck"), iTween.Hash("position", new Vector3(6.17f, -1.4f, 0), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
         yield return new WaitForSeconds(2);
         GameObject.Find("trucksound").GetComponent<AudioSource>().Stop();
        GameObject.Find("tyre").GetComponent<Animator>().enabled = false;
         GameObject.Find("tyre (1)").GetComponent<Animator>().enabled = false;
         yield return new WaitForSeconds(1);
         // Enables the front animator and the down-button indicator; junglebtn_scene.frontdwn_btn
         // later hides that indicator and enables bamboo-bundle (1)'s collider, which starts the
         // bundle sequence handled above.
         GameObject.Find("front").GetComponent<Animator>().enabled = true;
         GameObject.Find("indicatordownbtn").GetComponent<SpriteRenderer>().enabled = true;
         GameObject.Find("indicatordownbtn").GetComponent<Animator>().enabled = true;
    }

    
}
