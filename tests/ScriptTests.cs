/*
 * Runs each game script through the engine messages it handles (Start, Update, the mouse messages,
 * OnTriggerEnter/Exit and OnControllerColliderHit) and checks what it changed by reading back
 * activeSelf, the stub's bool conversion for destroyed objects, AudioSource.isPlaying,
 * Application.loadedLevel and RenderSettings.fogDensity. Add and Send give every component a fresh
 * GameObject and route messages through GameObject.SendMessage, while MenuButton and Walker build
 * the setups several tests share. Because the level, fog and time are statics, several tests first
 * set a known value so that a value left by an earlier test cannot make an assertion pass.
 */
using UnityEngine;
using Xunit;

// Each scene is built from GameObjects with the real scripts on them, and driven as the engine would, by SendMessage.
// The engine's statics are shared, so all tests stay in this one class and never run in parallel.
public class ScriptTests {
	/// <summary>
	/// Both are shared by every test. Only player's GameObject carries the "Player" tag, so sending
	/// other checks that a script ignores untagged colliders.
	/// </summary>
	static readonly Collider player = new GameObject { tag = "Player" }.AddComponent<CharacterController> ();
	static readonly Collider other = new GameObject ().AddComponent<CharacterController> ();

	/// <summary>
	/// Each component gets its own GameObject, so destroying or hiding one object, such as a
	/// sound's, leaves the script's own object and its messages alone.
	/// </summary>
	static T Add<T> () where T : Component, new() {
		return new GameObject ().AddComponent<T> ();
	}

	/// <summary>
	/// GameObject.SendMessage drops the message when the object is inactive or destroyed, so a
	/// message sent to a trigger that has removed itself has no effect.
	/// </summary>
	static void Send (Component target, string message, object value = null) {
		target.gameObject.SendMessage (message, value);
	}

	/// <summary>
	/// The hover and click checks read button.renderer and button.audio, which look these
	/// components up, so both are added here. The three descriptions start active, and Start runs
	/// before the caller sets which button this is.
	/// </summary>
	static LevelMenuComponents MenuButton () {
		LevelMenuComponents button = Add<LevelMenuComponents> ();
		button.gameObject.AddComponent<Renderer> ();
		button.gameObject.AddComponent<AudioSource> ();
		button.HoverSound = new AudioClip ();
		button.IsBegginingDescription = new GameObject ();
		button.IsBasementDescription = new GameObject ();
		button.IsEscapeDescription = new GameObject ();
		Send (button, "Start");
		return button;
	}

	[Fact]
	public void LevelMenuHoverShowsTheDescriptionAndClickLoadsTheLevel () {
		LevelMenuComponents button = MenuButton ();
		button.IsBeginningButton = true;
		// The descriptions were created active, so this checks that Start hid all three before any
		// hover.
		Assert.False (button.IsBegginingDescription.activeSelf || button.IsBasementDescription.activeSelf || button.IsEscapeDescription.activeSelf);

		Send (button, "OnMouseEnter");
		// The Beginning button turns gray on hover, while the Back button below is expected to
		// turn red.
		Assert.Equal (Color.gray, button.renderer.material.color);
		Assert.True (button.audio.isPlaying);
		Assert.True (button.IsBegginingDescription.activeSelf);

		Send (button, "OnMouseExit");
		Assert.Equal (Color.white, button.renderer.material.color);
		Assert.False (button.IsBegginingDescription.activeSelf);

		Send (button, "OnMouseUp");
		// The Beginning button asks for build index 2; the next test expects 3 for Basement, 0 for
		// Back and 4 for Escape.
		Assert.Equal (2, Application.loadedLevel);
	}

	[Fact]
	public void LevelMenuOtherButtonsShowTheirOwnDescriptionAndLoadTheirLevel () {
		LevelMenuComponents basement = MenuButton ();
		basement.IsBasementButton = true;
		Send (basement, "OnMouseEnter");
		Assert.True (basement.IsBasementDescription.activeSelf);
		Send (basement, "OnMouseUp");
		Assert.Equal (3, Application.loadedLevel);

		LevelMenuComponents back = MenuButton ();
		back.IsBackButton = true;
		Send (back, "OnMouseEnter");
		Assert.Equal (Color.red, back.renderer.material.color);
		Send (back, "OnMouseUp");
		Assert.Equal (0, Application.loadedLevel);

		LevelMenuComponents escape = MenuButton ();
		escape.IsEscapeButton = true;
		// The Escape button is clicked without a hover first, and only the level it asks for is
		// checked.
		Send (escape, "OnMouseUp");
		Assert.Equal (4, Application.loadedLevel);
	}

