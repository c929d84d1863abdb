// Stand-in for the part of the BASIC runtime (namespace Dbasic) that b4p.cs uses: the runtime
// itself can't be had, so this is a small working replacement with only the members b4p.cs calls.
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Text;
using Dbasic.EnhancedControls;

namespace Dbasic {
	// The table from object to name and the joining of an object's named event to a named sub.
	public class CEnhancedObject {
		public Hashtable htShemotAzamim = new Hashtable();
		b4p b4p;

		public CEnhancedObject(b4p b4p) {
			this.b4p = b4p;
		}
		// Runs b4p.htSubs[subName] whenever the event eventName of obj is raised.
		public void AddRunTimeEvent(object obj, string name, string eventName, string subName) {
			EventInfo ei = obj.GetType().GetEvent(eventName);
			b4p.del0 sub = (b4p.del0)b4p.htSubs[subName];
			EventHandler run = delegate { sub(); };
			ei.AddEventHandler(obj, Delegate.CreateDelegate(ei.EventHandlerType, run.Target, run.Method));
		}
		// Joins each event of the control to the sub named "<name>_<event>", where b4p.htSubs has one.
		internal void AddEvents(IEnhancedControl control, string name) {
			foreach (EventInfo ei in control.GetType().GetEvents())
				if (b4p.htSubs.Contains(name + "_" + ei.Name.ToLower()))
					control.AddRunTimeEvent(ei.Name, name + "_" + ei.Name.ToLower());
		}
	}

	// The table from name to control.
	public class CHtControls : Hashtable {
	}

	// The numeric comparer's type; b4p.cs only declares a field of it.
	public class CCompareNumbers {
	}

	public class Other {
		public Other(b4p b4p) {
		}
		// Parses text by format in b4p.cul and returns the ticks; a time alone gets today's date.
		public long DateTimeParse(string text, string format) {
			return DateTime.ParseExact(text, format, b4p.cul).Ticks;
		}
	}

	public interface IStream {
		void Close();
	}

	public class CStreamWriter : StreamWriter, IStream {
		public CStreamWriter(string path, bool append, Encoding encoding) : base(path, append, encoding) {
		}
	}

	// The runtime's timer control.
	public class Timer : System.Windows.Forms.Timer {
	}
}
