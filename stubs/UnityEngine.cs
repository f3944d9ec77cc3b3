// Stand-in for the part of the Unity engine (namespace UnityEngine) that the game's scripts call.
// Unity is the host and is not rebuilt here: this keeps the objects of one scene and runs their
// scripts as the engine would (Start, FixedUpdate and Update, coroutines and their waits, messages
// sent with SendMessage, PlayerPrefs, scene loads). There is no physics, rendering or sound: the
// host says when two objects touch. Members marked "host" are not Unity's; they let the program
// that plays the engine's part drive the scene and read what the scripts did.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        bool destroyed;

        /// <summary>As in Unity, a destroyed object compares equal to null.</summary>
        public static bool operator ==(Object a, Object b)
        {
            return ReferenceEquals(a, b) || Gone(a) && Gone(b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        static bool Gone(Object o)
        {
            return ReferenceEquals(o, null) || o.destroyed;
        }

        /// <summary>Destroying an object that is already gone does nothing. A destroyed object's
        /// components are gone with it.</summary>
        public static void Destroy(Object obj)
        {
            if (obj == null) return;
            obj.destroyed = true;
            GameObject gameObject = obj as GameObject;
            if (ReferenceEquals(gameObject, null)) return;
            Host.objects.Remove(gameObject);
            foreach (Object component in gameObject.components) component.destroyed = true;
        }

        /// <summary>Copies the object, or the object a component is on, into the scene, and
        /// returns the copy, or the copy's matching component.</summary>
        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component).gameObject;
            GameObject copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.SetActive(source.activeSelf);
            copy.components.Clear();
            foreach (Component component in source.components) copy.components.Add(component.CopyTo(copy));
            return original is GameObject ? copy as T : copy.components[source.components.IndexOf(original as Component)] as T;
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        bool active = true;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Host.objects.Add(this);
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>A live, active object with that tag, else null.</summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return Host.objects.FirstOrDefault(o => o.active && o.tag == tag);
        }

        /// <summary>Calls the method of that name, private ones too, on each of the object's
        /// behaviours, with the value when the method takes one.</summary>
        public void SendMessage(string methodName, object value)
        {
            if (this == null || !active) return;
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
                behaviour.Call(methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        internal virtual Component CopyTo(GameObject owner)
        {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Coroutine
    {
        readonly IEnumerator body;
        internal double due;

        internal Coroutine(IEnumerator body)
        {
            this.body = body;
        }

        /// <summary>Runs the coroutine up to its next yield; false once it has ended.</summary>
        internal bool Advance()
        {
            if (!body.MoveNext()) return false;
            WaitForSeconds wait = body.Current as WaitForSeconds;
            due = Host.time + (wait == null ? 0 : wait.seconds);
            return true;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        bool started;
        List<Coroutine> coroutines = new List<Coroutine>();

        /// <summary>Runs the coroutine at once up to its first yield.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(routine);
            if (coroutine.Advance()) coroutines.Add(coroutine);
            return coroutine;
        }

        bool Live
        {
            get { return gameObject != null && gameObject.activeSelf; }
        }

        internal void Call(string methodName, object value = null)
        {
            MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return;
            object[] arguments = method.GetParameters().Length == 0 ? null : new[] { value };
            method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, arguments, null);
        }

        internal void Begin()
        {
            if (started || !enabled || !Live) return;
            started = true;
            Call("Start");
        }

        internal void Tick(string methodName)
        {
            if (started && enabled && Live) Call(methodName);
        }

        /// <summary>Waits are floats, so a small margin lets WaitForSeconds(0.2f) end on the step
        /// at 0.2 s.</summary>
        internal void Resume()
        {
            foreach (Coroutine coroutine in coroutines.ToArray())
                if (Live && coroutine.due <= Host.time + 1e-4 && !coroutine.Advance()) coroutines.Remove(coroutine);
        }

        internal override Component CopyTo(GameObject owner)
        {
            MonoBehaviour copy = (MonoBehaviour)base.CopyTo(owner);
            copy.started = false;
            copy.coroutines = new List<Coroutine>();
            return copy;
        }
    }

    /// <summary>host: the engine's loop over the current scene.</summary>
    public static class Host
    {
        internal const float fixedStep = 0.02f;
        internal static double time;
        internal static readonly List<GameObject> objects = new List<GameObject>();

        /// <summary>Runs the scene for that many seconds in fixed steps. In each step every
        /// behaviour of an active, live object starts once, then gets FixedUpdate and Update,
        /// then each coroutine whose wait has passed resumes.</summary>
        public static void Run(float seconds)
        {
            for (long steps = (long)Math.Round(seconds / fixedStep); steps > 0; steps--)
            {
                time += fixedStep;
                foreach (MonoBehaviour behaviour in Behaviours()) behaviour.Begin();
                foreach (MonoBehaviour behaviour in Behaviours()) behaviour.Tick("FixedUpdate");
                foreach (MonoBehaviour behaviour in Behaviours()) behaviour.Tick("Update");
                foreach (MonoBehaviour behaviour in Behaviours()) behaviour.Resume();
                Input.released.Clear();
            }
        }

        static IEnumerable<MonoBehaviour> Behaviours()
        {
            return objects.ToArray().SelectMany(o => o.components.OfType<MonoBehaviour>().ToArray());
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 right
        {
            get { return new Vector2(1, 0); }
        }

        public static Vector2 left
        {
            get { return new Vector2(-1, 0); }
        }

        public static Vector2 operator *(Vector2 v, float d)
        {
            return new Vector2(v.x * d, v.y * d);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float mass = 1;

        /// <summary>A push over one fixed step: velocity changes by force x step / mass.</summary>
        public void AddForce(Vector2 force)
        {
            Vector2 change = force * (Host.fixedStep / mass);
            velocity = new Vector2(velocity.x + change.x, velocity.y + change.y);
        }
    }

    public class Collider2D : Behaviour
    {
    }

    public class CircleCollider2D : Collider2D
    {
    }

    public class Collision2D
    {
        /// <summary>host: a contact with the other object.</summary>
        public Collision2D(GameObject other)
        {
            gameObject = other;
        }

        public GameObject gameObject { get; private set; }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, int> integers = new Dictionary<string, int>();

        public void SetInteger(string name, int value)
        {
            integers[name] = value;
        }

        public int GetInteger(string name)
        {
            return integers.GetValueOrDefault(name);
        }
    }

    public class AudioClip : Object
    {
    }

    public class Texture2D : Object
    {
    }

    public class AudioSource : Behaviour
    {
        /// <summary>host: every clip played, in order.</summary>
        public readonly List<AudioClip> played = new List<AudioClip>();

        public void PlayOneShot(AudioClip clip)
        {
            played.Add(clip);
        }
    }

    public class ParticleSystem : Component
    {
        public bool enableEmission;
    }

    /// <summary>Saved values, kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.GetValueOrDefault(key);
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public static class Application
    {
        public static string loadedLevelName { get; private set; }

        /// <summary>host: the last address OpenURL was asked to open; nothing is opened.</summary>
        public static string openedURL;

        /// <summary>host: whether Quit was called; nothing ends.</summary>
        public static bool quitCalled;

        /// <summary>Unloads the current scene, every object in it destroyed and its coroutines
        /// stopped, and records the name of the scene loaded.</summary>
        public static void LoadLevel(string name)
        {
            foreach (GameObject o in Host.objects.ToArray()) Object.Destroy(o);
            loadedLevelName = name;
        }

        public static void OpenURL(string url)
        {
            openedURL = url;
        }

        public static void Quit()
        {
            quitCalled = true;
        }
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();

        /// <summary>host: the key is released in the next step.</summary>
        public static void Release(KeyCode key)
        {
            released.Add(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return released.Contains(key);
        }
    }
}
