// Stand-in for the Unity engine, which is not rebuilt: only what src/ and the example call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class SerializeField : Attribute
	{
	}

	public class MonoBehaviour
	{
		public GameObject gameObject { get; internal set; }
	}

	public class GameObject
	{
		List<MonoBehaviour> m_Components = new();

		public bool activeSelf { get; private set; } = true;

		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T { gameObject = this };
			m_Components.Add(component);
			if (activeSelf)
			{
				Call(component, "OnEnable");
			}
			return component;
		}

		public void SetActive(bool value)
		{
			if (value != activeSelf)
			{
				activeSelf = value;
				m_Components.ForEach(c => Call(c, value ? "OnEnable" : "OnDisable"));
			}
		}

		/// <summary>
		/// Unlike Unity, this stub never calls Awake and invokes OnEnable or OnDisable only when
		/// they are non-public.
		/// </summary>
		static void Call(MonoBehaviour component, string method)
		{
			component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}
}
