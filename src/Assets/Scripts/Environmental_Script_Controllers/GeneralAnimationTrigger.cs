/*
 * Plays a named animation on a target object when the Player enters this trigger. The target can
 * start hidden and be revealed on entry. Optional flags destroy the trigger and the target when
 * the Player leaves. Start must set the initial visibility before entry relies on it.
 */
using UnityEngine;

public class GeneralAnimationTrigger : MonoBehaviour {

		/// <summary>
		/// This must match a clip on the target's legacy Animation component. Otherwise Play finds
		/// nothing to play.
		/// </summary>
		public string IsAnimationName = string.Empty;
		public GameObject IsAnimationObject;
		public GameObject IsTrigger;
		public AudioSource IsAnimationSound;

		public bool DestroyTriggerWhenDone;
		public bool DestroyObjectOnExit;
		public bool StartInvisible;

	// Use this for initialization
	void Start () {
	
		if (StartInvisible) {
			IsAnimationObject.SetActive (false);

				} else if (!StartInvisible) {
						IsAnimationObject.SetActive(true);

				}
	}
	
	// Update is called once per frame
		void Update() {

		}

		void OnTriggerEnter(Collider theCollision) {
		
				if (theCollision.tag == "Player") {

						// In both branches the animation plays, but a hidden target must be
						// activated first, or its animation would not be seen.
						if (StartInvisible) {
				IsAnimationObject.SetActive(true);
								IsAnimationObject.animation.Play (IsAnimationName);
				
						} else if (!StartInvisible) {
								
								IsAnimationObject.animation.Play (IsAnimationName);
				}

						if (IsAnimationSound) {
								IsAnimationSound.Play ();
						}
				
				
				
				
				}

		}

		void OnTriggerExit(Collider theCollision) {

	
				if (DestroyTriggerWhenDone && theCollision.tag == "Player") {
			
						Destroy (IsTrigger);
				}

				// Both destroy flags can apply on the same exit.
				if (DestroyObjectOnExit && theCollision.tag == "Player") {
			
						Destroy (IsAnimationObject);
				}

		
		}
}
