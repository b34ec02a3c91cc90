/*
 * Drives each horror-scene script through its triggers in a set order and checks what each trigger
 * changes. Make builds and wires a script on a new object, Enter and Exit send trigger messages
 * with a collider of the given name, and Host.Step or Host.Run advance frames and time so timed
 * steps can happen. Assertions read object activity, animator booleans, positions, UI text, the
 * static HealthEnemyJS.playerHealth and the one-shot clips played. Steps within a test build on
 * each other, so moving an Enter, Exit or Run changes what the later asserts see. Every test
 * starts from the cleared scene and reset statics that the base constructor sets up.
 */
using System.Linq;
using StandIn;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// H11 to H28 of ../shared/jobs.md: the coloured phases, doors, sets, scares, health and effects.
public class HorrorSceneTests : SceneTest
{
    /// <summary>
    /// Walks the yellow controller through its picture, autopsy, door, spawn and killer triggers in
    /// that order. Start must run through Host.Step before any trigger, because the first assert
    /// checks that Start turned off the phone triggers, gameobj1 and the HealthKill component.
    /// </summary>
    [Fact]
    public void H11_yellow_phase_triggers_run_in_order()
    {
        var y = Make<HorrorEventController>(typeof(HealthKill));
        // With healthreduce at 30, the dead-body trigger below leaves 70 from the starting 100.
        y.healthreduce = 30;
        // These objects are hidden first, so a later assert that they are active shows that a
        // trigger switched them on.
        Hide(y.timer1, y.note4, y.yellowPIC2, y.jumpscare);
        Host.Step();
        Assert.False(y.phonetrigger1.activeSelf || y.phonecolusion2.activeSelf || y.gameobj1.activeSelf || y.GetComponent<HealthKill>().enabled);
        Enter(y, "yellowpictureSPAWN");
        Assert.Equal("LOOK DOWN! YES, AT YOUR FEET.", y.info.text);
        // After three seconds the hint text is cleared and the cross is destroyed.
        Host.Run(3);
        Assert.Equal("", y.info.text);
        Gone(y.cross);
        Exit(y, "yellowpictureSPAWN");
        Gone(y.yellowPICSspawn);

        Enter(y, "deadbody MESH");
        Assert.Equal(70, HealthEnemyJS.playerHealth);
        // Played keeps play order, so breathing must come before heartbeat.
        Assert.Equal(new[] { "breathing", "heartbeat" }, Played(y));
        Enter(y, "yellowautosy");
        Host.Run(9);
        Gone(y.deadbody, y.anim4);
        Exit(y, "yellowautosy");

        Enter(y, "yellowdoor3open");
        Assert.True(y.gameobj1.activeSelf && y.yellowPIC2.activeSelf);
        Assert.True(y.anim2.GetBool("dooropen") && y.anim1.GetBool("eating"));

        Enter(y, "yellowvootspawn1");
        var audio = y.GetComponent<AudioSource>();
        // The heartbeat loops on the object's own AudioSource rather than as a one-shot.
        Assert.True(y.timer1.activeSelf && audio.isPlaying && audio.loop);
        Assert.Equal("heartbeat", audio.clip.name);
        Host.Run(7);
        // Seven seconds after the spawn trigger, vootspawn1 has been dropped to y -40 and the
        // jumpscare and vanish particles are running.
        Assert.Equal(-40, Y(y.vootspawn1));
        Assert.True(y.jumpscare.activeSelf && y.vanishfx.GetComponent<ParticleSystem>().isPlaying);

        Enter(y, "yellowvutkiller");
        Gone(y.timer1, y.timer2);
        Assert.Equal("RELAX YOU ARE SAFE NOW!", y.info.text);
        Host.Run(2);
        // Two seconds after the killer trigger the loop has stopped, phonetrigger2 is off, and the
        // note and phonetrigger1 are back on.
        Assert.False(audio.isPlaying || y.phonetrigger2.activeSelf);
        Assert.True(y.note4.activeSelf && y.phonetrigger1.activeSelf);
    }

    /// <summary>
    /// Checks the creature rising from the blood pool, the hiding and lowering on the destroy
    /// trigger, and the script removing itself three seconds later.
    /// </summary>
    [Fact]
    public void H11_mid_yellow_spawn_raises_the_creature_from_blood_and_hides_it()
    {
        var v = Make<VootSpawnController>();
        Hide(v.vootrise);
        Host.Step();
        // Start is what hides the blood pool and HidePoint4, because neither was hidden before the
        // step.
        Assert.False(v.bloodpool1.activeSelf || v.HidePoint4.activeSelf);
        Enter(v, "MIDyellowSPAWN");
        Assert.True(v.bloodpool1.activeSelf && v.vootrise.activeSelf && v.anim1.GetBool("risefromblood"));
        // Near allows 0.01 of error, so the spawn point must match to about a centimetre on each
        // axis.
        Near(At(-32.217f, 0.34f, 36.372f), v.vootrise.transform.position);
        Assert.Equal(new[] { "sudden1", "vootsound" }, Played(v));
        Exit(v, "MIDyellowSPAWN");
        Gone(v.THISSHIT);
        Enter(v, "MIDyellowSPAWNdestroy");
        Assert.False(v.vootrise.activeSelf || v.bloodpool1.activeSelf);
        // The destroy trigger hides both objects and also moves vootrise down to y -30.
        Assert.Equal(-30, Y(v.vootrise));
        Host.Run(3);
        // Gone on the component passes once the script itself has been destroyed after the three
        // seconds.
        Gone(v);
    }

