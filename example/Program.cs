// Does the engine's part for one short play-through: builds each scene from GameObjects with the game's
// scripts on them, sets their fields as the Unity inspector would, sends the messages that the player's
// actions cause, and prints what the scripts changed, read back from the objects.
using System;
using UnityEngine;

// The implicit bool check must come first: Destroy leaves activeSelf as it was, so a destroyed
// object would otherwise read as shown.
static string State (GameObject obj) {
	return !obj ? "destroyed" : obj.activeSelf ? "shown" : "hidden";
}

// 1. The level menu: the Beginning button is hovered, then clicked.
LevelMenuComponents beginning = new GameObject ().AddComponent<LevelMenuComponents> ();
// The hover output reads its color and sound through these two components; without them renderer
// and audio give null.
beginning.gameObject.AddComponent<Renderer> ();
beginning.gameObject.AddComponent<AudioSource> ();
beginning.HoverSound = new AudioClip ();
beginning.IsBeginningButton = true;
beginning.IsBegginingDescription = new GameObject ();
beginning.IsBasementDescription = new GameObject ();
beginning.IsEscapeDescription = new GameObject ();
// Fields are set before Start, as the engine does with inspector values; the tests show Start
// leaves all three descriptions hidden.
beginning.gameObject.SendMessage ("Start");
Console.WriteLine ($"Level menu: Beginning description {State (beginning.IsBegginingDescription)}");
beginning.gameObject.SendMessage ("OnMouseEnter");
Console.WriteLine ($"Hover Beginning: {beginning.renderer.material.color}, hover sound playing: {beginning.audio.isPlaying}, description {State (beginning.IsBegginingDescription)}");
beginning.gameObject.SendMessage ("OnMouseUp");
Console.WriteLine ($"Click Beginning: level {Application.loadedLevel} loaded");

// 2. Level 2: the player walks through four triggers.
Collider player = new GameObject { tag = "Player" }.AddComponent<CharacterController> ();
Trigger lights = new GameObject ().AddComponent<Trigger> ();
lights.IsLightObject = new GameObject ();
lights.ChangeFogState = true;
lights.FogAmmount = 0.2f;
PaperTrigger paper = new GameObject ().AddComponent<PaperTrigger> ();
paper.ThePaper = new GameObject ();
paper.PaperSound = paper.gameObject.AddComponent<AudioSource> ();
BarricadeBreakTrigger barricade = new GameObject ().AddComponent<BarricadeBreakTrigger> ();
barricade.IsBarricade = new GameObject ();
barricade.IsDebris = new GameObject ();
barricade.IsSound = barricade.gameObject.AddComponent<AudioSource> ();
DeathTrigger death = new GameObject ().AddComponent<DeathTrigger> ();
death.IsGameOverText = new GameObject ();
death.IsGameOverText.SetActive (false);
// With IsLevel01 set, the delayed reload loads level 2.
death.IsLevel01 = true;
// Every script gets Start before the first trigger message.
foreach (MonoBehaviour script in new MonoBehaviour[] { lights, paper, barricade, death }) {
	script.gameObject.SendMessage ("Start");
}
Console.WriteLine ($"Level 2: light {State (lights.IsLightObject)}, fog density {RenderSettings.fogDensity}, paper {State (paper.ThePaper)}, barricade {State (barricade.IsBarricade)}, debris {State (barricade.IsDebris)}");

lights.gameObject.SendMessage ("OnTriggerEnter", player);
Console.WriteLine ($"Enter light trigger: light {State (lights.IsLightObject)}, fog density {RenderSettings.fogDensity}");
paper.gameObject.SendMessage ("OnTriggerEnter", player);
Console.WriteLine ($"Enter paper trigger: paper {State (paper.ThePaper)}, paper sound playing: {paper.PaperSound.isPlaying}");
barricade.gameObject.SendMessage ("OnTriggerEnter", player);
Console.WriteLine ($"Enter barricade trigger: barricade {State (barricade.IsBarricade)}, debris {State (barricade.IsDebris)}, sound playing: {barricade.IsSound.isPlaying}");
death.gameObject.SendMessage ("OnTriggerEnter", player);
Console.WriteLine ($"Enter death trigger at {Time.time} s: game-over text {State (death.IsGameOverText)}, reload at {death.NextTime} s");
// Update reloads only once Time.time has reached the delay; jumping straight there skips the
// frames in between.
Time.time = death.NextTime;
death.gameObject.SendMessage ("Update");
Console.WriteLine ($"At {Time.time} s: level {Application.loadedLevel} loaded");

// 3. The pause button is clicked.
PauseMenu pause = new GameObject ().AddComponent<PauseMenu> ();
// Without this flag the click loads nothing; with it the tests show level 1 loaded.
pause.IsPauseButton = true;
pause.gameObject.SendMessage ("OnMouseUp");
Console.WriteLine ($"Click pause: level {Application.loadedLevel} loaded");
