/*
 * Tests the horror game's menus and pickups by sending button messages and trigger enters,
 * stepping time, and checking the static counts, saved PlayerPrefs, panel heights and activity,
 * loaded levels and quits. SetProgress and AssertSaved pair up: a test writes the five progress
 * values, acts, then reads the five saved keys. The save and pickup scripts restore a stage from
 * the saved PICKUP count when they start, so several tests write PlayerPrefs before Make and then
 * step once. Panels at height 4500 are parked and at 0 shown, and the tests check both height and
 * activeSelf.
 */
using System;
using System.Linq;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// H1 to H10 of ../shared/jobs.md: menus, saving, progress, score, clock, fragments, notes and calls.
public class HorrorMenuTests : SceneTest
{
    /// <summary>
    /// Writes the five progress values that the quit, reset and replay buttons save.
    /// </summary>
    static void SetProgress(int health, int score, int pickups, int ui, float time)
    {
        HealthEnemyJS.playerHealth = health;
        HorrorScore.goldCount = score;
        jemsPointLVL01.jemsCount = pickups;
        UIcounter.UICount = ui;
        timecounter.old_time_2 = time;
    }

    /// <summary>
    /// Score is read from the "SCORE:" key with a colon and the clock from timer_old as a float.
    /// </summary>
    static void AssertSaved(int health, int score, int pickups, int ui, float time)
    {
        Assert.Equal(health, PlayerPrefs.GetInt("HEALTH"));
        Assert.Equal(score, PlayerPrefs.GetInt("SCORE:"));
        Assert.Equal(pickups, PlayerPrefs.GetInt("PICKUP"));
        Assert.Equal(ui, PlayerPrefs.GetInt("UI"));
        Assert.Equal(time, PlayerPrefs.GetFloat("timer_old"));
    }

    [Fact]
    public void H1_start_shows_the_help_and_help_yes_opens_the_start_menu()
    {
        // A saved health of 1 makes the menu start the player at 40 and show the help and cinema
        // effect.
        PlayerPrefs.SetInt("HEALTH", 1);
        var m = Make<Horrormenubuttons>();
        Hide(m.UIhelp, m.cinameticFX, m.start);
        Host.Step();
        Assert.True(m.UIhelp.activeSelf && m.cinameticFX.activeSelf);
        Assert.Equal(40, HealthEnemyJS.playerHealth);

        UIcounter.UICount = 2;
        // Accepting help sets health to 100, saves UI as one more than the count (2 to 3), shows
        // the start menu at height 0 and hides the help.
        m.SendMessage("UIhelp_yes");
        Assert.Equal(100, HealthEnemyJS.playerHealth);
        Assert.Equal(3, PlayerPrefs.GetInt("UI"));
        Assert.True(m.start.activeSelf && !m.UIhelp.activeSelf);
        Assert.Equal(0, Y(m.start));
        m.SendMessage("Help_me");
        Assert.True(m.UIhelp.activeSelf && Y(m.UIhelp) == 0);
    }

    [Fact]
    public void H1_menu_buttons_show_and_hide_their_panels()
    {
        var m = Make<Horrormenubuttons>();
        // Each row is the click, the panel it moves, the height and activity expected after it;
        // rows run in order, so a panel's state carries into the next row that touches it.
        var clicks = new (string click, GameObject panel, float y, bool active)[]
        {
            ("Play_me", m.start, 4500, false), ("Reset_me", m.reset, 0, true), ("No_reset", m.reset, 4500, false),
            ("Help_me", m.UIhelp, 0, true), ("Play_menu_true", m.start, 0, true), ("Quit_MenuBOX_quit", m.menu3, 0, true),
            ("NO_MenuBOX_NO", m.menu3, 4500, true), ("Load_MenuBOX_quit", m.menu1, 0, true),
            ("Load_MenuBOX_health", m.menu2, 0, true), ("No_quit_Horror", m.menu1, 4500, true),
            ("REMOVE_CANVAS", m.menu4, 4500, false), ("Menu_ON_OFF", m.start, 0, false), ("Menu_ON_OFF", m.start, 0, true),
        };
        foreach (var (click, panel, y, active) in clicks)
        {
            m.SendMessage(click);
            Assert.True(y == Y(panel) && active == panel.activeSelf, click);
        }
        Assert.Equal(0, Y(m.dead));
        m.SendMessage("deadmsg_false");
        Assert.False(m.dead.activeSelf);
        // Exit buttons Note1EXIT to Note7EXIT are matched to fields note1CANVAS to note7CANVAS by
        // name, and each must hide and park its canvas.
        for (int n = 1; n <= 7; n++)
        {
            var canvas = (GameObject)typeof(Horrormenubuttons).GetField($"note{n}CANVAS").GetValue(m);
            m.SendMessage($"Note{n}EXIT");
            Assert.True(!canvas.activeSelf && Y(canvas) == 4500, $"Note{n}EXIT");
        }
    }