	[Fact]
	public void PauseButtonLoadsLevelOneAndAnyOtherButtonNothing () {
		// Setting level 3 first means an unflagged click that leaves it at 3 shows that nothing
		// was loaded, rather than that an earlier value was left over.
		Application.LoadLevel (3);
		PauseMenu button = Add<PauseMenu> ();
		Send (button, "OnMouseUp");
		Assert.Equal (3, Application.loadedLevel);

		button.IsPauseButton = true;
		Send (button, "OnMouseUp");
		Assert.Equal (1, Application.loadedLevel);
	}

	/// <summary>
	/// The velocity lies along x alone, so its magnitude equals speed. A single hit on a fresh
	/// GameObject is sent, and DefaultMovementSound starts out not playing.
	/// </summary>
	static DebugControls Walker (bool grounded, float speed) {
		DebugControls footsteps = Add<DebugControls> ();
		footsteps.CharCont = footsteps.gameObject.AddComponent<CharacterController> ();
		footsteps.CharCont.isGrounded = grounded;
		footsteps.CharCont.velocity = new Vector3 (speed, 0f, 0f);
		footsteps.DefaultMovementSound = footsteps.gameObject.AddComponent<AudioSource> ();
		Send (footsteps, "OnControllerColliderHit", new ControllerColliderHit { gameObject = new GameObject () });
		return footsteps;
	}

	[Fact]
	public void FootstepPlaysAndTheTimerCountsDownToZero () {
		DebugControls footsteps = Walker (true, 1f);
		Assert.True (footsteps.DefaultMovementSound.isPlaying);
		// After a footstep the timer is 0.9. With deltaTime 0.5 it becomes 0.4, compared to three
		// decimals because of float rounding. A second frame would give -0.1, but exactly 0 is
		// expected, so the countdown must stop at zero.
		Assert.Equal (0.9f, footsteps.AudioTimer);

		Time.deltaTime = 0.5f;
		Send (footsteps, "Update");
		Assert.Equal (0.4f, footsteps.AudioTimer, 3);
		Send (footsteps, "Update");
		Assert.Equal (0f, footsteps.AudioTimer);
	}

	[Fact]
	public void NoFootstepWhenSlowAirborneOrWhileTheTimerRuns () {
		// Grounded at speed 0.25 gives no step, and airborne at speed 1 gives none either. These
		// two cases do not fix where the speed threshold lies.
		Assert.False (Walker (true, 0.25f).DefaultMovementSound.isPlaying);
		Assert.False (Walker (false, 1f).DefaultMovementSound.isPlaying);

		DebugControls footsteps = Walker (true, 1f);
		// The flag is cleared by hand, as the host does when a clip ends. No Update runs in
		// between, so the second hit arrives while the timer is still 0.9 and must not play.
		footsteps.DefaultMovementSound.isPlaying = false;
		Send (footsteps, "OnControllerColliderHit", new ControllerColliderHit { gameObject = new GameObject () });
		Assert.False (footsteps.DefaultMovementSound.isPlaying);
	}

	[Fact]
	public void SceneExitLoadsLevelOne () {
		// Starting from level 2 makes the switch to level 1 visible.
		Application.LoadLevel (2);
		Send (Add<SceneExitTrigger> (), "OnTriggerEnter", player);
		Assert.Equal (1, Application.loadedLevel);
	}

