/*
 * Collects a paper when the Player enters: the paper sound plays and the paper is destroyed. A
 * third-trigger variant also removes a barrier with a sound. Exit by the Player destroys the
 * trigger object.
 */
using UnityEngine;

public class PaperTrigger : MonoBehaviour {
	
	public GameObject ThePaper;
	public GameObject TheTrigger;
		public GameObject Barrier;

		public AudioSource BarriorSFX;
		public AudioSource PaperSound;
		public bool IsPaused;
		
		public bool IsThirdTrigger;
		// Use this for initialization
		void Start () {
		
		}

		// Update is called once per frame
		void Update () {

		}

		void OnTriggerEnter(Collider theCollision) {
		
				if (theCollision.tag == "Player") {
						// The paper is destroyed only if PaperSound is also assigned. Without a
						// sound, the paper stays.
						if (ThePaper) {
								if (PaperSound) {
				
										PaperSound.Play ();
										Destroy (ThePaper);
								}
						}
				}

				// Barrier and BarriorSFX are not null-checked, so both must be assigned when
				// IsThirdTrigger is set.
				if (IsThirdTrigger && theCollision.tag == "Player") {
						Destroy (Barrier);
			
						BarriorSFX.Play ();
				}
		}

		void OnTriggerExit(Collider theCollision) {

				if (theCollision.tag == "Player") {
						Destroy (TheTrigger);
				}

		}
}