    /// <summary>
    /// A saved health of 1 starts at 40 while 2 is kept, and the save-load script applies the same
    /// rule.
    /// </summary>
    [Theory]
    [InlineData(1, 40)]
    [InlineData(2, 2)]
    public void Saved_health_of_1_or_less_starts_at_40(int saved, int expected)
    {
        PlayerPrefs.SetInt("HEALTH", saved);
        Make<Horrormenubuttons>();
        Host.Step();
        Assert.Equal(expected, HealthEnemyJS.playerHealth);
        HealthEnemyJS.playerHealth = 77;
        // Health is set to 77 first so the step can be seen to overwrite it from the saved value.
        Make<HorroeSaveLoad>();
        Host.Step();
        Assert.Equal(expected, HealthEnemyJS.playerHealth);
    }

    [Fact]
    public void H2_quit_buttons_and_the_vr_cube_save_progress_then_quit()
    {
        var m = Make<Horrormenubuttons>();
        SetProgress(70, 12, 3, 2, 33.5f);
        m.SendMessage("Horror_quit");
        AssertSaved(70, 12, 3, 2, 33.5f);
        Assert.Equal(1, Host.quits);

        // Red_quit saves health as 40 whatever the live value, keeps the other four, and quits
        // again.
        m.SendMessage("Red_quit");
        AssertSaved(40, 12, 3, 2, 33.5f);
        Assert.Equal(2, Host.quits);

        var vr = Make<VRquit>();
        SetProgress(60, 5, 4, 1, 8);
        // Cube8 is ignored; only Cube9 saves the progress and quits.
        Enter(vr, "Cube8");
        Assert.Equal(2, Host.quits);
        Enter(vr, "Cube9");
        AssertSaved(60, 5, 4, 1, 8);
        Assert.Equal(3, Host.quits);
    }

    [Fact]
    public void H3_reset_and_replay_buttons_reset_save_and_reload_the_level()
    {
        Host.Clear("roomOculus");
        var m = Make<Horrormenubuttons>();
        SetProgress(70, 12, 3, 2, 9);
        // Reset zeroes score, pickups and UI, saves health 100, keeps the clock at 9 and reloads
        // roomOculus.
        m.SendMessage("Reset_quit_Horror");
        AssertSaved(100, 0, 0, 0, 9);
        Assert.Equal(new[] { "roomOculus" }, Host.levelsLoaded);

        SetProgress(70, 12, 3, 2, 9);
        // Final replay saves health 50 with the counts zeroed and hides the win panel.
        m.SendMessage("FINAL_REPLAY_Horror");
        AssertSaved(50, 0, 0, 0, 9);
        Assert.True(!m.win.activeSelf && Y(m.win) == 4500);

        SetProgress(70, 12, 3, 2, 9);
        // Replay saves health 50 and score 0 but keeps pickups 3 and UI 2, parks menu1 and loads a
        // third level.
        m.SendMessage("Replay_Horror");
        AssertSaved(50, 0, 3, 2, 9);
        Assert.Equal(4500, Y(m.menu1));
        Assert.Equal(3, Host.levelsLoaded.Count);

        // Final quit saves the reset values, health 100 and counts 0, before quitting.
        m.SendMessage("FINAL_QUIT_Horror");
        AssertSaved(100, 0, 0, 0, 9);
        Assert.Equal(1, Host.quits);
    }

