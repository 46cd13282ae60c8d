/*
 * Switches an object on trigger entry in one of two modes. Elevator mode starts it active and
 * destroys it on entry. Jump-scare mode starts it hidden, shows it on entry and destroys it on
 * exit. Any collider fires it, and the trigger can optionally destroy itself on exit.
 */
using UnityEngine;

public class GeneralStaticTrigger : MonoBehaviour {

		public GameObject StaticObject;
		public GameObject ObjectTrigger;

		public AudioSource ObjectAudio;

		/// <summary>
		/// Start and the trigger handlers never read this flag.
		/// </summary>
		public bool StartVisible;
		public bool DestroyTriggerWhenDone;
		public bool IsJumpScare;
		public bool IsElevator;

	// Use this for initialization
	void Start () {
	
		if (IsElevator) {
			StaticObject.SetActive(true);
				}

				if (IsJumpScare) {
						StaticObject.SetActive (false);
				}
	}
	
	// Update is called once per frame
		void Update() {

		}

		/// <summary>
		/// There is no tag check, so any collider, not only the player, sets this off.
		/// </summary>
		void OnTriggerEnter(Collider theCollision) {
		
				if (IsElevator) {
						Destroy (StaticObject);
				}
		
		
				if (IsJumpScare) {
						StaticObject.SetActive(true);
				}

				if (ObjectAudio) {
						ObjectAudio.Play ();
				}
		
		}

		void OnTriggerExit(Collider theCollision) {
		
				if (DestroyTriggerWhenDone) {
			
						Destroy (ObjectTrigger);
				}

				if (IsJumpScare) {
						Destroy (StaticObject);
				}

		}
}
