/*
 * Plays a lever animation and sound the first time the Player enters. It can also swap a barrier
 * for its remnants and activate a reaction trigger. Start hides one reaction trigger, and any
 * collider entering shows it again, which chains this trigger to a later one.
 */
using UnityEngine;

public class LeverTrigger : MonoBehaviour {

		public GameObject IsLever;
		public AudioSource IsTriggerAudio;

		/// <summary>
		/// Latches to true after the first pull, so later entries skip the sound and animation. It
		/// is public, so the Inspector can preset it and block the pull.
		/// </summary>
		public bool AnimationHasPlayed;

		/// <summary>
		/// When set, IsBarrier, IsBarrierRemnants and IsBarrierSound are used without null checks,
		/// so all three must be assigned.
		/// </summary>
		public bool IsFinalTrigger;
		public GameObject IsBarrier;
		public GameObject IsBarrierRemnants;
		public AudioSource IsBarrierSound;

		public bool IsTrigger00;
		public bool IsTrigger01;
		public bool IsTrigger02;
		public bool IsTrigger03;
		public bool IsTrigger04;
		public bool IsTrigger05;

		public GameObject IsTrigger00ReactionTrigger;
		public GameObject IsTrigger01ReactionTrigger;
		public GameObject IsTrigger02ReactionTrigger;
		public GameObject IsTrigger03ReactionTrigger;
		public GameObject IsTrigger04ReactionTrigger;
		public GameObject IsTrigger05ReactionTrigger;

	// Use this for initialization
	void Start () {

				// Only the first assigned reaction trigger is hidden, checked from 00 to 05. For
				// example, if 01 and 03 are both set, only 01 is affected.
				if (IsTrigger00ReactionTrigger) {
			
						IsTrigger00ReactionTrigger.SetActive (false);
				} else if (IsTrigger01ReactionTrigger) {
						
						IsTrigger01ReactionTrigger.SetActive (false);
				} else if (IsTrigger02ReactionTrigger) {
			
						IsTrigger02ReactionTrigger.SetActive (false);
				} else if (IsTrigger03ReactionTrigger) {
			
						IsTrigger03ReactionTrigger.SetActive (false);
				} else if (IsTrigger04ReactionTrigger) {
			
						IsTrigger04ReactionTrigger.SetActive (false);
				} else if (IsTrigger05ReactionTrigger) {
			
						IsTrigger05ReactionTrigger.SetActive (false);
				} 


	}
	
	// Update is called once per frame
		void Update() {

		}

		void OnTriggerEnter(Collider theCollision) {
		
				if (theCollision.tag == "Player") {

						if (IsTriggerAudio && IsLever && !AnimationHasPlayed) {
				
								IsTriggerAudio.Play ();
								// "Lever Pull" must exist as a clip on the lever's legacy
								// Animation component.
								IsLever.animation.Play ("Lever Pull");
								AnimationHasPlayed = true;
						}
				}



				if (IsFinalTrigger && theCollision.tag == "Player") {

						IsBarrier.SetActive (false);
						
						IsBarrierRemnants.SetActive (true);

						IsBarrierSound.Play ();
				}

				// This is outside the Player tag check, so any collider reveals the reaction
				// trigger. It uses the same first-assigned order as Start, which keeps it the
				// object Start hid.
				if (IsTrigger00ReactionTrigger) {
			
						IsTrigger00ReactionTrigger.SetActive (true);
				} else if (IsTrigger01ReactionTrigger) {
				
						IsTrigger01ReactionTrigger.SetActive (true);
				} else if (IsTrigger02ReactionTrigger) {
			
						IsTrigger02ReactionTrigger.SetActive (true);
				} else if (IsTrigger03ReactionTrigger) {
			
						IsTrigger03ReactionTrigger.SetActive (true);
				} else if (IsTrigger04ReactionTrigger) {
			
						IsTrigger04ReactionTrigger.SetActive (true);
				} else if (IsTrigger05ReactionTrigger) {
			
						IsTrigger05ReactionTrigger.SetActive (true);
				} 




		}

		void OnTriggerExit(Collider theCollision) {

		
				
		}

		
}
