using UnityEngine;

public class Teleportation : MonoBehaviour {

		public Transform destination;


	// Use this for initialization
		void Start () {
	
		}
	
		// Update is called once per frame
		void Update() {

		}

		void OnTriggerEnter(Collider theCollision) {
		
				if (theCollision.tag == "Player") {
						// The destination's local rotation, not its world rotation, is copied onto
						// the player.
						theCollision.transform.position = destination.position;
						theCollision.transform.localRotation = destination.localRotation;

				}
		}
}
