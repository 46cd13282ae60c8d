/*
 * Drives one 3D main-menu button, whose role comes from one of the button flags. Hovering tints
 * the button, plays a hover sound and shows that level's description, or tints a back button red.
 * Leaving resets the tint and hides the description. Clicking loads a scene by build index. Start
 * hides all three descriptions, so every description object must be assigned on each button.
 */
using UnityEngine;

public class LevelMenuComponents : MonoBehaviour {
				public bool IsBackButton;
				public bool IsBeginningButton;
				public bool IsBasementButton;
				public bool IsEscapeButton;

				public GameObject IsBegginingDescription;
				public GameObject IsBasementDescription;
				public GameObject IsEscapeDescription;

				/// <summary>
				/// This clip is never played here.
				/// </summary>
				public AudioClip SelectSound;
				public AudioClip HoverSound;

				// Use this for initialization
				void Start () {
								IsBegginingDescription.SetActive (false);
								IsBasementDescription.SetActive (false);
								IsEscapeDescription.SetActive (false);
								
				}
				
				// Update is called once per frame
				void Update () {
									
					}
				
				
				
				void FixedUpdate () {
								
				
				}

				void OnMouseEnter() {
								renderer.material.color = Color.gray;

								// This uses the AudioSource on this same object, so one must be
								// attached. The same sound also plays on exit.
								audio.PlayOneShot (HoverSound);
								// Only the first set flag wins. A back button gets no description,
								// only a red tint in place of gray.
								if (IsBeginningButton) {
									
										IsBegginingDescription.SetActive (true);

								} else if (IsBasementButton) {
									
										IsBasementDescription.SetActive (true);

								} else if (IsEscapeButton){

										IsEscapeDescription.SetActive (true);
							
								} else if (IsBackButton) {
			
										renderer.material.color = Color.red;
								}
								

				}

				void OnMouseExit() {
								renderer.material.color = Color.white;
								audio.PlayOneShot (HoverSound);
								if (IsBeginningButton) {
									
										IsBegginingDescription.SetActive (false);
								
								} else if (IsBasementButton) {

										IsBasementDescription.SetActive (false);

								} else if (IsEscapeButton){
									
										IsEscapeDescription.SetActive (false);
							
								}
				}

				void OnMouseUp () {

								// The click checks the back flag first. Scene indices are 0 for
								// back, 2 for the beginning, 3 for the basement and 4 for the
								// escape.
								if (IsBackButton)
								{
										Application.LoadLevel (0);
								}
								
								else if (IsBeginningButton)
								{	
										Application.LoadLevel (2);
								}
				
								else if (IsBasementButton)
								{
										Application.LoadLevel (3);
								}
			
								else if (IsEscapeButton)
				{		
										Application.LoadLevel (4);
								}
								
				
				}

				void Tips()
				{
				}
		
			
				
				
}
