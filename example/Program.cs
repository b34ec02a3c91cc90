// Plays a scene the way Unity would: builds the objects the scene holds, wires their fields, sends
// the clicks and triggers, runs frames and prints what the scripts did. Scene "room" (the default)
// or "box1". Progress is saved in playerprefs.txt, so a second run of "room" goes on from the first.
using System;
using System.Linq;
using StandIn;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// Unity sends Awake as soon as AddComponent runs on an active object, so Host.Wire fills the
    /// empty public fields after Awake and before Start.
    /// </summary>
    static T Add<T>(GameObject go) where T : Component => Host.Wire(go.AddComponent<T>());

    /// <summary>
    /// The Text is added before the script, so it is already on the object when the script wakes;
    /// the Text is returned so that Main can print what the script wrote into it.
    /// </summary>
    static Text Hud<T>(string name) where T : Component
    {
        var go = new GameObject(name);
        go.AddComponent<Text>();
        Add<T>(go);
        return go.GetComponent<Text>();
    }

    /// <summary>
    /// OnTriggerEnter reaches each script on who, with a Collider on a new object named into. That
    /// object stays in the scene until Host.Clear.
    /// </summary>
    static void Walk(GameObject who, string into) =>
        who.SendMessage("OnTriggerEnter", new GameObject(into).AddComponent<Collider>());

    static void Main(string[] args)
    {
        // With no arguments the scene is "room". Any name other than "box1" plays the room scene,
        // but Host.Clear still starts in the level as named.
        var scene = args.FirstOrDefault() ?? "room";
        Host.Clear(scene);
        if (scene == "box1") Box();
        else Room();
        Console.WriteLine("Levels loaded: " + string.Join(", ", Host.levelsLoaded));
    }

    static void Room()
    {
        var player = new GameObject("Player") { tag = "Player" };
        var pickup = Add<Horrorpickup>(player);
        var ad = Add<GoogleCanvasAD>(player);
        for (int n = 1; n <= 6; n++)
        {
            // Both types must declare pictrigger1 to pictrigger6. If one does not, GetField gives
            // null and this throws. Copying the values makes the two scripts share the objects
            // that Wire made for Horrorpickup.
            var trigger = typeof(Horrorpickup).GetField("pictrigger" + n);
            typeof(GoogleCanvasAD).GetField("pictrigger" + n).SetValue(ad, trigger.GetValue(pickup));
        }
        Add<HorroeSaveLoad>(player);
        var texts = new[] { Hud<HorrorScore>("Score"), Hud<jemsPointLVL01>("Pickups"), Hud<PlayerHealthText>("Health") };
        var clock = Add<timecounter>(new GameObject("Clock"));
        var menu = Add<Horrormenubuttons>(new GameObject("Menu"));
        // This first frame runs every Start before anything is sent, so the restored values can be
        // printed.
        Host.Step();
        Console.WriteLine($"Restored: health {HealthEnemyJS.playerHealth}, fragments {jemsPointLVL01.jemsCount}, time {timecounter.old_time:0.00}");

        menu.SendMessage("UIhelp_yes");
        menu.SendMessage("Play_me");
        // Picks the pickup after those already counted: a count of 0 gives 1 ("pickup01"), a count
        // of 5 gives 6, and a count of 6 wraps back to 1.
        int next = jemsPointLVL01.jemsCount % 6 + 1;
        Walk(player, "pickup0" + next);
        Walk(player, "THEPICTUREplace" + next);
        Console.WriteLine(pickup.info.text);
        // Five seconds of 0.02-second frames is 250 frames.
        Host.Run(5);
        foreach (var text in texts.Append(clock.timer).Append(pickup.info)) Console.WriteLine(text.gameObject.name + ": " + text.text);
        Console.WriteLine("Played: " + string.Join(", ", player.GetComponent<AudioSource>().shots.Select(s => s.clip)));
        menu.SendMessage("Horror_quit");
    }

    static void Box()
    {
        var player = new GameObject("Player");
        player.AddComponent<Animator>();
        Add<player_anim>(player);
        var enemy = new GameObject("Enemy");
        enemy.AddComponent<Animator>();
        Add<enemy_anim>(enemy);
        var hits = Add<HealthPlayerJS>(enemy);
        hits.anim = enemy.GetComponent<Animator>();
        var buttons = Add<AttackButton>(new GameObject("Buttons"));
        var texts = new[] { Hud<EnemyHealthText>("Enemy"), Hud<GoldpointLVL01>("Gold"), Hud<MagicPointLVL01>("Magic"), Hud<jemsPointLVL01>("Gems") };
        Host.Step();

        foreach (var click in new[] { "rightblow", "magicthrow", "leftblow" })
        {
            buttons.SendMessage(click);
            Host.Step();
        }
        while (HealthPlayerJS.enemyHealth > 90) Walk(enemy, HealthPlayerJS.enemyHealth % 2 == 0 ? "EheadHit" : "EabdomenHit");
        Host.Run(1);
        foreach (var text in texts) Console.WriteLine(text.gameObject.name + ": " + text.text);
    }
}
