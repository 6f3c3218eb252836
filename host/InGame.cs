// The arena scene, "InGame", and the prefabs its scripts instantiate. The arena is 170 units
// across, centred on the origin; its boundary is a ring of four walls with the stands behind them.
// The matador is drawn ten times life size, so the side targets the bull runs to after a pass
// (25 of his units to either side) lie farther than the ring is long: the bull always hits the
// boundary first.
using System.Linq;
using UnityEngine;

static partial class Scenes
{
	static void InGame()
	{
		// The box spans y from -1 to 0, so its top face is the floor at height 0, and at 200
		// across it reaches past the stands' outer faces at ±92.
		Solid("Ground", new Vector3(0, -0.5f, 0), new Vector3(200, 1, 200), null, "Ground").layer = 8;
		Add<MusicOnOffScript>(Obj("Music"));

		// The boundary, switched on once the bull is in the ring, and the stands behind it.
		GameObject stadium = Obj("Bull_Fighter_Stadium_V01");
		// The kinematic rigidbody on the parent gathers the four child walls into one body, and
		// collision messages from any wall reach this object.
		GameObject boundary = Obj("BoundriesCollider", stadium);
		boundary.AddComponent<Rigidbody>().isKinematic = true;
		// The tag goes on each wall rather than on the parent. BullTarget and CameraFolllow
		// compare the tag of the collider they hit with "BoundryCollider".
		Walls(boundary, 85, "BoundryCollider");
		// The boundary starts inactive; MoveBullScript receives this transform as
		// EnableBoundryCollider.
		boundary.SetActive(false);
		Add<BoundryCollider>(boundary);
		GameObject crowd = Obj("Crowd");
		Sound(crowd);
		crowd.AddComponent<Rigidbody>().isKinematic = true;
		// The stands stand 6 units behind the boundary: the walls span 84 to 86 and 90 to 92,
		// leaving a 4-unit gap between them.
		Walls(crowd, 91, null);
		Add<CrowdCollderScript>(crowd);

		// The matador, facing the bull across the ring.
		GameObject metador = Obj("Metador", new Vector3(-1.56f, 0, 24.73051f), null, "Metador");
		// After the 180° turn about y, a local point (x, y, z) lies at (-x, y, -z) from him, so he
		// faces down -z towards the bull's start at z = -60.
		metador.transform.rotation = Quaternion.Euler(0, 180, 0);
		// Every child below is scaled too. The reach capsule (radius 0.15, height 0.6) is 1.5 by 6
		// in world units, and a landing offset of 0.6 is 6 units.
		metador.transform.localScale = Vector3.one * 10;
		Clips(metador, "Run", "Idle", "IdleToRun", "RunToIdle", "LeftSwipe", "RightSwipe", "Fall", "Getup", "left_attack2", "right_attack2");
		GameObject body = Mesh("matador", metador);
		body.GetComponent<Renderer>().sharedMaterials = new[] { new Material(), new Material() };
		GameObject temp = Obj("TempPlayer", metador, "TempPlayer");
		CapsuleCollider reach = temp.AddComponent<CapsuleCollider>();
		reach.radius = 0.15f;
		reach.height = 0.6f;
		temp.AddComponent<Rigidbody>().isKinematic = true;
		Obj("TapPoint", metador, "TapPoint");
		GameObject lance = Mesh("lanceInhand", metador);
		// The lance mesh is hidden, but its box (5 by 6 by 5 in world units) still collides.
		lance.GetComponent<Renderer>().enabled = false;
		lance.AddComponent<BoxCollider>().size = new Vector3(0.5f, 0.6f, 0.5f);
		Add<RightColliderScript>(lance);
		// Each cube is named after its place in this array: Cube1 sits directly behind him, Cube2
		// and Cube3 are on the back diagonals, and Cube4 and Cube5 are at his sides.
		Vector3[] landings = { new Vector3(0, 0, -0.6f), new Vector3(0.5f, 0, -0.5f), new Vector3(-0.5f, 0, -0.5f), new Vector3(0.6f, 0, 0), new Vector3(-0.6f, 0, 0) };
		for (int i = 0; i < 5; i++)
		{
			GameObject cube = Obj("Cube" + (i + 1), landings[i], metador);
			cube.AddComponent<BoxCollider>().size = Vector3.one * 0.2f;
			Add<CubeCollisionwithbarrel>(cube);
		}
		Obj("Sphere", new Vector3(0, 0, -0.8f), metador);
		Obj("BackFall", new Vector3(0, 0, -0.6f), metador);
		Obj("PowerUpEffect", metador);
		Obj("BullTargetRight", metador, "BullTargetRight");
		Obj("BullTargetLeft", metador, "BullTargetLeft");
		// Trace: (25, 0, 5) × 10, turned, from (-1.56, 0, 24.73) gives world (-251.56, 0, -25.27).
		// The "Right" target lands on the world's negative-x side.
		Obj("BullTargetRight1", new Vector3(25, 0, 5), metador, "BullTargetRight1");
		Obj("BullTargetLeft1", new Vector3(-25, 0, 5), metador, "BullTargetLeft1");
		PlayerScript player = Add<PlayerScript>(metador);
		// "Point" is registered in RegisterPrefabs, which Register runs before any scene is built.
		player.particle = Engine.Prefab("Point");
		Add<PlayerAnimationScript>(metador);
		Add<HeroHealth>(metador);
		foreach (string c in new[] { "Cylinder1", "Cylinder2", "Cylinder3", "Cylinder4" }) Mesh(c, metador);
		Obj("ShieldEffectMetador", metador);

		// The bull, at the gate until it walks in to its place.
		GameObject bull = Obj("BULL", new Vector3(0, 0, -60), null, "Bull");
		bull.transform.localScale = Vector3.one * 1.247201f;
		Clips(bull, "IdleBull", "Ready", "Walk", "settle", "Right Turn", "Run", "Attack", "Slide", "Idel to Turn_Pose(F)", "Turn",
			"Turn_Pose_to Idel(B)", "Bull_R_Hurt", "Bull_L_Hurt", "death", "New_Idel_01", "New_Idel_02", "New_Idel_04", "New_Idel_05");
		// Only Run and Walk loop; the other clips keep their default wrap.
		bull.GetComponent<Animation>()["Run"].wrapMode = WrapMode.Loop;
		bull.GetComponent<Animation>()["Walk"].wrapMode = WrapMode.Loop;
		CapsuleCollider hide = bull.AddComponent<CapsuleCollider>();
		hide.radius = 1.6f;
		hide.height = 3.2f;
		// This body is left non-kinematic. The walls, stands and matador pieces are all kinematic,
		// so the bull is the moving body in their contacts.
		bull.AddComponent<Rigidbody>();
		bull.AddComponent<NavMeshAgent>();
		Mesh("Bull_RigFINA_new_Bull", bull);
		MoveBullScript move = Add<MoveBullScript>(bull);
		move.BullTexture = Textures("Black", "White", "blacknwhite", "RedBull", "Brown");
		move.BullHUDBoxTexture = Textures("BullBox1", "BullBox2", "BullBox3", "BullBox4", "BullBox5");
		move.headcollider = Obj("headcollider", bull).transform;
		move.Dust = Obj("Dust", bull).transform;
		move.EnableBoundryCollider = boundary.transform;
		move.Arw1 = Arrow("Arw1", new Vector3(-20, 0, 10)).transform;
		move.Arw2 = Arrow("Arw2", new Vector3(20, 0, 10)).transform;
		move.TapPoint1 = TapTarget("TapPoint1", new Vector3(29.1f, 0, -25)).transform;
		// TapPoint3 shares TapPoint1's position, and TapPoint21 shares TapPoint2's. Each is its
		// own inactive object with its own clip.
		move.TapPoint3 = TapTarget("TapPoint3", new Vector3(29.1f, 0, -25)).transform;
		move.TapPoint2 = TapTarget("TapPoint2", new Vector3(-21.1136f, 0, 23.40338f)).transform;
		move.TapPoint21 = TapTarget("TapPoint21", new Vector3(-21.1136f, 0, 23.40338f)).transform;
		Add<BullAnimationScript>(bull);
		Add<BullTarget>(bull);
		// Invisible, but its 2 by 4 by 2 box still collides, 10 units in front of the origin on
		// the bull's side.
		Solid("OriginalBullPos", new Vector3(0, 0, -10), new Vector3(2, 4, 2)).GetComponent<Renderer>().enabled = false;

		// Points the scripts steer by.
		Obj("BullRotationObject");
		Obj("BullSmoothRotate");
		Obj("PlayerRotationObject");
		Obj("BullRightTarget", null, "BullFinalTarget");
		// At z = 60 the turn point lies behind the matador, between him and the north boundary at
		// 85.
		Obj("BullTurnPoint", new Vector3(0, 0, 60), null, "BullTurnPoint").AddComponent<BoxCollider>().size = new Vector3(4, 4, 4);
		// From level 6 the bull slides at the middle when it comes from afar.
		BoxCollider mid = Obj("MidPoint", null, "MidPoint").AddComponent<BoxCollider>();
		mid.size = new Vector3(4, 4, 4);
		// The box waits at the origin, switched off.
		mid.enabled = false;
		Obj("RightPoint1", new Vector3(40, 0, 0), null, "RightPoint1");
		Obj("RightPoint2", new Vector3(40, 0, 40), null, "RightPoint2");
		Obj("LeftPoint1", new Vector3(-40, 0, 0), null, "LeftPoint1");
		Obj("LeftPoint2", new Vector3(-40, 0, 40), null, "LeftPoint2");
		Mesh("Run", null, "Run").GetComponent<Renderer>().enabled = false;
		Obj("Circle", null, "Circle");
		// The gate sits on the south wall line, 25 units behind the bull's start.
		Clips(Obj("Gate", new Vector3(0, 0, -85)), "Gate");
		Mesh("Bull_Fighter_Text");

		// Cameras: the intro's, the bull's, the one following the matador, the swipe trail's.
		GameObject follow = Camera();
		// This must come before the Add below: CameraFolllow.Awake stores position minus the
		// matador's, here an offset of (0, 20, 40), and keeps it.
		follow.transform.position = metador.transform.position + new Vector3(0, 20, 40);
		Add<CameraFolllow>(follow);
		Sound("Camera");
		GameObject stadiumCamera = Obj("StadiumCamera");
		Add<IdleAnimationSCript>(stadiumCamera);
		GameObject bullCamera = Obj("BullCamera");
		bullCamera.SetActive(false);
		// The fields are set after AddComponent, so the script has them by Start but not during
		// Awake.
		StadiumCameraScript intro = Add<StadiumCameraScript>(stadiumCamera);
		intro.bull = bull;
		intro.BullCamera = bullCamera;
		intro.StadiumCamera = stadiumCamera;
		Clips(Obj("Camera bull follow"), "bull follow animation");
		// This camera is untagged, so Camera.main, which ArrowRaycast uses, still resolves to the
		// follow camera tagged MainCamera.
		Obj("SwipeTrailNinjaCamera").AddComponent<Camera>();
		Add<Swipe>(Obj("SwipeTrail"));

		foreach (string s in new[] { "InGameSound", "InGameBGSound", "ShieldSound", "PowerUPSound", "CoinPowerSound", "Buttonselect" }) Sound(s);

		// The level's managers.
		GameObject manager = Obj("GameManager");
		Add<FlagInitializeScript>(manager);
		Add<LeanTweenManager>(manager);
		GUIManagerScript gui = Add<GUIManagerScript>(manager);
		// This makes five 35 by 35 toggles at x 556, with y at 403, 441, 479, 517 and 555.
		gui.buttonList = Radios(556, 403, 38);
		gui.CoinReward = Engine.Prefab("CoinReward").transform;
		Add<PowerUpSlot>(manager);
		// The poll manager takes its CoinReward from the prefab registry, as the GUI manager does
		// above.
		Add<LasStandPollyJoy_Manager>(manager).CoinReward = Engine.Prefab("CoinReward").transform;
	}

