using UnityEngine;

namespace SydaTia.Game
{
    /// <summary>
    /// m_IsGame is never read in this class.
    /// </summary>
    public class GameplayRoot : MonoBehaviour 
	{
		private bool m_IsGame;
	}
}
