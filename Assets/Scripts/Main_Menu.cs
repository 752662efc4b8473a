using UnityEngine;

/// <summary>
/// The main menu's choices that other scenes read.
/// </summary>
public class Main_Menu : MonoBehaviour {

	/// <summary>
	/// The chosen mission, as the "SelectMission" preference holds it, so that every scene reads
	/// the same mission.
	/// </summary>
	public static int missionNumber {
		get { return PlayerPrefs.GetInt ("SelectMission"); }
	}
}
