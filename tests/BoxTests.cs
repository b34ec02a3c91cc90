/*
 * Drives the box-fight scripts through messages, trigger enters and stepped time, then checks what
 * they leave behind: the shared static counts, Animator flags, saved PlayerPrefs, GUI boxes,
 * transforms and the Host's record of loaded levels. Each test builds its objects with Make, acts
 * on them with SendMessage or Enter, advances with Host.Step or Host.Run, and then asserts. The
 * counts are statics read and written by many scripts at once, so most tests set the ones they
 * check before acting. Positions at height 4500 mark a parked, hidden panel and 0 a shown one.
 */
using System.Globalization;
using System.Linq;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// B1 to B12 of ../shared/jobs.md: the box fight.
public class BoxTests : SceneTest
{
    /// <summary>
    /// Each row pairs the message a button sends with the Animator bool it should raise and the
    /// gold it should cost; the move names are kept exactly as the Animator uses them, so
    /// "dogdeLeft" and "Shild" must not be respelled here.
    /// </summary>
    static readonly (string click, string move, int gold)[] moves =
    {
        ("rightblow", "Rightblow", 4), ("leftblow", "Leftblow", 2), ("swinglblow", "SwingLeftBlow", 2),
        ("magicthrow", "MagicThrow", 2), ("leftduck", "dogdeLeft", 1), ("rightduck", "DodgeRight", 1),
        ("JumpBack", "JumpBack", 2), ("Shild", "Shild", 6),
    };

    /// <summary>
    /// Follows one click from the button's pending code to the Animator and back to idle, and
    /// checks that gold and magic are paid once.
    /// </summary>
    [Fact]
    public void B1_an_attack_plays_once_and_the_flags_reset_after_20_frames()
    {
        var buttons = Make<AttackButton>();
        var anim = Make<player_anim>(typeof(Animator)).GetComponent<Animator>();
        GoldpointLVL01.goldCount = 50;
        MagicPointLVL01.MagicCount = 20;
        buttons.SendMessage("rightblow");
        // The click only records code 1; nothing reaches the Animator until the next step reads
        // it.
        Assert.Equal(1, AttackButton.pressed_button);
        // One step moves the code onto the Animator and clears it back to 0, so a held code cannot
        // fire the move twice.
        Host.Step();
        Assert.True(anim.GetBool("Rightblow"));
        Assert.Equal(0, AttackButton.pressed_button);
        // Still set after the first step plus 0.38 seconds, and by then the cost is paid: gold 50
        // - 4 = 46, magic 20 - 2 = 18.
        Host.Run(0.38f);
        Assert.True(anim.GetBool("Rightblow"));
        Assert.Equal(46, GoldpointLVL01.goldCount);
        Assert.Equal(18, MagicPointLVL01.MagicCount);
        Host.Step();
        // The very next step drops the move and raises BackToMain and startE together.
        Assert.True(!anim.GetBool("Rightblow") && anim.GetBool("BackToMain") && anim.GetBool("startE"));
    }

    /// <summary>
    /// Resetting gold and magic to 10 on each pass lets every row be checked against the same base;
    /// for ("Shild", "Shild", 6) gold ends at 4 and magic at 8.
    /// </summary>
    [Fact]
    public void Each_attack_code_sets_only_its_move_and_costs_its_gold_and_2_magic()
    {
        var buttons = Make<AttackButton>();
        var anim = Make<player_anim>(typeof(Animator)).GetComponent<Animator>();
        foreach (var (click, move, gold) in moves)
        {
            GoldpointLVL01.goldCount = MagicPointLVL01.MagicCount = 10;
            buttons.SendMessage(click);
            Host.Step();
            // Every move bool except the current one must be false, so a move has to clear the one
            // left by the previous row; the click name is the failure message.
            Assert.True(moves.All(m => anim.GetBool(m.move) == (m.move == move)), click);
            Assert.Equal(10 - gold, GoldpointLVL01.goldCount);
            Assert.Equal(8, MagicPointLVL01.MagicCount);
        }
    }

