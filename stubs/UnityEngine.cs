// Stand-in for Unity, the engine: only the members src/ and Program.cs use.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3 {
	public float x, y, z;
}

public struct Quaternion {}

public class Transform {
	public Vector3 position;
	public Quaternion rotation;
}

public class Object {
	public string name;

	public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
		// The clone copies only the name, position and rotation, with no components and no
		// "(Clone)" suffix, unlike Unity, which copies the whole object.
		var clone = new GameObject { name = original.name };
		clone.transform.position = position;
		clone.transform.rotation = rotation;
		return clone;
	}
}

public class Component : Object {
	public GameObject gameObject;
	public string tag => gameObject.tag;
	public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component {}

public class Collider : Component {}

public class Rigidbody : Component {
	public bool isKinematic;
}

public class GameObject : Object {
	public string tag;
	public bool activeSelf = true;
	public Transform transform = new Transform();
	List<Component> components = new List<Component>();

	public Rigidbody rigidbody => GetComponent<Rigidbody>();

	public void SetActive (bool value) => activeSelf = value;

	public T AddComponent<T> () where T : Component, new() {
		var component = new T { gameObject = this };
		components.Add(component);
		return component;
	}

	public T GetComponent<T> () where T : Component => (T)components.Find(c => c is T);

	/// <summary>
	/// This stub calls matching methods on any component and ignores a missing receiver, unlike
	/// Unity, which targets only scripts and by default logs an error.
	/// </summary>
	public void SendMessage (string methodName, object value = null) {
		foreach (var component in components) {
			var method = component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (method != null) method.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
		}
	}
}

public static class Random {
	public static int Range (int min, int max) => System.Random.Shared.Next(min, max);
}
