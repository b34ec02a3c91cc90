/*
 * Button handlers for the game's menus and overlays. Most show a panel by activating it and moving
 * it to the origin, and hide one by deactivating it or just moving it to y = 4500, out of view.
 * The quit, reset and replay handlers first set health, score, pickup count and UI counter in
 * static fields of other classes. They then write those values and the timer to PlayerPrefs and
 * quit or reload the current scene. The remaining handlers toggle the flashlight, the cinematic
 * effect object and the start menu.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
[Serializable]
public class Horrormenubuttons : MonoBehaviour
{
    public GameObject UIhelp;
    public GameObject start;
    public GameObject reset;
    public GameObject menu1;
    public GameObject menu2;
    public GameObject menu3;
    public GameObject menu4;
    public GameObject win;
    public GameObject dead;
    public GameObject note1CANVAS;
    public GameObject note2CANVAS;
    public GameObject note3CANVAS;
    public GameObject note4CANVAS;
    public GameObject note5CANVAS;
    public GameObject note6CANVAS;
    public GameObject note7CANVAS;
    /// <summary>
    /// LightOn gates torch(): while it is false, the flashlight cannot be toggled.
    /// </summary>
    public Light Flashlight;
    public bool LightOn;
    public GameObject cinameticFX;
    /// <summary>
    /// toggleBool tracks whether cinameticFX is active, and toggleBool2 tracks whether the start
    /// menu is; both are flipped before use.
    /// </summary>
    public bool toggleBool;
    public bool toggleBool2;
    public GameObject player1;
    /// <summary>
    /// These are defaults set before Unity applies serialized Inspector values, which replace them
    /// when present.
    /// </summary>
    public Horrormenubuttons()
    {
        LightOn = true;
        toggleBool = true;
        toggleBool2 = true;
    }
    public virtual void Start()
    {
        UIhelp.SetActive(true);
        cinameticFX.SetActive(true);
        // Uses the same floor as the save/load script: a saved health of 1 or less, including the
        // 0 of a missing key, becomes 40.
        HealthEnemyJS.playerHealth = PlayerPrefs.GetInt("HEALTH");
        if (HealthEnemyJS.playerHealth <= 1)
        {
            HealthEnemyJS.playerHealth = 40;
        }
    }
    /// <summary>
    /// Confirms the help screen. Health is forced to 100, overriding what Start loaded, and the
    /// incremented UI counter is saved at once so it persists.
    /// </summary>
    public virtual void UIhelp_yes()
    {
        HealthEnemyJS.playerHealth = 100;
        UIcounter.UICount++;
        PlayerPrefs.SetInt("UI", UIcounter.UICount);
        UIhelp.SetActive(false);
        // Hiding here and elsewhere pairs SetActive(false) with a move to y = 4500, and showing
        // pairs SetActive(true) with a move back to the origin.
        UIhelp.transform.position = new Vector3(0, 4500, 0);
        start.SetActive(true);
        start.transform.position = new Vector3(0, 0, 0);
    }
    public virtual void Play_me()
    {
        start.SetActive(false);
        start.transform.position = new Vector3(0, 4500, 0);
    }
    /// <summary>
    /// Swaps the start panel for the reset confirmation; No_reset swaps them back.
    /// </summary>
    public virtual void Reset_me()
    {
        start.SetActive(false);
        start.transform.position = new Vector3(0, 4500, 0);
        reset.SetActive(true);
        reset.transform.position = new Vector3(0, 0, 0);
    }
    public virtual void No_reset()
    {
        start.SetActive(true);
        start.transform.position = new Vector3(0, 0, 0);
        reset.SetActive(false);
        reset.transform.position = new Vector3(0, 4500, 0);
    }
    public virtual void Help_me()
    {
        start.SetActive(false);
        start.transform.position = new Vector3(0, 4500, 0);
        UIhelp.SetActive(true);
        UIhelp.transform.position = new Vector3(0, 0, 0);
    }
    public virtual void Play_menu_true()
    {
        start.SetActive(true);
        start.transform.position = new Vector3(0, 0, 0);
    }
    /// <summary>
    /// Each NoteNEXIT handler closes the matching note canvas with the same hide pattern.
    /// </summary>
    public virtual void Note1EXIT()
    {
        note1CANVAS.SetActive(false);
        note1CANVAS.transform.position = new Vector3(0, 4500, 0);
    }
    public virtual void Note2EXIT()
    {
        note2CANVAS.SetActive(false);
        note2CANVAS.transform.position = new Vector3(0, 4500, 0);
    }
    public virtual void Note3EXIT()
    {
        note3CANVAS.SetActive(false);
        note3CANVAS.transform.position = new Vector3(0, 4500, 0);
    }
    public virtual void Note4EXIT()
    {
        note4CANVAS.SetActive(false);
        note4CANVAS.transform.position = new Vector3(0, 4500, 0);
    }
    public virtual void Note5EXIT()
    {
        note5CANVAS.SetActive(false);
        note5CANVAS.transform.position = new Vector3(0, 4500, 0);
    }
    public virtual void Note6EXIT()
    {
        note6CANVAS.SetActive(false);
        note6CANVAS.transform.position = new Vector3(0, 4500, 0);
    }
    public virtual void Note7EXIT()
    {
        note7CANVAS.SetActive(false);
        note7CANVAS.transform.position = new Vector3(0, 4500, 0);
    }
    /// <summary>
    /// Does the same save-and-quit as Horror_quit, except health is first set to 40, so 40 is the
    /// health that gets saved.
    /// </summary>
    public virtual void Red_quit()
    {
        HealthEnemyJS.playerHealth = 40;
        PlayerPrefs.SetInt("SCORE:", HorrorScore.goldCount);
        PlayerPrefs.SetInt("HEALTH", HealthEnemyJS.playerHealth);
        PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);
        PlayerPrefs.SetInt("UI", UIcounter.UICount);
        // old_time_2 is saved as the timer, which HorroeSaveLoad.Start reads back into old_time.
        PlayerPrefs.SetFloat("timer_old", timecounter.old_time_2);
        // Application.Quit is ignored in the editor, where play continues after the save.
        Application.Quit();
        Debug.Log("Saving: " + timecounter.old_time_2);
    }
    public virtual void Horror_quit()
    {
        PlayerPrefs.SetInt("SCORE:", HorrorScore.goldCount);
        PlayerPrefs.SetInt("HEALTH", HealthEnemyJS.playerHealth);
        PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);
        PlayerPrefs.SetInt("UI", UIcounter.UICount);
        PlayerPrefs.SetFloat("timer_old", timecounter.old_time_2);
        Application.Quit();
        Debug.Log("Saving: " + timecounter.old_time_2);
    }
    /// <summary>
    /// Moves menu1 out of view without deactivating it, and brings back the start panel.
    /// </summary>
    public virtual void No_quit_Horror()
    {
        menu1.transform.position = new Vector3(0, 4500, 0);
        start.SetActive(true);
        start.transform.position = new Vector3(0, 0, 0);
    }
    /// <summary>
    /// Starts over by saving health 100 with score, pickup count and UI counter at 0, then reloads
    /// the current scene by index. The timer is saved unchanged, not reset.
    /// </summary>
    public virtual void Reset_quit_Horror()
    {
        HealthEnemyJS.playerHealth = 100;
        HorrorScore.goldCount = 0;
        jemsPointLVL01.jemsCount = 0;
        UIcounter.UICount = 0;
        PlayerPrefs.SetInt("SCORE:", HorrorScore.goldCount);
        PlayerPrefs.SetInt("HEALTH", HealthEnemyJS.playerHealth);
        PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);
        PlayerPrefs.SetInt("UI", UIcounter.UICount);
        PlayerPrefs.SetFloat("timer_old", timecounter.old_time_2);
        Application.LoadLevel(Application.loadedLevel);
    }
    /// <summary>
    /// Like Reset_quit_Horror, but health restarts at 50 and the win panel is hidden first.
    /// </summary>
    public virtual void FINAL_REPLAY_Horror()
    {
        HealthEnemyJS.playerHealth = 50;
        HorrorScore.goldCount = 0;
        jemsPointLVL01.jemsCount = 0;
        UIcounter.UICount = 0;
        PlayerPrefs.SetInt("SCORE:", HorrorScore.goldCount);
        PlayerPrefs.SetInt("HEALTH", HealthEnemyJS.playerHealth);
        PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);
        PlayerPrefs.SetInt("UI", UIcounter.UICount);
        PlayerPrefs.SetFloat("timer_old", timecounter.old_time_2);
        win.SetActive(false);
        win.transform.position = new Vector3(0, 4500, 0);
        Application.LoadLevel(Application.loadedLevel);
    }
    /// <summary>
    /// Resets only health to 50 and score to 0; pickup count and UI counter keep their values and
    /// are saved as they are.
    /// </summary>
    public virtual void Replay_Horror()
    {
        HealthEnemyJS.playerHealth = 50;
        HorrorScore.goldCount = 0;
        Application.LoadLevel(Application.loadedLevel);
        PlayerPrefs.SetInt("SCORE:", HorrorScore.goldCount);
        PlayerPrefs.SetInt("HEALTH", HealthEnemyJS.playerHealth);
        PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);
        PlayerPrefs.SetInt("UI", UIcounter.UICount);
        PlayerPrefs.SetFloat("timer_old", timecounter.old_time_2);
        menu1.transform.position = new Vector3(0, 4500, 0);
    }
    /// <summary>
    /// These four handlers move between the death screen and the menu boxes by position alone:
    /// menu3 over dead, menu1 over menu2, and back.
    /// </summary>
    public virtual void Quit_MenuBOX_quit()
    {
        menu3.transform.position = new Vector3(0, 0, 0);
        dead.transform.position = new Vector3(0, 4500, 0);
        start.SetActive(false);
        start.transform.position = new Vector3(0, 4500, 0);
    }
    public virtual void Load_MenuBOX_quit()
    {
        menu1.transform.position = new Vector3(0, 0, 0);
        menu2.transform.position = new Vector3(0, 4500, 0);
        start.SetActive(false);
        start.transform.position = new Vector3(0, 4500, 0);
    }
    public virtual void Load_MenuBOX_health()
    {
        menu2.transform.position = new Vector3(0, 0, 0);
        menu1.transform.position = new Vector3(0, 4500, 0);
    }
    public virtual void NO_MenuBOX_NO()
    {
        dead.transform.position = new Vector3(0, 0, 0);
        menu3.transform.position = new Vector3(0, 4500, 0);
    }
    /// <summary>
    /// Adds 25 health capped at 100 (for example 60 → 85, and 90 → 115 → 100), then moves the
    /// health box menu2 out of view.
    /// </summary>
    public virtual void GET_25_health()
    {
        HealthEnemyJS.playerHealth += 25;
        if (HealthEnemyJS.playerHealth >= 100)
        {
            HealthEnemyJS.playerHealth = 100;
        }
        menu2.transform.position = new Vector3(0, 4500, 0);
    }
    public virtual void REMOVE_CANVAS()
    {
        menu4.SetActive(false);
        menu4.transform.position = new Vector3(0, 4500, 0);
    }
    public virtual void load_room()
    {
        // "room" is reloaded in the background when it is the current scene, and loaded directly
        // otherwise.
        if (Application.loadedLevelName == "room") Application.LoadLevelAsync(Application.loadedLevelName);
        if (Application.loadedLevelName != "room")
        {
            Application.LoadLevel("room");
        }
        Debug.Log("cfhgcj");
    }
    /// <summary>
    /// Uses the same branching as load_room, for the scene named roomintro.
    /// </summary>
    public virtual void load_roomintro()
    {
        if (Application.loadedLevelName == "roomintro") Application.LoadLevelAsync(Application.loadedLevelName);
        if (Application.loadedLevelName != "roomintro")
        {
            Application.LoadLevel("roomintro");
        }
        Debug.Log("cfhgcj");
    }
    /// <summary>
    /// Only sets Time.timeScale back to 1, which resumes time-scaled updates such as physics and
    /// Time.deltaTime; nothing is reloaded.
    /// </summary>
    public virtual void fake_Restart()
    {
        Time.timeScale = 1;
    }
    /// <summary>
    /// Deactivates the death panel without moving it.
    /// </summary>
    public virtual void deadmsg_false()
    {
        dead.SetActive(false);
    }
    /// <summary>
    /// Flips the Light component's enabled flag, but only while LightOn is true.
    /// </summary>
    public virtual void torch()
    {
        if (LightOn)
        {
            Flashlight.enabled = !Flashlight.enabled;
        }
    }
    /// <summary>
    /// toggleBool starts true to match cinameticFX being activated in Start, so the first press
    /// hides it.
    /// </summary>
    public virtual void CinemaFX()
    {
        toggleBool = !toggleBool;
        cinameticFX.SetActive(toggleBool);
    }
    /// <summary>
    /// The start panel is moved to the origin even when this press hides it.
    /// </summary>
    public virtual void Menu_ON_OFF()
    {
        toggleBool2 = !toggleBool2;
        start.SetActive(toggleBool2);
        start.transform.position = new Vector3(0, 0, 0);
    }
    /// <summary>
    /// Performs the same reset as FINAL_REPLAY_Horror but with health 100, and the game quits
    /// instead of reloading.
    /// </summary>
    public virtual void FINAL_QUIT_Horror()
    {
        HealthEnemyJS.playerHealth = 100;
        HorrorScore.goldCount = 0;
        jemsPointLVL01.jemsCount = 0;
        UIcounter.UICount = 0;
        PlayerPrefs.SetInt("SCORE:", HorrorScore.goldCount);
        PlayerPrefs.SetInt("HEALTH", HealthEnemyJS.playerHealth);
        PlayerPrefs.SetInt("PICKUP", jemsPointLVL01.jemsCount);
        PlayerPrefs.SetInt("UI", UIcounter.UICount);
        PlayerPrefs.SetFloat("timer_old", timecounter.old_time_2);
        win.SetActive(false);
        win.transform.position = new Vector3(0, 4500, 0);
        Application.Quit();
    }
}
