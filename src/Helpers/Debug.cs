/*
 * Assertion helpers that check a value and return it, so a check can sit inside an expression.
 * Every overload ends in the bool Check, which throws with the given message inside the base
 * class's Run.
 */
using System;
using Agricola.Extensions;

namespace Agricola.Helpers
{
	class Debug : BaseDebug<Exception>
	{
		public static T Check<T>(T item, Func<T, bool> condition, string message = null)
			where T : class
		{
			Check(condition(item), message);
			return item;
		}

		public static T Check<T>(T item, string message = null)
			where T : class
		{
			Check(item.IsNotNull(), message);
			return item;
		}

		public static T Check<T>(T? item, string message = null)
			where T : struct
		{
			Check(item.IsNotNull(), message);
			// An empty nullable yields default(T) instead of reading Value.
			return item.IsNull() ? default(T) : item.Value;
		}

		public static T Check<T>(Option<T> item, string message = null)
		{
			Check(item.HasValue, message);
			return item.Value;
		}

		public static void Check(bool condition, string message = null)
		{
			Run(_ =>
			{
				if (!condition)
				{
					throw new Exception(message);
				}
			});
		}
	}
}
