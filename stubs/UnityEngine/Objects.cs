// Stand-in for Unity's Object, GameObject, Component, Behaviour, MonoBehaviour and Transform.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// A GameObject joins Engine.objects when built, and the static finders scan that list in
	/// creation order, skipping inactive objects.
	/// </summary>
	public class Object
	{
		public string name;

		// a component on an active object, even a disabled one; null when there is none
		public static T FindObjectOfType<T>() where T : Object =>
			Engine.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).OfType<T>().FirstOrDefault();
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		/// <summary>
		/// Any string is accepted here, unlike Unity, which throws when a tag is not defined.
		/// </summary>
		public string tag = "Untagged";
		public bool activeSelf = true;
		public readonly Transform transform;

		// joins the loaded scene
		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

		public void SetActive(bool value) => activeSelf = value;

		/// <summary>
		/// Unity runs a new component's Awake and OnEnable at once, but this stub only attaches it.
		/// </summary>
		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		public T[] GetComponents<T>() where T : Component => components.OfType<T>().ToArray();

		// an active object by name, or by a path of names such as "Canvas/score"
		public static GameObject Find(string path) =>
			Engine.objects.FirstOrDefault(o => o.activeInHierarchy && o.IsAt(path.Split('/')));

		public static GameObject FindGameObjectWithTag(string tag) =>
			Engine.objects.FirstOrDefault(o => o.activeInHierarchy && o.tag == tag);

		bool IsAt(string[] path)
		{
			var t = transform;
			for (int i = path.Length - 1; i >= 0; i--, t = t.parent)
				if (t == null || t.gameObject.name != path[i])
					return false;
			return true;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform => gameObject.transform;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal void Call(string method) =>
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null)?.Invoke(this, null);

		public void Invoke(string methodName, float time) => Engine.Invoke(this, methodName, time);

		public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(routine);
	}

	public class Transform : Component
	{
		public Transform parent;
		public Vector3 eulerAngles;

		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			eulerAngles.x += xAngle;
			eulerAngles.y += yAngle;
			eulerAngles.z += zAngle;
		}
	}

	public struct Vector3
	{
		public float x, y, z;
	}
}