	[Fact]
	public void DeathShowsGameOverAndReloadsTheLevelAfterTheDelay () {
		DeathTrigger death = Add<DeathTrigger> ();
		death.IsGameOverText = new GameObject ();
		death.IsGameOverText.SetActive (false);
		death.IsGameOverSound = Add<AudioSource> ();
		death.IsLevel01 = true;
		// The level is set to 3, and the trigger is entered at Time.time 10.
		Application.LoadLevel (3);
		Time.time = 10f;
		Send (death, "OnTriggerEnter", player);
		Assert.True (death.IsGameOverText.activeSelf);
		Assert.True (death.IsGameOverSound.isPlaying);
		// No reload happens at 14.9, but one does at exactly 15, so the delay is 5 seconds from
		// entry. IsLevel01 makes the reload target build index 2.
		Time.time = 14.9f;
		Send (death, "Update");
		Assert.Equal (3, Application.loadedLevel);
		Time.time = 15f;
		Send (death, "Update");
		Assert.Equal (2, Application.loadedLevel);

		// The same trigger is reused with the other level flag. It is entered again with Time.time
		// still at 15, so an Update at 20 (15 + 5) is expected to load index 4.
		death.IsLevel01 = false;
		death.IsLevel03 = true;
		Send (death, "OnTriggerEnter", player);
		Time.time = 20f;
		Send (death, "Update");
		Assert.Equal (4, Application.loadedLevel);
	}

	[Fact]
	public void TeleportationMovesThePlayerToTheDestination () {
		Teleportation teleport = Add<Teleportation> ();
		// Every part of the position and rotation is distinct, so a swapped or missed part fails
		// the test. This moves the shared player's transform for every later test.
		teleport.destination = new GameObject ().transform;
		teleport.destination.position = new Vector3 (1f, 2f, 3f);
		teleport.destination.localRotation = new Quaternion (0f, 1f, 0f, 0f);
		Send (teleport, "OnTriggerEnter", player);
		Assert.Equal (teleport.destination.position, player.transform.position);
		Assert.Equal (teleport.destination.localRotation, player.transform.localRotation);
	}

	[Fact]
	public void OnlyThePlayerSetsOffTaggedTriggers () {
		// The level is set to 3 and the untagged collider enters both triggers. The Update
		// straight afterwards must not reload, because neither trigger was set off.
		Application.LoadLevel (3);
		Send (Add<SceneExitTrigger> (), "OnTriggerEnter", other);
		DeathTrigger death = Add<DeathTrigger> ();
		death.IsLevel01 = true;
		Send (death, "OnTriggerEnter", other);
		Send (death, "Update");
		Assert.Equal (3, Application.loadedLevel);

		PaperTrigger paper = Add<PaperTrigger> ();
		paper.TheTrigger = paper.gameObject;
		paper.ThePaper = new GameObject ();
		paper.PaperSound = Add<AudioSource> ();
		paper.IsThirdTrigger = true;
		paper.Barrier = new GameObject ();
		paper.BarriorSFX = Add<AudioSource> ();
		// This is the same setup as the paper pick-up test, but the untagged collider must leave
		// the paper, the barrier and the trigger all in place.
		Send (paper, "OnTriggerEnter", other);
		Send (paper, "OnTriggerExit", other);
		Assert.True (paper.ThePaper);
		Assert.True (paper.Barrier);
		Assert.True (paper.TheTrigger);
	}

	[Fact]
	public void TriggerSwitchesTheLightThickensTheFogAndRemovesEndedMusic () {
		Trigger trigger = Add<Trigger> ();
		trigger.IsTrigger = trigger.gameObject;
		trigger.IsLightObject = new GameObject ();
		trigger.IsMusicSource = Add<AudioSource> ();
		trigger.ChangeFogState = true;
		trigger.FogAmmount = 0.25f;
		Send (trigger, "Start");
		// IsLightStartOn is left false, so Start is expected to hide the light.
		Assert.False (trigger.IsLightObject.activeSelf);

		Send (trigger, "OnTriggerEnter", player);
		Assert.True (trigger.IsMusicSource.isPlaying);
		Assert.Equal (0.25f, RenderSettings.fogDensity);
		Assert.True (trigger.IsLightObject.activeSelf);

		// This marks the music as ended, and only then is the exit expected to destroy the music
		// source and the trigger's own object, which IsTrigger points to.
		trigger.IsMusicSource.isPlaying = false;
		Send (trigger, "OnTriggerExit", player);
		Assert.False (trigger.IsMusicSource);
		Assert.False (trigger.gameObject);
	}

