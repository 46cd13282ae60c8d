using UnityEngine;

public class SceneExitTrigger : MonoBehaviour {




	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () 
	{

	}

	void OnTriggerEnter(Collider theCollision) 
	{

		// Only the player loads scene index 1.
		if (theCollision.tag == "Player") 
		{

			Application.LoadLevel (1);

		}
	}
		
	void OnTriggerExit(Collider theCollision) {

	
	}


}