    [Fact]
    public void H12_pink_phase_rocks_hurts_and_ends_with_the_fragment()
    {
        // HealthKill is added as a part so that Start has a component to disable.
        var p = Make<PinkScareController>(typeof(HealthKill));
        Hide(p.vootspawn1, p.bloodsplat, p.voothunker, p.PinkPIC2);
        Host.Step();
        Assert.False(p.GetComponent<HealthKill>().enabled);
        // Start raises colliderBLUEon to y 0.32. Triggers then raise the other colliders to 0.32
        // or 0.67 and lower them to -30.
        Assert.Equal(0.32f, Y(p.colliderBLUEon));
        Enter(p, "pinkvootspawn1begin");
        Assert.Equal("RED PHASE?", p.info.text);
        Assert.Equal(0.32f, Y(p.collider1));
        // The begin trigger destroys gameobj1 and handprint1.
        Gone(p.gameobj1, p.handprint1);

        Enter(p, "pinkyouthere");
        Assert.True(p.vootspawn1.activeSelf && p.anim1.GetBool("stand"));
        Near(At(-23.64f, 0.3f, 46.85f), p.vootspawn1.transform.position);
        Exit(p, "pinkyouthere");
        Assert.True(p.anim1.GetBool("point"));
        // The pointing animation is set on exit. Four seconds later collider4 is raised to 0.67.
        Host.Run(4);
        Assert.Equal(0.67f, Y(p.collider4));

        Enter(p, "pinkrocker");
        var audio = p.GetComponent<AudioSource>();
        Assert.True(p.anim2.GetBool("rockerrock") && audio.isPlaying && audio.loop);
        Exit(p, "pinkrocker");
        // Leaving the rocker stops the looping sound and puts the rocker into its idle state.
        Assert.True(!audio.isPlaying && p.anim2.GetBool("rockeridol"));
        Assert.Equal(0.23f, Y(p.collider3));
        Enter(p, "pinkrocker1");
        Assert.True(p.anim2.GetBool("rockspin"));

        Enter(p, "rockerkill");
        // The kill trigger takes 10 health, from 100 to 90, and destroys two colliders.
        Assert.Equal(90, HealthEnemyJS.playerHealth);
        Gone(p.colliderDESTROY1, p.colliderDESTROY4);
        Assert.True(p.bloodsplat.activeSelf);
        Host.Run(1);
        // One second later the blood splat has been moved to y -40000.
        Assert.Equal(-40000, Y(p.bloodsplat));

        Enter(p, "pinkfinal");
        Assert.True(p.anim1.GetBool("attackpointer"));
        // Six seconds after the final trigger the pink picture and the hunkering creature take
        // over, and the standing creature is hidden.
        Host.Run(6);
        Assert.True(p.PinkPIC2.activeSelf && p.anim3.GetBool("hunker"));
        Assert.False(p.vootspawn1.activeSelf || p.voothunker.activeSelf);
        Exit(p, "pinkfinal");
        Host.Run(3);
        // Three seconds after leaving the final trigger the run message shows and collider4 is
        // lowered to y -30.
        Assert.Equal("RUN...PICK IT!.", p.info.text);
        Assert.Equal(-30, Y(p.collider4));
    }

    [Fact]
    public void H13_blue_phase_chases_and_the_demon_face_ends_it()
    {
        // Runs the blue chase through its spawn and stop triggers, then the demon face, which
        // destroys both the face and the controller. It then checks a standalone DemonFaceTrigger
        // on its own.
        var b = Make<VootEventTrigger>();
        Hide(b.phonetrigger2, b.vootspawn1, b.bluePICUP);
        Host.Step();
        Assert.False(b.demonface1.activeSelf || b.phonecolusion3.activeSelf);
        // Start destroys phonetrigger1 outright rather than hiding it.
        Gone(b.phonetrigger1);
        Enter(b, "bluevootspawn1begin");
        Assert.Equal("HE IS SOMEWHERE NEAR YOU!", b.info.text);
        Assert.Equal(0.32f, Y(b.bluecollider1ON));
        Assert.True(b.phonetrigger2.activeSelf && b.phonecolusion3.activeSelf);

        Enter(b, "bluevootspawn1");
        var audio = b.GetComponent<AudioSource>();
        Assert.True(b.vootspawn1.activeSelf && audio.isPlaying);
        Enter(b, "bluevootspawn1stop");
        Assert.False(b.vootspawn1.activeSelf || audio.isPlaying);
        Assert.Equal(0.32f, Y(b.bluecollider1ON1));
        Enter(b, "bluevootspawn2");
        // The euler angle is read back as a float, so 180 is compared within 0.01.
        Assert.Equal(180, b.vootspawn1.transform.eulerAngles.y, 0.01f);
        Enter(b, "bluevootspawn2stop");
        Assert.True(b.bluePICUP.activeSelf);
        Assert.Equal(-30, Y(b.bluehunker1));
        Enter(b, "bluevootinnercollider1");
        Assert.True(b.anim1.GetBool("gotbytheneck"));

        // The face is kept in a local so it can still be checked after its owner b is destroyed
        // one second later.
        var face = b.demonface1;
        Enter(b, "demonface");
        Assert.True(face.activeSelf);
        Host.Run(1);
        Gone(face, b);
        // With the pickup turned off again, re-sending the trigger checks that the destroyed
        // controller no longer switches it on.
        b.bluePICUP.SetActive(false);
        Enter(b, "bluevootspawn2stop");
        Assert.False(b.bluePICUP.activeSelf);

        // The standalone trigger hides its face in Start, shows it on the same trigger name with a
        // booo1 one-shot, and removes itself and the face after one second.
        var d = Make<DemonFaceTrigger>();
        face = d.demonface1;
        Host.Step();
        Assert.False(face.activeSelf);
        Enter(d, "demonface");
        Assert.Equal(new[] { "booo1" }, Played(d));
        Host.Run(1);
        Gone(face, d);
    }

