using System;
using Agricola.Extensions;

namespace Agricola.Helpers
{
	/// <summary>
	/// Základ kontrol: výjimka kontroly dojde k volajícímu
	/// </summary>
	class BaseDebug<T> where T : Exception
	{
		protected static void Run(Action<Unit> check)
		{
			check(Unit.Value);
		}

		public static void PrintLine(string line)
		{
			Console.WriteLine(line);
		}
	}
}
