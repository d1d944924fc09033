// Stand-in for Flurry's Unity plugin (Analytics): each call prints the event it would send.
using System;

namespace Analytics
{
	public class MonoSingleton<T> where T : new()
	{
		private static T instance;

		public static T Instance {
			get {
				if (instance == null) {
					instance = new T ();
				}
				return instance;
			}
		}
	}

	public class Flurry : MonoSingleton<Flurry>
	{
		public void StartSession(string iosApiKey, string androidApiKey)
		{
			Console.WriteLine ("[Flurry] session started with " + androidApiKey);
		}

		public void LogEvent(string eventName)
		{
			Console.WriteLine ("[Flurry] LogEvent " + eventName);
		}

		public void BeginLogEvent(string eventName)
		{
			Console.WriteLine ("[Flurry] BeginLogEvent " + eventName);
		}

		public void EndLogEvent(string eventName)
		{
			Console.WriteLine ("[Flurry] EndLogEvent " + eventName);
		}
	}
}