	// Four walls (or stands) of the given half width around the ring, each its own collider.
	static void Walls(GameObject parent, float half, string tag)
	{
		// With half = 85, this wall is centred at (0, 5, 85) and measures 172 by 10 by 2. It spans
		// x from -86 to 86, so it overlaps the side walls at the corners and leaves no gap.
		Solid(parent.name + "North", new Vector3(0, 5, half), new Vector3(2 * half + 2, 10, 2), parent, tag);
		Solid(parent.name + "South", new Vector3(0, 5, -half), new Vector3(2 * half + 2, 10, 2), parent, tag);
		Solid(parent.name + "East", new Vector3(half, 5, 0), new Vector3(2, 10, 2 * half + 2), parent, tag);
		Solid(parent.name + "West", new Vector3(-half, 5, 0), new Vector3(2, 10, 2 * half + 2), parent, tag);
	}

	static GameObject Arrow(string name, Vector3 position)
	{
		// At its centre height of 0, half of the 2-unit box lies under the floor.
		GameObject arrow = Solid(name, position, new Vector3(2, 2, 2));
		Clips(arrow, name);
		Add<ArrowRaycast>(arrow);
		// The arrow is switched off after its script is added. ArrowRaycast's Update only runs
		// once MoveBullScript's Arw1 or Arw2 reference shows it.
		arrow.SetActive(false);
		return arrow;
	}

