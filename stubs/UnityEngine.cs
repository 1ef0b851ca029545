// A plain stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public record struct Vector3(float x, float y, float z)
{
	public static Vector3 one => new(1, 1, 1);
	public static Vector3 operator *(Vector3 v, float f) => new(v.x * f, v.y * f, v.z * f);
	public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}

public struct Quaternion {}
public struct LayerMask {}
public struct RaycastHit {}

public static class Time
{
	public static float deltaTime;
}

public class Object
{
	public static implicit operator bool (Object o) => o != null && Engine.objects.Contains(o as GameObject ?? ((Component)o).gameObject);

	/// <summary>
	/// Makes an empty object that keeps only the name and position, whereas Unity copies every
	/// component and adds a (Clone) suffix to the name.
	/// </summary>
	public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) => new(original.name) { transform = { position = position } };

	/// <summary>
	/// Only flags this object, whereas Unity also destroys its children; here child objects stay in
	/// the scene.
	/// </summary>
	public static void Destroy (GameObject o) => o.destroyed = true;
}

public static class Engine
{
	public static List<GameObject> objects = new();
	static HashSet<Component> started = new();

	public static void Frame (float deltaTime)
	{
		Time.deltaTime = deltaTime;
		List<Component> behaviours = objects.SelectMany(o => o.components).ToList();
		behaviours.Where(started.Add).ToList().ForEach(b => b.Send("Start"));
		behaviours.ForEach(b => b.Send("Update"));
		objects.RemoveAll(o => o.destroyed);
	}
}

public class Component : Object
{
	public GameObject gameObject;
	public Transform transform => gameObject.transform;

	public T GetComponent<T> () => gameObject.components.OfType<T>().FirstOrDefault();

	internal void Send (string name, params object[] args) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
}

public class MonoBehaviour : Component {}

public class Transform : Component
{
	public Vector3 position, localScale = Vector3.one;
	public Quaternion rotation;
	public Transform parent;
	public Transform root => parent?.root ?? this;
}

public class Collider : Component
{
	public Vector3 ClosestPointOnBounds (Vector3 position) => transform.position;
}

public class GameObject : Object
{
	public string name;
	public Transform transform;
	internal bool destroyed;
	internal List<Component> components = new();

	public GameObject (string name = null)
	{
		this.name = name;
		transform = AddComponent<Transform>();
		Engine.objects.Add(this);
	}

	public T AddComponent<T> () where T : Component, new()
	{
		T c = new() { gameObject = this };
		components.Add(c);
		c.Send("Awake");
		return c;
	}

	public void SendMessage (string name, object value) => components.ForEach(c => c.Send(name, value));
}
