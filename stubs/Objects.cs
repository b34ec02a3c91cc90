// Stand-in for Unity (UnityEngine): objects, components and scripts, written for the scripts in src/.
// Not Unity's code; it does the same work plainly so that a script's result can be read back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using StandIn;

namespace UnityEngine
{
    public class Object
    {
        string objectName = "";
        internal bool destroyed;

        public virtual string name { get => objectName; set => objectName = value; }

        public static void Destroy(Object obj) => Destroy(obj, 0f);

        // Destroying twice, or destroying null, does nothing, as in Unity.
        public static void Destroy(Object obj, float t)
        {
            if (obj == null) return;
            // A delay of 0 or less destroys at once in this stub, unlike Unity, which holds the
            // destruction until the current Update loop is over, so there the object stays usable
            // for the rest of the frame.
            if (t > 0) Host.DestroyLater(obj, Time.time + t);
            else obj.DestroyNow();
        }

        internal virtual void DestroyNow() => destroyed = true;

        // Using a destroyed object throws, as in Unity.
        internal void Alive()
        {
            if (destroyed) throw new MissingReferenceException(GetType().Name + " " + name + " is used after it was destroyed");
        }

        // A destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
            return aNull || bNull ? aNull && bNull : ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o ? this == o : other is null && destroyed;
        public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
        public override string ToString() => name;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public string tag { get; set; } = "Untagged";
        readonly Transform ownTransform;
        public Transform transform { get { Alive(); return ownTransform; } }
        public GameObject gameObject => this;
        public bool activeSelf => active && !destroyed;

        // A new object joins the scene.
        public GameObject(string name = "New Game Object")
        {
            this.name = name;
            ownTransform = AddComponent<Transform>();
            Host.objects.Add(this);
        }

        // Activating wakes the scripts that were added while inactive; deactivating stops coroutines.
        public void SetActive(bool value)
        {
            Alive();
            if (active == value) return;
            active = value;
            if (value) foreach (var c in components.OfType<MonoBehaviour>().ToList()) Host.Awake(c);
            else Host.StopCoroutines(c => c.owner.gameObject == this);
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        // What [RequireComponent] asks for is added first.
        public Component AddComponent(Type type)
        {
            foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (GetComponent(r.m_Type0) == null) AddComponent(r.m_Type0);
            var c = (Component)Activator.CreateInstance(type, true);
            c.gameObject = this;
            components.Add(c);
            if (active && c is MonoBehaviour b) Host.Awake(b);
            return c;
        }

        public T GetComponent<T>() { Alive(); return components.OfType<T>().FirstOrDefault(); }
        public Component GetComponent(Type type) { Alive(); return components.FirstOrDefault(type.IsInstanceOfType); }
        public Component GetComponent(string type) { Alive(); return components.FirstOrDefault(c => c.GetType().Name == type); }

        // Calls the method on every script of an active object; one that returns IEnumerator runs as a coroutine.
        public void SendMessage(string methodName, object value = null)
        {
            // When no script has the method, nothing happens in this stub, unlike Unity's
            // SendMessage, which by default logs an error that the message has no receiver.
            if (!activeSelf) return;
            foreach (var b in components.OfType<MonoBehaviour>().ToList())
                if (b != null) Host.Call(b, methodName, value);
        }

        /// <summary>
        /// A tag that was never defined gives null in this stub, unlike Unity, which throws for an
        /// undefined tag.
        /// </summary>
        public static GameObject FindWithTag(string tag) => Host.objects.FirstOrDefault(o => o.activeSelf && o.tag == tag);

        internal override void DestroyNow()
        {
            foreach (var c in components.ToList()) c.DestroyNow();
            base.DestroyNow();
            Host.objects.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { Alive(); return gameObject.transform; } }
        public override string name { get => gameObject.name; set => gameObject.name = value; }
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();
        public Component GetComponent(string type) => gameObject.GetComponent(type);
        public void SendMessage(string methodName, object value = null) => gameObject.SendMessage(methodName, value);

        internal override void DestroyNow()
        {
            base.DestroyNow();
            gameObject.components.Remove(this);
            Host.StopCoroutines(c => c.owner == this);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        // The body runs to its first yield at once.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            // The coroutine starts even on an inactive object in this stub, unlike Unity, which
            // refuses to start one there and logs an error.
            var c = new Coroutine { owner = this, routine = routine };
            Host.Resume(c);
            return c;
        }
    }

    public class Collider : Component
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal float resumeAt;
        internal int resumeFrame;
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) => m_Type0 = requiredComponent;
    }

    public class Transform : Component
    {
        Vector3 place;
        public Vector3 position { get { Alive(); return place; } set { Alive(); place = value; } }
        public Quaternion rotation { get; set; } = Quaternion.identity;
        public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 forward => rotation * Vector3.forward;

        public void Rotate(Vector3 eulers, Space relativeTo = Space.Self) =>
            rotation = relativeTo == Space.World ? Quaternion.Euler(eulers) * rotation : rotation * Quaternion.Euler(eulers);
    }

    public class RectTransform : Transform
    {
        public Vector2 offsetMin { get; set; }
        public Vector2 offsetMax { get; set; }
    }

    public class MissingReferenceException : Exception
    {
        public MissingReferenceException(string message) : base(message) { }
    }

    public enum Space
    {
        World,
        Self
    }
}
