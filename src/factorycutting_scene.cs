/*
 * Runs the cutting machine step. machineOn_btn starts the machine's animations and sound and
 * enables the BoxColliders on the three big-cutt pieces, and OnTriggerEnter then reacts as each
 * piece enters this object's trigger. Each piece is tweened to the same local position and its
 * matching wood animator starts. The third piece also ends the step by hiding the drag indicator,
 * sliding the Next button into view, and stopping plate2 and the machine sound.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class factorycutting_scene : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TOP_RIGHT);
    }

    // Update is called once per frame
    void Update()
    {

    }

    void cuttingnext_btn()
    {
        // The scene number is stored on LoadingScene as a static value before the load call, so it
        // survives the scene change.
        LoadingScene.SceneNumber = 5;
        SceneManager.LoadScene("LoadingScene");
    }
    void cuttingback_btn()
    {
        SceneManager.LoadScene("kite_factory");
    }

    void OnTriggerEnter(Collider other)
    {
        // Pieces are matched only by the entering object's name, so the third piece ends the step
        // whether or not the first two have entered.
        if (other.gameObject.transform.name == "big-cutt")
        {
            iTween.MoveTo(GameObject.Find("big-cutt"), iTween.Hash("position", new Vector3(-0.56f, -1.46f, 0), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
            GameObject.Find("wood").GetComponent<Animator>().enabled = true;

        }
        if (other.gameObject.transform.name == "big-cutt (1)")
        {
            iTween.MoveTo(GameObject.Find("big-cutt (1)"), iTween.Hash("position", new Vector3(-0.56f, -1.46f, 0), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
            GameObject.Find("wood (1)").GetComponent<Animator>().enabled = true;

        }
        if (other.gameObject.transform.name == "big-cutt (2)")
        {
            iTween.MoveTo(GameObject.Find("big-cutt (2)"), iTween.Hash("position", new Vector3(-0.56f, -1.46f, 0), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
            GameObject.Find("wood (2)").GetComponent<Animator>().enabled = true;
            GameObject.Find("wooddragindicator").GetComponent<Animator>().enabled = false;
            GameObject.Find("wooddragindicator").GetComponent<SpriteRenderer>().enabled = false;
            iTween.MoveTo(GameObject.Find("Next"), iTween.Hash("position", new Vector3(3.48f, 1.86f, 0), "time", 2f, "easetype", iTween.EaseType.easeInBounce, "islocal", true));
            GameObject.Find("plate2").GetComponent<Animator>().enabled = false;
            GameObject.Find("machinesound").GetComponent<AudioSource>().Stop();
        }
    }

    /// <summary>
    /// The lever's tk2dButton is disabled and its sprite swapped for liver2, so the switch shows as
    /// thrown and cannot be pressed again through that component.
    /// </summary>
    void machineOn_btn()
    {
        GameObject.Find("liver").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("machinesound").GetComponent<AudioSource>().Play();
        GameObject.Find("liver").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("liver2").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("Indicator").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("Indicator").GetComponent<Animator>().enabled = false;
        GameObject.Find("small-nut").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("small-nut (1)").GetComponent<Animator>().enabled = true;
        GameObject.Find("small-nut (2)").GetComponent<Animator>().enabled = true;
        GameObject.Find("small-nut (3)").GetComponent<Animator>().enabled = true;
        GameObject.Find("needle").GetComponent<Animator>().enabled = true;
        GameObject.Find("needle (1)").GetComponent<Animator>().enabled = true;
        GameObject.Find("big-cutt").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("big-cutt (1)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("big-cutt (2)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("wooddragindicator").GetComponent<Animator>().enabled = true;
        GameObject.Find("wooddragindicator").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("plate2").GetComponent<Animator>().enabled = true;
    }
}
