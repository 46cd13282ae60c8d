/*
 * Ends a level after a delay once the Player enters this trigger. Entry shows the game-over text,
 * plays a sound and sets a deadline. Update polls that deadline and then loads the scene chosen by
 * the level flags.
 */
using UnityEngine;

public class DeathTrigger : MonoBehaviour {

	public GameObject IsDeathTrigger;
	public GameObject IsGameOverText;

	public AudioSource IsGameOverSound;

	/// <summary>
	/// Zero means no countdown is running. Entry sets it to a time on the game clock.
	/// </summary>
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
		// For example, entry at Time.time 12 with TimeForEvent 5 sets NextTime to 17, so ExitGame
		// runs from the first frame at or after 17.
		if (NextTime > 0 && Time.time >= NextTime)
		{
			ExitGame();
		}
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

			NextTime = Time.time + TimeForEvent;
		}

	}
		
	void OnTriggerExit(Collider theCollision) 
	{

			
	}

	void ExitGame()
	{
		// The two flags are checked independently, so setting both issues two LoadLevel calls.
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