    [Fact]
    public void H14_green_phase_flickers_bleeds_and_calls_the_beast()
    {
        // Runs the green phase through its flicker, blood drip, bath, water and beast triggers,
        // with waits timed to each delayed step.
        var g = Make<ScareSequenceController>();
        Hide(g.vootspawn3, g.GreenPICKUP, g.watervoot);
        Host.Step();
        Assert.False(g.note.activeSelf || g.Environment.activeSelf || g.Environment3.activeSelf || g.vootspawn2.activeSelf);
        Enter(g, "greenvootspawn1begin");
        Assert.Equal("Green Phase", g.info.text);
        Assert.True(g.note.activeSelf && Y(g.Greencollider1) == 0.32f);

        Enter(g, "greencolliderENVcgange");
        Assert.True(g.Environment.activeSelf);
        // The environment flickers: it is on at the trigger and already off 0.3 s later. After 5.6
        // s in total, Greencollider2 has been raised.
        Host.Run(0.3f);
        Assert.False(g.Environment.activeSelf);
        Host.Run(5.3f);
        Assert.Equal(0.32f, Y(g.Greencollider2));
        Exit(g, "greencolliderENVcgange");
        // Leaving the flicker trigger lowers Greencollider1 to y -3, not -30 as in the other
        // phases.
        Assert.Equal(-3, Y(g.Greencollider1));

        Enter(g, "greencolliderblooddrip");
        Assert.True(g.Environment2.activeSelf && g.anim2.GetBool("blood"));
        // Ten seconds after the drip starts, the crawling creature appears.
        Host.Run(10);
        Assert.True(g.vootspawn1.activeSelf && g.anim1.GetBool("crawl"));
        Enter(g, "greencolliderbloovoot1");
        Gone(g.Environment2, g.vootspawn1);
        Assert.True(g.vootspawn2.activeSelf && g.anim3.GetBool("hunker"));
        // One second after the hunkering spawn, Environment3 and the green pickup are on and
        // vootspawn2 is hidden again.
        Host.Run(1);
        Assert.True(g.Environment3.activeSelf && g.GreenPICKUP.activeSelf && !g.vootspawn2.activeSelf);
        Host.Run(25);

        Enter(g, "greencolliderbath");
        Assert.True(g.watervoot.activeSelf && !g.waternormal.activeSelf && g.atoypsedooropen.activeSelf);
        Enter(g, "water");
        Assert.Equal(0.32f, Y(g.Greencollider5));
        // Eight seconds after the water trigger the third creature rises.
        Host.Run(8);
        Assert.True(g.vootspawn3.activeSelf && g.anim4.GetBool("risefromblood"));
        Enter(g, "greencollideChuthulu");
        Assert.Contains("Chuthulu", Played(g));
        Exit(g, "greencollideChuthulu");
        // Leaving the beast trigger lowers Greencollider5 back to y -30 after the water trigger
        // raised it.
        Assert.Equal(-30, Y(g.Greencollider5));
    }

    [Fact]
    public void H15_purple_corridor_drags_the_dead_and_crawls()
    {
        // Nothing is hidden first, so the false checks show that Start itself turns off both
        // creatures, the note, the pickup and the corridor phone.
        var p = Make<PurpleCorridorTrigger>();
        Host.Step();
        Assert.False(p.vootspawn1.activeSelf || p.vootspawn2.activeSelf || p.note.activeSelf || p.PurplePICKUP.activeSelf || p.phonecorridor.activeSelf);
        Gone(p.phonetrigger2);
        Enter(p, "purplevootspawn1begin");
        Assert.Equal("23134 remember the codex", p.info.text);
        Assert.True(p.vootspawn1.activeSelf && p.note.activeSelf && Y(p.purplecollider1) == 0.32f);

        Enter(p, "purpledragdead");
        Assert.False(p.inactive1.activeSelf || p.inactive4.activeSelf);
        Assert.True(p.anim1.GetBool("deaddrag"));
        // Seven seconds into the drag, the dragging creature is hidden, the purple pickup shows
        // and purplecollider2 is raised.
        Host.Run(7);
        Assert.True(!p.vootspawn1.activeSelf && p.PurplePICKUP.activeSelf && Y(p.purplecollider2) == 0.32f);
        Exit(p, "purpledragdead");
        Assert.Equal(-6, Y(p.purplecollider1));

        Enter(p, "purplecrawlbegin");
        // The radio is sent to x -1200 on the crawl trigger.
        Assert.Equal(-1200, p.radio.transform.position.x);
        Assert.True(p.phonecorridor.activeSelf && p.vootspawn2.activeSelf && p.anim2.GetBool("sloth"));
        // shots holds clip and volume pairs, so this one-shot must be played at volume 4.
        Assert.Contains(("ralrania878", 4f), p.GetComponent<AudioSource>().shots);
        Exit(p, "purplecrawlbegin");
        Assert.Equal(-6, Y(p.purplecollider2));
    }

