/*
 * Drives a fixed collection sequence. Each trigger contact on this object is matched by name
 * against a chain of items: the matching item is hidden, its cart sprite is shown, and the next
 * item's collider and indicator are switched on. The chain runs cuttr, pencil-1, kapra1, glue1
 * (1), dum, drop, dooor (1), wood. Because each step enables only the next item's BoxCollider,
 * items arrive in that order. Every object is located by name with GameObject.Find on each hit, so
 * renaming a scene object breaks its step. Reaching wood slides the Next button into view and
 * enables it.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class cartCollosion : MonoBehaviour 
{




   
	void Start () 
	{
        // A top-centre banner is requested once, when this object starts.
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TOP_CENTER);

	}
	

	void Update () 
	{
	}
	
	/// <summary>
	/// Fires for any trigger contact, and names that match no step are ignored. The checks are
	/// separate ifs, but a collider has one name, so at most one block runs per contact.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
        
  
	  
        if (other.gameObject.transform.name == "cuttr")
        {

            // Shared hit feedback, a particle burst and a click sound, is repeated in every step.
            GameObject.Find("Hit_03").GetComponent<ParticleSystem>().Play();
			GameObject.Find("click - button").GetComponent<AudioSource>().Play();

            // Shows the cutter in the cart, then enables the pencil's collider so that a later
            // contact can reach the pencil-1 step.
            GameObject.Find("cuttrcart").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("pencil-1").GetComponent<BoxCollider>().enabled = true;
            // Deactivating the cutter removes it from future contacts and from GameObject.Find
            // lookups, so this block cannot run a second time.
            GameObject.Find("cuttr").SetActive(false);
            // Indicators are switched by component rather than SetActive. This keeps their objects
            // active, which GameObject.Find needs, since it only returns active objects. The
            // pencil indicator is then shown the same way.
            GameObject.Find("newindicator").GetComponent<Animator>().enabled = false;
            GameObject.Find("newindicator").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("pencilindicator").GetComponent<Animator>().enabled = true;
            GameObject.Find("pencilindicator").GetComponent<SpriteRenderer>().enabled = true;
        }

        // Same pattern in each later step: show the item's cart sprite, enable the next item's
        // collider, hide the item, and move the indicator on. The pencil unlocks kapra1.
        if (other.gameObject.transform.name == "pencil-1")
        {
            GameObject.Find("Hit_03").GetComponent<ParticleSystem>().Play();
			GameObject.Find("click - button").GetComponent<AudioSource>().Play();

            GameObject.Find("pencilcart1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("kapra1").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("pencil-1").SetActive(false);
            GameObject.Find("pencilindicator").GetComponent<Animator>().enabled = false;
            GameObject.Find("pencilindicator").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("kapraindicator").GetComponent<Animator>().enabled = true;
            GameObject.Find("kapraindicator").GetComponent<SpriteRenderer>().enabled = true;
        }


        // kapra1 unlocks glue1 (1).
        if (other.gameObject.transform.name == "kapra1")
        {
            GameObject.Find("Hit_03").GetComponent<ParticleSystem>().Play();
			GameObject.Find("click - button").GetComponent<AudioSource>().Play();

            GameObject.Find("kapracart1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("glue1 (1)").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("kapra1").SetActive(false);
            GameObject.Find("kapraindicator").GetComponent<Animator>().enabled = false;
            GameObject.Find("kapraindicator").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("glueindicator").GetComponent<Animator>().enabled = true;
            GameObject.Find("glueindicator").GetComponent<SpriteRenderer>().enabled = true;
        }

        // glue1 (1) unlocks dum.
        if (other.gameObject.transform.name == "glue1 (1)")
        {
            GameObject.Find("Hit_03").GetComponent<ParticleSystem>().Play();
			GameObject.Find("click - button").GetComponent<AudioSource>().Play();

            GameObject.Find("gluecart1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("dum").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("glue1 (1)").SetActive(false);
            GameObject.Find("glueindicator").GetComponent<Animator>().enabled = false;
            GameObject.Find("glueindicator").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("dumindicator").GetComponent<Animator>().enabled = true;
            GameObject.Find("dumindicator").GetComponent<SpriteRenderer>().enabled = true;
        }

        // dum unlocks drop.
        if (other.gameObject.transform.name == "dum")
        {
            GameObject.Find("Hit_03").GetComponent<ParticleSystem>().Play();
			GameObject.Find("click - button").GetComponent<AudioSource>().Play();

            GameObject.Find("dumcart1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("drop").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("dum").SetActive(false);
            GameObject.Find("dumindicator").GetComponent<Animator>().enabled = false;
            GameObject.Find("dumindicator").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("dropindicator").GetComponent<Animator>().enabled = true;
            GameObject.Find("dropindicator").GetComponent<SpriteRenderer>().enabled = true;
        }

        // drop unlocks dooor (1).
        if (other.gameObject.transform.name == "drop")
        {
            GameObject.Find("Hit_03").GetComponent<ParticleSystem>().Play();
			GameObject.Find("click - button").GetComponent<AudioSource>().Play();

            GameObject.Find("dropcart1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("dooor (1)").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("drop").SetActive(false);
            GameObject.Find("dropindicator").GetComponent<Animator>().enabled = false;
            GameObject.Find("dropindicator").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("doorindicator").GetComponent<Animator>().enabled = true;
            GameObject.Find("doorindicator").GetComponent<SpriteRenderer>().enabled = true;
        }

        // dooor (1) unlocks wood, the last item.
        if (other.gameObject.transform.name == "dooor (1)")
        {
            GameObject.Find("Hit_03").GetComponent<ParticleSystem>().Play();
			GameObject.Find("click - button").GetComponent<AudioSource>().Play();

            GameObject.Find("doorcart1").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("wood").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("dooor (1)").SetActive(false);
            GameObject.Find("doorindicator").GetComponent<Animator>().enabled = false;
            GameObject.Find("doorindicator").GetComponent<SpriteRenderer>().enabled = false;
            GameObject.Find("woodindicator").GetComponent<Animator>().enabled = true;
            GameObject.Find("woodindicator").GetComponent<SpriteRenderer>().enabled = true;
        }

        // Final step: no further collider is enabled, and the flow moves to the Next button
        // instead.
        if (other.gameObject.transform.name == "wood")
        {
            GameObject.Find("Hit_03").GetComponent<ParticleSystem>().Play();
			GameObject.Find("click - button").GetComponent<AudioSource>().Play();

            GameObject.Find("woodcart2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("wood").SetActive(false);
            GameObject.Find("woodindicator").GetComponent<Animator>().enabled = false;
            GameObject.Find("woodindicator").GetComponent<SpriteRenderer>().enabled = false;
            // Tweens the Next button over 2 seconds to a fixed local position with a bouncing
            // ease-in.
            iTween.MoveTo(GameObject.Find("Next"), iTween.Hash("position", new Vector3(3.92f, 2.38f, 0), "time", 2f, "easetype", iTween.EaseType.easeInBounce, "islocal", true));
            // Enabling the tk2dButton lets the Next button respond only after the whole chain is
            // done.
            GameObject.Find("Next").GetComponent<tk2dButton>().enabled = true;
        }

     

	}
	
		
  
    /// <summary>
    /// Sets the loading target number to 6 before switching to the loading scene.
    /// </summary>
    void purchasingnext_button()
    {
        LoadingScene.SceneNumber = 6;
        SceneManager.LoadScene("LoadingScene");
    }

    /// <summary>
    /// Goes straight back to factory_cutting, skipping the loading scene.
    /// </summary>
    void purchasingback_button()
    {
        SceneManager.LoadScene("factory_cutting");
    }


}