    [Fact]
    public void H3_vr_cubes_and_the_room_resetter_reset_save_and_load()
    {
        Host.Clear("roomvr2");
        var reset = Make<VRreset>();
        SetProgress(20, 12, 3, 0, 5);
        // Cube8 does nothing on the resetter; Cube7 resets, saves and loads roomOculus.
        Enter(reset, "Cube8");
        Assert.Empty(Host.levelsLoaded);
        Enter(reset, "Cube7");
        AssertSaved(100, 0, 0, 0, 5);
        Assert.Equal(new[] { "roomOculus" }, Host.levelsLoaded);

        PlayerPrefs.SetInt("PICKUP", 4);
        // The replay cube reads the saved PICKUP (4) into the gem count and saves health 50; the
        // sixth-stage replay saves PICKUP 5, and each loads roomOculus.
        Enter(Make<VRreplay>(), "Cube8");
        Assert.Equal(4, jemsPointLVL01.jemsCount);
        Assert.Equal(50, PlayerPrefs.GetInt("HEALTH"));
        Enter(Make<VRreplay6th>(), "Cube8");
        Assert.Equal(5, PlayerPrefs.GetInt("PICKUP"));

        var room = Make<RoomResetter>();
        HealthEnemyJS.playerHealth = 3;
        // The room resetter parks alertwin at 4000 and alertdeath at 4500, sets health 100 and
        // loads room.
        room.SendMessage("reset_room");
        Assert.Equal(4000, Y(room.alertwin));
        Assert.Equal(4500, Y(room.alertdeath));
        Assert.Equal(100, HealthEnemyJS.playerHealth);
        Assert.Equal(new[] { "roomOculus", "roomOculus", "roomOculus", "room" }, Host.levelsLoaded);
    }

    [Fact]
    public void H4_health_torch_cinema_time_and_room_buttons()
    {
        var m = Make<Horrormenubuttons>();
        // Adds 25 (50 to 75) and parks menu2; from 90 the sum of 115 is capped at 100.
        HealthEnemyJS.playerHealth = 50;
        m.SendMessage("GET_25_health");
        Assert.Equal(75, HealthEnemyJS.playerHealth);
        Assert.Equal(4500, Y(m.menu2));
        HealthEnemyJS.playerHealth = 90;
        m.SendMessage("GET_25_health");
        Assert.Equal(100, HealthEnemyJS.playerHealth);

        // While LightOn holds, torch turns the flashlight off and then on again; with LightOn
        // false the next torch leaves it on.
        m.SendMessage("torch");
        Assert.False(m.Flashlight.enabled);
        m.SendMessage("torch");
        Assert.True(m.Flashlight.enabled);
        m.LightOn = false;
        m.SendMessage("torch");
        Assert.True(m.Flashlight.enabled);

        m.SendMessage("CinemaFX");
        Assert.False(m.cinameticFX.activeSelf);
        m.SendMessage("CinemaFX");
        Assert.True(m.cinameticFX.activeSelf);

        // fake_Restart sets the time scale back to 1 from 0.
        Time.timeScale = 0;
        m.SendMessage("fake_Restart");
        Assert.Equal(1, Time.timeScale);

        m.SendMessage("load_roomintro");
        m.SendMessage("load_room");
        Assert.Equal(new[] { "roomintro", "room" }, Host.levelsLoaded);
    }

    [Fact]
    public void H5_start_restores_saved_progress_and_the_clock_goes_on_from_the_saved_time()
    {
        // Saved health 70, score 7 and pickups 2 are restored on start, and a saved clock of 90
        // seconds reads 01:30.
        PlayerPrefs.SetInt("HEALTH", 70);
        PlayerPrefs.SetInt("SCORE", 7);
        PlayerPrefs.SetInt("PICKUP", 2);
        PlayerPrefs.SetFloat("timer_old", 90);
        var save = Make<HorroeSaveLoad>();
        var clock = Make<timecounter>();
        Hide(save.Roof, save.picture2, save.blue1);
        Host.Step();
        Assert.Equal(70, HealthEnemyJS.playerHealth);
        Assert.Equal(7, HorrorScore.goldCount);
        Assert.Equal(2, jemsPointLVL01.jemsCount);
        Assert.True(save.Roof.activeSelf);
        Assert.StartsWith("01:30:", clock.timer.text);
        // With two fragments placed the yellow and pink pieces are destroyed and the roof, second
        // picture and blue1 are shown, with blue1 moved to its place.
        Gone(save.yellow1, save.yellow13, save.pink1, save.pink7);
        Assert.True(save.picture2.activeSelf && save.blue1.activeSelf);
        Near(At(-23.29f, 0.32f, 39.55f), save.blue1.transform.position);
    }