    [Fact]
    public void H16_white_phase_burns_the_flower_and_opens_the_coffin()
    {
        // Hiding these objects first means each later active check shows that a trigger or timer
        // turned it on.
        var w = Make<CoffinSequenceTrigger>();
        Hide(w.radio, w.flowerfire, w.Environment, w.vootspawn, w.vootspawn1, w.WHITEPICKUP, w.autoopen);
        Host.Step();
        Assert.False(w.tentacle.activeSelf);
        Enter(w, "whitevootspawn1begin 1");
        Assert.True(w.radio.activeSelf);
        // The first white trigger turns on the radio and moves WHITEcollider2 to a fixed point.
        Near(At(-32.52f, 0.23f, 32.96f), w.WHITEcollider2.transform.position);

        // The fire is kept in a local because it is destroyed six seconds later.
        var fire = w.flowerfire;
        Enter(w, "white COLLIDER flower burn 2");
        Assert.True(fire.activeSelf);
        Assert.Equal("TIP: It's only a coffin, or is it?", w.info.text);
        Host.Run(6);
        Gone(fire);
        Assert.True(!w.flower.activeSelf && w.Environment.activeSelf);
        // By eight seconds the coffin animation has started and the hint text has turned red.
        Host.Run(2);
        Assert.True(w.anim1.GetBool("coffinmove"));
        Assert.Equal(Color.red, w.info.color);
        Exit(w, "white COLLIDER flower burn 2");
        // Leaving the burn trigger lowers WHITEcollider1 to y -16.
        Assert.Equal(-16, Y(w.WHITEcollider1));

        Enter(w, "whiteCOLLIDERCoffin");
        Assert.True(w.autoopen.activeSelf && !w.bathopen.activeSelf);
        Enter(w, "whiteCOLLIDERCoffin1");
        Assert.True(w.anim1.GetBool("coffinopen"));
        // Two seconds after the coffin opens, the tentacle appears and starts moving.
        Host.Run(2);
        Assert.True(w.tentacle.activeSelf && w.anim2.GetBool("cmove"));
        Exit(w, "whiteCOLLIDERCoffin1");
        Gone(w.WHITEcollider4);

        Enter(w, "whiteCOLLIDERCoffin2");
        Assert.True(w.vootspawn.activeSelf && w.anim4.GetBool("drise"));
        // The rising creature is hidden seven seconds after its trigger. Two seconds after that,
        // the white pickup and the attacking creature appear.
        Host.Run(7);
        Assert.False(w.vootspawn.activeSelf);
        Host.Run(2);
        Assert.True(w.WHITEPICKUP.activeSelf && w.vootspawn1.activeSelf && w.anim5.GetBool("attack"));
    }

    [Fact]
    public void H17_doors_open_and_close_and_loops_send_the_player_back()
    {
        // The door triggers are checked before any frame runs, so they must work without Start.
        // Host.Step is called only before the loop triggers.
        var d = Make<DoorClosePRINERA>();
        Hide(d.setCoffin);
        Enter(d, "dooropen2");
        Assert.True(d.anim2.GetBool("dooropen") && !d.anim2.GetBool("doorclose"));
        Enter(d, "doorclose2");
        Assert.True(d.anim2.GetBool("doorclose") && d.anim2.GetBool("backtoidle") && !d.anim2.GetBool("dooropen"));
        Enter(d, "dooropen7");
        // dooropen7 sets the open flag on two animators, anim7 and anim.
        Assert.True(d.anim7.GetBool("dooropen") && d.anim.GetBool("dooropen"));
        Enter(d, "doorclose1");
        Assert.True(d.anim.GetBool("doorclose") && d.anim7.GetBool("doorclose") && d.anim4.GetBool("doorclose"));
        // doorclose1 closes three doors but leaves anim4 out of idle. Only doorclose44 sets
        // backtoidle on anim4.
        Assert.False(d.anim4.GetBool("backtoidle"));
        Enter(d, "doorclose44");
        Assert.True(d.anim4.GetBool("backtoidle"));
        Enter(d, "doorclose7");
        // Four close triggers have been sent by here, and the doorcloseSound one-shot count
        // matches them.
        Assert.Equal(4, Played(d).Count(c => c == "doorcloseSound"));

        Host.Step();
        Enter(d, "loop");
        // The loop trigger puts playerloop at a fixed point facing yaw 180.
        Near(At(-29.81f, 1.1f, 28.37f), d.playerloop.transform.position);
        Assert.Equal(180, d.playerloop.transform.eulerAngles.y, 0.01f);
        Enter(d, "loop11");
        Host.Run(1);
        // One second after loop11, the coffin set is on and playerloop is at z 29 facing yaw 0.
        Assert.True(d.setCoffin.activeSelf && d.anim4.GetBool("backtoidle"));
        Near(At(-29.81f, 1.1f, 29f), d.playerloop.transform.position);
        Assert.Equal(0, d.playerloop.transform.eulerAngles.y, 0.01f);
    }

