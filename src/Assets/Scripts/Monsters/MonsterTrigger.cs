/*
 * Shows or hides a monster model when something enters, plays a stab sound and arms a follow-up
 * trigger. Start sets the model to StartVisible, and entry flips it. Exit turns off a preceding
 * trigger, removes the sound once it has finished and, in jump-scare mode, destroys the model.
 */
using UnityEngine;

public class MonsterTrigger : MonoBehaviour {

	public GameObject MonsterModel;
	public bool StartVisible;
		public bool IsJumpScare;
		public AudioSource MonsterStab;
		public GameObject IsTrigger1;
		public GameObject IsTrigger2;
	// Use this for initialization
		void Start() {
		
				if (MonsterModel) {
			
						if (StartVisible) {
								MonsterModel.SetActive (true);
						} 

						if (!StartVisible) {
								MonsterModel.SetActive (false);
						}
				}
		
				if (IsTrigger2 != null) {
						IsTrigger2.SetActive (false);
				}
		}
	

		// Update is called once per frame
		void Update() {

		}

		void OnTriggerEnter(Collider theCollision) {
		
				if (MonsterModel) {
			
						// Entry flips the model to the opposite of StartVisible. For example,
						// StartVisible false means hidden at start and shown on entry.
						if (StartVisible) {
								MonsterModel.SetActive (false);
						} 
			
						if (!StartVisible) {
								MonsterModel.SetActive (true);
						}			
				}

				if (MonsterStab) {
						MonsterStab.Play ();
				}

				if (IsTrigger2 != null) {
						IsTrigger2.SetActive (true); 
				}
		}
	
		void OnTriggerExit (Collider theCollision) {
		
				// This destroys the AudioSource component only if the stab has finished by exit.
				// Otherwise it stays.
				if (MonsterStab && !MonsterStab.isPlaying) {
						Destroy (MonsterStab);
				}
	
				// Exit deactivates the earlier trigger in the chain, so it cannot fire again.
				if (IsTrigger1 != null) {
						IsTrigger1.SetActive (false);
				}
		
				if (IsJumpScare) {
						if (MonsterModel) {
				
								Destroy (MonsterModel);
						}
				}
		}



}