    [Fact]
    public void H5_save_load_and_claim_reward()
    {
        var save = Make<HorroeSaveLoad>();
        HorrorScore.goldCount = 9;
        jemsPointLVL01.jemsCount = 3;
        save.SendMessage("Save");
        Assert.Equal(9, PlayerPrefs.GetInt("SCORE"));
        Assert.Equal(3, PlayerPrefs.GetInt("PICKUP"));

        HorrorScore.goldCount = jemsPointLVL01.jemsCount = 0;
        // Load reads health as 0 here and restores the score 9 and pickups 3 written by Save.
        save.SendMessage("Load");
        Assert.Equal(0, HealthEnemyJS.playerHealth);
        Assert.Equal(9, HorrorScore.goldCount);
        Assert.Equal(3, jemsPointLVL01.jemsCount);

        HealthEnemyJS.playerHealth = 30;
        MagicPointLVL01.MagicCount = 4;
        HorrorScore.goldCount = 12;
        // The reward sets health to 100 and saves the score under SCORE and magic under MAGIC.
        save.SendMessage("claim_reward_chinese");
        Assert.Equal(100, HealthEnemyJS.playerHealth);
        Assert.Equal(12, PlayerPrefs.GetInt("SCORE"));
        Assert.Equal(4, PlayerPrefs.GetInt("MAGIC"));
    }

    /// <summary>
    /// Saves a stage count, builds the save-load script, switches off every GameObject in its
    /// public fields and steps once, so whatever is active or destroyed afterwards comes from the
    /// script's start for that stage.
    /// </summary>
    static HorroeSaveLoad Stage(int placed)
    {
        Host.Clear();
        PlayerPrefs.SetInt("PICKUP", placed);
        var save = Make<HorroeSaveLoad>();
        // The cast requires each public field of HorroeSaveLoad to be a GameObject.
        foreach (var f in typeof(HorroeSaveLoad).GetFields()) ((GameObject)f.GetValue(save)).SetActive(false);
        Host.Step();
        return save;
    }

    [Fact]
    public void Fragment_stages_clear_the_finished_colours_and_show_the_next_gem()
    {
        // Stage 0 destroys nothing and keeps the first picture hidden.
        var s = Stage(0);
        Assert.True(s.yellow1 != null && !s.picture1.activeSelf);
        // Stage 1 clears the yellow pieces and shows the first picture and pink5 at its spot.
        s = Stage(1);
        Gone(s.yellow1, s.yellow13);
        Assert.True(s.pink1 != null && s.picture1.activeSelf && s.pink5.activeSelf);
        Near(At(-23.37f, 0.32f, 39.2f), s.pink5.transform.position);
        // Stage 3 clears yellow, pink and blue and shows picture3 while picture2 stays off, so
        // only the latest picture is shown.
        s = Stage(3);
        Gone(s.yellow1, s.pink1, s.blue10);
        Assert.True(s.green1.activeSelf && s.picture3.activeSelf && !s.picture2.activeSelf);
        // Stage 4 clears some greens but keeps green10, lowers green11 to -30 and shows purple1
        // and picture4.
        s = Stage(4);
        Gone(s.green9, s.green12, s.green13);
        Assert.True(s.green10 != null && Y(s.green11) == -30 && s.purple1.activeSelf && s.picture4.activeSelf);
        s = Stage(5);
        Gone(s.purple7, s.green1);
        Assert.True(s.purple11.activeSelf && s.white1.activeSelf && s.picture5.activeSelf);
        // Stage 6 destroys nothing and shows no fifth picture, like stage 0.
        s = Stage(6);
        Assert.True(s.yellow1 != null && !s.picture5.activeSelf);
    }

    [Fact]
    public void H6_score_follows_health_fragments_and_play_time()
    {
        // With 2 pickups and 80 seconds the text reads SCORE: 26; with health 24, no pickups and 7
        // seconds it reads SCORE: -3, so the score can go negative.
        var score = Make<HorrorScore>(typeof(Text));
        jemsPointLVL01.jemsCount = 2;
        timecounter.old_time_2 = 80;
        Host.Step();
        Assert.Equal("SCORE: 26", score.GetComponent<Text>().text);
        HealthEnemyJS.playerHealth = 24;
        jemsPointLVL01.jemsCount = 0;
        timecounter.old_time_2 = 7;
        Host.Step();
        Assert.Equal("SCORE: -3", score.GetComponent<Text>().text);
    }

    [Fact]
    public void H7_clock_counts_on_from_the_saved_time_and_resets()
    {
        // A saved 75 seconds shows as 01:15 after one second and 01:16 after two, with timer2
        // repeating timer.
        timecounter.old_time = 75;
        var clock = Make<timecounter>();
        // The dead canvas is made so the test can see dead_time follow old_time_2.
        Make<deadcanvas>();
        Host.Run(1);
        Assert.StartsWith("01:15:", clock.timer.text);
        Assert.Equal(clock.timer.text, clock.timer2.text);
        Host.Run(1);
        Assert.StartsWith("01:16:", clock.timer.text);
        Assert.Equal(timecounter.old_time_2, timecounter.dead_time);
        // reset_time brings the display back to 00:00:0 on the next step.
        clock.SendMessage("reset_time");
        Host.Step();
        Assert.StartsWith("00:00:0", clock.timer.text);
    }

