// Stand-in for the Unity engine's objects, not the real UnityEngine: Object, GameObject,
// Component, Transform and the behaviours, as src/ calls them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName;
		public virtual string name { get => objectName; set => objectName = value; }

		/// <summary>A destroyed object tests false.</summary>
		public static implicit operator bool(Object o) => o is not null && !o.destroyed;

		/// <summary>Takes effect at the end of the frame.</summary>
		public static void Destroy(Object obj) { if (obj) Engine.destroyQueue.Add(obj); }

		public static void DontDestroyOnLoad(Object target)
		{
			var go = target as GameObject ?? (target as Component)?.gameObject;
			if (go) go.transform.root.gameObject.keptOnLoad = true;
		}

		/// <summary>An active copy in the scene, with its components and children.</summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var source = original as GameObject ?? ((Component)original).gameObject;
			var map = new Dictionary<Object, Object>();
			var copy = Copy(source, null, map);
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (var c in map.Values.OfType<Component>())
				for (var t = c.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (f.GetValue(c) is Object o && map.TryGetValue(o, out var mapped)) f.SetValue(c, mapped);
			return map[original];
		}

		static GameObject Copy(GameObject source, Transform parent, Dictionary<Object, Object> map)
		{
			var go = new GameObject(source.name) { tag = source.tag, activeSelf = source.activeSelf };
			go.transform.parent = parent;
			go.transform.localPosition = source.transform.localPosition;
			go.transform.localRotation = source.transform.localRotation;
			map[source] = go;
			map[source.transform] = go.transform;
			foreach (var c in source.components.Where(c => c is not Transform))
			{
				var clone = (Component)c.MemberwiseClone();
				clone.gameObject = go;
				if (clone is MonoBehaviour b) b.awoken = b.started = false;
				go.components.Add(clone);
				map[c] = clone;
			}
			foreach (var child in source.transform.children.ToList()) Copy(child.gameObject, go.transform, map);
			return go;
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool prefab, keptOnLoad;
		public string tag = "Untagged";
		public bool activeSelf { get; internal set; } = true;
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		/// <summary>Active, not destroyed, and not a prefab that the host holds.</summary>
		internal bool live => activeInHierarchy && !destroyed && !transform.root.gameObject.prefab;
		public void SetActive(bool value) => activeSelf = value;

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component AddComponent(Type type)
		{
			foreach (var r in type.GetCustomAttributes<RequireComponent>(true))
				if (!GetComponent(r.m_Type0)) AddComponent(r.m_Type0);
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);
		public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);
		public T GetComponentInChildren<T>() where T : Component
		{
			if (!activeInHierarchy) return null;
			return GetComponent<T>() ?? transform.children.Select(c => c.gameObject.GetComponentInChildren<T>()).FirstOrDefault(c => c != null);
		}

		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Collider collider => GetComponent<Collider>();
		public Renderer renderer => GetComponent<Renderer>();
		public Animation animation => GetComponent<Animation>();
		public AudioSource audio => GetComponent<AudioSource>();
		public GUITexture guiTexture => GetComponent<GUITexture>();
		public GUIText guiText => GetComponent<GUIText>();
		public Camera camera => GetComponent<Camera>();

		public static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.live && o.name == name);
		public static GameObject FindWithTag(string tag) => Engine.objects.FirstOrDefault(o => o.live && o.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Component GetComponent(string type) => gameObject.GetComponent(type);
		public T GetComponentInChildren<T>() where T : Component => gameObject.GetComponentInChildren<T>();

		public Rigidbody rigidbody => gameObject.rigidbody;
		public Collider collider => gameObject.collider;
		public Renderer renderer => gameObject.renderer;
		public Animation animation => gameObject.animation;
		public AudioSource audio => gameObject.audio;
		public GUITexture guiTexture => gameObject.guiTexture;
		public GUIText guiText => gameObject.guiText;
		public Camera camera => gameObject.camera;
	}

	public enum Space { World, Self }

	/// <summary>Position and rotation are kept relative to the parent; scale is not applied.</summary>
	public class Transform : Component
	{
		Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;

		/// <summary>Setting it keeps the world position and rotation, as Unity does.</summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				Vector3 p = position; Quaternion r = rotation;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				position = p; rotation = r;
			}
		}
		public Transform root => parent == null ? this : parent.root;
		public Vector3 position
		{
			get => parent == null ? localPosition : parent.position + parent.rotation * localPosition;
			set => localPosition = parent == null ? value : Quaternion.Inverse(parent.rotation) * (value - parent.position);
		}
		public Quaternion rotation
		{
			get => parent == null ? localRotation : parent.rotation * localRotation;
			set => localRotation = parent == null ? value : Quaternion.Inverse(parent.rotation) * value;
		}
		public Vector3 forward { get => rotation * Vector3.forward; set => rotation = Quaternion.LookRotation(value); }

		public void Rotate(Vector3 eulers, Space relativeTo = Space.Self) =>
			rotation = relativeTo == Space.World ? Quaternion.Euler(eulers) * rotation : rotation * Quaternion.Euler(eulers);
		public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);
		public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
		public Transform Find(string name) => children.FirstOrDefault(c => c.name == name);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);
		public Coroutine StartCoroutine_Auto(IEnumerator routine) => StartCoroutine(routine);
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}
}
