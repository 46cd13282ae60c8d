using UnityEngine;

public class PauseMenu : MonoBehaviour {
				public bool IsPauseButton;
	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnMouseEnter() {

	}

	void OnMouseExit() {

	}

	void OnMouseUp () {
		
		// The pause button loads scene index 1 when clicked.
		if (IsPauseButton)
		{
			
			Application.LoadLevel (1);
		}
		}

}
