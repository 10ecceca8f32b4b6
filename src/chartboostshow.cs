/*
 * Checks the saved removead preference when this component wakes and again when it starts.
 */
using UnityEngine;

public class chartboostshow : MonoBehaviour
{
	UnityAndroid.MobilecoreAndroid mMobilecoreAndroid;
	// Use this for initialization
	void  Awake ()
	{
		// PlayerPrefs.GetInt returns 0 for a key never saved, so this branch also covers first
		// runs.
		if(PlayerPrefs.GetInt("removead") == 0)
		{
			
		}
		
	}
	
	void  Start ()
	{
		if(PlayerPrefs.GetInt("removead") == 0)
		{
			
		}
		
	}
	
}
