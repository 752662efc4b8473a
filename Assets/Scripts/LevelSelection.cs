/*
 * Draws a level-select screen with Unity's immediate-mode GUI, laid out in a fixed 1024x768 space
 * that is scaled to the real screen every frame. The "night" PlayerPrefs flag picks one of two
 * parallel branches. Each reads per-level unlock flags keyed by Main_Menu.missionNumber and draws
 * either a selectable level button or a lock button at that level's fixed spot. A level click
 * stores its number in "SelectLevel", may play a click sound through the Sound object found in
 * Start, shows the activity indicator and loads the matching game scene. SetPrefernces can
 * bulk-write the unlock keys for missions 0 to 11.
 */
using UnityEngine;
using System;

[System.Serializable]

public class LevelSelection : MonoBehaviour
{
    /// <summary>
    /// Reference layout size set in the constructor; every Rect below is written in this space and
    /// never in real pixels.
    /// </summary>
    private float originalWidth;
    private float originalHeight;
    /// <summary>
    /// Per-frame ratio of real screen size to the reference size, rebuilt at the top of each OnGUI
    /// call; z stays 1 so the matrix doesn't scale depth.
    /// </summary>
    private Vector3 scale;
    /// <summary>
    /// Found once in Start and used only through SendMessage, so this script depends on that
    /// object's "Play_FxSound" receiver and not on its type's members.
    /// </summary>
    private Sound sound;

    public Texture bgTexture;
    public GUIStyle backButton;
    /// <summary>
    /// Styles unlockLevel1 to unlockLevel12 give each unlocked button its look; the buttons pass an
    /// empty string, so the style's images are all the player sees.
    /// </summary>
    public GUIStyle unlockLevel1;
    public GUIStyle unlockLevel2;
    public GUIStyle unlockLevel3;
    public GUIStyle unlockLevel4;
    public GUIStyle unlockLevel5;
    public GUIStyle unlockLevel6;
    public GUIStyle unlockLevel7;
    public GUIStyle unlockLevel8;
    public GUIStyle unlockLevel9;
    public GUIStyle unlockLevel10;
    public GUIStyle unlockLevel11;
    public GUIStyle unlockLevel12;
    /// <summary>
    /// Shared style for every locked spot: one look stands in for levels 2 to 12.
    /// </summary>
    public GUIStyle lockLevel;
    public AudioClip buttonSound;
    /// <summary>
    /// Kept as fields rather than locals: indexs is the loop counter of SetPrefernces, and
    /// prefValue is the value that loop writes to every unlock key.
    /// </summary>
    private int indexs;
    private int prefValue;

    /// <summary>
    /// Fixing the reference size here means OnGUI's scale maths and the originalWidth-relative x
    /// positions all assume a 1024x768 design.
    /// </summary>
    public LevelSelection()
    {
        originalWidth = 1024;
        originalHeight = 768;
    }

    public virtual void Start()
    {
        // Start must find a Sound object: if this lookup returns null, every SendMessage call
        // below throws when the "FX" pref is 0.
        sound = (Sound)FindObjectOfType(typeof(Sound));
    }

