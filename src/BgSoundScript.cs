/*
 * Keeps the object carrying this component alive across scene loads.
 */
using UnityEngine;

public class BgSoundScript : MonoBehaviour {
	
	void Start()
	{
		DontDestroyOnLoad(gameObject);
	}
	void Update ()
	{
	
	}
}