    [Fact]
    public void H18_room_sets_switch_the_props_for_each_zone()
    {
        // Start shows the coffin set and hides the lamp set and dead body. The bathroom set starts
        // at y -1000.
        var s = Make<activateSet>();
        Host.Step();
        Assert.True(s.setCoffin.activeSelf && s.coffin.activeSelf && !s.setLamp.activeSelf && !s.deadbody.activeSelf);
        Assert.Equal(-1000, Y(s.setBathroom));
        // The name is matched exactly, so set(3) without the space changes nothing.
        Enter(s, "set(3)");
        Assert.False(s.setLamp.activeSelf);
        Enter(s, "set (3)");
        Assert.True(s.setLamp.activeSelf && s.setPhone.activeSelf && s.setBathroom.activeSelf && !s.setCoffin.activeSelf);
        // set (3) raises the bathroom set from y -1000 to 2.026477 and swaps the coffin set for
        // the lamp, phone and bathroom sets.
        Assert.Equal(2.026477f, Y(s.setBathroom));
        Enter(s, "set (4)");
        Enter(s, "set (15)");
        Assert.True(s.setType.activeSelf && !s.setLamp.activeSelf);
        // Played has collected thunder, lit2 and thunder1, in that order, across the set triggers
        // sent so far.
        Assert.Equal(new[] { "thunder", "lit2", "thunder1" }, Played(s));
        Enter(s, "set (14)");
        Assert.True(s.setCoffin.activeSelf && s.coffin.activeSelf && !s.setType.activeSelf && !s.setPhone.activeSelf);
    }

    [Fact]
    public void H19_ambient_scares_answer_their_own_triggers()
    {
        // The book reacts only to the pink foot trigger. It shows the standing creature at yaw
        // 270.0068 and hides it again after one second.
        var book = Make<horror_window_book>();
        Hide(book.vootspawnstand);
        Enter(book, "1foot trigger YELLOW");
        Assert.False(book.vootspawnstand.activeSelf);
        Enter(book, "2foot trigger PINK");
        Assert.True(book.vootspawnstand.activeSelf);
        Assert.Equal(270.0068f, book.vootspawnstand.transform.eulerAngles.y, 0.01f);
        Host.Run(1);
        Assert.False(book.vootspawnstand.activeSelf);
        var chair = Make<horror_window_chair>();
        Enter(chair, "5foot trigger PURPLE");
        Near(At(-31.694f, 0.375f, 48.91f), chair.vootspawnstand.transform.position);

        var r = Make<radio>();
        Host.Step();
        Assert.False(r.audio1.activeSelf || r.audio2.activeSelf || r.audio3.activeSelf);
        // Each pair holds a trigger and the 1-based index of the audio object expected to be on
        // after it.
        foreach (var (trigger, on) in new[] { ("yellowpictureSPAWN", 1), ("purplevootspawn1begin", 3), ("greenvootspawn1begin", 2) })
        {
            Enter(r, trigger);
            // Each active audio object adds its position and each inactive one adds 0. After the
            // purple trigger, audio3 alone on gives 3.
            Assert.Equal(on, new[] { r.audio1, r.audio2, r.audio3 }.Select((a, i) => a.activeSelf ? i + 1 : 0).Sum());
        }

        var jump = Make<jumpscare>();
        Enter(jump, "1foot trigger YELLOW");
        Exit(jump, "1foot trigger YELLOW");
        Exit(jump, "ROOM active trigger");
        // Entering and leaving the yellow foot trigger and leaving the room trigger yield exactly
        // two thunder one-shots.
        Assert.Equal(new[] { "thunder1", "thunder2" }, Played(jump));
        var sound = Make<collidsound>();
        Enter(sound, "player");
        Enter(sound, "Player");
        // Only the capitalised name Player plays the sound. The lowercase player collider plays
        // nothing.
        Assert.Equal(new[] { "sound1" }, Played(sound));
        var water = Make<colorChanger>(typeof(Animator));
        // With anim1 cleared before Start runs, the redwater flag is still set on the Animator
        // added to the object as a part.
        water.anim1 = null;
        Host.Step();
        Enter(water, "1foot trigger YELLOW");
        Assert.True(water.GetComponent<Animator>().GetBool("redwater"));
        Assert.Equal(new[] { "watercolorchange", "watercolorchange2" }, Played(water));
    }

