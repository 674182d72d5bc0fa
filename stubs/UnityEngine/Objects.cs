// A plain stand-in for Unity's engine, not Unity: the objects of a scene and their components,
// with only the members that the game's scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>
		/// Destroy acts at once here, taking the object out of the scene list, where Unity waits
		/// until the end of the current frame; a destroyed component is only marked, not taken off
		/// its object.
		/// </summary>
		public static void Destroy(Object obj)
		{
			obj.destroyed = true;
			Engine.Objects.Remove(obj as GameObject);
		}

		// As in Unity, an object is false once it is destroyed.
		public static implicit operator bool(Object exists)
		{
			return exists != null && !exists.destroyed;
		}

		// A copy named NAME(Clone); fields that pointed at the original or its components point at the copy's.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject(source.name + "(Clone)");
			Dictionary<object, object> map = new Dictionary<object, object> { { source, copy }, { source.transform, copy.transform } };
			foreach (Component component in source.components)
			{
				if (component is Transform)
					continue;
				Component clone = component.Clone();
				copy.components.Add(clone);
				Engine.Fresh.Add(clone);
				map[component] = clone;
			}
			foreach (Component clone in copy.components)
				foreach (FieldInfo field in clone.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				{
					object value = field.GetValue(clone);
					if (value != null && map.TryGetValue(value, out object target))
						field.SetValue(clone, target);
				}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		public Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.Objects.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			Engine.Fresh.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			if (destroyed)
				throw new MissingReferenceException("The object of type 'GameObject' has been destroyed but you are still trying to access it.");
			return components.Find(type.IsInstanceOfType);
		}

		public Component[] GetComponents(Type type)
		{
			return components.FindAll(type.IsInstanceOfType).ToArray();
		}

		public static GameObject Find(string name)
		{
			return Engine.Objects.Find(o => o.name == name);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public Component GetComponent(Type type)
		{
			return gameObject.GetComponent(type);
		}

		internal Component Clone()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;

		// No parents here: the local position is the position.
		public Vector3 localPosition { get { return position; } set { position = value; } }

		/// <summary>
		/// Adds straight to the position; Unity's Translate moves along the object's own axes by
		/// default, so the two differ for a rotated object.
		/// </summary>
		public void Translate(float x, float y, float z)
		{
			position = new Vector3(position.x + x, position.y + y, position.z + z);
		}
	}

	public class MonoBehaviour : Component { }

	public class Collider : Component { }

	public class MissingReferenceException : Exception
	{
		public MissingReferenceException(string message) : base(message) { }
	}
}
