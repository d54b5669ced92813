/*
 * Reports the configured screen name to Firebase Analytics when the object starts.
 */
using UnityEngine;
using Firebase.Analytics;

public class analytics : MonoBehaviour {


	public string scenenname="start";
	
	void Start()
	{
		FirebaseAnalytics.SetCurrentScreen(scenenname, null);		
	}
	void Update ()
	{
	}
}