	// A tutorial spot to run to: what a tutorial tap must hit.
	static GameObject TapTarget(string name, Vector3 position)
	{
		// With its centre at y = 0 and a height of 1, the top face is at 0.5. A "tap NAME X Z" in
		// Program lands at that height.
		GameObject spot = Solid(name, position, new Vector3(4, 1, 4), null, "Tap");
		Clips(spot, name);
		spot.SetActive(false);
		return spot;
	}

	static void RegisterPrefabs()
	{
		// Each entry adds components to the object it is handed, under the path the scripts load
		// by.
		Engine.Prefabs["Prefab/Bull_Fighter_Barrel_V01"] = go =>
		{
			go.tag = "Barrel";
			go.AddComponent<MeshRenderer>();
			go.AddComponent<BoxCollider>().size = new Vector3(3, 6, 3);
			// The box is kinematic, so barrels stay where they are placed.
			go.AddComponent<Rigidbody>().isKinematic = true;
			Add<BarrelCollisionScript>(go);
		};
		// The four pickups differ only in their script; the body comes from Pickup.
		Engine.Prefabs["Prefab/Silvercoin"] = go => Pickup(go).AddComponent<SilverCoinRotate>();
		Engine.Prefabs["Prefab/HealthBoost"] = go => Pickup(go).AddComponent<HealthBoost>();
		Engine.Prefabs["Prefab/ShieldBoost"] = go => Pickup(go).AddComponent<ShieldBoost>();
		Engine.Prefabs["Prefab/StaminaBoost"] = go => Pickup(go).AddComponent<StaminaBoost>();
		// Both lance prefabs share Lance's body and differ in the script added to it.
		Engine.Prefabs["Prefab/lance_size"] = go => Lance(go).AddComponent<LanceCollisionScript>();
		Engine.Prefabs["Prefab/lance_size 1"] = go => Lance(go).AddComponent<FlagScript>();
		Engine.Prefabs["Prefab/Barreles_Balast"] = go => go.AddComponent<EffectDestroy>();
		Engine.Prefabs["Prefab/Crystal_Splode"] = go => go.AddComponent<PowerUpCollectEffect>();
		Engine.Prefabs["Prefab/Arrow"] = go => go.AddComponent<MeshRenderer>();
		Engine.Prefabs["Prefab/Arrow1"] = go => go.AddComponent<MeshRenderer>();
		Engine.Prefabs["Point"] = go => go.AddComponent<MeshRenderer>();
		Engine.Prefabs["CoinReward"] = go =>
		{
			go.AddComponent<MeshRenderer>().sharedMaterial.mainTexture = Art<Texture2D>("CoinReward");
			go.AddComponent<EffectDestroy>();
		};
	}

	// A pickup lying in the ring: the matador takes it by running into it.
	static GameObject Pickup(GameObject go)
	{
		go.AddComponent<MeshRenderer>();
		// The box is 3 by 6 by 3, the same size as a barrel's, but it has no rigidbody.
		go.AddComponent<BoxCollider>().size = new Vector3(3, 6, 3);
		return go;
	}

	static GameObject Lance(GameObject go)
	{
		// The collider is tall and thin, 2 by 10 by 2, and the shaft mesh is a child named
		// "stick".
		go.AddComponent<BoxCollider>().size = new Vector3(2, 10, 2);
		Mesh("stick", go);
		return go;
	}
}
