/*
 * Measures how long one run of the given action takes, passing it Unit.Value.
 */
using System;
using System.Diagnostics;
using Agricola.Extensions;

namespace Agricola.Helpers
{
    static class Timed
    {
		public static TimeSpan Transaction(Action<Unit> action)
		{
			var sw = new Stopwatch();
			sw.Start();
			action(Unit.Value);
			sw.Stop();

			return sw.Elapsed;
		}
	}
}
