/*
 * Shows one mission object and one of that mission's level objects, chosen by the "SelectMission"
 * and "SelectLevel" integers stored in PlayerPrefs, and hides the rest. Start clears
 * IsInstantiated and calls Handle_Missions, which walks the Mission array, activates the entry
 * whose 1-based position equals SelectMission and deactivates the others. For a selected position
 * from 1 to 6 it then calls the matching Handle_LevelNN, which does the same over that mission's
 * level array using SelectLevel and TotalLevels. The loop counter level and the IsInstantiated
 * flag are fields shared by all six level handlers, and every check rereads PlayerPrefs instead of
 * keeping the value in a local.
 */
using UnityEngine;
[System.Serializable]
public class Level_Handler : MonoBehaviour {
	/// <summary>
	/// Mission objects in 1-based selection order: entry i - 1 belongs to SelectMission i. Its
	/// length bounds the loop in Handle_Missions, so an entry past the sixth can still be shown or
	/// hidden but gets no level handling.
	/// </summary>
	public GameObject[] Mission;
	/// <summary>
	/// Level objects for mission 1, where entry SelectLevel - 1 is the one shown. Once a level from
	/// 1 to 12 is selected, Handle_Level01 reads positions 0 to TotalLevels - 1, so the array needs
	/// at least TotalLevels entries or the loop throws IndexOutOfRangeException. The arrays for
	/// missions 2 to 6 follow the same rule with their own handlers.
	/// </summary>
	public GameObject[] Level_Mission_01;
	public GameObject[] Level_Mission_02;
	public GameObject[] Level_Mission_03;
	public GameObject[] Level_Mission_04;
	public GameObject[] Level_Mission_05;
	public GameObject[] Level_Mission_06;
	/// <summary>
	/// Guard read by every level branch before its loop. Start sets it to false, and each handler
	/// writes false again after its loop, so within this class the loop runs whenever a branch is
	/// reached. Only an outside write of true would make the handlers skip the level objects.
	/// </summary>
	public bool IsInstantiated;
	/// <summary>
	/// Upper bound of every level loop, 12 by default and editable in the Inspector. It is separate
	/// from the fixed 1 to 12 branch tests. With TotalLevels 10 and SelectLevel 11, a branch is
	/// entered and the loop hides entries 0 to 9 but never reaches entry 10, which keeps its
	/// previous state.
	/// </summary>
	public int TotalLevels = 12;
	/// <summary>
	/// Loop counter shared by all six level handlers as a field rather than a local. After any loop
	/// finishes it holds TotalLevels + 1, which is 13 with the default.
	/// </summary>
	private int level;
	/// <summary>
	/// Unity calls Start once, before the first frame update of an enabled component. The flag is
	/// cleared before Handle_Missions because the level handlers only touch their objects while it
	/// is false.
	/// </summary>
	public virtual void Start (){
		IsInstantiated = false;
		Handle_Missions ();
	}
	/// <summary>
	/// Public and virtual, so it can be called again later or overridden. Each call rebuilds which
	/// mission and level objects are active from the current PlayerPrefs values.
	/// </summary>
	public virtual void Handle_Missions (){
		// Runs i from 1 to Mission.Length inclusive, so Mission[i - 1] visits every entry once. An
		// empty array makes the loop do nothing.
		for (var i = 1; i <= Mission.Length; i ++){
			// PlayerPrefs.GetInt returns 0 for a missing key, and 0 never equals i. So with no
			// stored selection, or with one above Mission.Length, every mission is hidden and no
			// level handler runs.
			if (PlayerPrefs.GetInt ("SelectMission") == i){
				// Example: with six missions and SelectMission 3, Mission[2] is activated here.
				// Entries 0 and 1 were already hidden on earlier passes, and entries 3 to 5 are
				// hidden on later ones.
				Mission [i - 1].SetActive (true);
				// The level handler runs inside the loop, right after its mission is activated, so
				// the missions after it in the array are hidden only after the level objects have
				// been set.
				if (i == 1) {
					Handle_Level01 ();
				}
				else if (i == 2) {
					Handle_Level02 ();
				}
				else if (i == 3) {
					Handle_Level03 ();
				}
				else if (i == 4) {
					Handle_Level04 ();
				}
				else if (i == 5) {
					// Missions 5 and 6 also write "mission5" or "mission6" to the console before
					// their levels are handled.
					Debug.Log ("mission" + i);
					Handle_Level05 ();
				}
				else if (i == 6) {
					Debug.Log ("mission" + i);
					Handle_Level06 ();
				}
			}
			else {
				// A non-selected mission is hidden, but its level array is not touched, so those
				// level objects keep whatever active state they last had.
				Mission [i - 1].SetActive (false);
			}
		}
	}
	/// <summary>
	/// Shows the entry of Level_Mission_01 at SelectLevel - 1 and hides the other entries up to
	/// TotalLevels. All twelve branches for SelectLevel 1 to 12 run the same body. The only effect
	/// of the chain is that a value outside 1 to 12, including the 0 returned for a missing key,
	/// leaves every level object unchanged.
	/// </summary>
	public virtual void Handle_Level01 (){
		// SelectLevel is read again in each branch test and in each loop pass. Nothing in this
		// method writes it, so every read within one call gives the same value.
		if (PlayerPrefs.GetInt ("SelectLevel") == 1) {
			// When reached through Start this is always false, because Start clears the flag
			// before Handle_Missions runs.
			if (!IsInstantiated) {
				// Iterates level from 1 to TotalLevels inclusive, so Level_Mission_01[level - 1]
				// covers positions 0 to TotalLevels - 1.
				for (level = 1; level <= TotalLevels; level++) {
					// Example for SelectLevel 1: on the first pass the condition holds and entry 0
					// is activated, then passes 2 to 12 hide entries 1 to 11.
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						// Whenever this line runs, the index SelectLevel - 1 equals level - 1,
						// since the condition has just compared the two.
						Level_Mission_01 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						// Every entry other than the selected one is hidden, so a level left
						// active by an earlier selection is turned off.
						Level_Mission_01 [level - 1].SetActive (false);
					}
				}
				// Writes false again, leaving the flag as it was on entry, so a later call to
				// Handle_Missions still toggles the level objects.
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 2) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					// For SelectLevel 2 the first pass hides entry 0, the second pass activates
					// entry 1, and passes 3 to 12 hide entries 2 to 11.
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_01 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_01 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 3) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_01 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_01 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 4) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_01 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_01 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 5) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					// For SelectLevel 5 the selected entry is activated on the fifth pass, between
					// the hiding of entries 0 to 3 and entries 5 to 11.
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_01 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_01 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 6) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_01 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_01 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 7) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_01 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_01 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 8) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_01 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_01 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 9) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_01 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_01 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 10) {
			// With SelectLevel 10 the loop must reach level 10 for anything to be shown. If
			// TotalLevels is 9, entries 0 to 8 are hidden and entry 9 keeps its earlier state.
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_01 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_01 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 11) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_01 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_01 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 12) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						// For SelectLevel 12 the activation happens on the last default pass and
						// hides nothing after it. If TotalLevels is raised to 14, passes 13 and 14
						// also hide entries 12 and 13, so the array then needs 14 entries.
						Level_Mission_01 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_01 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		}
	}
	/// <summary>
	/// Runs when SelectMission is 2 and applies the same selection rule to Level_Mission_02. Its
	/// branches, guard and loop match Handle_Level01, including doing nothing for a SelectLevel
	/// outside 1 to 12.
	/// </summary>
	public virtual void Handle_Level02 (){
		if (PlayerPrefs.GetInt ("SelectLevel") == 1) {
			if (!IsInstantiated) {
				// Reuses the shared level field, so its value is overwritten here regardless of
				// what an earlier handler left in it.
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_02 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_02 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 2) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						// For SelectLevel 2 this activates Level_Mission_02[1], and every other
						// entry from 0 to TotalLevels - 1 is set inactive.
						Level_Mission_02 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_02 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 3) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_02 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_02 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 4) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_02 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_02 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 5) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						// For SelectLevel 5 with TotalLevels 12, entries 0 to 3 and 5 to 11 of
						// Level_Mission_02 are hidden and entry 4 is shown.
						Level_Mission_02 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_02 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 6) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_02 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_02 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 7) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_02 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_02 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 8) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_02 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_02 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 9) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_02 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_02 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 10) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_02 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_02 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 11) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_02 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_02 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 12) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_02 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_02 [level - 1].SetActive (false);
					}
				}
				// Resets the flag to false like every other branch, so handlers called later
				// during this or another Handle_Missions call are not blocked.
				IsInstantiated = false;
			}
		}
	}
	/// <summary>
	/// Runs when SelectMission is 3 and shows entry SelectLevel - 1 of Level_Mission_03 while
	/// hiding the rest up to TotalLevels.
	/// </summary>
	public virtual void Handle_Level03 (){
		if (PlayerPrefs.GetInt ("SelectLevel") == 1) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_03 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_03 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 2) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						// Example: SelectMission 3 and SelectLevel 2 end with Mission[2] and
						// Level_Mission_03[1] active, and with Level_Mission_03 entries 0 and 2 to
						// 11 inactive.
						Level_Mission_03 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_03 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 3) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_03 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_03 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 4) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_03 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_03 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 5) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_03 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_03 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 6) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_03 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_03 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 7) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_03 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						// For SelectLevel 7 every pass except the seventh reaches this line,
						// hiding 11 of the 12 default entries.
						Level_Mission_03 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 8) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_03 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_03 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 9) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_03 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_03 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 10) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_03 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_03 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 11) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_03 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_03 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 12) {
			if (!IsInstantiated) {
				// With SelectLevel 12 and TotalLevels 11, the loop stops before level 12, so
				// entries 0 to 10 are hidden and entry 11 is left unchanged.
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_03 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_03 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		}
	}
	/// <summary>
	/// Runs when SelectMission is 4 and applies the same rule to Level_Mission_04. Level arrays of
	/// the other missions are not read, so only this array needs TotalLevels entries for this
	/// selection.
	/// </summary>
	public virtual void Handle_Level04 (){
		if (PlayerPrefs.GetInt ("SelectLevel") == 1) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_04 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_04 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 2) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						// For SelectLevel 2 the active entry is Level_Mission_04[1]. The result
						// does not depend on any object's previous state, because every position
						// in range is written on each call.
						Level_Mission_04 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_04 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 3) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_04 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_04 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 4) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_04 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_04 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 5) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_04 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_04 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 6) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_04 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_04 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 7) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						// For SelectLevel 7 this activates Level_Mission_04[6], and the
						// surrounding passes hide entries 0 to 5 and 7 to 11.
						Level_Mission_04 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_04 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 8) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_04 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_04 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 9) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_04 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_04 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 10) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_04 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_04 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 11) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_04 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_04 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 12) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						// Example: with SelectLevel 12 this line runs on the final pass, after
						// entries 0 to 10 have been hidden.
						Level_Mission_04 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_04 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		}
	}
	/// <summary>
	/// Runs when SelectMission is 5, after Handle_Missions has logged "mission5", and applies the
	/// same rule to Level_Mission_05.
	/// </summary>
	public virtual void Handle_Level05 (){
		if (PlayerPrefs.GetInt ("SelectLevel") == 1) {
			if (!IsInstantiated) {
				// The loop writes every position from 0 to TotalLevels - 1 on each call, so
				// repeated calls with the same PlayerPrefs values leave the same objects active.
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_05 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_05 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 2) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_05 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_05 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 3) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_05 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_05 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 4) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_05 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_05 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 5) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						// For SelectLevel 5 the fifth pass activates Level_Mission_05[4], and the
						// other passes hide the remaining entries.
						Level_Mission_05 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_05 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 6) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_05 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_05 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 7) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_05 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_05 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 8) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_05 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_05 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 9) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_05 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_05 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 10) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_05 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_05 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 11) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_05 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						// For SelectLevel 11 each pass other than the eleventh reaches this line,
						// so with the default TotalLevels, entries 0 to 9 and 11 are hidden.
						Level_Mission_05 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 12) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_05 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_05 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		}
	}
	/// <summary>
	/// Runs when SelectMission is 6, after "mission6" is logged, and shows entry SelectLevel - 1 of
	/// Level_Mission_06 while hiding the others up to TotalLevels.
	/// </summary>
	public virtual void Handle_Level06 (){
		if (PlayerPrefs.GetInt ("SelectLevel") == 1) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_06 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_06 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 2) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						// Example: SelectMission 6 and SelectLevel 2 leave Mission[5] and
						// Level_Mission_06[1] active, and the level objects of missions 1 to 5
						// keep their previous states.
						Level_Mission_06 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_06 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 3) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_06 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_06 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 4) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_06 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_06 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 5) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_06 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_06 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 6) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_06 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_06 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 7) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						// For SelectLevel 7 this activates Level_Mission_06[6]. With TotalLevels 6
						// this line is never reached, and entries 0 to 5 are all hidden.
						Level_Mission_06 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_06 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 8) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_06 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_06 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 9) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_06 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_06 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 10) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_06 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_06 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 11) {
			if (!IsInstantiated) {
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_06 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_06 [level - 1].SetActive (false);
					}
				}
				IsInstantiated = false;
			}
		} else if (PlayerPrefs.GetInt ("SelectLevel") == 12) {
			if (!IsInstantiated) {
				// The last branch again starts level at 1, so entries 0 to TotalLevels - 1 of
				// Level_Mission_06 are each written once, in ascending order.
				for (level = 1; level <= TotalLevels; level++) {
					if (PlayerPrefs.GetInt ("SelectLevel") == level) {
						Level_Mission_06 [PlayerPrefs.GetInt ("SelectLevel") - 1].SetActive (true);
					} else {
						Level_Mission_06 [level - 1].SetActive (false);
					}
				}
				// Ends with the flag false, matching the state Start set before calling
				// Handle_Missions.
				IsInstantiated = false;
			}
		}
	}
}
