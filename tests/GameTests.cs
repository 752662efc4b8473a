// Drives the game's scripts through the example's scenes and the engine stand-in, as the program
// joins them. The scripts keep static state, so the tests run one at a time.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// xUnit builds a new instance for each test, and this constructor resets the shared engine state
/// each time. No test therefore sees another's preferences, time scale, platform or screen size.
/// </summary>
public class GameTests {

	/// <summary>
	/// Collects every console line of one test. Play returns all of it, not just the lines from its
	/// own commands, so Count over this text counts lines from the whole test.
	/// </summary>
	private readonly StringWriter output = new StringWriter ();

	/// <summary>
	/// The static constructor runs once before the first test, so the scenes are registered once
	/// for the whole class.
	/// </summary>
	static GameTests () {
		Example.RegisterScenes ();
	}

	public GameTests () {
		// The assertions read console lines such as "sound: click" and "scene: Game" from this
		// writer.
		Console.SetOut (output);
		PlayerPrefs.DeleteAll ();
		Time.timeScale = 1;
		Application.platform = RuntimePlatform.LinuxPlayer;
		Screen.SetResolution (1024, 768, false);
	}

	/// <summary>
	/// Runs the commands in order, then returns all console text captured since the test began,
	/// including text from earlier calls.
	/// </summary>
	private string Play (params string[] commands) {
		foreach (string command in commands)
			Example.Command (command);
		return output.ToString ();
	}

	/// <summary>
	/// The preferences are written before the load so the scene reads them as it starts. A nonzero
	/// night picks Game_N instead of Game, and "wait 1" follows before any assertion.
	/// </summary>
	private void StartGame (int mission, int level, int night = 0) {
		PlayerPrefs.SetInt ("SelectMission", mission);
		PlayerPrefs.SetInt ("SelectLevel", level);
		PlayerPrefs.SetInt ("night", night);
		Play (night == 0 ? "load Game" : "load Game_N", "wait 1");
	}

	/// <summary>
	/// An empty result means nothing by that name was drawn. Tests use Single and Empty on it to
	/// check exactly one or no drawing.
	/// </summary>
	private static Host.Drawing[] Drawn (string name) {
		return Host.drawn.Where (d => d.name == name).ToArray ();
	}

	/// <summary>A click in the middle of the button or texture drawn under that name.</summary>
	private void Press (string name) {
		// Single throws unless exactly one drawing has the name, so Press also asserts the control
		// is drawn once. For example, rect 144,620 180x196 gives a click at 234 718.
		Rect r = Drawn (name).Single ().rect;
		Play ("click " + (int)(r.x + r.width / 2) + " " + (int)(r.y + r.height / 2));
	}

	/// <summary>
	/// Only whole lines equal to the text count, so a partial match or a line ending in '\r' is not
	/// counted.
	/// </summary>
	private static int Count (string shown, string line) {
		return shown.Split ('\n').Count (l => l == line);
	}

	/// <summary>
	/// Callers append one final argument. With 0 the tests expect one shot, and with 40 the
	/// held-fire test expects two.
	/// </summary>
	private const string FireButton = "touch 934 658 ";

	private static Enemy[] LiveBirds () {
		return Object.FindObjectsOfType (typeof (Enemy)).Cast<Enemy> ().ToArray ();
	}

	[Fact]
	public void LevelScreenDayOpensTheUnlockedLevels () {
		// Level 1 draws unlocked with no saved key, and Level_1_3 unlocks level 3. The other ten
		// of the twelve levels draw lockLevel.
		Play ("set SelectMission 1", "set Level_1_3 1", "load LevelSelection", "wait 1");
		Assert.Single (Drawn ("unlockLevel1"));
		Assert.Single (Drawn ("unlockLevel3"));
		Assert.Empty (Drawn ("unlockLevel2"));
		Assert.Equal (10, Drawn ("lockLevel").Length);

		// A click at 390,384 changes neither scene nor SelectLevel, while 445,599 selects level 3
		// and loads Game.
		Play ("click 390 384");
		Assert.Equal ("LevelSelection", Application.loadedLevelName);
		Assert.Equal (0, PlayerPrefs.GetInt ("SelectLevel"));

		string shown = Play ("click 445 599");
		Assert.Equal (3, PlayerPrefs.GetInt ("SelectLevel"));
		Assert.Contains ("sound: click", shown);
		Assert.Equal ("Game", Application.loadedLevelName);
	}

	[Fact]
	public void LevelScreenNightReadsTheNightKeys () {
		// At night the day key Level_1_3 unlocks nothing, and Level_1_4N unlocks level 4.
		Play ("set SelectMission 1", "set night 1", "set Level_1_3 1", "set Level_1_4N 1", "load LevelSelection", "wait 1");
		Assert.Empty (Drawn ("unlockLevel3"));
		Assert.Single (Drawn ("unlockLevel4"));

		Press ("unlockLevel4");
		Assert.Equal (4, PlayerPrefs.GetInt ("SelectLevel"));
		Assert.Equal ("Game_N", Application.loadedLevelName);

		Play ("load LevelSelection", "wait 1");
		// Back from the night level screen loads mission_N.
		Press ("backButton");
		Assert.Equal ("mission_N", Application.loadedLevelName);
	}

