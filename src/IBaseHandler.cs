/*
 * Handler contract: the example calls handler with the parsed amount and no extra params.
 */
namespace SydaTia.Game
{
	public interface IBaseHandler
	{
		void handler(int amount, params object[] param);
	}
}