    [Fact]
    public void B2_losing_loads_box3_and_winning_saves_and_loads_box2()
    {
        // Three fights: the player loses in box1, the player wins in box1, then the enemy's own
        // script reacts in box1.
        Host.Clear("box1");
        var player = Make<player_anim>(typeof(Animator));
        var anim = player.GetComponent<Animator>();
        // Health 91 loads nothing and 90 triggers the loss, so the loss starts at 90 or below.
        HealthEnemyJS.playerHealth = 91;
        Host.Step();
        Assert.Empty(Host.levelsLoaded);
        HealthEnemyJS.playerHealth = 90;
        Host.Step();
        Assert.True(anim.GetBool("death") && anim.GetBool("opponentWin"));
        // The loss also puts the health count back to 50.
        Assert.Equal(50, HealthEnemyJS.playerHealth);
        // Loaded directly from box1; the stand-in keeps the scene, so box3 is then reloaded once
        // in the background, not once a frame.
        Host.Run(1);
        Assert.Equal(new[] { "box3", "box3" }, Host.levelsLoaded);

        Host.Clear("box1");
        player = Make<player_anim>(typeof(Animator));
        anim = player.GetComponent<Animator>();
        // Player health 100 with enemy health 90 counts as a win, which saves gold and health and
        // moves alertwin to 0 while parking alertdeath at 4500.
        HealthEnemyJS.playerHealth = 100;
        HealthPlayerJS.enemyHealth = 90;
        GoldpointLVL01.goldCount = 7;
        Host.Step();
        Assert.True(anim.GetBool("win") && anim.GetBool("opponentDeath"));
        Assert.True(Y(player.alertwin) == 0 && Y(player.alertdeath) == 4500);
        Assert.Equal(7, PlayerPrefs.GetInt("GOLD"));
        Assert.Equal(100, PlayerPrefs.GetInt("HEALTH"));
        // Nothing loads at 12.9 seconds and box2 is loaded by 13.02, so the win waits about 13
        // seconds before leaving the fight.
        Host.Run(12.9f);
        Assert.Equal("box1", Application.loadedLevelName);
        Host.Run(0.12f);
        Assert.Equal("box2", Application.loadedLevelName);

        Host.Clear("box1");
        // The enemy script loads box2 on its first step and shows its own win alert at height 0.
        var enemy = Make<enemy_anim>(typeof(Animator));
        Host.Step();
        Assert.Equal("box2", Application.loadedLevelName);
        Assert.True(enemy.GetComponent<Animator>().GetBool("win") && Y(enemy.alertwin) == 0);
        // Enemy health 100 against player health 90 makes the enemy play death, and one second
        // later box3 is loaded twice after the earlier box2.
        HealthPlayerJS.enemyHealth = 100;
        HealthEnemyJS.playerHealth = 90;
        Host.Step();
        Assert.True(enemy.GetComponent<Animator>().GetBool("death"));
        Host.Run(1);
        Assert.Equal(new[] { "box2", "box3", "box3" }, Host.levelsLoaded);
    }

