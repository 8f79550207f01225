/*
 * Event keys for EventSystem listeners; OnTicketsFly is the one the example listens for.
 */
namespace SydaTia.Game
{
	public enum EventID
	{
		OnTicketsFly,
	}
}
