using UnityEngine;

public class tests : MonoBehaviour {

    // Use this for initialization
    void Start () {
        // Slides the truck to this local position at constant speed over 10 seconds.
        iTween.MoveTo(GameObject.Find("truck"), iTween.Hash("position", new Vector3(16.12f, -10.582371f, 0f), "time", 10f, "easetype", iTween.EaseType.linear, "islocal", true));

    }
	
	// Update is called once per frame
	void Update () {
		
	}
}
