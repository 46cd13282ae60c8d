using UnityEngine;

public class GeneralAudioTrigger : MonoBehaviour {

		public AudioSource IsAudioSource;
		
		public GameObject IsAudioTrigger;
	
		public bool DestroyTriggerWhenDone;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
		void Update() {

		}

		/// <summary>
		/// Any collider plays the audio. IsAudioSource must be assigned.
		/// </summary>
		void OnTriggerEnter(Collider theCollision) {
		
				IsAudioSource.Play ();
		
		}

		void OnTriggerExit(Collider theCollision) {
	
		
				// The trigger object is removed on exit only when the flag is set.
				if (DestroyTriggerWhenDone) {
			
						Destroy (IsAudioTrigger);
				}
		
		}
}