    [Fact]
    public void H20_creatures_take_health_and_medicine_gives_it()
    {
        var loss = Make<healthloss>();
        // The lowercase player collider does no damage. Player takes 24, from 100 to 76.
        Enter(loss, "player");
        Assert.Equal(100, HealthEnemyJS.playerHealth);
        Enter(loss, "Player");
        Assert.Equal(76, HealthEnemyJS.playerHealth);
        Assert.Equal(new[] { "vootAttack" }, Played(loss));
        // HealthKill on the red door trigger takes another 24, from 76 to 52.
        Enter(Make<HealthKill>(), "opendoortrigger RED");
        Assert.Equal(52, HealthEnemyJS.playerHealth);
        var med = Make<MEDpick>();
        Hide(med.Redmed);
        // Start brings back the medicine object that was hidden just before.
        Host.Step();
        Assert.True(med.Redmed.activeSelf);
        HealthEnemyJS.playerHealth = 50;
        Enter(med, "RED medicine1");
        // At 50 health the medicine gives 10, so health goes to 60 and the pickup is hidden.
        Assert.Equal(60, HealthEnemyJS.playerHealth);
        Assert.Equal("You got 10 health points.", med.info.text);
        Assert.False(med.Redmed.activeSelf);
    }

    /// <summary>
    /// Runs the same pickup at each starting health. It gives 50 at 5, 40 at 20, 30 at 40 and 5 at
    /// 80, and nothing at 90 or 99.
    /// </summary>
    [Theory]
    [InlineData(99, 99, "You don't need health now!")]
    [InlineData(90, 90, "")]
    [InlineData(80, 85, "Do you need it? You got 5 health points")]
    [InlineData(40, 70, "You got 30 health points.")]
    [InlineData(20, 60, "You got 40 health points.")]
    [InlineData(5, 55, "You got 50 health points.")]
    public void Medicine_gives_less_the_more_health_there_is(int health, int after, string message)
    {
        var med = Make<MEDpick>();
        HealthEnemyJS.playerHealth = health;
        // The second medicine trigger name is sent first to show that it changes nothing.
        Enter(med, "RED medicine2");
        Assert.Equal(health, HealthEnemyJS.playerHealth);
        Enter(med, "RED medicine1");
        Assert.Equal(after, HealthEnemyJS.playerHealth);
        Assert.Equal(message, med.info.text);
        // The pickup stays active only for the two rows at 81 or more, where health is unchanged.
        Assert.Equal(health >= 81, med.Redmed.activeSelf);
    }

    /// <summary>
    /// Checks, for each damage source, the health below which a hit sets health to 0 and moves the
    /// death alert to y 0.
    /// </summary>
    [Fact]
    public void Death_comes_at_each_damage_sources_threshold_and_shows_the_alert()
    {
        var loss = Make<healthloss>();
        // The alert is parked at y 4500 so that a move to y 0 shows death was signalled.
        loss.alertdeath.transform.position = At(0, 4500, 0);
        HealthEnemyJS.playerHealth = 29;
        Enter(loss, "Player");
        // 29 minus 24 leaves 5, which is still alive, so the alert stays at 4500.
        Assert.True(HealthEnemyJS.playerHealth == 5 && Y(loss.alertdeath) == 4500);
        Enter(loss, "Player");
        // 5 minus 24 ends at 0 rather than -19. The death alert drops to y 0 and the win alert
        // stays at 4500.
        Assert.True(HealthEnemyJS.playerHealth == 0 && Y(loss.alertdeath) == 0 && Y(loss.alertwin) == 4500);

        var kill = Make<HealthKill>();
        kill.alertdeath.transform.position = At(0, 4500, 0);
        HealthEnemyJS.playerHealth = 5;
        Enter(kill, "door");
        // At 5 health the door trigger changes nothing. At 4 it sets health to 0 and plays
        // PlayerScream.
        Assert.Equal(5, HealthEnemyJS.playerHealth);
        HealthEnemyJS.playerHealth = 4;
        Enter(kill, "door");
        Assert.True(HealthEnemyJS.playerHealth == 0 && Y(kill.alertdeath) == 0);
        Assert.Equal(new[] { "PlayerScream" }, Played(kill));

        var pink = Make<PinkScareController>();
        HealthEnemyJS.playerHealth = 14;
        Enter(pink, "rockerkill");
        // 14 minus the rocker's 10 leaves 4, and that ends at 0 with the death alert shown.
        Assert.True(HealthEnemyJS.playerHealth == 0 && Y(pink.alertdeath) == 0 && Y(pink.alertwin) == 4500);

        var yellow = Make<HorrorEventController>();
        yellow.deadmsg.transform.position = At(0, 4500, 0);
        HealthEnemyJS.playerHealth = 2;
        Enter(yellow, "door");
        // The yellow controller ignores the door at 2 health and kills only at 1.
        Assert.Equal(4500, Y(yellow.deadmsg));
        HealthEnemyJS.playerHealth = 1;
        Enter(yellow, "door");
        Assert.True(HealthEnemyJS.playerHealth == 0 && Y(yellow.deadmsg) == 0);
    }

    [Fact]
    public void H21_health_text_and_death_at_1_or_less()
    {
        var t = Make<PlayerHealthText>(typeof(Text));
        HealthEnemyJS.playerHealth = 2;
        // A frame is needed before the text shows HEALTH: 2, which has no death message and no
        // level load.
        Host.Step();
        Assert.Equal("HEALTH: 2", t.GetComponent<Text>().text);
        Assert.False(t.deadmsg.activeSelf);
        Assert.Empty(Host.levelsLoaded);
        HealthEnemyJS.playerHealth = 1;
        // At health 1 the first frame moves the Player to a fixed point. Only the second frame
        // loads roomvr2, shows the message and plays deadscream.
        Host.Step();
        Near(At(-31.19f, 1.3f, -1.38f), t.Player.transform.position);
        Host.Step();
        Assert.Equal(new[] { "roomvr2" }, Host.levelsLoaded);
        Assert.True(t.deadmsg.activeSelf);
        Assert.Equal(new[] { "deadscream" }, Played(t));
    }