	[Fact]
	public void TriggerWithTheLightOnTurnsItOffAndKeepsPlayingMusic () {
		// The fog density is static and an earlier test may leave it at 0.25. Setting 0.05 here
		// shows that a trigger with ChangeFogState left false does not touch it.
		RenderSettings.fogDensity = 0.05f;
		Trigger trigger = Add<Trigger> ();
		trigger.IsLightObject = new GameObject ();
		trigger.IsMusicSource = Add<AudioSource> ();
		trigger.IsLightStartOn = true;
		Send (trigger, "Start");
		Assert.True (trigger.IsLightObject.activeSelf);

		Send (trigger, "OnTriggerEnter", player);
		Send (trigger, "OnTriggerExit", player);
		Assert.False (trigger.IsLightObject.activeSelf);
		Assert.Equal (0.05f, RenderSettings.fogDensity);
		// The music is still flagged as playing, so the source must survive the exit.
		Assert.True (trigger.IsMusicSource);
	}

	[Fact]
	public void TriggerOtherTriggerArmsTheOtherSoItCanFire () {
		GeneralAudioTrigger second = Add<GeneralAudioTrigger> ();
		second.IsAudioSource = Add<AudioSource> ();
		TriggerOtherTrigger first = Add<TriggerOtherTrigger> ();
		first.IsOtherTrigger = second.gameObject;
		Send (first, "Start");
		Send (second, "OnTriggerEnter", player);
		// After first's Start, entering second is expected to play nothing until first itself has
		// been entered.
		Assert.False (second.IsAudioSource.isPlaying);

		Send (first, "OnTriggerEnter", player);
		Send (second, "OnTriggerEnter", player);
		Assert.True (second.IsAudioSource.isPlaying);
	}

	[Fact]
	public void LeverIsPulledOnceAndTheFinalTriggerBreaksTheBarrier () {
		LeverTrigger lever = Add<LeverTrigger> ();
		lever.IsLever = new GameObject ();
		lever.IsLever.AddComponent<Animation> ();
		lever.IsTriggerAudio = Add<AudioSource> ();
		lever.IsFinalTrigger = true;
		lever.IsBarrier = new GameObject ();
		lever.IsBarrierRemnants = new GameObject ();
		lever.IsBarrierRemnants.SetActive (false);
		lever.IsBarrierSound = Add<AudioSource> ();
		lever.IsTrigger02ReactionTrigger = new GameObject ();
		lever.IsTrigger04ReactionTrigger = new GameObject ();
		// Start is expected to hide the 02 reaction trigger and leave the 04 one active.
		Send (lever, "Start");
		Assert.False (lever.IsTrigger02ReactionTrigger.activeSelf);
		Assert.True (lever.IsTrigger04ReactionTrigger.activeSelf);

		// The untagged collider must not pull the lever, so the barrier stays.
		Send (lever, "OnTriggerEnter", other);
		Assert.True (lever.IsBarrier.activeSelf);
		Send (lever, "OnTriggerEnter", player);
		Assert.True (lever.IsTriggerAudio.isPlaying);
		Assert.True (lever.IsLever.animation.IsPlaying ("Lever Pull"));
		Assert.False (lever.IsBarrier.activeSelf);
		Assert.True (lever.IsBarrierRemnants.activeSelf);
		Assert.True (lever.IsBarrierSound.isPlaying);
		Assert.True (lever.IsTrigger02ReactionTrigger.activeSelf);

		// The audio flag is cleared and the player enters again. Playing nothing the second time
		// shows that the lever is pulled only once.
		lever.IsTriggerAudio.isPlaying = false;
		Send (lever, "OnTriggerEnter", player);
		Assert.False (lever.IsTriggerAudio.isPlaying);
	}

	[Fact]
	public void BarricadeBreaksIntoDebris () {
		BarricadeBreakTrigger barricade = Add<BarricadeBreakTrigger> ();
		barricade.IsTrigger = barricade.gameObject;
		barricade.IsDebris = new GameObject ();
		barricade.IsBarricade = new GameObject ();
		// The barricade is hidden before Start, so Start must show it as well as hide the debris.
		barricade.IsBarricade.SetActive (false);
		barricade.IsSound = Add<AudioSource> ();
		Send (barricade, "Start");
		Assert.False (barricade.IsDebris.activeSelf);
		Assert.True (barricade.IsBarricade.activeSelf);

		Send (barricade, "OnTriggerEnter", player);
		Assert.True (barricade.IsDebris.activeSelf);
		// The barricade is destroyed rather than hidden: the bool conversion is false only for a
		// destroyed object.
		Assert.False (barricade.IsBarricade);
		Assert.True (barricade.IsSound.isPlaying);

		Send (barricade, "OnTriggerExit", player);
		Assert.False (barricade.gameObject);
	}

