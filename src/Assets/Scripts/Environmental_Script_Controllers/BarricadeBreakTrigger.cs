/*
 * Breaks a barricade when any collider enters this trigger: hidden debris is shown, the barricade
 * object is destroyed and an optional sound plays. Leaving the trigger destroys the trigger
 * object, so the break cannot happen twice.
 */
using UnityEngine;

public class BarricadeBreakTrigger : MonoBehaviour {

		public GameObject IsDebris;
		public GameObject IsBarricade;
		public GameObject IsTrigger;

		public AudioSource IsSound;


	// Use this for initialization
	void Start () {

		if (IsDebris) {
						IsDebris.SetActive(false);
		}

				// The barricade has no null check here, so it must be assigned.
				IsBarricade.SetActive(true);

		}
	
	// Update is called once per frame
	void Update () {

	}

	void OnTriggerEnter(Collider theCollision) {
		
		if (IsDebris) {
						IsDebris.SetActive(true);
				}

				Destroy (IsBarricade);

		if (IsSound) {
			IsSound.Play();
		}

		}

	void OnTriggerExit(Collider theCollision) {
				
				// This runs for any collider, with no Player tag check.
				Destroy (IsTrigger);
		}
}
