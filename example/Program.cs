// The start, playing the engine's part. Arguments: <delay> <amount> <handler class>...
using System;
using Qarth;
using SydaTia.Game;
using UnityEngine;

GameObject obj = new GameObject();
obj.AddComponent<AutoRecycleGameObject>().delayTime = float.Parse(args[0]);
float time = 0;
// Advances the stub Timer by 0.25 s on each pass until something deactivates obj; nothing else
// ends this loop.
while (obj.activeSelf)
{
	TMonoSingleton<Timer>.S.Update(0.25f);
	time += 0.25f;
}
Console.WriteLine($"recycled after {time} s");
// Registered before the handlers run, so any OnTicketsFly event they send is printed.
TSingleton<EventSystem>.S.Register(EventID.OnTicketsFly, param => Console.WriteLine($"tickets fly {param[0]}"));
for (int i = 2; i < args.Length; i++)
{
	IBaseHandler handler = HandlerMgr.S.GetHandlerByName(args[i]);
	if (handler == null)
	{
		Console.WriteLine("no handler " + args[i]);
	}
	else
	{
		handler.handler(int.Parse(args[1]));
	}
}