	[Fact]
	public void EmptyOptionalFieldsAreSkipped () {
		// Only the barricade is set. SendMessage passes exceptions through unwrapped, so a null
		// field that is not skipped fails this test with its own exception.
		BarricadeBreakTrigger barricade = Add<BarricadeBreakTrigger> ();
		barricade.IsBarricade = new GameObject ();
		Send (barricade, "Start");
		Send (barricade, "OnTriggerEnter", player);
		Assert.False (barricade.IsBarricade);

		// The monster is given only IsTrigger1, and the exit is still expected to hide it.
		MonsterTrigger monster = Add<MonsterTrigger> ();
		monster.IsTrigger1 = new GameObject ();
		Send (monster, "Start");
		Send (monster, "OnTriggerEnter", player);
		Send (monster, "OnTriggerExit", player);
		Assert.False (monster.IsTrigger1.activeSelf);
	}

	[Fact]
	public void AnimationObjectAppearsPlaysAndIsDestroyedOnExit () {
		GeneralAnimationTrigger animation = Add<GeneralAnimationTrigger> ();
		animation.IsTrigger = animation.gameObject;
		animation.IsAnimationObject = new GameObject ();
		animation.IsAnimationObject.AddComponent<Animation> ();
		animation.IsAnimationName = "Door Open";
		animation.IsAnimationSound = Add<AudioSource> ();
		animation.StartInvisible = true;
		animation.DestroyTriggerWhenDone = true;
		animation.DestroyObjectOnExit = true;
		Send (animation, "Start");
		Assert.False (animation.IsAnimationObject.activeSelf);

		// The untagged collider must neither show the object nor destroy it on exit.
		Send (animation, "OnTriggerEnter", other);
		Send (animation, "OnTriggerExit", other);
		Assert.False (animation.IsAnimationObject.activeSelf);
		Assert.True (animation.IsAnimationObject);
		Send (animation, "OnTriggerEnter", player);
		Assert.True (animation.IsAnimationObject.activeSelf);
		// The stub's Animation records only the last name played, so this checks that the
		// configured IsAnimationName was passed.
		Assert.True (animation.IsAnimationObject.animation.IsPlaying ("Door Open"));
		Assert.True (animation.IsAnimationSound.isPlaying);

		Send (animation, "OnTriggerExit", player);
		Assert.False (animation.gameObject);
		Assert.False (animation.IsAnimationObject);
	}

	[Fact]
	public void AudioTriggerPlaysAndIsDestroyedOnlyWhenAsked () {
		GeneralAudioTrigger audio = Add<GeneralAudioTrigger> ();
		audio.IsAudioTrigger = audio.gameObject;
		audio.IsAudioSource = Add<AudioSource> ();
		Send (audio, "OnTriggerEnter", player);
		Assert.True (audio.IsAudioSource.isPlaying);
		// DestroyTriggerWhenDone is left false, so the exit keeps the object. The object is still
		// active, so the next exit is delivered once the flag is set.
		Send (audio, "OnTriggerExit", player);
		Assert.True (audio.gameObject);

		audio.DestroyTriggerWhenDone = true;
		Send (audio, "OnTriggerExit", player);
		Assert.False (audio.gameObject);
	}

	[Fact]
	public void JumpScareShowsThenGoesAndElevatorObjectIsDestroyed () {
		GeneralStaticTrigger scare = Add<GeneralStaticTrigger> ();
		scare.StaticObject = new GameObject ();
		scare.ObjectAudio = Add<AudioSource> ();
		scare.IsJumpScare = true;
		// As a jump scare the object is hidden at Start, shown on entry and destroyed on exit. The
		// elevator case below keeps it shown at Start and destroys it on entry.
		Send (scare, "Start");
		Assert.False (scare.StaticObject.activeSelf);
		Send (scare, "OnTriggerEnter", player);
		Assert.True (scare.StaticObject.activeSelf);
		Assert.True (scare.ObjectAudio.isPlaying);
		Send (scare, "OnTriggerExit", player);
		Assert.False (scare.StaticObject);

		GeneralStaticTrigger elevator = Add<GeneralStaticTrigger> ();
		elevator.StaticObject = new GameObject ();
		elevator.IsElevator = true;
		Send (elevator, "Start");
		Assert.True (elevator.StaticObject.activeSelf);
		Send (elevator, "OnTriggerEnter", player);
		Assert.False (elevator.StaticObject);
	}

