using UnityEngine;

public class DeathTrigger : MonoBehaviour {

	public GameObject IsDeathTrigger;
	public GameObject IsGameOverText;

	public AudioSource IsGameOverSound;

	public float NextTime;

	public float TimeForEvent = 5f;


	public bool IsLevel01;
	public bool IsLevel03;

	
	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{

	}

	void OnTriggerEnter(Collider theCollision) 
	{

		if (theCollision.tag == "Player") 
		{


			if (IsGameOverText)
			{
				IsGameOverText.SetActive(true);
			}

			if (IsGameOverSound) 
			{
				IsGameOverSound.Play();
			}

			if (IsLevel01) 
			{
				Application.LoadLevel(2);
			}

			if (IsLevel03) 
			{
				Application.LoadLevel(4);
			}
		}

	}
		
	void OnTriggerExit(Collider theCollision) 
	{

			
	}

	void ExitGame()
	{

	}
		
}