    [Fact]
    public void H22_countdowns_drain_health_load_the_room_and_keep_time()
    {
        // The scene is cleared as roomintro, which the intro countdown below loads from.
        Host.Clear("roomintro");
        var c = Make<timerCountdown>();
        c.timer = 0.03f;
        c.healthreduce = 30;
        c.alertdeath.transform.position = At(0, 4500, 0);
        Host.Step();
        Assert.Equal(100, HealthEnemyJS.playerHealth);
        // After 0.04 s, health is 40, which is 60 below the start, or two reductions of 30, and
        // the countdown reads 0.
        Host.Run(0.04f);
        Assert.Equal(40, HealthEnemyJS.playerHealth);
        Assert.Equal("0", c.countdown.text);
        Host.Run(0.04f);
        Assert.True(HealthEnemyJS.playerHealth == 0 && Y(c.alertdeath) == 0);
        // The countdown is destroyed so it stops draining health during the checks that follow.
        Object.Destroy(c);

        var intro = Make<timerCountdownIntro>();
        Host.Run(3.9f);
        Assert.Empty(Host.levelsLoaded);
        // Nothing loads within 3.9 s. By about 4.02 s the text reads LOADING.
        Host.Run(0.12f);
        Assert.Equal("LOADING", intro.load.text);
        // Loaded directly from roomintro; the stand-in keeps the scene, so roomOculus is then
        // reloaded once in the background, not once a frame.
        Host.Run(1);
        Assert.Equal(new[] { "roomOculus", "roomOculus" }, Host.levelsLoaded);

        var clock = Make<timer_H_M_S>();
        Host.Step();
        Assert.Equal("1 : 09", clock.displayText.text);
        Assert.Matches(@"^\d{1,2}:\d{1,2}:\d{1,2}$", clock.timeText.text);
        Host.Run(70);
        Assert.True(clock.timer > 69);
        clock.isFinishedLevel = true;
        clock.timer = 70;
        Host.Step();
        // With the level finished and timer set to 70, the display reads 70 s as 1 minute and 10
        // seconds.
        Assert.Equal("1 : 10", clock.displayText.text);

        var watch = Make<StopwatchTimer>(typeof(GUIText), typeof(AudioSource));
        Host.Run(1.5f);
        // After 1.5 s the stopwatch shows one whole second, and the button reads Stop while it
        // runs.
        Assert.StartsWith("00:01:", watch.GetComponent<GUIText>().text);
        Assert.Equal("Stop", watch.buttonText);
        watch.SendMessage("TimerOnOff");
        Assert.Equal("Start", watch.buttonText);
        Host.Run(1);
        // TimerOnOff stops it, so one more second passes without the display moving past one
        // second.
        Assert.StartsWith("00:01:", watch.GetComponent<GUIText>().text);
        // The reset takes effect on the next frame, and the start/stop and reset messages each
        // leave one beep.
        watch.SendMessage("TimerReset");
        Host.Step();
        Assert.Equal("00:00:00", watch.GetComponent<GUIText>().text);
        Assert.Equal(new[] { "beep1", "beep2" }, Played(watch));
    }

    [Fact]
    public void H23_foot_menu_dials_press_and_release()
    {
        var v = Make<VirtualMenu>();
        Host.Step();
        // Start plays deadscream as soon as the menu runs.
        Assert.Equal(new[] { "deadscream" }, Played(v));
        Enter(v, "touchReset");
        Assert.True(v.anim1.GetBool("goreset"));
        Exit(v, "touchReset");
        // Leaving the reset pad clears goreset, sets reset, hides the reset dial and shows the
        // other two.
        Assert.True(!v.anim1.GetBool("goreset") && v.anim1.GetBool("reset"));
        Assert.True(!v.DialReset.activeSelf && v.DialReplay.activeSelf && v.DialQuit.activeSelf);
        Enter(v, "touchQuit");
        Exit(v, "touchQuit");
        Assert.True(v.anim3.GetBool("quit") && v.DialReset.activeSelf && !v.DialQuit.activeSelf);
        Exit(v, "touch");
        // The five one-shots include the one from Start and those from the touches before.
        Assert.Equal(5, Played(v).Count);
    }

    [Fact]
    public void H24_typewriter_writes_and_the_shadow_moves()
    {
        var t = Make<typewritter>();
        t.Ontext.text = "x";
        Host.Step();
        // Start clears whatever text is on Ontext.
        Assert.Equal("", t.Ontext.text);
        Enter(t, "Typecollider");
        Assert.Equal("What have I Done!", t.inputtext.text);
        Assert.Equal(Color.red, t.Ontext.color);
        Enter(t, "vutcollider");
        Assert.True(t.anim1.GetBool("shadowmove"));
        Assert.Equal(new[] { "vootgrowl23" }, Played(t));
    }

