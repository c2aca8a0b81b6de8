// Stand-in for the Unity engine (not the engine): the objects, components and transforms the scripts use.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// True whenever the reference is set; Unity's Object also turns false once it is
        /// destroyed.
        /// </summary>
        public static implicit operator bool(Object o) => o != null;
    }

    public class GameObject : Object
    {
        readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            Player.Scene.Add(this);
            AddComponent(typeof(Transform));
        }

        public Transform transform => (Transform)GetComponent(typeof(Transform));
        public Renderer renderer => (Renderer)GetComponent(typeof(Renderer));
        public Collider collider => (Collider)GetComponent(typeof(Collider));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

        internal Component[] GetComponents(Type type) => components.FindAll(type.IsInstanceOfType).ToArray();

        /// <summary>
        /// Matches the exact name over the whole scene; Unity's Find also takes a path with / and
        /// skips inactive objects.
        /// </summary>
        public static GameObject Find(string name) => Player.Scene.Find(o => o.name == name);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public Renderer renderer => gameObject.renderer;
        public Collider collider => gameObject.collider;
        public Rigidbody rigidbody => (Rigidbody)gameObject.GetComponent(typeof(Rigidbody));

        // The components of that type on this object and on every object below it.
        public Component[] GetComponentsInChildren(Type type)
        {
            var found = new List<Component>(gameObject.GetComponents(type));
            foreach (var child in transform.children)
                found.AddRange(child.GetComponentsInChildren(type));
            return found.ToArray();
        }
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour { }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material material { get; set; } = new Material();
    }

    public class Material
    {
        public Color color { get; set; } = Color.white;
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Rigidbody : Component
    {
        public bool freezeRotation { get; set; }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize { get; set; } = 5;

        /// <summary>
        /// The first Camera in scene order; Unity picks the enabled camera tagged MainCamera.
        /// </summary>
        public static Camera main => (Camera)Player.Scene.Select(o => o.GetComponent(typeof(Camera))).FirstOrDefault(c => c != null);
    }

    public enum Space { World, Self }

    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;

        public Transform parent
        {
            get => parentTransform;
            // Keeps localPosition and localRotation, so the world position moves with the new
            // parent; Unity's parent setter keeps the world position instead.
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        public Vector3 position
        {
            get => parent ? parent.position + parent.rotation * localPosition : localPosition;
            set => localPosition = parent ? Quaternion.Inverse(parent.rotation) * (value - parent.position) : value;
        }

        public Quaternion rotation
        {
            get => parent ? parent.rotation * localRotation : localRotation;
            set => localRotation = parent ? Quaternion.Inverse(parent.rotation) * value : value;
        }

        public Vector3 eulerAngles => rotation.eulerAngles;
        public Vector3 up => rotation * Vector3.up;

        public void Translate(Vector3 translation) => Translate(translation, Space.Self);

        public void Translate(Vector3 translation, Space relativeTo) =>
            position += relativeTo == Space.World ? translation : rotation * translation;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }
}
