// Stand-in for Unity (UnityEngine): the components the scripts drive. Each keeps what it is told, so
// that it can be read back; sounds and particles are not rendered.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    // Parameters by name; a trigger reads back through GetBool.
    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public void SetBool(string name, bool value) { Alive(); bools[name] = value; }
        public bool GetBool(string name) => bools.TryGetValue(name, out var v) && v;
        public void SetInteger(string name, int value) => ints[name] = value;
        public int GetInteger(string name) => ints.TryGetValue(name, out var v) ? v : 0;
        public void SetTrigger(string name) => bools[name] = true;
    }

    public class Animation : Behaviour
    {
    }

    public class AudioClip : Object
    {
    }

    // One-shots are printed and kept in shots, with the clip's name and the volume scale.
    public class AudioSource : Behaviour
    {
        public readonly List<(string clip, float volume)> shots = new List<(string, float)>();

        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }

        public void Play() => isPlaying = clip != null;
        public void Stop() => isPlaying = false;

        public void PlayOneShot(AudioClip clip, float volumeScale = 1)
        {
            shots.Add((clip?.name, volumeScale));
            Console.WriteLine($"{name} plays {clip?.name} at {volumeScale}");
        }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying { get; private set; }
        public bool playOnAwake { get; set; } = true;
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class ParticleEmitter : Component
    {
        public bool emit { get; set; } = true;
    }

    public class Light : Behaviour
    {
    }

    public class GUIText : Behaviour
    {
        public string text { get; set; } = "";
    }

    public class Renderer : Component
    {
        Material shared;
        public Material material => shared ??= new Material();
    }

    public class Material : Object
    {
        readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
        readonly Dictionary<string, Vector2> scales = new Dictionary<string, Vector2>();

        public void SetTextureOffset(string name, Vector2 value) => offsets[name] = value;
        public Vector2 GetTextureOffset(string name) => offsets.TryGetValue(name, out var v) ? v : new Vector2(0, 0);
        public void SetTextureScale(string name, Vector2 value) => scales[name] = value;
        public Vector2 GetTextureScale(string name) => scales.TryGetValue(name, out var v) ? v : new Vector2(1, 1);
    }

    public class ScriptableObject : Object
    {
    }
}

namespace UnityEngine.Events
{
    // The namespace is imported by some scripts; nothing in it is used.
    internal static class Imported
    {
    }
}

namespace UnityEngine.Audio
{
    internal static class Imported
    {
    }
}
