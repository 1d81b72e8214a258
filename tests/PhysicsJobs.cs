/*
 * Tests that set up small scenes of tagged boxes, run the engine for frames or seconds, and then
 * check scores, saved settings, velocities, enabled scripts and camera matrices. Each test builds
 * its objects through the Box and Player helpers. The tests place contacting objects at the same x
 * (0, 10 or 20), so each trigger or pad meets only the boxes placed with it. Static counters such
 * as RingLimit and Hit are read straight after a run.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Jobs that start from contacts, physics steps and cameras.</summary>
public class PhysicsJobs : EngineTest
{
	static GameObject Box(string name, float x = 0, bool trigger = false, bool body = false)
	{
		var box = Obj(name);
		// The tag is set equal to the name, so any tag check in the component under test matches
		// the name the test passes.
		box.tag = name;
		box.transform.position = new Vector3(x, 0, 0);
		// Every box gets a collider; only trigger boxes are marked isTrigger, and a Rigidbody is
		// added only when asked, so pad tests can tell moving bodies from bare boxes.
		box.AddComponent<Collider>().isTrigger = trigger;
		if (body) box.AddComponent<Rigidbody>();
		return box;
	}

	[Fact]
	public void ScoreAddsRingsKeepsTheBestAndAddsToTheTotal()
	{
		var score = Box("Score", trigger: true).AddComponent<SCORE>();
		score.LsCounterText = score.gameObject.AddComponent<GUIText>();
		score.gameObject.AddComponent<AudioSource>();
		PlayerPrefs.SetInt("SaveScore", 5);
		Box("LS"); Box("LSblue"); Box("LSred");
		Engine.Frame();
		// Three ring boxes touch the score trigger, so three sounds are expected along with the
		// displayed count.
		Assert.Equal(("13", 3), (score.LsCounterText.text, score.audio.played.Count));
		Box("Finish");
		Engine.Frame();
		// SaveScore started at 5, so the expected total of 18 is that 5 plus the 13 rings from
		// this run.
		Assert.Equal((13, 18), (PlayerPrefs.GetInt("LsScore"), PlayerPrefs.GetInt("SaveScore")));
		PlayerPrefs.SetInt("LsScore", 20);
		// LsScore is raised to 20 before Finish is called again, so it should stay 20 rather than
		// drop to 13.
		score.Finish();
		Assert.Equal(20, PlayerPrefs.GetInt("LsScore"));
	}

	[Fact]
	public void PinsCountEachRingOnceAndTurnRed()
	{
		Add<RINGTarget2>().HelthGUI = Add<GUIText>();
		var pin = Box("Pin").AddComponent<Renderer>();
		var redPin = Box("RedPin", 10).AddComponent<Renderer>();
		Box("PinTrigger", trigger: true).AddComponent<RingCount>().Pin = pin.gameObject;
		Box("RedTrigger", 10, trigger: true).AddComponent<RingCountCol>().Pin = redPin.gameObject;
		// The plain pin meets one Ring at x=0, while the red trigger at x=10 meets a RingRed and a
		// plain Ring.
		Box("Ring"); Box("RingRed", 10); Box("Ring", 10);
		Engine.Run(1);
		Assert.Equal(1, RINGTarget2.RingLimit);
		Assert.Equal((Color.red, Color.red), (pin.material.color, redPin.material.color));
	}

	[Fact]
	public void TargetShowsRingsLeftThenEndsTheLevel()
	{
		var target = Add<RINGTarget2>();
		(target.HelthGUI, target.RingTOTAL, target.Setinteger, target.Savelv) = (Add<GUIText>(), 1, "LevelSave3", "SecLv2");
		(target.OBJ, target.OBJ2, target.OBJ3) = (Obj("Win", false), Obj("Stars", false), Obj("Next", false));
		// One ring is needed (RingTOTAL is 1), and the pin sits apart at x=5 so only the trigger
		// is touched.
		Box("PinTrigger", trigger: true).AddComponent<RingCount>().Pin = Box("Pin", 5).AddComponent<Renderer>().gameObject;
		Engine.Run(3);
		Assert.Equal("1", target.HelthGUI.text);
		Box("Ring");
		// At 0.9 s after the ring arrives, the count already reads 0 but the win object is still
		// hidden. By 1.1 s Win and Stars show; Next appears only after another second.
		Engine.Run(0.9f);
		Assert.Equal(("0", false), (target.HelthGUI.text, target.OBJ.activeSelf));
		Engine.Run(0.2f);
		Assert.Equal((true, true, false), (target.OBJ.activeSelf, target.OBJ2.activeSelf, target.OBJ3.activeSelf));
		Engine.Run(1);
		Assert.True(target.OBJ3.activeSelf);
		// The saved keys are expected to hold 1 and 5 once the level has ended.
		Assert.Equal((1, 5), (PlayerPrefs.GetInt("LevelSave3"), PlayerPrefs.GetInt("SecLv2")));
	}

	[Fact]
	public void PadsPushOnlyBodies()
	{
		Box("Pad1", 0).AddComponent<A_Force3>();
		Box("Pad2", 10).AddComponent<ForceKaca>();
		Box("Pad3", 20).AddComponent<UpwardForceOnCollision>();
		var bodies = new[] { Box("Ring", 0, body: true), Box("Ring", 10, body: true), Box("Ring", 20, body: true) };
		Box("Bare", 20);
		Engine.Run(0.04f);
		// After 0.04 s each pad has given its ring a different push. The third arg is the number
		// of decimal places compared, and the Bare box has no body to move.
		Assert.Equal(2000, bodies[0].rigidbody.velocity.y, 1);
		Assert.Equal(22.22f, bodies[1].rigidbody.velocity.x, 1);
		Assert.Equal(20000, bodies[2].rigidbody.velocity.y, 1);
	}

	[Fact]
	public void KickerRemovesTheRingOnADestroyer()
	{
		var ring = Box("Ring", body: true);
		ring.AddComponent<RingKicker>().ring = ring;
		Engine.Frame();
		// A GameObject converts to false once it has been destroyed, so these asserts check
		// whether the ring still exists.
		Assert.True(ring);
		Box("destroyer");
		Engine.Frame();
		Assert.False(ring);
	}

	[Fact]
	public void RingFreezesOnlyAfterAPin()
	{
		var rings = new[] { Box("Ring", 0, body: true), Box("Ring", 10, body: true) };
		foreach (var ring in rings) ring.AddComponent<PinReleaseTrigger>().Ring = ring;
		Box("PIN", 0, trigger: true); Box("Floor", 10, trigger: true);
		// At 0.06 s the ring on the PIN is not yet frozen, but it is by 0.16 s; the ring on the
		// Floor never freezes.
		Engine.Run(0.06f);
		Assert.False(rings[0].rigidbody.isKinematic);
		Engine.Run(0.1f);
		Assert.Equal((true, false), (rings[0].rigidbody.isKinematic, rings[1].rigidbody.isKinematic));
	}

	[Fact]
	public void TriggersSendBackOrDestroy()
	{
		Box("Spawn", trigger: true).AddComponent<Spawn>().startPosition = Obj("Start").transform;
		GameObject.Find("Start").transform.position = new Vector3(5, 5, 5);
		var fallen = Box("Ring");
		var wota = Box("Target", 20, trigger: true);
		wota.AddComponent<WotaDestroyer>();
		Box("wota", 20);
		Engine.Frame();
		// The fallen ring touches the Spawn trigger at x=0 and is moved to Start at (5,5,5). The
		// Target at x=20 is destroyed by the wota box.
		Assert.Equal(new Vector3(5, 5, 5), fallen.transform.position);
		Assert.False(wota);
	}

	[Fact]
	public void ScriptIsOffWhileARingIsInside()
	{
		var toggle = Box("Gate", trigger: true).AddComponent<RingTriggerToggle>();
		(toggle.OBJ, toggle.SCRIPT) = ("Launcher", "TiltMover");
		var script = Add<TiltMover>("Launcher");
		var ring = Box("Ring", -2, body: true);
		// Moving at 10 per second from x=-2, the ring reaches the gate at x=0 around 0.2 s and is
		// past it by 0.4 s.
		ring.rigidbody.velocity = new Vector3(10, 0, 0);
		Engine.Run(0.2f);
		Assert.False(script.enabled);
		Engine.Run(0.2f);
		Assert.True(script.enabled);
	}

	[Fact]
	public void BoundaryTurnsTheScriptOffForASecond()
	{
		var toggle = Box("Ring").AddComponent<BoundaryScriptToggle>();
		(toggle.Obj, toggle.thescript) = ("Launcher", "TiltMover");
		var script = Add<TiltMover>("Launcher");
		Box("Batas");
		Engine.Run(0.9f);
		Assert.False(script.enabled);
		Engine.Run(0.2f);
		Assert.True(script.enabled);
	}

	[Fact]
	public void BallRollsByTheDistanceMoved()
	{
		var ball = Box("Ball").AddComponent<RollABall>();
		ball.speed = 500;
		Engine.acceleration = new Vector3(0, -1, 0);
		Engine.Run(0.5f);
		float moved = ball.transform.position.x;
		Assert.InRange(moved, 0.5f, 3);
		// The rotation angle in radians is twice the distance moved, which matches a radius-0.5
		// ball rolling without slipping; with 0.5 units moved, up.x is sin(1).
		Assert.Equal(System.MathF.Sin(2 * moved), (ball.transform.rotation * Vector3.up).x, 2);
	}

	[Fact]
	public void TurretTurnsToThePlayerAndFiresOnceInSecondsNotDivisibleByThree()
	{
		var turret = Add<TurretController>();
		turret.gameObject.AddComponent<AudioSource>();
		Obj("SpawnPoint").transform.parent = turret.transform;
		turret.PrefabPeluru = Engine.Prefab("Bullet").AddComponent<Rigidbody>().transform;
		Obj("Player").tag = "Player";
		GameObject.Find("Player").transform.position = new Vector3(10, 0, 0);
		// Two shots by 2.9 s, at seconds 1 and 2. None fire in the next second because second 3 is
		// skipped, then one more by 4.1 s.
		Engine.Run(2.9f);
		Assert.Equal(2, turret.audio.played.Count);
		Assert.Equal(1, turret.transform.forward.x, 3);
		Engine.Run(1);
		Assert.Equal(2, turret.audio.played.Count);
		Engine.Run(0.2f);
		Assert.Equal(3, turret.audio.played.Count);
	}

	static PlayerHealth Player()
	{
		var health = Box("Player", trigger: true).AddComponent<PlayerHealth>();
		health.gameObject.AddComponent<AudioSource>();
		(health.Script, health.Script2) = ("TiltMover", "TouchDragMover");
		health.gameObject.AddComponent<TiltMover>(); health.gameObject.AddComponent<TouchDragMover>();
		(health.PlayerOBJ, health.ScrolHealth) = (Add<Animation>().gameObject, Add<Scrollbar>());
		(health.HitEfect, health.hitFX, health.GetHealthFx) = (Obj("Blood", false), Obj("Flash", false), Obj("Glow", false));
		return health;
	}

	[Fact]
	public void HitsHurtWithEffectsForHalfASecond()
	{
		var health = Player();
		Box("EnemyHit");
		Engine.Frame();
		// A hit takes 5 from a health of 100, and the scrollbar later shows 95/100 = 0.95.
		Assert.Equal((95f, true, "Hit"), (health.CurrentHealth, health.hitFX.activeSelf, health.PlayerOBJ.animation.playing));
		Engine.Run(0.5f);
		Assert.Equal((false, 0.95f), (health.HitEfect.activeSelf, health.ScrolHealth.size));
	}

	[Fact]
	public void AidHealsUpToAHundredWithATwoSecondGlow()
	{
		var health = Player();
		health.CurrentHealth = 99;
		Box("AID");
		Engine.Frame();
		// Healing from 99 stops at 100.
		Assert.Equal((100f, true), (health.CurrentHealth, health.GetHealthFx.activeSelf));
		Engine.Run(2.1f);
		Assert.False(health.GetHealthFx.activeSelf);
	}

	[Fact]
	public void BelowZeroThePlayerDiesOnce()
	{
		var health = Player();
		health.CurrentHealth = -1;
		Engine.Run(0.1f);
		// Health below zero is clamped to 0. The death sound and animation play once, and the
		// static Hit is 0.
		Assert.Equal((0f, 0, "Die", 1), (health.CurrentHealth, PlayerHealth.Hit, health.PlayerOBJ.animation.playing, health.audio.played.Count));
		Assert.False(health.GetComponent<TiltMover>().enabled || health.GetComponent<TouchDragMover>().enabled);
		Engine.Reset();
		Player();
		Engine.Frame();
		// After Reset, a new player sets the static Hit back to 5.
		Assert.Equal(5, PlayerHealth.Hit);
	}

	[Fact]
	public void ObliqueNearPutsThePlaneOnTheNearPlane()
	{
		var near = Add<Camera>().gameObject.AddComponent<ObliqueNear>();
		near.plane = Obj("Water").transform;
		near.plane.position = new Vector3(0, -2, 0);
		near.transform.position = new Vector3(0, 1, -3);
		Engine.Run(0.1f);
		// The point (1,-2,6) lies on the water plane y=-2. Clip z equal to -w puts it on the near
		// plane (z/w = -1), as the oblique projection intends.
		var p = near.camera.worldToCameraMatrix.MultiplyPoint(new Vector3(1, -2, 6));
		var clip = near.camera.projectionMatrix * new Vector4(p.x, p.y, p.z, 1);
		Assert.Equal(-clip.w, clip.z, 3);
	}

	[Fact]
	public void GuiMatrixScalesToTheScreen()
	{
		Screen.SetResolution(1600, 2560, true);
		Add<GUIfit>().sizegui = 1;
		Engine.Frame();
		// At 1600x2560 the GUI matrix is expected to scale both axes by 2 and translate by 2 on
		// each.
		Assert.Equal((2f, 2f, 2f, 2f), (GUI.matrix.m00, GUI.matrix.m11, GUI.matrix.m03, GUI.matrix.m13));
	}
}
