/*
 * Turns a light on or off, plays music and sets the fog density when something enters. Start puts
 * the light in its start state, and entry switches it to the opposite state. Exit cleans up the
 * music source and the trigger object.
 */
using UnityEngine;

public class Trigger : MonoBehaviour {


				public GameObject IsTrigger;
				public GameObject IsLightObject;
				
				public AudioSource IsMusicSource;
				
				public bool IsLightStartOn;
				public bool ChangeFogState;
				/// <summary>
				/// This is used only when ChangeFogState is true, and it overwrites the scene-wide
				/// fog density.
				/// </summary>
				public float FogAmmount = 0.1f;
	// Use this for initialization
	void Start () {
		
				if (IsLightObject) {
			
						if (IsLightStartOn) {
								IsLightObject.SetActive (true);
						}
			
						if (!IsLightStartOn) {
								IsLightObject.SetActive (false);
						}
				}

	
	}
	
	// Update is called once per frame
		void Update() {

		}

		void OnTriggerEnter(Collider theCollision) {
		
				if (IsMusicSource) {
						IsMusicSource.Play ();
				}

				if (ChangeFogState) {

						RenderSettings.fogDensity = FogAmmount;
				}

				// Entry sets the light to the opposite of its configured start state, not the
				// opposite of its current state.
				if (IsLightObject) {
			
						if (IsLightStartOn) {
								IsLightObject.SetActive (false);
						}
			
						if (!IsLightStartOn) {
								IsLightObject.SetActive (true);
						}
				}
		
		}

		void OnTriggerExit(Collider theCollision) {
		
				if ((IsMusicSource) && (!IsMusicSource.isPlaying)) {
			
						// This destroys only the AudioSource component, and only once the music
						// has finished. A track still playing at exit is kept.
						Destroy (IsMusicSource);
				}

				if (IsTrigger != null) {
						Destroy (IsTrigger);
				}
		
		}
}
