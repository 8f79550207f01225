/*
 * Instantiates the class named by a string from T's assembly and namespace, or gives null.
 */
using System;

namespace SydaTia.Game
{
	public static class StringExtension
	{
		public static T CreateHandler<T>(this string className) where T : class
		{
			Type type = typeof(T).Assembly.GetType(typeof(T).Namespace + "." + className);
			return type == null ? null : Activator.CreateInstance(type) as T;
		}
	}
}
