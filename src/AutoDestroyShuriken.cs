using UnityEngine;

public class AutoDestroyShuriken : MonoBehaviour 
{
	
	private ParticleSystem ps;
	
    // Start is called once before the first execution of Update
    void Start () 
	{
		ps = gameObject.transform.GetComponent<ParticleSystem>();
	}
	
	// Update is called once per frame
	void Update() 
	{
        // IsAlive also counts child systems, so the object stays until every particle has died.
        if(!ps.IsAlive())
		{
			Destroy(gameObject);
		}
	}
	
}
