// Stand-in for the device library's scheduler of program launches (System.Hardware): the device
// isn't here, so nothing is scheduled; each call prints one line to standard output saying what
// would be.
using System.Globalization;

namespace System {
	public class Hardware {
		// The device's events that can launch a program.
		public enum Event {
			evNone = 0
		}

		public Event evNone {
			get { return Event.evNone; }
		}
		public static void RunAppAtTime(string path, long ticks) {
			Console.WriteLine("RunAppAtTime " + path + " " + new DateTime(ticks).ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture));
		}
		public static void RunAppAtEvent(string path, int evt) {
			Console.WriteLine("RunAppAtEvent " + path + " " + (Event)evt);
		}
	}
}