    [Fact]
    public void H8_a_fragment_is_picked_placed_counted_and_opens_the_next_level()
    {
        var pick = Make<Horrorpickup>();
        // The ad canvas shares the pickup's first trigger, so both scripts act on the same object.
        var ad = Host.Wire(pick.gameObject.AddComponent<GoogleCanvasAD>());
        ad.pictrigger1 = pick.pictrigger1;
        Hide(pick.pictrigger1, pick.picture1);
        Host.Step();
        Assert.False(ad.GoogleBTN01.activeSelf || ad.GoogleBTN06.activeSelf);
        // A pickup other than the first does not show the first placing trigger.
        Enter(pick, "pickup07");
        Assert.False(pick.pictrigger1.activeSelf);
        // Taking the first fragment destroys it, shows the placing trigger at its spot and plays
        // pick once.
        Enter(pick, "pickup01");
        Gone(pick.pickup1);
        Assert.True(pick.pictrigger1.activeSelf);
        Near(At(-32.821f, 2.307f, 29.636f), pick.pictrigger1.transform.position);
        Assert.Equal(new[] { "pick" }, Played(pick));

        // Placing counts and saves one fragment, shows the first picture, drops the trigger to
        // -4000, sets both texts and shows only the first ad button at height 0.
        Enter(pick, "THEPICTUREplace1");
        Assert.Equal(1, jemsPointLVL01.jemsCount);
        Assert.Equal(1, PlayerPrefs.GetInt("PICKUP"));
        Assert.True(pick.picture1.activeSelf);
        Assert.Equal(-4000, Y(pick.pictrigger1));
        Assert.Equal("YOU JUST PLACED THE FIRST FRAGMENT OF THE MISSING PICTURE", pick.info.text);
        Assert.Equal("You just put the first fragment.Go for the next one.", ad.readme.text);
        Assert.True(ad.GoogleBTN01.activeSelf && !ad.GoogleBTN02.activeSelf);
        Assert.Equal(0, Y(ad.GoogleCanvas));
        // The yellow pieces remain at 3.9 seconds and are gone at 4.0, when the next-level text
        // appears.
        Host.Run(3.9f);
        Assert.True(pick.YellowDestroy1 != null);
        Host.Run(0.1f);
        Assert.Equal("LEVEL 2 OF HORROR IS ON. FIND THE SECOND PIECE", pick.info.text);
        Gone(pick.YellowDestroy1, pick.YellowDestroy13);

        // Leaving the placing trigger raises it to -40; taking the second fragment then destroys
        // it and shows the second trigger.
        Exit(pick, "THEPICTUREplace1");
        Assert.Equal(-40, Y(pick.pictrigger1));
        Enter(pick, "pickup02");
        Gone(pick.pictrigger1);
        Assert.True(pick.pictrigger2.activeSelf);
    }

    [Fact]
    public void H8_the_sixth_fragment_resets_saves_and_loads_the_win_room()
    {
        var pick = Make<Horrorpickup>();
        var ad = Host.Wire(pick.gameObject.AddComponent<GoogleCanvasAD>());
        // Placing the sixth fragment with 5 counted zeroes the count, saves health 100 and pickups
        // 0, loads roomvrWIN, clears the white pieces and plays coin then ralrania0023.
        jemsPointLVL01.jemsCount = 5;
        HealthEnemyJS.playerHealth = 30;
        Enter(pick, "THEPICTUREplace6");
        Assert.Equal("You just put the Sixth fragment.", ad.readme.text);
        Assert.True(ad.GoogleBTN06.activeSelf && !ad.GoogleBTN05.activeSelf);
        Assert.Equal(0, jemsPointLVL01.jemsCount);
        Assert.Equal(100, PlayerPrefs.GetInt("HEALTH"));
        Assert.Equal(0, PlayerPrefs.GetInt("PICKUP"));
        Assert.Equal(new[] { "roomvrWIN" }, Host.levelsLoaded);
        Gone(pick.whiteDestroy1, pick.whiteDestroy12);
        Assert.Equal(new[] { "coin", "ralrania0023" }, Played(pick));

        // The picture hint is cleared after 3 seconds.
        Enter(pick, "MAINPICTURE");
        Assert.Equal("FIND ALL THE MISSING PIECES OF THIS PICTURE", pick.info.text);
        Host.Run(3);
        Assert.Equal("", pick.info.text);
    }

