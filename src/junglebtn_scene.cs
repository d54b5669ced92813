/*
 * Handles the front piece's down and up buttons in the bamboo-loading step, plus scene navigation:
 * frontdwn_btn lowers front and readies the first bamboo bundle, and frontup_btn raises it and
 * brings in the Next and Back buttons.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class junglebtn_scene : MonoBehaviour
{
    // Start is called before the first frame update

    void Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TOP_CENTER);
    }

    // Update is called once per frame
    void Update()
    {

    }

    void junglenext_button()
    {
        LoadingScene.SceneNumber = 3;
        SceneManager.LoadScene("LoadingScene");
    }
    void jungleback_button()
    {
        SceneManager.LoadScene("selection_scene");
    }

    /// <summary>
    /// Lowering front to local y -1.54 over 2 seconds goes with enabling bamboo-bundle (1)'s
    /// BoxCollider, which collision_kite needs before it can handle the bundles.
    /// </summary>
    void frontdwn_btn()
    {
        GameObject.Find("indicatordownbtn").GetComponent<Animator>().enabled = false;
        GameObject.Find("indicatordownbtn").GetComponent<SpriteRenderer>().enabled = false;
        iTween.MoveTo(GameObject.Find("front"), iTween.Hash("position", new Vector3(-1.2f, -1.54f, 0), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("bamboo-bundle (1)").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("wooddragindicator").GetComponent<Animator>().enabled = true;
        GameObject.Find("wooddragindicator").GetComponent<SpriteRenderer>().enabled = true;
    }
    /// <summary>
    /// Raises front back to local y 0.53, reversing frontdwn_btn's move, and enables the Next and
    /// Back tk2dButtons as they slide into view.
    /// </summary>
    void frontup_btn()
    {
        iTween.MoveTo(GameObject.Find("front"), iTween.Hash("position", new Vector3(-1.2f, 0.53f, 0), "time", 2f, "easetype", iTween.EaseType.linear, "islocal", true));
        GameObject.Find("indicatorupbtn").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("indicatorupbtn").GetComponent<Animator>().enabled = false;
        iTween.MoveTo(GameObject.Find("Next"), iTween.Hash("position", new Vector3(3.44f, 2.43f, 0), "time", 2f, "easetype", iTween.EaseType.easeInBounce, "islocal", true));
        iTween.MoveTo(GameObject.Find("Back"), iTween.Hash("position", new Vector3(-3.73f, 2.07f, 0), "time", 2f, "easetype", iTween.EaseType.easeInBounce, "islocal", true));
        GameObject.Find("Next").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("Back").GetComponent<tk2dButton>().enabled = true;
    }
}
