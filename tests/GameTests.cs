using System;
using System.IO;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// One test for each thing the scripts do, through the scenes and commands of the example, and the
/// branches that they rest on. Statics and PlayerPrefs are shared, so the tests share this one
/// class and run one at a time.
/// </summary>
public class GameTests {
	/// <summary>
	/// One fixed file, shared by every test.
	/// </summary>
	static readonly string prefs = Path.Combine (Path.GetTempPath (), "game-tests-playerprefs.txt");

	public GameTests ()
	{
		// The path is set before DeleteAll so that the right file is cleared, and Start comes
		// after the reset so the menu reads empty prefs.
		PlayerPrefs.path = prefs;
		PlayerPrefs.DeleteAll ();
		// This is static, so it would otherwise carry over from an earlier test.
		ButtonLongPress.newtimePressStarted = 0;
		Scenes.Start (prefs);
	}

	static void Run (params string[] commands)
	{
		foreach (var command in commands)
			Program.Command (command);
	}

	static GameObject Find (string name) => Scenes.Find (name);

	static bool Shown (string name) => Find (name).activeSelf;

	static string TextOf (string name) => Find (name).GetComponent<Text> ().text;

	static void Click (string button)
	{
		var sound = Find ("Menu").GetComponent<AudioSource> ();
		// Cleared first, so the assert proves that this click played the sound.
		sound.isPlaying = false;
		Run (button);
		Assert.True (sound.isPlaying, button);
	}

	/// <summary>Four entries of the hit zone take the animal's 30 health to -2.</summary>
	static void KillTheAnimal ()
	{
		// "move 0 9" puts the hit zone on the animal and "move 0 6" takes it off, so every loop is
		// a fresh entry. 30 - 4 × 8 = -2.
		for (var i = 0; i < 4; i++)
			Run ("move 0 9", "move 0 6");
	}

	[Fact]
	public void MenuOpensOnTheSavedAnimalWithItsLock ()
	{
		PlayerPrefs.SetInt ("count", 3);
		// The menu is expected to set this back to 1.
		Time.timeScale = 0;
		Run ("frames 1");
		Assert.Equal ("Wild Crocodile\nSimulator", TextOf ("Title"));
		Assert.False (Shown ("SelectionDialog") || Shown ("LoadingBar") || Shown ("Croc1") || Shown ("Croc2") || Shown ("Croc4"));
		Assert.True (Shown ("Croc3") && Shown ("Lock3"));
		Assert.Equal (Find ("StartPos").transform.position, Find ("Croc3").transform.position);
		Assert.Equal (1, Time.timeScale);
	}

	[Fact]
	public void BrowsingShowsOneAnimalAndTheMenuReopensOnIt ()
	{
		Run ("frames 1");
		Assert.True (Shown ("Croc1") && !Shown ("BackButton"));
		Run ("next");
		Assert.Equal (2, menu.counter);
		Assert.True (Shown ("Croc2") && Shown ("Lock2") && Shown ("BackButton"));
		Assert.False (Shown ("Croc1"));
		Run ("next", "next", "next");
		Assert.Equal (4, menu.counter);
		Assert.True (Shown ("Croc4") && !Shown ("NextButton"));
		Run ("Back");
		Assert.True (Shown ("Croc3") && !Shown ("Croc4"));
		Scenes.Start (prefs);
		Run ("frames 1");
		Assert.True (Shown ("Croc3"));
	}

	[Fact]
	public void BuyingNeedsTheScoreToCoverThePrice ()
	{
		PlayerPrefs.SetInt ("score", 600);
		// 600 is below croc3's price of 1000.
		Run ("Get_croc3", "next");
		Assert.Equal ("", PlayerPrefs.GetString ("croc3Unlocked"));
		Assert.True (Shown ("Lock2"));
		Run ("Get_croc2");
		Assert.Equal ("True", PlayerPrefs.GetString ("croc2Unlocked"));
		Assert.False (Shown ("Lock2"));
		Assert.Equal ("coins :100", TextOf ("Coins"));
	}

	[Fact]
	public void MenuButtonsPlayTheClipAndDoTheirWork ()
	{
		var quit = false;
		Application.quitting += () => quit = true;
		Run ("frames 1");
		Click ("Start_Mission");
		Assert.Equal ("Selection\nCrocodile", TextOf ("Title"));
		Assert.True (Shown ("SelectionDialog") && !Shown ("MenuPanel"));
		Click ("Back_menu");
		Assert.Equal ("Wild Crocodile\nSimulator", TextOf ("Title"));
		Assert.True (!Shown ("SelectionDialog") && Shown ("MenuPanel"));
		Click ("NO2");
		var console = Console.Out;
		var output = new StringWriter ();
		Console.SetOut (output);
		Click ("MoreGames");
		// Restored before asserting, so a failure does not leave later tests writing into this
		// writer.
		Console.SetOut (console);
		Assert.Contains ("https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en", output.ToString ());
		Click ("ExitGame");
		Assert.True (quit);
		// Taken before the click, since the click loads the level.
		var loadingBar = Find ("LoadingBar");
		var menuPanel = Find ("MenuPanel");
		Click ("Play_level");
		Assert.True (loadingBar.activeSelf && !menuPanel.activeSelf);
		Assert.NotNull (Find ("Player"));
	}