    [Fact]
    public void H25_creatures_follow_the_player_within_their_range()
    {
        // One Player tagged with lowercase player stands 6 units along z from the followers, which
        // all start at the origin.
        new GameObject("Player") { tag = "player" }.transform.position = At(0, 0, 6);
        var target = Make<TargetFollower>();
        var proximity = Make<ProximityFollower>();
        var ai = Make<vootai>();
        var follow = Make<vootAIfollow>();
        follow.distance = 10;
        // Yaw 90 turns this follower's forward onto world +x, which is where it moves.
        follow.transform.eulerAngles = At(0, 90, 0);
        var animated = Make<vootAIwithAnimation>();
        var cam = Make<vootSPAWNcam>();
        Host.Step();
        // After one frame the animated creature has moved 0.02 toward the player and set both of
        // its animation flags.
        Near(At(0, 0, 0.02f), animated.transform.position);
        Assert.True(animated.anim1.GetBool("slothlook") && animated.anim1.GetBool("slothjump"));
        Host.Step();
        // The second frame adds the third growl, vut3, after vut2 and ralrania877.
        Assert.Equal(new[] { "vut2", "ralrania877", "vut3" }, Played(animated));
        Near(At(0, 0, 6), cam.transform.position);
        Host.Run(0.96f);
        // After 0.96 s the target follower is 1 unit toward the player and the rotated follower
        // 0.5 along x. The proximity follower and vootai have not moved.
        Near(At(0, 0, 1), target.transform.position);
        Near(At(0.5f, 0, 0), follow.transform.position);
        Near(Vector3.zero, proximity.transform.position);
        Near(Vector3.zero, ai.transform.position);
    }

    [Fact]
    public void H26_pause_and_play_set_the_time_scale()
    {
        var pause = Make<pausetime>();
        Host.Step();
        // Starting pausetime sets the time scale to 0, and its run message sets it back to 1.
        // playtime's run sets it to 0.
        Assert.Equal(0, Time.timeScale);
        pause.SendMessage("run");
        Host.Step();
        Assert.Equal(1, Time.timeScale);
        var play = Make<playtime>();
        Host.Step();
        play.SendMessage("run");
        Host.Step();
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void H27_effects_flicker_burn_throw_magic_and_animate()
    {
        var fx = Make<CinematicFX>();
        Host.Step();
        // The alphas are checked within ranges, while the grain alpha must equal alphaValue2
        // exactly.
        Assert.InRange(fx.blackscreen.color.a, 0.1f, 0.5f);
        Assert.InRange(fx.noisegrain.color.a, 0.5f, 1.5f);
        Assert.Equal(fx.alphaValue2, fx.noisegrain.color.a);
        Assert.Equal(300, fx.noisegrain.transform.eulerAngles.y, 0.1f);

        var fire = Make<FireEmitter>();
        fire.SendMessage("FireEffect");
        Assert.True(fire.GetComponent<ParticleSystem>().isPlaying);
        // The fire plays on FireEffect and has stopped within four seconds, after one
        // emitter1_audio one-shot.
        Host.Run(4);
        Assert.False(fire.GetComponent<ParticleSystem>().isPlaying);
        Assert.Equal(new[] { "emitter1_audio" }, Played(fire));

        var magic = Make<MagicEmitter>();
        magic.SendMessage("Magicthrow");
        Assert.True(magic.emitter1.emit);
        Host.Run(4);
        Assert.False(magic.emitter1.emit);
        magic.SendMessage("somethinghappening");
        // somethinghappening leaves the second emitter off.
        Assert.False(magic.emitter2.emit);

        var board = Make<MagicBoard>();
        board.SendMessage("fireballthrow");
        board.SendMessage("glowfromground");
        board.SendMessage("groundhit");
        Assert.True(new[] { board.magic1, board.magic2, board.magic3 }.All(m => m.GetComponent<ParticleSystem>().isPlaying));
        Assert.Equal(new[] { "magic1_audio", "magic2_audio", "magic3_audio" }, Played(board));

        var spark = new GameObject("spark");
        // The object is inactive when DeadTime is added, so deadTime is set to 2 before the
        // component's Awake runs on activation.
        spark.SetActive(false);
        spark.AddComponent<DeadTime>().deadTime = 2;
        spark.SetActive(true);
        Host.Run(1.9f);
        // At 1.9 s the spark still exists. By 2.0 s it has been destroyed.
        Assert.True(spark != null);
        Host.Run(0.1f);
        Gone(spark);

        Host.Clear();
        var sprite = Make<AnimateSprite>(typeof(Renderer));
        Host.Run(0.52f);
        var material = sprite.GetComponent<Renderer>().material;
        // A scale of 1/24 by 1 reads the texture as 24 frames in one row. After 0.52 s the offset
        // is 5/24, so frame index 5 is shown.
        Assert.Equal(5 / 24f, material.GetTextureOffset("_MainTex").x, 1e-5f);
        Assert.Equal(0, material.GetTextureOffset("_MainTex").y, 1e-5f);
        Assert.Equal(new Vector2(1 / 24f, 1), material.GetTextureScale("_MainTex"));
    }

    [Fact]
    public void H28_ui_counter_shows_the_count()
    {
        var ui = Make<UIcounter>(typeof(Text));
        // The static count is set after the object is made, and the next frame's text picks it up.
        UIcounter.UICount = 3;
        Host.Step();
        Assert.Equal("UI: 3", ui.GetComponent<Text>().text);
    }
}
