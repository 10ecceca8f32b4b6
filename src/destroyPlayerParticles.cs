using UnityEngine;

public class destroyPlayerParticles : MonoBehaviour {

    public GameObject particle;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // Checked every frame; the particle is destroyed once this static flag turns on.
        if (PersonController.fairyparticleeffect )
        
        {
            Destroy(particle);
        }
	}
}