    /// <summary>
    /// Runs once per GUI event, so each branch is re-checked against PlayerPrefs every pass and a
    /// changed flag shows up at once. Button clicks are handled inline: the frame a button reports
    /// true, the pref is written and the scene load begins.
    /// </summary>
    public virtual void OnGUI()
    {
        // Screen.width is an int but originalWidth is a float, so this is float division: a
        // 2048x1536 screen gives scale (2, 2). A 1920x1080 screen gives (1.875, 1.40625), so the
        // layout is stretched unevenly rather than letterboxed.
        scale.x = Screen.width / originalWidth;
        scale.y = Screen.height / originalHeight;
        scale.z = 1;
        // The previous GUI.matrix is saved so it can be put back at the end of this method; other
        // scripts' OnGUI calls then aren't drawn with this screen's scale.
        var svMat = GUI.matrix;
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
        // Drawn first, so every button after it sits on top of the background, which fills the
        // whole reference area.
        GUI.DrawTexture(new Rect(0, 0, originalWidth, originalHeight), bgTexture);

        // PlayerPrefs.GetInt returns 0 for a missing key, so a player who never set "night" gets
        // the day branch, and any nonzero value selects the night branch.
        Debug.Log("Selection :" + PlayerPrefs.GetInt("night"));
        if (PlayerPrefs.GetInt("night") == 0)
        {

            // Level 1 has no unlock check in either branch, so it is always selectable.
            if (GUI.Button(new Rect(72, 310, 90, 98), "", unlockLevel1))
            {
                // Written before the scene load so the loaded "Game" scene can read which level
                // was chosen from PlayerPrefs.
                PlayerPrefs.SetInt("SelectLevel", 1);
                // A missing "FX" key also reads as 0, so click sounds play unless something has
                // stored a nonzero value.
                if (PlayerPrefs.GetInt("FX") == 0)
                    sound.SendMessage("Play_FxSound");
                // Starts the spinner before LoadLevel so it is already running while the next
                // scene loads.
                Loader();
                Application.LoadLevel("Game");
            }

            // Day unlock keys take the form "Level_{mission}_{level}": with missionNumber 3, level
            // 2 checks "Level_3_2". Only the value 1 shows the selectable button; the matching
            // lock check further down only tests for 0.
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_2") == 1)
            {
                if (GUI.Button(new Rect(345, 335, 90, 98), "", unlockLevel2))
                {
                    PlayerPrefs.SetInt("SelectLevel", 2);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game");
                }
            }

            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_3") == 1)
            {
                if (GUI.Button(new Rect(400, 550, 90, 98), "", unlockLevel3))
                {
                    PlayerPrefs.SetInt("SelectLevel", 3);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_4") == 1)
            {
                // Positions measured from the right are offsets inside the 1024-wide layout: 1024
                // - 520 puts this button at x 504 before scaling, and the same x is reused by
                // level 4's lock button.
                if (GUI.Button(new Rect(originalWidth - 520, 365, 90, 98), "", unlockLevel4))
                {
                    PlayerPrefs.SetInt("SelectLevel", 4);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_5") == 1)
            {
                if (GUI.Button(new Rect(originalWidth - 320, 280, 90, 98), "", unlockLevel5))
                {
                    PlayerPrefs.SetInt("SelectLevel", 5);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_6") == 1)
            {
                if (GUI.Button(new Rect(originalWidth - 248, 130, 90, 98), "", unlockLevel6))
                {
                    PlayerPrefs.SetInt("SelectLevel", 6);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_7") == 1)
            {
                if (GUI.Button(new Rect(originalWidth - 298, 450, 90, 98), "", unlockLevel7))
                {
                    PlayerPrefs.SetInt("SelectLevel", 7);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_8") == 1)
            {
                if (GUI.Button(new Rect(originalWidth - 108, 330, 90, 98), "", unlockLevel8))
                {
                    PlayerPrefs.SetInt("SelectLevel", 8);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_9") == 1)
            {
                // 1024 - 1000 gives x 24, so level 9 sits near the left edge despite being written
                // relative to the width.
                if (GUI.Button(new Rect(originalWidth - 1000, 450, 90, 98), "", unlockLevel9))
                {
                    PlayerPrefs.SetInt("SelectLevel", 9);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_10") == 1)
            {
                if (GUI.Button(new Rect(originalWidth - 500, 200, 90, 98), "", unlockLevel10))
                {
                    PlayerPrefs.SetInt("SelectLevel", 10);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_11") == 1)
            {
                if (GUI.Button(new Rect(600, 550, 90, 98), "", unlockLevel11))
                {
                    PlayerPrefs.SetInt("SelectLevel", 11);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_12") == 1)
            {
                if (GUI.Button(new Rect(200, 500, 90, 98), "", unlockLevel12))
                {
                    PlayerPrefs.SetInt("SelectLevel", 12);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game");
                }
            }
            // Lock buttons reuse each level's exact Rect, so a spot shows either the level or the
            // lock for a 0 or missing key. A stored value other than 0 or 1 draws neither button
            // at that spot.
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_2") == 0)
            {
                // The click body is empty: pressing a locked level draws the press but changes
                // nothing.
                if (GUI.Button(new Rect(345, 335, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_3") == 0)
            {
                if (GUI.Button(new Rect(400, 550, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_4") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 520, 365, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_5") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 320, 280, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_6") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 248, 130, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_7") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 298, 450, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_8") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 108, 330, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_9") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 1000, 450, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_10") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 500, 200, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_11") == 0)
            {
                if (GUI.Button(new Rect(600, 550, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_12") == 0)
            {
                if (GUI.Button(new Rect(200, 500, 90, 98), "", lockLevel))
                {

                }
            }
            // Inside the day branch, the back button plays the click sound before loading
            // "mission".
            if (GUI.Button(new Rect(10, 620, 124, 95), "", backButton))
            {
                if (PlayerPrefs.GetInt("FX") == 0)
                    sound.SendMessage("Play_FxSound");
                Application.LoadLevel("mission");
            }
        }
        else
        {
            // The night branch mirrors the day layout and Rects, but sends clicks to the "Game_N"
            // scene. It checks keys with an "N" suffix, so day and night progress for the same
            // mission are stored apart.
            if (GUI.Button(new Rect(72, 310, 90, 98), "", unlockLevel1))
            {
                PlayerPrefs.SetInt("SelectLevel", 1);
                if (PlayerPrefs.GetInt("FX") == 0)
                    sound.SendMessage("Play_FxSound");
                Loader();
                Application.LoadLevel("Game_N");
            }

            // Night keys take the form "Level_{mission}_{level}N": mission 3, level 2 checks
            // "Level_3_2N". A day unlock under "Level_3_2" does not open this button.
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_2N") == 1)
            {
                if (GUI.Button(new Rect(345, 335, 90, 98), "", unlockLevel2))
                {
                    PlayerPrefs.SetInt("SelectLevel", 2);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game_N");
                }
            }

            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_3N") == 1)
            {
                if (GUI.Button(new Rect(400, 550, 90, 98), "", unlockLevel3))
                {
                    PlayerPrefs.SetInt("SelectLevel", 3);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game_N");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_4N") == 1)
            {
                if (GUI.Button(new Rect(originalWidth - 520, 365, 90, 98), "", unlockLevel4))
                {
                    PlayerPrefs.SetInt("SelectLevel", 4);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game_N");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_5N") == 1)
            {
                if (GUI.Button(new Rect(originalWidth - 320, 280, 90, 98), "", unlockLevel5))
                {
                    PlayerPrefs.SetInt("SelectLevel", 5);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game_N");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_6N") == 1)
            {
                if (GUI.Button(new Rect(originalWidth - 248, 130, 90, 98), "", unlockLevel6))
                {
                    PlayerPrefs.SetInt("SelectLevel", 6);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game_N");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_7N") == 1)
            {
                if (GUI.Button(new Rect(originalWidth - 298, 450, 90, 98), "", unlockLevel7))
                {
                    PlayerPrefs.SetInt("SelectLevel", 7);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game_N");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_8N") == 1)
            {
                if (GUI.Button(new Rect(originalWidth - 108, 330, 90, 98), "", unlockLevel8))
                {
                    PlayerPrefs.SetInt("SelectLevel", 8);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game_N");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_9N") == 1)
            {
                if (GUI.Button(new Rect(originalWidth - 1000, 450, 90, 98), "", unlockLevel9))
                {
                    PlayerPrefs.SetInt("SelectLevel", 9);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game_N");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_10N") == 1)
            {
                if (GUI.Button(new Rect(originalWidth - 500, 200, 90, 98), "", unlockLevel10))
                {
                    PlayerPrefs.SetInt("SelectLevel", 10);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game_N");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_11N") == 1)
            {
                if (GUI.Button(new Rect(600, 550, 90, 98), "", unlockLevel11))
                {
                    PlayerPrefs.SetInt("SelectLevel", 11);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game_N");
                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_12N") == 1)
            {
                if (GUI.Button(new Rect(200, 500, 90, 98), "", unlockLevel12))
                {
                    PlayerPrefs.SetInt("SelectLevel", 12);
                    if (PlayerPrefs.GetInt("FX") == 0)
                        sound.SendMessage("Play_FxSound");
                    Loader();
                    Application.LoadLevel("Game_N");
                }
            }
            // Same lock rule as the day branch, applied to the "N" keys, with each lock drawn at
            // its level's Rect.
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_2N") == 0)
            {
                if (GUI.Button(new Rect(345, 335, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_3N") == 0)
            {
                if (GUI.Button(new Rect(400, 550, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_4N") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 520, 365, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_5N") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 320, 280, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_6N") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 248, 130, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_7N") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 298, 450, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_8N") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 108, 330, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_9N") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 1000, 450, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_10N") == 0)
            {
                if (GUI.Button(new Rect(originalWidth - 500, 200, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_11N") == 0)
            {
                if (GUI.Button(new Rect(600, 550, 90, 98), "", lockLevel))
                {

                }
            }
            if (PlayerPrefs.GetInt("Level_" + Main_Menu.missionNumber + "_12N") == 0)
            {
                if (GUI.Button(new Rect(200, 500, 90, 98), "", lockLevel))
                {

                }
            }
        }
        // Drawn after both branches, so it appears in day and night modes. It picks the mission
        // screen for the current mode by re-reading "night" at click time.
        if (GUI.Button(new Rect(10, 620, 124, 95), "", backButton))
        {
            if (PlayerPrefs.GetInt("night") == 0)
                Application.LoadLevel("mission");
            else
                Application.LoadLevel("mission_N");

            // Here the sound is requested after the scene load call, the reverse of the order used
            // by the level buttons.
            if (PlayerPrefs.GetInt("FX") == 0)
                sound.SendMessage("Play_FxSound");
        }
        // Restores the matrix saved at the start. Every path through this method reaches this
        // line, because no branch returns early.
        GUI.matrix = svMat;
    }

    /// <summary>
    /// Shared by all level buttons so the loading feedback is started in one place; it is not
    /// called for back-button navigation.
    /// </summary>
    public virtual void Loader()
    {
        // The style must be set before StartActivityIndicator, which uses the style in effect when
        // it starts; the Large style is an Android indicator style.
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        Handheld.StartActivityIndicator();
    }

    /// <summary>
    /// Writes prefValue to the unlock keys for missions 0 through 11 and levels 1 through 12, 144
    /// keys in all, using the day key form only, so the "N" night keys are left as they were.
    /// Because OnGUI treats only the values 1 and 0 as unlocked or locked, the value written
    /// decides which button each spot shows.
    /// </summary>
    public virtual void SetPrefernces()
    {

        // The bound of 12 covers missionNumber values 0 to 11; a mission outside that range is
        // never written by this loop, and its keys read as 0 (locked) until set elsewhere.
        for (indexs = 0; indexs < 12; indexs++)
        {
            // The "_1" key is written, but OnGUI never reads it, since level 1 is always shown as
            // unlocked.
            PlayerPrefs.SetInt("Level_" + indexs + "_1", prefValue);
            PlayerPrefs.SetInt("Level_" + indexs + "_2", prefValue);
            PlayerPrefs.SetInt("Level_" + indexs + "_3", prefValue);
            PlayerPrefs.SetInt("Level_" + indexs + "_4", prefValue);
            PlayerPrefs.SetInt("Level_" + indexs + "_5", prefValue);
            PlayerPrefs.SetInt("Level_" + indexs + "_6", prefValue);
            PlayerPrefs.SetInt("Level_" + indexs + "_7", prefValue);
            PlayerPrefs.SetInt("Level_" + indexs + "_8", prefValue);
            PlayerPrefs.SetInt("Level_" + indexs + "_9", prefValue);
            PlayerPrefs.SetInt("Level_" + indexs + "_10", prefValue);
            PlayerPrefs.SetInt("Level_" + indexs + "_11", prefValue);
            PlayerPrefs.SetInt("Level_" + indexs + "_12", prefValue);
        }

    }


    public virtual void Main()
    {

    }
}
