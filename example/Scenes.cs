// The host's part (Unity's scene files are not to be had here): builds the menu (build index 0)
// and the level (1) in code, with every field that their scripts read wired.
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes {
	/// <summary>The clips of the player (Attack, Attack Paw) and of the companion.</summary>
	public static readonly string[] clipNames = { "Attack", "Attack Paw", "attack", "walk", "run", "idle" };
	/// <summary>The layer of the level's animals, the one that the eat ray looks at.</summary>
	const int animalLayer = 8;

	/// <summary>Points PlayerPrefs at the file prefsPath and loads the menu.</summary>
	public static void Start (string prefsPath)
	{
		// The path is set before the menu loads, so the menu reads its saved values from this
		// file.
		PlayerPrefs.path = prefsPath;
		// Build is registered before LoadScene so that loading build index 0 can create the menu's
		// objects.
		SceneManager.builder = Build;
		SceneManager.LoadScene (0);
	}

	public static GameObject Find (string name)
	{
		// Matches by name alone, so the names given to Make must stay unique for this to find the
		// intended object.
		return Engine.objects.Find (o => o.name == name);
	}

	/// <summary>Moves the player, and the two zones in front of it, to (x, 0, z).</summary>
	public static void MovePlayer (float x, float z)
	{
		Find ("Player").transform.position = new Vector3 (x, 0, z);
		// These offsets (3 and 1) must match the ones Level gives the zones, or moving the player
		// shifts the zones relative to it.
		Find ("EnemyZone").transform.position = new Vector3 (x, 0, z + 3);
		Find ("HitZone").transform.position = new Vector3 (x, 0, z + 1);
	}

	static void Build (int index)
	{
		// Any index other than 0 builds the level.
		if (index == 0)
			Menu ();
		else
			Level ();
	}

	/// <summary>
	/// y is always 0. Objects made with active false stay hidden until a script shows them.
	/// </summary>
	static GameObject Make (string name, float x = 0, float z = 0, bool active = true)
	{
		var gameObject = new GameObject (name);
		gameObject.transform.position = new Vector3 (x, 0, z);
		gameObject.SetActive (active);
		return gameObject;
	}

	/// <summary>
	/// Objects made here are always active.
	/// </summary>
	static T Make<T> (string name, float x = 0, float z = 0) where T : Component, new ()
	{
		return Make (name, x, z).AddComponent<T> ();
	}

	/// <summary>
	/// A cube of edge size centred on the owner. Triggers are used for the zones, and solid boxes
	/// for the animal and the gate.
	/// </summary>
	static void Box (Component owner, float size, bool isTrigger)
	{
		var box = owner.gameObject.AddComponent<BoxCollider> ();
		box.size = new Vector3 (size, size, size);
		box.isTrigger = isTrigger;
	}

	static void Menu ()
	{
		var main = Make<menu> ("Menu");
		main.audioSource_btn = main.gameObject.AddComponent<AudioSource> ();
		main.audioClip_btn = new AudioClip { name = "click" };
		// Prices of animals 2 to 4. With a score of 600, buying croc3 (1000) is refused, and croc2
		// (500) leaves "coins :100".
		main.croc2_score = 500;
		main.croc3_score = 1000;
		main.croc4_score = 2000;
		main.croc2_gobject = Make ("Lock2");
		main.croc3_gobject = Make ("Lock3");
		main.croc4_gobject = Make ("Lock4");
		main.coinz = Make<Text> ("Coins");
		main.title = Make<Text> ("Title");
		main.selection_Dialog = Make ("SelectionDialog");
		main.Loading_bar = Make ("LoadingBar");
		main.menug = Make ("MenuPanel");
		// The menu moves the chosen animal to this point, away from its place at x 10 to 40.
		main.start_pos = Make ("StartPos", 0, 5).transform;
		main.next_btn = Make ("NextButton");
		main.back_btn = Make ("BackButton");
		main.croc1 = Make ("Croc1", 10).transform;
		main.croc2 = Make ("Croc2", 20).transform;
		main.croc3 = Make ("Croc3", 30).transform;
		main.croc4 = Make ("Croc4", 40).transform;
	}

	static void Level ()
	{
		Make<ButtonLongPress> ("EatButton");
		var player = Make ("Player");
		player.AddComponent<Animation> ();
		var controls = player.AddComponent<CharacterControls> ();
		var eater = player.AddComponent<eatingRayCaster> ();
		eater.RayCastPoint = player.transform;
		// 1 << 8 is 256. It must name the same layer that is given to the animal below, or the ray
		// never sees it.
		eater.layermsk = 1 << animalLayer;
		eater.eat_slidr = Make ("EatSlider");

		var enemyZone = Make<EnemyTrig> ("EnemyZone", 0, 3);
		// The box is 4 wide around z+3. With the player at z 6 the zone spans 7 to 11, which
		// covers the animal at z 10.
		Box (enemyZone, 4, true);
		var hitZone = Make<triggeredplayer> ("HitZone", 0, 1);
		// The box is 1 wide around z+1. With the player at z 9 it reaches the animal's box at z
		// 10, and at z 6 it does not.
		Box (hitZone, 1, true);

		var companion = Make<FollowLead> ("Companion", 2, -3);
		companion.leadingplayer = companion.gameObject;
		companion.anim = companion.gameObject.AddComponent<Animation> ();
		companion.agent = companion.gameObject.AddComponent<NavMeshAgent> ();
		companion.player = player.transform;
		companion.controll = controls;
		companion.enmtrg = enemyZone;
		// The indexes pick "attack", "walk", "run" and "idle", the names the tests look for with
		// IsPlaying.
		companion.attack = new AnimationClip { name = clipNames [2] };
		companion.walk = new AnimationClip { name = clipNames [3] };
		companion.run = new AnimationClip { name = clipNames [4] };
		companion.idle = new AnimationClip { name = clipNames [5] };
		companion.followingpos_x = 2;
		companion.followingpos_z = 3;
		// The tests expect the companion to go idle 3.5 to 4 units from the player, and to attack
		// 1.5 to 2 units from the animal.
		companion.child_idle_distnce = 4;
		companion.child_Attacking_distnce = 2;

		var animal = Make<Emerald_Animal_AI> ("Animal", 0, 10);
		animal.gameObject.layer = animalLayer;
		Box (animal, 1, false);
		var body = animal.gameObject.AddComponent<Rigidbody> ();
		// The tests expect eating to turn both of these around.
		body.isKinematic = true;
		body.useGravity = false;

		var gate = Make<gatescrip> ("Gate", 10);
		// The tests expect this tag to become "Untagged" once the gate is opened.
		gate.tag = "gate";
		Box (gate, 1, false);
		gate.Player = player;
		gate.gateOrignal = Make ("GateClosed", 10);
		gate.NewOrignal = Make ("GateOpen", 10, 0, false);
		gate.male_panther_dummy = Make ("PantherDummy", 12);
		gate.male_panther_origanl = Make ("Panther", 12, 0, false);
		gate.male_panther_dummy2_black = Make ("BlackPantherDummy", 14);
		gate.male_panther_origanl_black = Make ("BlackPanther", 14, 0, false);
	}
}
