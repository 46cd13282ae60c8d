/*
 * Plays a footstep sound when the character controller moves while grounded. A cooldown of 0.9
 * seconds keeps the steps from overlapping.
 */
using UnityEngine;

public class DebugControls : MonoBehaviour {

		public CharacterController CharCont;
		public float VelocityMagnitude;

		ControllerColliderHit col;

		/// <summary>
		/// This is the step cooldown in seconds. Update counts it down and clamps it to exactly 0,
		/// which the equality test in OnControllerColliderHit needs.
		/// </summary>
		public float AudioTimer;

		public AudioSource DefaultMovementSound;
		public bool IsPaused;

		public Texture btnTexture;
		public float desnity = .3f;


	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
		void Update() {

				if ((AudioTimer > 0)) {
						AudioTimer -= Time.deltaTime;
				}

				if ((AudioTimer <= 0)) {
						AudioTimer = 0;
				}

		
		}

		public void FixedUpdate () {

		}

	
		public void OnControllerColliderHit (ControllerColliderHit col) {
		
				if (CharCont.isGrounded && col.gameObject && (AudioTimer == 0)) {
						
						// For example, at speed 0.5 the sound plays and the cooldown becomes 0.9.
						// At speed 0.2 nothing happens.
						if(CharCont.velocity.magnitude > 0.30) {
				
								DefaultMovementSound.Play ();
								AudioTimer = 0.9f;
			
						}
				}
		}
}
