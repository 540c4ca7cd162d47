// Stand-in for the engine's GameObject: AddComponent gives public string fields "" as the serializer does
// and calls Awake; SendMessage calls a method, private ones too, and logs its exception as the engine does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject : Object
	{
		List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
		}

		public Transform transform { get; }

		internal override bool Exists => !destroyed && (transform.parent is null || transform.parent);

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			foreach (FieldInfo field in typeof(T).GetFields())
			{
				if (field.FieldType == typeof(string) && field.GetValue(component) == null)
					field.SetValue(component, string.Empty);
			}
			components.Add(component);
			// Awake runs even on an inactive object here; Unity waits until the object is
			// activated.
			Call(component, "Awake", null);
			return component;
		}

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		public T GetComponentInChildren<T>() where T : Component
		{
			T found = GetComponent<T>();
			foreach (Transform child in transform.children)
			{
				if (!found)
					found = child.gameObject.GetComponentInChildren<T>();
			}
			return found;
		}

		public T[] GetComponents<T>() where T : Component => components.OfType<T>().ToArray();

		public void SetActive(bool value)
		{
			if (active != value)
				Console.WriteLine(name + (value ? " shown" : " hidden"));
			active = value;
		}

		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
				Call(component, methodName, value);
		}

		static void Call(Component component, string methodName, object value)
		{
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try
			{
				// A component without the method is skipped; Unity's SendMessage logs an error
				// when no component has it.
				method?.Invoke(component, method.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (TargetInvocationException e)
			{
				Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
			}
		}
	}
}
