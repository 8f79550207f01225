// Stand-in for the Qarth framework: a small working replacement of what src/ calls.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Qarth
{
	public class TSingleton<T> where T : TSingleton<T>, new()
	{
		static T s_Instance;

		public static T S
		{
			get
			{
				if (s_Instance == null)
				{
					(s_Instance = new T()).OnSingletonInit();
				}
				return s_Instance;
			}
		}

		public virtual void OnSingletonInit()
		{
		}
	}

	public class MonoSingleton : MonoBehaviour
	{
		public static bool isApplicationQuit;
	}

	public class TMonoSingleton<T> : MonoSingleton where T : class, new()
	{
		public static readonly T S = new T();
	}

	public class Timer : TMonoSingleton<Timer>
	{
		Dictionary<int, (float time, Action<int> callback)> m_Timers = new();
		int m_LastId;
		float m_Time;

		public int Post2Scale(Action<int> callback, float delay)
		{
			m_Timers.Add(++m_LastId, (m_Time + delay, callback));
			return m_LastId;
		}

		public void Cancel(int id)
		{
			m_Timers.Remove(id);
		}

		// One frame: moves scaled time on by deltaTime and fires each due timer once.
		public void Update(float deltaTime)
		{
			m_Time += deltaTime;
			foreach (int id in new List<int>(m_Timers.Keys))
			{
				if (m_Timers.TryGetValue(id, out var timer) && timer.time <= m_Time && m_Timers.Remove(id))
				{
					timer.callback(id);
				}
			}
		}
	}

	public class GameObjectPoolMgr : TMonoSingleton<GameObjectPoolMgr>
	{
		public void Recycle(GameObject obj)
		{
			obj.SetActive(false);
		}
	}

	public class EventSystem : TSingleton<EventSystem>
	{
		Dictionary<object, Action<object[]>> m_Listeners = new();

		public void Register<T>(T key, Action<object[]> listener)
		{
			m_Listeners[key] = m_Listeners.GetValueOrDefault(key) + listener;
		}

		public void Send<T>(T key, params object[] param)
		{
			m_Listeners.GetValueOrDefault(key)?.Invoke(param);
		}
	}
}