    [Fact]
    public void B3_hits_cost_health_and_pay_gold_magic_and_gems()
    {
        var me = Make<HealthEnemyJS>();
        // Rightblow is set beforehand so the head hit can be seen clearing it.
        me.anim.SetBool("Rightblow", true);
        // Entering the Health trigger sets the player count to 130, the base for the hits below.
        Enter(me, "Health");
        Assert.Equal(130, HealthEnemyJS.playerHealth);
        Enter(me, "headHit");
        Assert.True(me.anim.GetBool("headlefthit") && !me.anim.GetBool("Rightblow"));
        Assert.True(me.blood4.GetComponent<ParticleSystem>().isPlaying);
        // The abdomen hit sets playerhit2 to 1, and the upper-abdomen hit then sets playerhit1 to
        // 1 and puts playerhit2 back to 0.
        Enter(me, "abdomenHit");
        Assert.True(me.anim.GetBool("playerhitmid") && me.anim.GetInteger("playerhit2") == 1);
        Enter(me, "upabdomenHit");
        Assert.True(me.anim.GetInteger("playerhit1") == 1 && me.anim.GetInteger("playerhit2") == 0);
        // Three hits take health from 130 to 127, and touching the ground only raises dust.
        Assert.Equal(127, HealthEnemyJS.playerHealth);
        Enter(me, "ground");
        Assert.True(me.dust1.GetComponent<ParticleSystem>().isPlaying);
        Assert.Equal(127, HealthEnemyJS.playerHealth);

        var enemy = Make<HealthPlayerJS>();
        MagicPointLVL01.MagicCount = 10;
        Enter(enemy, "Health");
        // The enemy head hit lowers enemy health to 98 and pays the player gold, 1 magic (10 to 9)
        // and 1 gem.
        Enter(enemy, "EheadHit");
        Assert.True(enemy.anim.GetBool("eheadrighthit") && HealthPlayerJS.enemyHealth == 98);
        Assert.True(GoldpointLVL01.goldCount == 6 && MagicPointLVL01.MagicCount == 9 && jemsPointLVL01.jemsCount == 1);
        // The upper-abdomen hit takes one more point (98 to 97) and adds 2 gold and 1 more gem.
        Enter(enemy, "EupabdomenHit");
        Assert.True(HealthPlayerJS.enemyHealth == 97 && GoldpointLVL01.goldCount == 8 && jemsPointLVL01.jemsCount == 2);
        Assert.True(enemy.blood3.GetComponent<ParticleSystem>().isPlaying);
    }

    [Fact]
    public void B4_knock_out_falls_gets_up_and_loads_box3()
    {
        Host.Clear("box2");
        var ko = Make<enemy_anim_KO>(typeof(Animator));
        var anim = ko.GetComponent<Animator>();
        // Health 155 does nothing, 150 makes the boxer fall and 160 makes him get up, so the fall
        // starts at 150 or below.
        HealthEnemyJS.playerHealth = 155;
        Host.Step();
        Assert.False(anim.GetBool("fail") || anim.GetBool("getup"));
        HealthEnemyJS.playerHealth = 150;
        Host.Step();
        Assert.True(anim.GetBool("fail"));
        HealthEnemyJS.playerHealth = 160;
        Host.Step();
        Assert.True(anim.GetBool("getup"));
        // Nothing is loaded at 12.8 seconds after getting up and box3 is loaded by 13.1; health
        // then goes back to 50.
        Host.Run(12.8f);
        Assert.Empty(Host.levelsLoaded);
        Host.Run(0.3f);
        Assert.Equal(new[] { "box3" }, Host.levelsLoaded);
        Assert.Equal(50, HealthEnemyJS.playerHealth);

        var bar = Make<KO_bar>(typeof(RectTransform));
        var panels = Make<KoPanelController>();
        Host.Step();
        // After one step the KO bar's right edge sits at -440 and the second panel is parked at
        // 1142.56.
        Assert.Equal(new Vector2(-440, 0), bar.rect.offsetMax);
        Assert.Equal(1142.56f, Y(panels.kopanel2));
        // ChinaEnd parks the first panel at 2000, centres the second at (0.5, 0.5, 0) and plays
        // sound2 once.
        panels.SendMessage("ChinaEnd");
        Assert.Equal(2000, Y(panels.kopanel1));
        Assert.Equal(At(0.5f, 0.5f, 0), panels.kopanel2.transform.position);
        Assert.Equal(new[] { "sound2" }, Played(panels));
    }

