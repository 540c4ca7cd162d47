// Stand-in for Flurry analytics: the event logged is printed, nothing is sent.
using System;

namespace FlurrySDK
{
	public class Flurry
	{
		public static void LogEvent(string eventId) => Console.WriteLine("Flurry event: " + eventId);
	}
}
