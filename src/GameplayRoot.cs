/*
 * A Unity component that only holds a private flag, m_IsGame.
 */
using UnityEngine;

namespace SydaTia.Game
{
    public class GameplayRoot : MonoBehaviour 
	{
		private bool m_IsGame;
	}
}