    [Fact]
    public void B5_bars_and_texts_follow_the_counts()
    {
        GoldpointLVL01.goldCount = 100;
        HealthPlayerJS.enemyHealth = 90;
        HealthEnemyJS.playerHealth = 50;
        EnergypointLVL01.EnergyCount = 3;
        jemsPointLVL01.jemsCount = 2;
        // Each text shows one count with its own label: enemy health as "Health", gold as "SCORE",
        // energy as "CURRENCY", gems as "PICKUPS" and magic as "ENERGY".
        var texts = new Component[] { Make<EnemyHealthText>(typeof(Text)), Make<GoldpointLVL01>(typeof(Text)),
            Make<EnergypointLVL01>(typeof(Text)), Make<jemsPointLVL01>(typeof(Text)), Make<MagicPointLVL01>(typeof(Text)) };
        var currency = Make<CurrencyBar>(typeof(RectTransform));
        var energy = Make<EnemyENERGYBar>(typeof(RectTransform));
        var enemy = Make<EnemyHealthBar>(typeof(RectTransform));
        var player = Make<PlayerHealthBar>(typeof(RectTransform));
        // The player bar's vertical offsets are set first so the step can be seen to change only
        // the x of offsetMax (-440) and keep y at -6.
        player.GetComponent<RectTransform>().offsetMin = new Vector2(0, 4);
        player.GetComponent<RectTransform>().offsetMax = new Vector2(0, -6);
        Host.Step();
        Assert.Equal(new[] { "Health: 90", "SCORE: 100", "CURRENCY: 3", "PICKUPS: 2", "ENERGY: 41" },
            texts.Select(t => t.GetComponent<Text>().text));
        Assert.Equal(960, currency.rect.offsetMax.x, 0.01f);
        Assert.Equal(-519.2f, energy.rect.offsetMax.x, 0.01f);
        Assert.Equal(88, enemy.rect.offsetMin.x, 0.01f);
        Assert.Equal(-4.370514f, enemy.rect.offsetMax.x);
        Assert.Equal(new Vector2(-440, -6), player.rect.offsetMax);
    }

    [Fact]
    public void B6_pickups_add_their_amount_for_the_player_and_vanish()
    {
        var pickups = new Component[] { Make<PickHeath>(), Make<PickJem>(), Make<PickMagic>(), Make<pickGold>() };
        // A collider tagged Enemy does not collect: all four pickups stay and the counts keep
        // health 100 and zero for the rest.
        foreach (var p in pickups) p.SendMessage("OnTriggerEnter", Other("Enemy", "Enemy"));
        Host.Run(1);
        Assert.True(pickups.All(p => p != null));
        Assert.Equal(new[] { 100, 0, 0, 0 }, Counts());
        foreach (var p in pickups) p.SendMessage("OnTriggerEnter", Other("Player", "Player"));
        // A Player collider collects each one at once: health 100 to 105, gems 7, magic 100 and
        // gold 5, in the order Counts returns.
        Assert.Equal(new[] { 105, 7, 100, 5 }, Counts());
        // Every pickup is read through a public field named fx, and each one's particle effect
        // must be playing.
        Assert.True(pickups.All(p => ((GameObject)p.GetType().GetField("fx").GetValue(p)).GetComponent<ParticleSystem>().isPlaying));
        // The pickups are still there at 0.58 seconds and gone by 0.62, so each is removed about
        // 0.6 seconds after collecting.
        Host.Run(0.58f);
        Assert.True(pickups.All(p => p != null));
        Host.Run(0.04f);
        Gone(pickups);
    }

    /// <summary>
    /// Order is health, gems, magic, gold; the tests compare whole arrays in this order.
    /// </summary>
    static int[] Counts() => new[] { HealthEnemyJS.playerHealth, jemsPointLVL01.jemsCount, MagicPointLVL01.MagicCount, GoldpointLVL01.goldCount };

