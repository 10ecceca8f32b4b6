using UnityEngine;

public class PersonController : MonoBehaviour
{
	//Turned on by the player's code to clear the player's particle
	public static bool fairyparticleeffect;
}
