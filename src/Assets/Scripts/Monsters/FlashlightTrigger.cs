/*
 * Sets the flashlight on or off when something enters, and arms a second trigger that starts
 * hidden. Exit can destroy either trigger object, depending on its flag.
 */
using UnityEngine;

public class FlashlightTrigger : MonoBehaviour {

		public GameObject IsTrigger;
		public GameObject IsTrigger2;
		public GameObject IsFlashlight;

		/// <summary>
		/// Entry forces the flashlight to this value, so a trigger can also turn the flashlight
		/// off.
		/// </summary>
		public bool ActivateFlashlight;
		public bool DestroyTrigger;
		public bool DestroyTrigger2;
		public AudioSource IsMusicSource;

	// Use this for initialization
		void Start() {
		
				if (IsTrigger2 != null) {
						IsTrigger2.SetActive (false);
				}
		}
	
	// Update is called once per frame
		void Update() {

		}

		void OnTriggerEnter(Collider theCollision) {
		
				if (IsFlashlight) {
			
						if (ActivateFlashlight) {
				
								IsFlashlight.SetActive (true);
						} else if (!ActivateFlashlight) {
				
								IsFlashlight.SetActive (false);
						}
				}

				// Activating IsTrigger2 here lets a later trigger fire only after this one has
				// been passed.
				if (IsTrigger2 != null) {
						IsTrigger2.SetActive (true);
				}

				if (IsMusicSource) {
						IsMusicSource.Play ();
				}
		
		}

		void OnTriggerExit(Collider theCollision) {
		
				if (DestroyTrigger) {
						if (IsTrigger != null) {
				
								Destroy (IsTrigger);
						}
				}

				// If IsTrigger2 was just activated on entry, this destroys it again on exit.
				if (DestroyTrigger2) {
						if (IsTrigger2 != null) {
				
								Destroy (IsTrigger2);
						}
				}
		}
}