    [Fact]
    public void B7_new_save_load_and_reward_buttons()
    {
        var s = Make<SaveLoadButtonsJS>();
        // New sets health 100, gems 50, magic 10 and gold 100.
        s.SendMessage("New");
        Assert.Equal(new[] { 100, 50, 10, 100 }, Counts());
        HealthEnemyJS.playerHealth = 60;
        GoldpointLVL01.goldCount = jemsPointLVL01.jemsCount = MagicPointLVL01.MagicCount = 1;
        // Load brings those values back over the 60 and 1s written just before.
        s.SendMessage("Load");
        Assert.Equal(new[] { 100, 50, 10, 100 }, Counts());
        // The reward adds 100 gold (100 to 200) and writes it to the GOLD key straight away.
        s.SendMessage("claim_reward_chinese");
        Assert.Equal(new[] { 100, 50, 10, 200 }, Counts());
        Assert.Equal(200, PlayerPrefs.GetInt("GOLD"));
        HealthEnemyJS.playerHealth = 60;
        s.SendMessage("Save");
        Assert.Equal(60, PlayerPrefs.GetInt("HEALTH"));

        // With HEALTH saved as 0, one step keeps the live health 70 and puts gold back to the
        // saved 200.
        PlayerPrefs.SetInt("HEALTH", 0);
        HealthEnemyJS.playerHealth = 70;
        GoldpointLVL01.goldCount = 0;
        Host.Step();
        Assert.Equal(new[] { 70, 50, 10, 200 }, Counts());
    }

    [Fact]
    public void B8_menu_saves_and_loads_the_fight_levels()
    {
        Host.Clear("box1");
        var m = Make<Menu_buttons>();
        HealthEnemyJS.playerHealth = 80;
        GoldpointLVL01.goldCount = 30;
        jemsPointLVL01.jemsCount = 4;
        MagicPointLVL01.MagicCount = 6;
        // Load_box2 writes all four counts under HEALTH, GOLD, JEMS and MAGIC before loading box2.
        m.SendMessage("Load_box2");
        Assert.Equal(new[] { 80, 30, 4, 6 }, new[] { "HEALTH", "GOLD", "JEMS", "MAGIC" }.Select(k => PlayerPrefs.GetInt(k)));
        Assert.Equal("box2", Application.loadedLevelName);
        HealthPlayerJS.enemyHealth = 40;
        m.SendMessage("Load_Loadbox2_China");
        Assert.Equal(100, HealthPlayerJS.enemyHealth);
        Assert.Equal("Loadbox2", Application.loadedLevelName);
        // Adds 50 to the saved health (80 to 130) and 200 to the saved gold (30 to 230), then
        // loads Load_Events.
        m.SendMessage("load_Events_AD");
        Assert.Equal(130, PlayerPrefs.GetInt("HEALTH"));
        Assert.Equal(230, PlayerPrefs.GetInt("GOLD"));
        Assert.Equal("Load_Events", Application.loadedLevelName);
        // A second click builds on the saved value, 130 to 180, and the loaded-level count stays
        // at 3.
        m.SendMessage("load_Events_AD");
        Assert.Equal(180, PlayerPrefs.GetInt("HEALTH"));
        Assert.Equal(3, Host.levelsLoaded.Count);
        // Quitting stores 430 under the "SCORE:" key, with the colon, and records one quit.
        m.SendMessage("Horror_quit");
        Assert.Equal(1, Host.quits);
        Assert.Equal(430, PlayerPrefs.GetInt("SCORE:"));
    }

    [Fact]
    public void B9_quiz_answers_award_the_score_and_close_the_question()
    {
        var q = Make<score>();
        q.ScoreAward = 20;
        GoldpointLVL01.goldCount = 5;
        // A wrong answer pays nothing, parks the question at 4500 and moves bluetrigger1 to its
        // spot.
        q.SendMessage("q1_wrong");
        Assert.Equal(5, GoldpointLVL01.goldCount);
        Assert.Equal(4500, Y(q.Question1));
        Assert.Equal(At(-27.8f, -3, 45.61f), q.bluetrigger1.transform.position);
        // A right answer adds ScoreAward: 5 + 20 = 25, saved under SCORE as well.
        q.SendMessage("q1_correct");
        Assert.Equal(25, GoldpointLVL01.goldCount);
        Assert.Equal(25, PlayerPrefs.GetInt("SCORE"));
    }

