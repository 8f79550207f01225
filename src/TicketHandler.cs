/*
 * A handler that sends the amount as an OnTicketsFly event through EventSystem.
 */
using Qarth;
using UnityEngine;

namespace SydaTia.Game
{
    public class TicketHandler : IBaseHandler
    {
		public void handler(int amount,params object[] param)
        {
			TSingleton<EventSystem>.S.Send(EventID.OnTicketsFly, amount);
		}
	}
}
