/*
 * Base for the scene tests. The constructor points PlayerPrefs at a fresh temp file, clears the
 * Host scene and resets the static counters that scripts share. Dispose deletes the file and fails
 * the test if Host collected script errors. The helpers build wired scripts, send trigger messages
 * with named colliders, list played one-shots and compare positions. Parallel runs are turned off
 * because Host and those statics are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using StandIn;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a cleared scene, its own PlayerPrefs file and set statics, and ends with no
// exception logged by a script.
public abstract class SceneTest : IDisposable
{
    /// <summary>
    /// The GUID makes the file name unique for each test instance.
    /// </summary>
    readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

    protected SceneTest()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
        Host.Clear();
        HealthEnemyJS.playerHealth = 100;
        HealthPlayerJS.enemyHealth = 100;
        GoldpointLVL01.goldCount = 0;
        jemsPointLVL01.jemsCount = 0;
        MagicPointLVL01.MagicCount = 0;
        EnergypointLVL01.EnergyCount = 0;
        HorrorScore.goldCount = 0;
        UIcounter.UICount = 0;
        AttackButton.pressed_button = 0;
        timecounter.old_time = timecounter.old_time_2 = timecounter.dead_time = 0;
    }

    public void Dispose()
    {
        File.Delete(prefs);
        // Checking errors here means an exception logged by a script fails the test even when
        // every assert passed.
        Assert.Empty(Host.errors);
    }

    // A script on a new object with the given parts, wired.
    protected static T Make<T>(params Type[] parts) where T : Component => (T)Make(typeof(T), parts);

    protected static Component Make(Type type, params Type[] parts)
    {
        var go = new GameObject(type.Name);
        // Parts are added before the script, so the components it looks up are already there when
        // Host wires it.
        foreach (var p in parts) go.AddComponent(p);
        return Host.Wire(go.AddComponent(type));
    }

    protected static void Hide(params GameObject[] objects)
    {
        foreach (var o in objects) o.SetActive(false);
    }

    protected static void Gone(params UnityEngine.Object[] objects)
    {
        // Unity's == treats destroyed objects as null, so this passes once an object has been
        // destroyed.
        foreach (var o in objects) Assert.True(o == null, o + " is still there");
    }

    /// <summary>
    /// Scripts match on the collider's name. The tag defaults to Untagged.
    /// </summary>
    protected static Collider Other(string name, string tag = "Untagged") =>
        new GameObject(name) { tag = tag }.AddComponent<Collider>();

    /// <summary>
    /// Every Enter or Exit builds a fresh collider object with that name.
    /// </summary>
    protected static void Enter(Component script, string other) => script.SendMessage("OnTriggerEnter", Other(other));
    protected static void Exit(Component script, string other) => script.SendMessage("OnTriggerExit", Other(other));

    // The clips played as one-shots on the script's object, and their volumes.
    protected static List<string> Played(Component script) =>
        script.GetComponent<AudioSource>().shots.Select(s => s.clip).ToList();

    protected static Vector3 At(float x, float y, float z) => new Vector3(x, y, z);

    protected static float Y(GameObject go) => go.transform.position.y;

    /// <summary>
    /// 0.01 is the largest distance allowed between the two positions.
    /// </summary>
    protected static void Near(Vector3 expected, Vector3 actual) =>
        Assert.True((expected - actual).magnitude < 0.01f, $"expected {expected}, was {actual}");
}