    [Fact]
    public void B10_press_up_drains_health_and_the_round_ends_at_10_seconds()
    {
        var p = Make<PlayerPressUP>();
        Host.Step();
        Assert.Equal(99, HealthEnemyJS.playerHealth);
        // pressUP adds 25 (99 to 124).
        p.SendMessage("pressUP");
        Assert.Equal(124, HealthEnemyJS.playerHealth);
        // After 9.5 more seconds health is 124 - 475, a drain of 50 a second, and it may go below
        // zero.
        Host.Run(9.5f);
        Assert.Equal(124 - 475, HealthEnemyJS.playerHealth);
        // Crossing 10 seconds ends the round and leaves health at 49.
        Host.Run(0.6f);
        Assert.Equal(49, HealthEnemyJS.playerHealth);
    }

    [Fact]
    public void B11_round_timers_restore_health_and_end_the_round()
    {
        Host.Clear("box2");
        var t = Make<Timer>();
        HealthEnemyJS.playerHealth = 30;
        HealthPlayerJS.enemyHealth = 40;
        Host.Step();
        // The Timer draws exactly one yellow box at (10, 10, 100, 20) showing 13.
        Assert.Equal((new Rect(10, 10, 100, 20), "13", Color.yellow), Host.boxes.Single());
        // At 12.9 seconds health is untouched and nothing is loaded; by 13.02 both healths are 100
        // and box1 is loaded.
        Host.Run(12.9f);
        Assert.Equal(30, HealthEnemyJS.playerHealth);
        Assert.Empty(Host.levelsLoaded);
        Host.Run(0.12f);
        Assert.True(HealthEnemyJS.playerHealth == 100 && HealthPlayerJS.enemyHealth == 100);
        // Loaded directly from box2; the stand-in keeps the scene, so box1 is then reloaded once
        // in the background, not once a frame.
        Host.Run(1);
        Assert.Equal(new[] { "box1", "box1" }, Host.levelsLoaded);
        Object.Destroy(t);

        var screen = Make<TimerForScreen>();
        // The win alert is parked at 4500 first so its move to 0 at the 13-second mark can be
        // seen.
        screen.alertwin.transform.position = At(0, 4500, 0);
        HealthPlayerJS.enemyHealth = 40;
        Host.Run(12.9f);
        Assert.Equal(4500, Y(screen.alertwin));
        Host.Run(0.12f);
        Assert.True(Y(screen.alertwin) == 0 && HealthPlayerJS.enemyHealth == 100);
    }

    [Fact]
    public void B12_each_sound_handler_plays_its_clip_at_its_volume()
    {
        var bank = Make<PlayerSoundBank>();
        // Each entry is handler name, clip name and volume, separated by spaces; entries are
        // separated by bars.
        const string handlers = "walk_frontal walk_front 0.9|walk_backward walk_back 0.9|walk_sideby walk_side 0|" +
            "run_man run_front 0.9|slide_left slideleft 0.9|slide_right slideright 0.9|btn_audio1 allButton1 0.9|" +
            "btn_audio2 allButton2 0.9|SplashScreen_sound SplashScreen1 0.9|voot_walk1 vootwalk1 2|voot_walk2 vootwalk2 2|" +
            "Left_swr L_blow_sword 0.7|Left_wos L_blow_Woosh 0.7|Left_pl L_blow_actor 0.9|Left_p2 Left_punch 0.9|" +
            "Left_BHit L_big_hit 0.9|Left_BHit1 L_big_hit1 0.9|Left_BHit2 L_big_hit2 0.9|Left_dodge L_big_dodge 0.7|" +
            "Left_dodge1 L_big_dodge1 0.7|act_win Actor_win 0.9|act_dead Actor_dead 0.9";
        foreach (var h in handlers.Split('|').Select(h => h.Split(' ')))
        {
            bank.SendMessage(h[0]);
            // Parsing with the invariant culture keeps "0.9" reading as nine tenths whatever the
            // machine's decimal separator.
            Assert.Equal((h[1], float.Parse(h[2], CultureInfo.InvariantCulture)), bank.GetComponent<AudioSource>().shots.Last());
        }
        // One shot per handler, 22 in all, so no handler plays more than one clip.
        Assert.Equal(22, bank.GetComponent<AudioSource>().shots.Count);
    }
}
