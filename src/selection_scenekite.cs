/*
 * Lets the player step through nine kites and records the choice as
 * GameManager.Instance.select_Kite. That value is one-based, which matches the object names "1" to
 * "9" in the play scene. The up and down buttons move the current kite away, change counter and
 * place the new kite at the display position. Next_Button then stores scene index 2 and loads the
 * loading scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class selection_scenekite : MonoBehaviour
{
    /// <summary>
    /// counter indexes kites; kites[counter], in the shown position, is kite counter + 1.
    /// </summary>
    public GameObject[] kites = new GameObject[9];

    /// <summary>
    /// With the default of 1, Start records kite 2 as the selection before any button is pressed.
    /// </summary>
    public int counter = 1;

    private void Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TOP_LEFT);
        Debug.Log("start");
        GameManager.Instance.select_Kite = counter + 1;

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Each kN_btn stores N and goes straight to the play scene through Next_Button, without using
    /// counter or the kites array.
    /// </summary>
    public void k1_btn()
    {
        GameManager.Instance.select_Kite = 1;
        Debug.Log("k1");
        Next_Button();
    }
    void k2_btn()
    {
        GameManager.Instance.select_Kite = 2;
        Debug.Log("k1");
        Next_Button();
    }

    void k3_btn()
    {
        GameManager.Instance.select_Kite = 3;
        Debug.Log("k1");
        Next_Button();
    }

    void k4_btn()
    {
        GameManager.Instance.select_Kite = 4;
        Debug.Log("k1");
        Next_Button();
    }

    void k5_btn()
    {
        GameManager.Instance.select_Kite = 5;
        Debug.Log("k1");
        Next_Button();
    }

    void k6_btn()
    {
        GameManager.Instance.select_Kite = 6;
        Debug.Log("k1");
        Next_Button();
    }

    void k7_btn()
    {
        GameManager.Instance.select_Kite = 7;
        Debug.Log("k1");
        Next_Button();
    }

    void k8_btn()
    {
        GameManager.Instance.select_Kite = 8;
        Debug.Log("k1");
        Next_Button();
    }

    void k9_btn()
    {
        GameManager.Instance.select_Kite = 9;
        Debug.Log("k1");
        Next_Button();
    }

    public void KiteUP_Button()
    {
        // The test counter < 8 keeps the new index at most 8, the last slot of nine. For example,
        // with counter 1 the kite at index 1 is moved to (-0.04, 5.86), counter becomes 2,
        // kites[2] is placed at the display position and select_Kite becomes 3.
        if (counter < 8)
        {
            kites[counter].gameObject.transform.position = new Vector3(-0.04f, 5.86f, 0f);
            counter++;
            kites[counter].gameObject.transform.position = new Vector3(0.0626456f, -0.11f, 0f);
            GameManager.Instance.select_Kite = counter + 1;
        }
    }


    /// <summary>
    /// Mirrors KiteUP_Button down to index 0.
    /// </summary>
    public void KiteDOWN_Button()
    {
        // Stops at 0, so the lowest selection is kite 1.
        if (counter > 0)
        {
            kites[counter].gameObject.transform.position = new Vector3(-0.04f, 5.86f, 0f);
            counter--;
            kites[counter].gameObject.transform.position = new Vector3(0.0626456f, -0.11f, 0f);
            GameManager.Instance.select_Kite = counter + 1;
        }
    }

    /// <summary>
    /// Index 2 is the value that later code reads from LoadingScene.SceneNumber. Back_Button, by
    /// contrast, loads Main_menu directly and skips the loading scene.
    /// </summary>
    public void Next_Button()
    {
        LoadingScene.SceneNumber = 2;
        SceneManager.LoadScene("LoadingScene");
    }

    public void Back_Button()
    {
        SceneManager.LoadScene("Main_menu");
    }
}