	[Fact]
	public void CompanionFollowsThePlayerAtItsPace ()
	{
		Run ("Play_level", "move 0 -20", "frames 29");
		var companion = Find ("Companion");
		// Compared as text so that small float errors vanish in the one-decimal format.
		Assert.Equal ("(2.0, 0.0, -5.0)", companion.transform.position.ToString ());
		Assert.True (companion.GetComponent<Animation> ().IsPlaying ("walk"));
		Run ("run on");
		Assert.Equal (7, companion.GetComponent<NavMeshAgent> ().speed);
		Assert.True (companion.GetComponent<Animation> ().IsPlaying ("run"));
		Run ("frames 240");
		Assert.True (companion.GetComponent<Animation> ().IsPlaying ("idle"));
		Assert.InRange (Vector3.Distance (companion.transform.position, Find ("Player").transform.position), 3.5f, 4);
	}

	[Fact]
	public void CompanionChasesTheAnimalInTheEnemyZoneAndAttacks ()
	{
		Run ("Play_level", "move 0 6");
		Assert.True (EnemyTrig.isPlayer_trig);
		Assert.Same (Find ("Animal").transform, Find ("EnemyZone").GetComponent<EnemyTrig> ().GetPos ());
		Run ("frames 240");
		var companion = Find ("Companion");
		Assert.True (companion.GetComponent<Animation> ().IsPlaying ("attack"));
		Assert.InRange (Vector3.Distance (companion.transform.position, Find ("Animal").transform.position), 1.5f, 2);
		Assert.Equal (30, Find ("Animal").GetComponent<Emerald_Animal_AI> ().health);
		// Away for over a second: the attack clip stops, and child_attack is set one second later.
		Run ("move 0 0", "frames 70");
		Assert.False (EnemyTrig.isPlayer_trig);
		Run ("move 0 6", "frames 120");
		// 30 - 21 = 9 damage from the companion's attack.
		Assert.Equal (21, Find ("Animal").GetComponent<Emerald_Animal_AI> ().health);
	}

	[Fact]
	public void HitZoneDamagesALiveAnimalOnEachEntryUntilItDies ()
	{
		Run ("Play_level", "move 0 9", "frames 10");
		var animal = Find ("Animal").GetComponent<Emerald_Animal_AI> ();
		// One entry: 30 - 8 = 22.
		Assert.Equal (22, animal.health);
		Run ("move 0 6");
		KillTheAnimal ();
		Assert.Equal (-2, animal.health);
		Assert.Equal ("died", animal.tag);
		Assert.True (animal.isChickenDied);
		// A dead animal takes no more damage.
		Run ("move 0 9");
		Assert.Equal (-2, animal.health);
	}

	[Fact]
	public void HoldingTheEatButtonEatsTheDeadBodyInTheRay ()
	{
		Run ("Play_level");
		Assert.False (Shown ("EatSlider"));
		KillTheAnimal ();
		Assert.True (Shown ("EatSlider"));
		// At x 5 the ray misses the animal at x 0.
		Run ("move 5 6");
		Assert.False (Shown ("EatSlider"));
		// The hold completes between frames 59 and 60.
		Run ("move 0 6", "press", "frames 58");
		var animal = Find ("Animal");
		Assert.True (animal.GetComponent<BoxCollider> ().enabled);
		Run ("frames 2");
		Assert.False (Shown ("EatSlider") || animal.GetComponent<BoxCollider> ().enabled || animal.GetComponent<Rigidbody> ().isKinematic);
		Assert.True (animal.GetComponent<Rigidbody> ().useGravity);
		Assert.Equal (0, ButtonLongPress.newtimePressStarted);
		Run ("frames 61");
		Assert.Null (Find ("Animal"));
	}

	[Fact]
	public void ReleasingTheEatButtonEarlyStartsTheHoldAgain ()
	{
		Run ("Play_level");
		KillTheAnimal ();
		// 40 + 40 frames would pass 60 if the release did not start the hold again.
		Run ("press", "frames 40", "release", "press", "frames 40");
		Assert.True (Find ("Animal").GetComponent<BoxCollider> ().enabled);
	}

	[Fact]
	public void AttackNearTheGateOpensIt ()
	{
		// At z 5 the player is too far from the gate at z 0, and at z 1 it is close enough.
		Run ("Play_level", "move 10 5", "attack", "paw");
		Assert.True (Shown ("GateClosed"));
		Run ("move 10 1", "attack");
		Assert.False (Shown ("GateClosed") || Shown ("PantherDummy") || Shown ("BlackPantherDummy"));
		Assert.True (Shown ("GateOpen") && Shown ("Panther") && Shown ("BlackPanther"));
		Assert.Equal ("Untagged", Find ("Gate").tag);
	}
}
