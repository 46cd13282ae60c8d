using UnityEngine;

public class DestroyObject : MonoBehaviour {
		public GameObject ObjectToDestroy;
		public AudioSource DeathScream;


		// Use this for initialization
		void Start () {
	
		}
	
		// Update is called once per frame
		void Update (){

		}

		/// <summary>
		/// Any collider sets this off. DeathScream must be assigned.
		/// </summary>
		void OnTriggerEnter (Collider theCollision){
		
				Destroy (ObjectToDestroy);
				DeathScream.Play ();
		}

		
}
