/*
 * Sets up the play scene from the choices stored on GameManager.Instance. Start enables the sprite
 * of one of four backgrounds. Every frame, Update shows and enables the collider of the kite
 * numbered by select_Kite, shows the rope object roapplayer-1 and re-parents the rope under that
 * kite. Every object is looked up by name with GameObject.Find, so each name used must exist and
 * be active in the scene. Home_button stores scene index 0 in LoadingScene.SceneNumber and routes
 * through the loading scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class play_scene : MonoBehaviour {

	// Use this for initialization
	void Start () {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TOP_CENTER);

        // Backgrounds are zero-based while their object names start at 1, so select_backgrounds 2
        // enables bg3. Any value outside 0 to 3 leaves every background sprite disabled. Only one
        // branch can match, because each test reads the same value.
        if (GameManager.Instance.select_backgrounds == 0)
        {
            GameObject.Find("bg1").GetComponent<SpriteRenderer>().enabled = true;
        }

        if (GameManager.Instance.select_backgrounds == 1)
        {
            GameObject.Find("bg2").GetComponent<SpriteRenderer>().enabled = true;
        }

        if (GameManager.Instance.select_backgrounds == 2)
        {
            GameObject.Find("bg3").GetComponent<SpriteRenderer>().enabled = true;
        }
        if (GameManager.Instance.select_backgrounds == 3)
        {
            GameObject.Find("bg4").GetComponent<SpriteRenderer>().enabled = true;
        }

       
    }
	
	// Update is called once per frame
	void Update () {

        // The nine blocks differ only in the object name, which is the select_Kite value as a
        // string, so select_Kite 4 enables object "4". This runs on every frame, so the lookups
        // repeat while the enabled states just stay true. A value outside 1 to 9 shows no kite and
        // no rope.
        if (GameManager.Instance.select_Kite == 1)
        {
            GameObject.Find("1").GetComponent<SpriteRenderer>().enabled = true;
            // The BoxCollider is enabled together with the sprite, so the selected kite can be hit
            // as well as seen.
            GameObject.Find("1").GetComponent<BoxCollider>().enabled = true;

            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().enabled = true;

            // GetComponent<SpriteRenderer>().transform is the transform of the object itself.
            // Assigning transform.parent keeps the rope's current world position and from then on
            // moves it with the kite, so the rope follows whatever motion the kite gets
            // afterwards.
            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().transform.parent = GameObject.Find("1").GetComponent<SpriteRenderer>().transform;
        }

        if (GameManager.Instance.select_Kite == 2)
        {
            GameObject.Find("2").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("2").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().transform.parent = GameObject.Find("2").GetComponent<SpriteRenderer>().transform;
        }
        if (GameManager.Instance.select_Kite == 3)
        {
            GameObject.Find("3").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("3").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().transform.parent = GameObject.Find("3").GetComponent<SpriteRenderer>().transform;
        }
        if (GameManager.Instance.select_Kite == 4)
        {
            GameObject.Find("4").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("4").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().transform.parent = GameObject.Find("4").GetComponent<SpriteRenderer>().transform;
        }
        if (GameManager.Instance.select_Kite == 5)
        {
            GameObject.Find("5").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("5").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().transform.parent = GameObject.Find("5").GetComponent<SpriteRenderer>().transform;
        }
        if (GameManager.Instance.select_Kite == 6)
        {
            GameObject.Find("6").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("6").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().transform.parent = GameObject.Find("6").GetComponent<SpriteRenderer>().transform;
        }
        if (GameManager.Instance.select_Kite == 7)
        {
            GameObject.Find("7").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("7").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().transform.parent = GameObject.Find("7").GetComponent<SpriteRenderer>().transform;
        }
        if (GameManager.Instance.select_Kite == 8)
        {
            GameObject.Find("8").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("8").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().transform.parent = GameObject.Find("8").GetComponent<SpriteRenderer>().transform;
        }
        if (GameManager.Instance.select_Kite == 9)
        {
            GameObject.Find("9").GetComponent<SpriteRenderer>().enabled = true;
            GameObject.Find("9").GetComponent<BoxCollider>().enabled = true;
            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().enabled = true;

            GameObject.Find("roapplayer-1").GetComponent<SpriteRenderer>().transform.parent = GameObject.Find("9").GetComponent<SpriteRenderer>().transform;
        }

    }

    /// <summary>
    /// Scene index 0 is stored before the load, so the loading scene gets it through the static
    /// field after the switch.
    /// </summary>
    public void Home_button()
    {
        LoadingScene.SceneNumber = 0;
        SceneManager.LoadScene("LoadingScene");
    }

}
