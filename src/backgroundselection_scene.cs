/*
 * Lets the player step through a sprite array to pick a background. The chosen sprite goes on one
 * renderer, and its index is stored in the shared GameManager. Other buttons then leave for other
 * scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class backgroundselection_scene : MonoBehaviour 
{
 
	public int counter;
	
	public Sprite[] background;
	public GameObject mainBAckground;
	
	void Start () 
	{
		// counter must already be a valid index into background, because it is not range-checked
		// on start.
		mainBAckground.GetComponent<SpriteRenderer>().sprite = background[counter];
		GameManager.Instance.select_backgrounds=counter;
	}
	
	void Update () 
	{
	}
	


	public void bgnext_Button()
	{
		 // Stops at the last sprite: with 3 sprites, counter never goes past 2.
		 if (counter < background.Length - 1)
		 {
			 counter++;
		       mainBAckground.GetComponent<SpriteRenderer>().sprite = background[counter];
			   GameManager.Instance.select_backgrounds=counter;
		 }
	}
	public void bgback_Button()
	{
		 // Stops at the first sprite, so counter never drops below 0.
		 if (counter > 0)
		 {
			 --counter;
		       mainBAckground.GetComponent<SpriteRenderer>().sprite = background[counter];
			    GameManager.Instance.select_backgrounds=counter;
		 }
	}
	
	public void next_button()
	{
		// The target number is set before the load, so it is already in place when the loading
		// scene runs.
		LoadingScene.SceneNumber = 9;
		SceneManager.LoadScene("LoadingScene");  
	}

	
	public void back_button()
	{
		SceneManager.LoadScene("country_selection"); 
	}


    /// <summary>
    /// The four handlers below all load the same scene, whatever the selection.
    /// </summary>
    public void mainbg_button()
    {
        SceneManager.LoadScene("playinggame_2");
    }
    public void bg1_button()
    {
        SceneManager.LoadScene("playinggame_2");
    }
    public void bg2_button()
    {
        SceneManager.LoadScene("playinggame_2");
    }
    public void bg3_button()
    {
        SceneManager.LoadScene("playinggame_2");
    }
}