	[Fact]
	public void SetPreferncesLocksEveryDayLevel () {
		// After SetPrefernces, every key for missions 0 to 11 and levels 1 to 12 reads 0,
		// including the three set here.
		Play ("set Level_0_1 1", "set Level_5_7 1", "set Level_11_12 1", "load LevelSelection");
		((LevelSelection)Object.FindObjectOfType (typeof (LevelSelection))).SetPrefernces ();
		for (int mission = 0; mission < 12; mission++)
			for (int level = 1; level <= 12; level++)
				Assert.Equal (0, Host.playerPrefs["Level_" + mission + "_" + level]);
	}

	[Fact]
	public void GameShowsTheSavedMissionAndLevel () {
		// Mission 2, level 5 leaves only Mission_2 and Level_2_5 active, with three Bird objects.
		StartGame (2, 5);
		string[] active = Host.activeObjects.Select (o => o.name).ToArray ();
		Assert.Contains ("Mission_2", active);
		Assert.Contains ("Level_2_5", active);
		Assert.DoesNotContain ("Mission_1", active);
		Assert.DoesNotContain ("Level_2_4", active);
		Assert.Equal (3, active.Count (n => n == "Bird"));

		// Changing SelectMission and calling Handle_Missions swaps the active mission without a
		// reload, keeping level 5.
		PlayerPrefs.SetInt ("SelectMission", 3);
		((Level_Handler)Object.FindObjectOfType (typeof (Level_Handler))).Handle_Missions ();
		active = Host.activeObjects.Select (o => o.name).ToArray ();
		Assert.Contains ("Level_3_5", active);
		Assert.DoesNotContain ("Mission_2", active);
	}

	[Fact]
	public void DragOnTheLeftHalfAimsTheShot () {
		StartGame (1, 1);
		// A drag from 200,400 to 400,400 turns the player to a yaw of 40, compared to one decimal
		// place. The shot then scores one bird, and no bird is left with x above 0.
		Play ("drag 200 400 400 400 40", FireButton + "0");
		Assert.Equal (40, GameObject.Find ("Player").transform.eulerAngles.y, 1);
		Assert.Equal (1, FPSInputController.score);
		Assert.All (LiveBirds (), bird => Assert.True (bird.transform.position.x <= 0));
	}

	[Fact]
	public void FireButtonShootsAndStartsTheAttack () {
		StartGame (1, 1);
		// After ten waits the counter reads 1/3 but the attack flag is still false. It turns true
		// only after one more wait.
		Play (FireButton + "0", "wait 10");
		Assert.Equal ("1/3", Drawn ("enemiesStyle").Single ().text);
		Assert.False (FPSInputController.emeniesStartAttack);
		Play ("wait 1");
		Assert.True (FPSInputController.emeniesStartAttack);

		StartGame (1, 1);
		// On LinuxPlayer a screen click scores a hit; the same click on Android scores nothing.
		Play ("click 500 300");
		Assert.Equal (1, FPSInputController.score);

		Application.platform = RuntimePlatform.Android;
		StartGame (1, 1);
		Play ("click 500 300");
		Assert.Equal (0, FPSInputController.score);
	}

	[Fact]
	public void ZoomButtonNarrowsAndRestoresTheView () {
		StartGame (1, 1);
		Press ("zoomButton");
		// The second press restores exactly 60. With GunIndex set to 1, the zoom button is gone
		// after the next wait.
		Assert.True (Camera.main.fieldOfView < 60);
		Press ("zoomButton");
		Assert.Equal (60, Camera.main.fieldOfView);

		((GunHanddle)Object.FindObjectOfType (typeof (GunHanddle))).GunIndex = 1;
		Play ("wait 1");
		Assert.Empty (Drawn ("zoomButton"));
	}

	[Fact]
	public void NightVisionButtonTurnsTheLightOnAndOff () {
		StartGame (1, 1, 1);
		// Kept to check that infraredButton restores the ambient light the night scene started
		// with.
		Color night = RenderSettings.ambientLight;
		NightVision nightVision = Camera.main.GetComponent<NightVision> ();
		Press ("dis_infraredButton");
		Assert.Equal (nightVision.nightVisionLight, RenderSettings.ambientLight);
		Press ("infraredButton");
		Assert.Equal (night, RenderSettings.ambientLight);
		Assert.Single (Drawn ("dis_infraredButton"));
	}

	[Fact]
	public void PauseStopsTimeUntilResume () {
		StartGame (1, 1);
		// Pause sets timeScale to 0 and replaces the pause button with resume, restart and menu.
		Press ("pauseButton");
		Assert.Equal (0, Time.timeScale);
		Assert.Single (Drawn ("resumeButton"));
		Assert.Single (Drawn ("restartButton"));
		Assert.Single (Drawn ("menuButton"));
		Assert.Empty (Drawn ("pauseButton"));

		Press ("resumeButton");
		Assert.Equal (1, Time.timeScale);
		Assert.Single (Drawn ("pauseButton"));
	}

