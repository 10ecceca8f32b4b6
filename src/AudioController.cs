using UnityEngine;

public class AudioController : MonoBehaviour
{
	public static AudioController Instance;

	public AudioSource source;
	public AudioClip buttonClip;

	void Awake ()
	{
		Instance = this;
	}

	//Draws a button and plays the button sound when it is pressed
	public static bool ButtonSound(Rect rect, string text)
	{
		bool pressed = GUI.Button(rect, text);
		if(pressed)
		{
			Instance.source.PlayOneShot(Instance.buttonClip);
		}
		return pressed;
	}
}
