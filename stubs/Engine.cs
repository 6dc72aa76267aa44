// A plain stand-in for the Unity engine, written from what the scripts call: objects, components, physics, input and the frame loop.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Only a GameObject can be passed here, and a component throws on the cast, whereas Unity
        /// destroys just that component.
        /// </summary>
        public static void Destroy(Object obj, float t = 0) => Scene.Destroy((GameObject)obj, t);

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            // The copy takes only the name and tag, with no components or children, while Unity's
            // Instantiate clones them all.
            var copy = new GameObject(original.name + "(Clone)") { tag = original.tag };
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            return copy;
        }

        public override string ToString() => name;
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public bool activeSelf = true;
        public readonly Transform transform;
        internal readonly List<Component> components = new();

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Scene.objects.Add(this);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public bool CompareTag(string tag) => this.tag == tag;
        public void SetActive(bool value) => activeSelf = value;
        public static GameObject Find(string name) => Scene.objects.FirstOrDefault(o => o.activeSelf && o.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    // world position and rotation; a parent only keeps its children in order
    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        readonly List<Transform> children = new();

        public Quaternion localRotation { get => rotation; set => rotation = value; }
        public Vector3 forward => rotation * Vector3.forward;
        public int childCount => children.Count;

        public Transform GetChild(int index) => children[index];
        public void SetParent(Transform parent) => parent.children.Add(this);
        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
        public void Rotate(Vector3 eulers) => rotation = rotation * Quaternion.Euler(eulers.x, eulers.y, eulers.z);
        public void Rotate(float x, float y, float z, Space relativeTo) => Rotate(new Vector3(x, y, z));
        public void Translate(Vector3 translation) => position = position + rotation * translation;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        public static void print(object message) => Console.WriteLine(message);
    }

    // a box of the given size around its object's position
    public class Collider : Component
    {
        public bool isTrigger;
        public Vector3 size = new Vector3(1, 1, 1);
        public Bounds bounds => new Bounds(transform.position, size);
    }

    public class BoxCollider : Collider
    {
    }

    public class Light : Behaviour
    {
        public float range = 10, intensity = 1;
    }

    public class Camera : Behaviour
    {
        public static Camera main => Scene.objects.FirstOrDefault(o => o.activeSelf && o.CompareTag("MainCamera"))?.GetComponent<Camera>();
    }

    public class Rigidbody : Component
    {
        /// <summary>
        /// Velocity is only stored, and nothing moves the body by it or applies gravity, unlike
        /// Unity's physics step.
        /// </summary>
        public Vector3 velocity;

        public void MovePosition(Vector3 position) => transform.position = position;
    }

    public class Renderer : Component
    {
        public Material material = new();
    }

    public class Material
    {
        public readonly Dictionary<string, Vector2> offsets = new();

        public void SetTextureOffset(string name, Vector2 value) => offsets[name] = value;
    }

    public class Animator : Behaviour
    {
        public string state;

        public void Play(string stateName) => state = stateName;
    }

    public class MeshFilter : Component
    {
        public Mesh mesh = new();
    }

    public class Mesh
    {
        public Bounds bounds;
    }

    public struct RaycastHit
    {
        public Collider collider;
        public float distance;
        public Vector3 point;
    }

    public static class Physics
    {
        // the nearest collider that the ray enters, not one that holds its origin
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            var d = direction * (1 / MathF.Sqrt(direction.x * direction.x + direction.y * direction.y + direction.z * direction.z));
            float[] o = origin.Axes, v = d.Axes;
            foreach (var c in Scene.Colliders())
            {
                float[] lo = c.bounds.min.Axes, hi = c.bounds.max.Axes;
                float near = -Mathf.Infinity, far = Mathf.Infinity;
                for (int i = 0; i < 3; i++)
                {
                    float a = (lo[i] - o[i]) / v[i], b = (hi[i] - o[i]) / v[i];
                    near = MathF.Max(near, MathF.Min(a, b));
                    far = MathF.Min(far, MathF.Max(a, b));
                }
                if (near > 0 && near <= far && near <= maxDistance && (hitInfo.collider == null || near < hitInfo.distance))
                {
                    hitInfo = new RaycastHit { collider = c, distance = near, point = origin + d * near };
                }
            }
            return hitInfo.collider != null;
        }

        public static bool CheckSphere(Vector3 position, float radius) => Scene.Colliders().Any(c =>
        {
            float[] p = position.Axes, lo = c.bounds.min.Axes, hi = c.bounds.max.Axes;
            float sum = 0;
            for (int i = 0; i < 3; i++)
            {
                float gap = Mathf.Clamp(p[i], lo[i], hi[i]) - p[i];
                sum += gap * gap;
            }
            return sum <= radius * radius;
        });
    }

    public static class Input
    {
        internal static HashSet<KeyCode> down = new(), up = new();
        internal static Dictionary<string, float> axes = new();

        /// <summary>
        /// A key is down on every frame whose line names it and up on the following frame, even if
        /// it is named again; Unity reports each only on the frame the key changes.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => up.Contains(key);
        public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0 + button);
        /// <summary>
        /// Any name gives 0 when it was not typed this frame, and typed values come back
        /// unsmoothed, whereas Unity throws for an axis that is not set up and smooths keyboard
        /// axes.
        /// </summary>
        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 0.02 seconds, so each frame stands for a fiftieth of a second whatever the real
        /// time, where Unity measures it.
        /// </summary>
        public static float deltaTime => 0.02f;
    }

    public static class Debug
    {
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) => Console.WriteLine($"DrawRay {start} {dir} {color}");
    }

    // plays the scene as the editor's play mode does: the host adds objects and runs one frame at a time
    public static class Scene
    {
        public static readonly List<GameObject> objects = new();
        static readonly HashSet<MonoBehaviour> started = new();
        static readonly List<(GameObject obj, int frame)> doomed = new();
        static HashSet<(Collider, Collider)> touching = new();
        static int frame;

        internal static IEnumerable<Collider> Colliders() => objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<Collider>());

        internal static void Destroy(GameObject obj, float t) => doomed.Add((obj, frame + (int)MathF.Round(t / Time.deltaTime)));

        public static void Frame(IEnumerable<KeyCode> keys, Dictionary<string, float> axes)
        {
            Input.up = Input.down;
            Input.down = new HashSet<KeyCode>(keys);
            Input.axes = axes;
            var scripts = objects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (var s in scripts)
            {
                if (Live(s) && started.Add(s))
                {
                    Call(s, "Start");
                }
            }
            foreach (var s in scripts)
            {
                if (Live(s))
                {
                    Call(s, "Update");
                }
            }
            // triggers that begin to overlap another collider
            var now = new HashSet<(Collider, Collider)>();
            var colliders = Colliders().ToList();
            foreach (var a in colliders)
            {
                foreach (var b in colliders)
                {
                    // No Rigidbody is needed for a trigger event here, unlike Unity, which needs
                    // one on either object.
                    if (a != b && (a.isTrigger || b.isTrigger) && Overlap(a.bounds, b.bounds) && now.Add((a, b)) && !touching.Contains((a, b)))
                    {
                        foreach (var s in a.gameObject.components.OfType<MonoBehaviour>())
                        {
                            Call(s, "OnTriggerEnter", b);
                        }
                    }
                }
            }
            touching = now;
            // A removed object and its components still work through any reference held, whereas
            // Unity's destroyed objects compare equal to null.
            objects.RemoveAll(o => doomed.Contains((o, frame)));
            frame++;
        }

        static bool Live(MonoBehaviour s) => s.enabled && s.gameObject.activeSelf;

        static bool Overlap(Bounds a, Bounds b) => Enumerable.Range(0, 3).All(i => a.min.Axes[i] <= b.max.Axes[i] && b.min.Axes[i] <= a.max.Axes[i]);

        // Start, Update and OnTriggerEnter are private in the scripts: called by name, as Unity does
        static void Call(MonoBehaviour s, string method, params object[] args) =>
            s.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(s, args);
    }
}