    [Fact]
    public void H9_notes_open_their_canvas_give_a_hint_and_play_their_own_voice()
    {
        var r = Make<NoteReader>();
        Hide(r.note1CANVAS);
        Enter(r, "note1");
        Assert.True(r.note1CANVAS.activeSelf && !r.note1.activeSelf);
        Assert.Equal(0, Y(r.note1CANVAS));
        // After 3 seconds the note's voice plays and a hint appears, which is cleared 6 seconds
        // later.
        Host.Run(3);
        Assert.Equal(new[] { "Borisvoice1" }, Played(r));
        Assert.StartsWith("Advice: Move Slow", r.info.text);
        Host.Run(6);
        Assert.Equal("", r.info.text);

        // Shots are cleared before each note so each must play only its own voice within 2
        // seconds.
        foreach (var n in new[] { 4, 5, 6 })
        {
            r.GetComponent<AudioSource>().shots.Clear();
            Enter(r, "note" + n);
            Host.Run(2);
            Assert.Equal(new[] { "Borisvoice" + n }, Played(r));
        }
        Enter(r, "note3");
        Assert.Equal("Ralrania there is only you who can denote it", r.notetxt3.text);
        Assert.Equal("And now?", r.info.text);
    }

    [Theory]
    [InlineData(typeof(RalraniaPhoneCallOne), 1, 20)]
    [InlineData(typeof(RalraniaPhoneCallTwo), 1, 20)]
    [InlineData(typeof(RalraniaPhoneCallThree), 3, 14)]
    [InlineData(typeof(Phonecall1), 1, 20)]
    public void H10_the_phone_rings_the_call_plays_and_movement_returns(Type type, int collider, float talk)
    {
        // dynamic lets one test read same-named fields on four unrelated call types; the third
        // call uses collider 3, callmenu2 and phonecolusion3 instead of 1, callmenu1 and
        // phonecolusion1.
        dynamic call = Make(type);
        GameObject menu = collider == 3 ? call.callmenu2 : call.callmenu1, movement = call.movement;
        GameObject player = call.playerRALRANIA, first = collider == 3 ? call.phonecolusion3 : call.phonecolusion1;
        Animator anim = call.anim1;
        Text info = call.info;
        // Entering the first collider stops movement, shows the call menu at 0 and plays one ring
        // at volume 2.
        Enter(call, "phoneCollider" + collider);
        Assert.False(movement.activeSelf);
        Assert.Equal(0, Y(menu));
        Assert.Equal(2, ((AudioSource)call.GetComponent<AudioSource>()).shots.Single().volume);
        // Declining gives movement back and parks the menu.
        call.SendMessage("Call_no");
        Assert.True(movement.activeSelf && Y(menu) == 4500);

        Enter(call, "phoneCollider" + collider);
        // Answering parks the menu, moves the player to the phone and tilts it to 10 degrees.
        call.SendMessage("Call_Yes");
        Assert.Equal(4500, Y(menu));
        Near(At(-26.98022f, 1.398126f, 46.29003f), player.transform.position);
        Assert.Equal(10, player.transform.eulerAngles.x, 3);
        Assert.Equal("CAN'T MOVE WHILE TALKING", info.text);

        // The next collider starts dialling, which holds until talk seconds (20, or 14 for the
        // third call) and then hangs up.
        Enter(call, "phoneCollider" + (collider + 1));
        Assert.True(anim.GetBool("phonedial"));
        Host.Run(talk - 0.5f);
        Assert.True(anim.GetBool("phonedial"));
        Host.Run(0.5f);
        Assert.True(anim.GetBool("phonedown") && !anim.GetBool("phonedial"));
        // Three seconds after hanging up movement returns and the tilt goes back to 0; the message
        // is cleared 2 seconds later.
        Host.Run(3);
        Assert.True(movement.activeSelf);
        Assert.Equal(0, player.transform.eulerAngles.x, 3);
        Assert.Equal("YOU CAN MOVE NOW.", info.text);
        Host.Run(2);
        Assert.Equal("", info.text);

        // Leaving the first collider destroys it, so the call cannot start again.
        Exit(call, "phoneCollider" + collider);
        Gone(first);
    }
}
