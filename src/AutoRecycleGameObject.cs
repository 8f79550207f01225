/*
 * Sends its game object back to the object pool once m_DelayTime elapses after enabling, via a
 * timer posted on the Timer singleton; disabling cancels it.
 */
using UnityEngine;
using Qarth;

namespace SydaTia.Game
{
	public class AutoRecycleGameObject : MonoBehaviour 
	{
		[SerializeField]
		float m_DelayTime = 1.0f;

		/// <summary>
		/// Id of the pending timer; values not above zero mean no timer is pending.
		/// </summary>
		int m_Timer = -1;

		public float delayTime
		{
			get { return m_DelayTime; }
			set
			{
				m_DelayTime = value;
				StartTimer();
			}
		}

		void OnEnable()
		{
			StartTimer();
		}

		void StartTimer()
		{
			if (m_Timer > 0)
			{
				CancelTimer();
			}
			m_Timer = TMonoSingleton<Timer>.S.Post2Scale(OnTimerTick, m_DelayTime);
		}

		void OnTimerTick(int tick)
		{
			CancelTimer();
			TMonoSingleton<GameObjectPoolMgr>.S.Recycle(gameObject);
		}

		void OnDisable()
		{
			CancelTimer();
		}

		void CancelTimer()
		{
			// While the application quits, the timer is not cancelled and m_Timer keeps its id.
			if (MonoSingleton.isApplicationQuit)
			{
				return;
			}
			if (m_Timer > 0)
			{
				TMonoSingleton<Timer>.S.Cancel(m_Timer);
				m_Timer = -1;
			}
		}
	}
}
