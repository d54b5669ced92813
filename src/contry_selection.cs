/*
 * Lets the player step through the selection sprites with next and back buttons, showing the
 * current one on countrySelection, and loads the next or previous scene.
 */
using UnityEngine;

using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.Events;

public class contry_selection : MonoBehaviour
{
    public int counter;
    public Sprite[] selection;
    public GameObject countrySelection;
    void Start()
    {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BOTTOM_RIGHT);
        countrySelection.GetComponent<SpriteRenderer>().sprite = selection[counter];
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void next_Button()
    {
        

        // Clamped at the last index: with 3 sprites, counter stops at 2 because 2 < 2 fails; an
        // empty array makes the test 0 < -1, so nothing changes.
        if (counter < selection.Length - 1)
        {
            counter++;
            countrySelection.GetComponent<SpriteRenderer>().sprite = selection[counter];
            
        }
        
    }

    public void back_Button()
    {
       
        if (counter > 0)
        {
            counter--;
            countrySelection.GetComponent<SpriteRenderer>().sprite = selection[counter];
        }
    }

    void countryselnext_button()
    {
        LoadingScene.SceneNumber = 8;
        SceneManager.LoadScene("LoadingScene");
    }
    void countryselback_button()
    {
        SceneManager.LoadScene("making_kite");
    }
}