	[Fact]
	public void BirdsEndTheGameAndRestartReloads () {
		StartGame (1, 1);
		Play (FireButton + "0");
		// Capped at 2000 waits so the test ends even if health never drops below zero. The loop
		// stops on the first negative health, matching the zero-health test below.
		for (int frames = 0; FPSInputController.health >= 0 && frames < 2000; frames++)
			Play ("wait 1");
		string shown = Play ("wait 5");
		// Five further waits still give exactly one death sound, so it is not replayed each frame.
		Assert.Equal (1, Count (shown, "sound: playerDeathSound"));
		Assert.Equal (0, Time.timeScale);
		Assert.Single (Drawn ("bgGameOver"));

		Press ("restartButton");
		// The whole output holds two scene lines: the first load and the restart.
		Assert.Equal (2, Count (output.ToString (), "scene: Game"));
		Assert.Equal (1, Time.timeScale);
		Assert.False (FPSInputController.game_Over);
	}

	[Fact]
	public void LastBirdCompletesTheMissionOnceAndNextUnlocks () {
		StartGame (1, 4);
		// The birds are hit directly rather than shot. Twenty waits then show one Game_Complete
		// line.
		foreach (Enemy bird in LiveBirds ())
			bird.Hit ();
		string shown = Play ("wait 20");
		Assert.Single (Drawn ("bgMissionComplete"));
		Assert.Equal (1, Count (shown, "Game_Complete"));

		// Next from mission 1, level 4 selects 5, writes Level_1_5 and reloads Game. The night run
		// writes Level_1_5N and loads Game_N.
		Press ("nextButton");
		Assert.Equal (5, PlayerPrefs.GetInt ("SelectLevel"));
		Assert.Equal (1, PlayerPrefs.GetInt ("Level_1_5"));
		Assert.Equal ("Game", Application.loadedLevelName);

		StartGame (1, 4, 1);
		foreach (Enemy bird in LiveBirds ())
			bird.Hit ();
		Play ("wait 20");
		Press ("nextButton");
		Assert.Equal (1, PlayerPrefs.GetInt ("Level_1_5N"));
		Assert.Equal ("Game_N", Application.loadedLevelName);
	}

	[Fact]
	public void CounterShowsScoreOfTotalBesideTheMissionsBird () {
		// Mission 3 draws the eagle texture instead of the duck one, and the counter starts at
		// 0/3.
		StartGame (3, 1);
		Assert.Single (Drawn ("eagleTexture"));
		Assert.Empty (Drawn ("duckTexture"));
		Assert.Equal ("0/3", Drawn ("enemiesStyle").Single ().text);
	}

	[Fact]
	public void GuiIsScaledFromTheDesignSizeToTheScreen () {
		Screen.SetResolution (2048, 1536, false);
		Play ("set SelectMission 1", "load LevelSelection", "wait 1");
		Assert.Equal ("144,620 180x196", Drawn ("unlockLevel1").Single ().rect.ToString ());
		Play ("click 234 718");
		Assert.Equal ("Game", Application.loadedLevelName);

		Play ("wait 1");
		Assert.Equal ("1800,150 178x200", Drawn ("pauseButton").Single ().rect.ToString ());
		Assert.Equal ("80,220 128x128", Drawn ("duckTexture").Single ().rect.ToString ());
	}

	[Fact]
	public void HealthOfExactlyZeroDoesNotEndTheGame () {
		StartGame (1, 1);
		// Exactly zero health keeps the game running; only a value below zero ends it.
		FPSInputController.health = 0;
		Play ("wait 1");
		Assert.False (FPSInputController.game_Over);
		FPSInputController.health = -0.5f;
		Play ("wait 1");
		Assert.True (FPSInputController.game_Over);
	}

	[Fact]
	public void HeldFireButtonFiresAtTheGunsRate () {
		StartGame (1, 1);
		((GunHanddle)Object.FindObjectOfType (typeof (GunHanddle))).aimAngle = 180;
		Play (FireButton + "40");
		Assert.Equal (2, FPSInputController.score);
	}

	[Fact]
	public void NextOutsideTheMissionsDoesNothing () {
		// Mission 13 is outside the missions, so next leaves SelectLevel at 1 and logs no second
		// scene load.
		StartGame (13, 1);
		Play ("wait 20");
		Press ("nextButton");
		Assert.Equal (1, PlayerPrefs.GetInt ("SelectLevel"));
		Assert.Equal ("Game", Application.loadedLevelName);
		Assert.Equal (1, Count (output.ToString (), "scene: Game"));
	}

	[Fact]
	public void LevelValueOtherThanZeroOrOneDrawsNoButton () {
		// A value of 2 draws no unlock button and no lock either, since the lock count stays at
		// ten.
		Play ("set SelectMission 1", "set Level_1_2 2", "load LevelSelection", "wait 1");
		Assert.Empty (Drawn ("unlockLevel2"));
		Assert.Equal (10, Drawn ("lockLevel").Length);
	}
}