	[Fact]
	public void DestroyObjectKillsItWithAScream () {
		DestroyObject kill = Add<DestroyObject> ();
		kill.ObjectToDestroy = new GameObject ();
		kill.DeathScream = Add<AudioSource> ();
		// A single entry destroys the target and plays the scream.
		Send (kill, "OnTriggerEnter", player);
		Assert.False (kill.ObjectToDestroy);
		Assert.True (kill.DeathScream.isPlaying);
	}

	[Fact]
	public void FlashlightSwitchesAndArmsTheSecondTrigger () {
		FlashlightTrigger flashlight = Add<FlashlightTrigger> ();
		flashlight.IsTrigger = flashlight.gameObject;
		flashlight.IsTrigger2 = new GameObject ();
		flashlight.IsFlashlight = new GameObject ();
		flashlight.IsFlashlight.SetActive (false);
		flashlight.IsMusicSource = Add<AudioSource> ();
		flashlight.ActivateFlashlight = true;
		flashlight.DestroyTrigger = true;
		flashlight.DestroyTrigger2 = true;
		Send (flashlight, "Start");
		// Start is expected to hide the second trigger until the first one fires.
		Assert.False (flashlight.IsTrigger2.activeSelf);

		Send (flashlight, "OnTriggerEnter", player);
		Assert.True (flashlight.IsFlashlight.activeSelf);
		Assert.True (flashlight.IsTrigger2.activeSelf);
		Assert.True (flashlight.IsMusicSource.isPlaying);

		// With ActivateFlashlight cleared, a second entry switches the flashlight off again.
		flashlight.ActivateFlashlight = false;
		Send (flashlight, "OnTriggerEnter", player);
		Assert.False (flashlight.IsFlashlight.activeSelf);

		Send (flashlight, "OnTriggerExit", player);
		Assert.False (flashlight.gameObject);
		Assert.False (flashlight.IsTrigger2);
	}

	[Fact]
	public void MonsterAppearsStabsAndTheJumpScareGoes () {
		MonsterTrigger monster = Add<MonsterTrigger> ();
		monster.MonsterModel = new GameObject ();
		monster.MonsterStab = Add<AudioSource> ();
		monster.IsTrigger1 = new GameObject ();
		monster.IsTrigger2 = new GameObject ();
		monster.IsJumpScare = true;
		Send (monster, "Start");
		Assert.False (monster.MonsterModel.activeSelf);
		Assert.False (monster.IsTrigger2.activeSelf);

		Send (monster, "OnTriggerEnter", player);
		Assert.True (monster.MonsterModel.activeSelf);
		Assert.True (monster.MonsterStab.isPlaying);
		Assert.True (monster.IsTrigger2.activeSelf);

		Send (monster, "OnTriggerExit", player);
		// The first exit removes the model and hides IsTrigger1, but keeps the stab sound while it
		// is still flagged as playing.
		Assert.True (monster.MonsterStab);
		Assert.False (monster.IsTrigger1.activeSelf);
		Assert.False (monster.MonsterModel);

		monster.MonsterStab.isPlaying = false;
		// This exit only has an effect if the monster's own object survived the first exit,
		// because SendMessage drops messages to hidden or destroyed objects.
		Send (monster, "OnTriggerExit", player);
		Assert.False (monster.MonsterStab);
	}

	[Fact]
	public void PaperIsPickedUpAndTheThirdTriggerRemovesTheBarrier () {
		PaperTrigger paper = Add<PaperTrigger> ();
		paper.TheTrigger = paper.gameObject;
		paper.ThePaper = new GameObject ();
		paper.PaperSound = Add<AudioSource> ();
		paper.IsThirdTrigger = true;
		paper.Barrier = new GameObject ();
		paper.BarriorSFX = Add<AudioSource> ();
		Send (paper, "OnTriggerEnter", player);
		Assert.True (paper.PaperSound.isPlaying);
		// A single entry destroys the paper and the barrier and plays both sounds, because
		// IsThirdTrigger is set.
		Assert.False (paper.ThePaper);
		Assert.False (paper.Barrier);
		Assert.True (paper.BarriorSFX.isPlaying);

		Send (paper, "OnTriggerExit", player);
		Assert.False (paper.gameObject);
	}
}
