/*
 * Shows an exit panel while Escape is held and handles that panel's buttons by number. Case 1
 * opens a store page, 2 quits the application, 3 hides the panel again and 4 opens a developer
 * page. While the panel is up, the play, rateus and more buttons, found by name, are disabled so
 * only the panel reacts.
 */
using UnityEngine;
using UnityEngine.UI;

public class exit_script : MonoBehaviour {
    public GameObject exit;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// GetKey is true on every frame the key is held, so the panel activation and the three
		// name lookups repeat each frame until release.
		if (Input.GetKey(KeyCode.Escape))
        {
            exit.SetActive(true);
            GameObject.Find("play").GetComponent<Button>().enabled = false;
            GameObject.Find("rateus").GetComponent<Button>().enabled = false;
            GameObject.Find("more").GetComponent<Button>().enabled = false;
        }

   
	}
    public void exit_btns(int btn)
    {
        // Any number other than 1 to 4 does nothing.
        switch(btn)
        {
            case 1:
                Debug.Log("rate");
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.examplegames.weddingtailorfashion");
            break;

            case 2:
                Debug.Log("no");
                Application.Quit();

                break;

            case 3:
                Debug.Log("nthng");
                exit.SetActive(false);
                GameObject.Find("play").GetComponent<Button>().enabled = true;
                GameObject.Find("rateus").GetComponent<Button>().enabled = true;
                GameObject.Find("more").GetComponent<Button>().enabled = true;
                break;

            case 4:
                Debug.Log("more");
                Application.OpenURL("https://play.google.com/store/apps/developer?id=ExampleGames");
                break;
              
        }
    }
} 
