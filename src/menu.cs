/*
 * Drives the main menu. Start calls DorbeVan.ShowAddBanner at the top-left position. Play stores
 * scene index 1 in the static LoadingScene.SceneNumber before loading the loading scene, and Rate
 * and More open store pages.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class menu : MonoBehaviour {
	// Use this for initialization
	void Start () {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TOP_LEFT);
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    
    public void Play_Button()
    {
        LoadingScene.SceneNumber = 1;
        SceneManager.LoadScene("LoadingScene");

    }

    public void Rate_Button()
    {
            Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplestudio.kite.fly.fight.match.game");

    }

    public void more_Button()
    {
            Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");

    }
}
