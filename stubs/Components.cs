// Stand-in for the Unity engine's components. Physics, rendering and sound output are not rebuilt:
// these hold the state that the scripts set and read, and the sounds started or stopped are
// reported to the player loop.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object { }
    public class AudioClip : Object { }
    public class GUISkin : Object { }
    public class GUIStyle { }

    public class Material
    {
        public Color color = Color.white;
        public Texture mainTexture;
        internal Material Copy() => (Material)MemberwiseClone();

        public void SetTexture(string propertyName, Texture texture)
        {
            // Only "_MainTex" is stored here; Unity's SetTexture sets whatever texture property it
            // is given.
            if (propertyName == "_MainTex") mainTexture = texture;
        }
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; set; } = new Material();
    }

    public class Rigidbody : Component
    {
        public float drag { get; set; }
        public Vector3 centerOfMass { get; set; }
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public bool freezeRotation { get; set; }
    }

    public class Collider : Component
    {
        public bool isTrigger { get; set; }
        public bool smoothSphereCollisions { get; set; }
    }

    public struct WheelHit
    {
        public Vector3 point;
        public float sidewaysSlip;
    }

    public class WheelCollider : Collider
    {
        public float rpm { get; set; }
        public float motorTorque { get; set; }
        public float steerAngle { get; set; }
        public Vector3 center { get; set; }
        public float suspensionDistance { get; set; }
        public float radius { get; set; }

        /// <summary>
        /// Always reports no ground contact with an empty hit, where Unity reports contact while
        /// the wheel touches ground.
        /// </summary>
        public bool GetGroundHit(out WheelHit hit)
        {
            hit = new WheelHit();
            return false;
        }
    }

    public struct ContactPoint
    {
        public Vector3 normal;
    }

    public class Collision
    {
        public Collider collider;
        public Vector3 relativeVelocity;
        public ContactPoint[] contacts;
    }

    public struct RaycastHit
    {
        public Vector3 point;
    }

    public static class Physics
    {
        // No colliders are simulated, so a ray hits nothing.
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance)
        {
            hit = new RaycastHit();
            return false;
        }
    }

    public class AudioSource : Behaviour
    {
        public float volume { get; set; } = 1;
        public float pitch { get; set; } = 1;
        public bool loop { get; set; }
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Loop.Report("sound started: " + name);
        }

        public void PlayOneShot(AudioClip sound, float volumeScale)
        {
            Loop.Report("sound started: " + name + " (" + (sound ? sound.name : "") + ") at volume " + volumeScale.ToString("0.##"));
        }

        public void Stop()
        {
            if (isPlaying) Loop.Report("sound stopped: " + name);
            isPlaying = false;
        }
    }

    public enum QueueMode { CompleteOthers, PlayNow }
    public enum WrapMode { Default, Once, Loop }

    public class AnimationState
    {
        public string name;
        public float speed = 1;
        public int layer;
    }

    public class Animation : Behaviour, IEnumerable
    {
        readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
        public List<string> queue = new List<string>();
        public WrapMode wrapMode { get; set; }

        // Every clip name has a state.
        public AnimationState this[string clip]
        {
            // An unknown clip name gets a new state here, whereas Unity's indexer gives null for a
            // clip the Animation lacks.
            get
            {
                if (!states.TryGetValue(clip, out var state)) states[clip] = state = new AnimationState { name = clip };
                return state;
            }
        }

        public IEnumerator GetEnumerator() => new List<AnimationState>(states.Values).GetEnumerator();
        public bool Play() { if (queue.Count == 0) queue.Add("default"); return true; }
        public void SyncLayer(int layer) { }

        public void PlayQueued(string clip, QueueMode mode)
        {
            if (mode == QueueMode.PlayNow) queue.Clear();
            queue.Add(this[clip].name);
        }
    }

    public class Camera : Behaviour { }

    public class GUIText : Behaviour
    {
        public string text { get; set; } = "";
        public int fontSize { get; set; }
        public Material material { get; set; } = new Material();
        public Vector2 pixelOffset { get; set; }
    }

    public class GUITexture : Behaviour { }

    public class TextMesh : Component
    {
        public string text { get; set; } = "";
    }

    public class AddComponentMenu : System.Attribute
    {
        public AddComponentMenu(string menuName) { }
    }

    public static class Gizmos
    {
        public static void DrawSphere(Vector3 center, float radius) { }
    }
}
