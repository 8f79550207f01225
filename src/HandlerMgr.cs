/*
 * Caches handlers by class name, creating each one through CreateHandler on its first request and
 * returning the cached one afterwards.
 */
using Qarth;
using System.Collections.Generic;

namespace SydaTia.Game
{
    public class HandlerMgr : TSingleton<HandlerMgr>
    {
		private Dictionary<string, IBaseHandler> m_DicHandler;

        public override void OnSingletonInit()
        {
            base.OnSingletonInit();
            m_DicHandler = new Dictionary<string, IBaseHandler>();

        }

		public IBaseHandler GetHandlerByName(string className)
        {
			IBaseHandler handler = null;
			m_DicHandler.TryGetValue(className, out handler);
			// A missing key and a stored null both lead here, so creation is retried on every call
			// until it returns a handler.
			if(handler == null)
            {
				handler = className.CreateHandler<IBaseHandler>();
				m_DicHandler[className] = handler;
			}
			return handler;
        }

    }
}
