// Stand-in for Unity's player loop: the one part of the stand-in that is not Unity's API. The host
// (a test or the example) builds objects, sends events and advances frames through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine;
using Object = UnityEngine.Object;

namespace StandIn
{
    public static class Host
    {
        // The scene list of the build, in build order; Application.loadedLevel is an index into it.
        public static readonly string[] levels =
            { "room", "roomintro", "roomOculus", "roomvr2", "roomvrWIN", "box1", "box2", "box3", "Loadbox2", "Load_Events" };

        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(Object obj, float at)> destroys = new List<(Object, float)>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        static double clock;
        const float Early = 1e-4f;

        static int frame;
        public static string level { get; internal set; } = "room";

        // What the scripts asked of the host: levels loaded, quits, boxes drawn this frame, exceptions logged.
        public static readonly List<string> levelsLoaded = new List<string>();
        public static int quits { get; internal set; }
        public static readonly List<(Rect position, string text, Color color)> boxes = new List<(Rect, string, Color)>();
        public static readonly List<Exception> errors = new List<Exception>();

        // Empties the scene and starts over in the given level at time 0.
        public static void Clear(string startLevel = "room")
        {
            foreach (var o in objects.ToList()) o.DestroyNow();
            coroutines.Clear();
            destroys.Clear();
            levelsLoaded.Clear();
            boxes.Clear();
            errors.Clear();
            quits = 0;
            frame = 0;
            clock = 0;
            level = startLevel;
            Time.time = 0;
            Time.deltaTime = 0;
            Time.timeScale = 1;
            GUI.color = Color.white;
        }

        // One frame: Start, Update, due coroutines, OnGUI, then the destroys that are due.
        public static void Step(float seconds = 0.02f)
        {
            frame++;
            Time.deltaTime = seconds * Time.timeScale;
            clock += Time.deltaTime;
            Time.time = (float)clock;
            var scripts = Live().ToList();
            foreach (var b in scripts)
                if (!b.started && Runs(b)) { b.started = true; Call(b, "Start", null); }
            foreach (var b in scripts) if (b.started && Runs(b)) Call(b, "Update", null);
            foreach (var c in coroutines.ToList())
                if (coroutines.Contains(c) && c.resumeFrame < frame && c.resumeAt <= Time.time + Early) Resume(c);
            boxes.Clear();
            foreach (var b in scripts) if (b.started && Runs(b)) Call(b, "OnGUI", null);
            foreach (var d in destroys.Where(d => d.at <= Time.time + Early).ToList())
            {
                destroys.Remove(d);
                Object.Destroy(d.obj);
            }
        }

        // Runs that many seconds of frames of the given length.
        public static void Run(float seconds, float step = 0.02f)
        {
            for (int n = (int)Math.Round(seconds / step); n > 0; n--) Step(step);
        }

        static readonly Type[] parts = { typeof(UnityEngine.UI.Text), typeof(UnityEngine.UI.Image), typeof(UnityEngine.UI.InputField),
            typeof(Animator), typeof(Light), typeof(ParticleSystem), typeof(ParticleEmitter) };

        // Wires a script's empty public fields as the Inspector would in a scene: a new object (with a
        // particle system) for each GameObject, a clip named after the field for each AudioClip, and a
        // new object's component for each other part.
        public static T Wire<T>(T script) where T : Component
        {
            foreach (var f in script.GetType().GetFields().Where(f => f.GetValue(script) == null))
                if (f.FieldType == typeof(GameObject))
                    f.SetValue(script, new GameObject(f.Name).AddComponent<ParticleSystem>().gameObject);
                else if (f.FieldType == typeof(AudioClip)) f.SetValue(script, new AudioClip { name = f.Name });
                else if (parts.Contains(f.FieldType)) f.SetValue(script, new GameObject(f.Name).AddComponent(f.FieldType));
            return script;
        }

        static IEnumerable<MonoBehaviour> Live() =>
            objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>().ToList());

        static bool Runs(MonoBehaviour b) => b != null && b.enabled && b.gameObject.activeSelf;

        internal static void Awake(MonoBehaviour b)
        {
            if (b.awoken) return;
            b.awoken = true;
            Call(b, "Awake", null);
        }

        // Calls a script's method by name, as Unity sends its messages; an exception is logged and
        // kept, and the frame goes on.
        internal static void Call(MonoBehaviour b, string name, object argument)
        {
            var method = Find(b.GetType(), name);
            if (method == null) return;
            try
            {
                var result = method.Invoke(b, method.GetParameters().Length == 0 ? null : new[] { argument });
                if (result is IEnumerator routine) b.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Log(e.InnerException); }
        }

        static MethodInfo Find(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out var found)) return found;
            for (var t = type; found == null && t != typeof(MonoBehaviour); t = t.BaseType)
                found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length <= 1);
            return methods[(type, name)] = found;
        }

        internal static void Resume(Coroutine c)
        {
            coroutines.Remove(c);
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { Log(e); return; }
            if (!more || c.owner == null || !c.owner.gameObject.activeSelf) return;
            c.resumeFrame = frame;
            c.resumeAt = c.routine.Current is WaitForSeconds w ? Time.time + w.seconds : 0;
            coroutines.Add(c);
        }

        internal static void StopCoroutines(Predicate<Coroutine> which) => coroutines.RemoveAll(which);

        internal static void DestroyLater(Object obj, float at) => destroys.Add((obj, at));

        static void Log(Exception e)
        {
            errors.Add(e);
            Console.WriteLine("Exception: " + e);
        }
    }
}
