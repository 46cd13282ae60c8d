using UnityEngine;

public class TriggerOtherTrigger : MonoBehaviour {

		public GameObject IsOtherTrigger;
// Use this for initialization
		void Start() {

				// The other trigger stays hidden until something enters this one. It must be
				// assigned.
				IsOtherTrigger.SetActive (false);
		}
	
	// Update is called once per frame
		void Update() {
		
		}

		void OnTriggerEnter(Collider theCollision) {
		
				IsOtherTrigger.SetActive (true);

		}

		void OnTriggerExit(Collider theCollision) {
	
		}
}
