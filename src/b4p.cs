/*
 * Builds a single-window Windows Forms program that lets the user pick one of sixteen teams and a
 * start time, then passes an external executable to Hardware and records the team choice for it.
 * The constructor sets shared runtime state. initialize creates the controls and registers each
 * one by name in htControls. __main_app_start fills the team list before the message loop starts.
 * The button handlers call Hardware.RunAppAtTime or RunAppAtEvent, write or delete NextMatch.cfg
 * in b4pdir, and then close the program, sending errors either to ShowError or to a re-entry of
 * the same handler flagged by an err_ field.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Reflection;
using Dbasic;
using Dbasic.EnhancedControls;
using System.Globalization;

namespace Dbasic {
	public class b4p {
		/// <summary>
		/// Created with user overrides turned off, so number-to-text conversions give the same
		/// digits whatever the machine's regional settings. The index formatting in
		/// __main_button1_click is one such conversion.
		/// </summary>
		public static CultureInfo cul = new CultureInfo("en-US",false);
		public static double scaleX = 1;
		public static double scaleY = 1;
		public static double fixX = 1;
		public static double fixY = 1;
		public static bool autoScale = false;

		public CEnhancedForm mainForm;
		public CEnhancedForm shownForm;
		public CEnhancedObject CEnhancedObject;
		public CaseInsensitiveComparer caseNotCompare;
		public Comparer caseCompare;
		public CCompareNumbers numbersCompare;
		public bool quitFlag;
		private Other Other;
		/// <summary>
		/// Holds a handler's locals across the re-entry that follows a caught exception.
		/// __main_button1_click stores its tick value at index 0 and reads it back when its err
		/// flag is non-zero.
		/// </summary>
		private Object[] localVars;
		public string dateFormat;
		public string timeFormat;
		public string b4pdir;
		public static string cPPC;
		public Thread tdRunning;
		public Exception lastError;

		string[] var__main_args;
		Dbasic.EnhancedControls.CEnhancedForm __main_form1;
		Dbasic.EnhancedControls.CEnhancedButton __main_button2;
		Dbasic.EnhancedControls.CEnhancedTextBox __main_textbox1;
		Dbasic.EnhancedControls.CEnhancedLabel __main_label3;
		Dbasic.EnhancedControls.CEnhancedCombo __main_combobox1;
		Dbasic.EnhancedControls.CEnhancedButton __main_button1;
		Dbasic.EnhancedControls.CEnhancedLabel __main_label4;
		Dbasic.EnhancedControls.CEnhancedLabel __main_label2;
		Dbasic.EnhancedControls.CEnhancedTextBox __main_textbox2;
		Dbasic.EnhancedControls.CEnhancedLabel __main_label1;
		System.Hardware __main_hardware1;
		string var__main_tim = "";
		string var__main_club = "";
		int var__main_fc;

		/// <summary>
		/// Non-zero means the matching handler is being re-entered after an error, and the value is
		/// the step reached when the exception was caught.
		/// </summary>
		int err_main_button1_click;
		int err_main_button2_click;
		public Color transColor = Color.Violet;
		public SolidBrush foreBrush = new SolidBrush(Color.Violet);
				
		/// <summary>
		/// Maps a sub name to its del0 delegate and is filled by initialize.
		/// </summary>
		public Hashtable htSubs = new Hashtable();
		/// <summary>
		/// Name-keyed registry of the controls and the hardware object. ShowError and CloseProgram
		/// walk it to pause timers, close forms and dispose objects.
		/// </summary>
		public CHtControls htControls = new CHtControls();
		public ASCIIEncoding ae = new ASCIIEncoding();
		public string sender = "";
		public delegate string del0();
		public delegate string del1(string a);
		public delegate string del2(string a, string b);
		public delegate string del3(string a, string b, string c);

		/// <summary>
		/// Open streams keyed by name. Every value must implement IStream because CloseProgram
		/// casts each one to close it.
		/// </summary>
		public Hashtable htStreams = new Hashtable();
		private Random rnd = new Random();

		
		//main method
		static void Main(string[] args) {
			new b4p(args);
		}
		/// <summary>
		/// A name missing from htControls yields null, which fails the interface test, so the call
		/// falls through to CEnhancedObject with a null object.
		/// </summary>
		void AddRuntimeEvent (string name, string eventName, string subName)	{
			if (htControls[name] is Dbasic.EnhancedControls.IEnhancedControl)
				((Dbasic.EnhancedControls.IEnhancedControl)htControls[name]).AddRunTimeEvent(eventName, subName);
			else
				CEnhancedObject.AddRunTimeEvent(htControls[name], name, eventName, subName);
		}
		/// <summary>
		/// Treats an empty string and "0" as equal in either order. ("", "0") and ("0", "") give
		/// true, while ("", "00") gives false because only the exact text "0" is matched.
		/// LCompareEqual and RCompareEqual below accept just one of those two orders.
		/// </summary>
		public bool CompareEqual(string lSide, string rSide) {
			if ((lSide == "" && rSide == "0") || (lSide == "0" && rSide == ""))
				return true;
			else
				return lSide == rSide;
		}
		public bool LCompareEqual(string lSide, string rSide) {
			if (lSide == "" && rSide == "0")
				return true;
			else
				return lSide == rSide;
		}
		public bool RCompareEqual(string lSide, string rSide) {
			if (lSide == "0" && rSide == "")
				return true;
			else
				return lSide == rSide;
		}
		/// <summary>
		/// Returns true when the program is quitting or the user chose to stop, and false when it
		/// should carry on. While quitFlag is already set it returns at once without a dialog.
		/// </summary>
		public bool ShowError(Exception ex, string subName) {
			Cursor.Current = Cursors.Default;

			if (quitFlag) return true;

			// Only timers that were running are paused and remembered. Answering Yes restarts
			// those and leaves timers that were already off untouched.
			ArrayList timers = new ArrayList();
			object o;
			foreach (DictionaryEntry de in htControls) {
				o = de.Value;
				if (o is Timer && ((Timer)o).Enabled) {
					((Timer)o).Enabled = false;
					timers.Add(o);
				}
			}
			
			if (MessageBox.Show("An error occurred on sub " + subName + ".\r\n\r\n" + ex.Message + "\r\nContinue?", "Basic4ppc", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1) == DialogResult.No) {
				quitFlag = true;
				if (mainForm != null)
					mainForm.Close();
				return true;
			} else {
				foreach (Timer t in timers)
					t.Enabled = true;
				return false;
			}
		}
		/// <summary>
		/// Tears down shared state in a fixed order. It marks quitting, drops the shown form,
		/// forgets object names and closes streams, then closes secondary forms, stops timers and
		/// disposes each registry entry.
		/// </summary>
		public void CloseProgram() {
			quitFlag = true;
			shownForm = null;
			if (CEnhancedObject.htShemotAzamim != null)
				CEnhancedObject.htShemotAzamim.Clear();
			foreach (DictionaryEntry de in htStreams) {
				((IStream)de.Value).Close();
			}
			htStreams.Clear();

			object o;
			foreach(DictionaryEntry de in htControls) {
				o = de.Value;
				// The main form is skipped here, so closing it is left to the caller.
				if (o is CEnhancedForm && o != mainForm)
					((CEnhancedForm)o).Close();
				else if (o is Timer)
					((Timer)o).Enabled = false;
				// Any exception from Dispose is swallowed, so one object that fails cannot stop
				// the rest of the teardown.
				try	{
					if (o != null && o is IDisposable)
						((IDisposable)o).Dispose();
				}
				catch {}
			}
			htControls.Clear();
			GC.Collect();
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Runs once from the constructor after initialize, so the form and combo box already
		/// exist.
		/// </summary>
		string __main_app_start()
		{
			try {
			__main_form1.show();
			// A previously registered hardware object is removed from the object-to-name table
			// before it is replaced, so that table keeps no entry for the old object.
			if (htControls["__main_hardware1"] != null) CEnhancedObject.htShemotAzamim.Remove(htControls["__main_hardware1"]);
			 __main_hardware1 = new System.Hardware();
			htControls["__main_hardware1"] = __main_hardware1;
			CEnhancedObject.htShemotAzamim[__main_hardware1] = "__main_hardware1";
			// The order of these sixteen items sets the index each team gets. It must line up with
			// the "0" to "15" cases in __main_button1_click.
			__main_combobox1.Items.Add("Зенит");
			__main_combobox1.Items.Add("ЦСКА");
			__main_combobox1.Items.Add("Динамо");
			__main_combobox1.Items.Add("Локомотив");
			__main_combobox1.Items.Add("Спартак");
			__main_combobox1.Items.Add("Кубань");
			__main_combobox1.Items.Add("Рубин");
			__main_combobox1.Items.Add("Анжи");
			__main_combobox1.Items.Add("Краснодар");
			__main_combobox1.Items.Add("Ростов");
			__main_combobox1.Items.Add("Терек");
			__main_combobox1.Items.Add("Волга НН");
			__main_combobox1.Items.Add("Амкар");
			__main_combobox1.Items.Add("Кр.Советов");
			__main_combobox1.Items.Add("Спартак Нч");
			__main_combobox1.Items.Add("Томь");
			// Starting at index 0 means a fresh form always has a team selected.
			__main_combobox1.SelectedIndex = 0;
			return "";
			}
			catch (Exception e) {
				ShowError(e, "_main_app_start");
				return "";
			}
		}
		
		/// <summary>
		/// Reads the hour and minute boxes and hands AutoNextMatch.exe to Hardware with the
		/// resulting time. It then writes the chosen team's address to NextMatch.cfg and closes the
		/// program.
		/// </summary>
		string __main_button1_click()
		{
			long startTicks = 0;
			int step1 = 0;
			try {
			// After an error the handler is called again with err_main_button1_click set to the
			// failed step. Step 1 is the only step here, so the re-entry just resets the flag and
			// closes the program instead of retrying.
			if (err_main_button1_click != 0) startTicks = (long)localVars[0];
			if (err_main_button1_click == 1) {
				err_main_button1_click = 0;
				if (mainForm != null)
					mainForm.Close();
				else
					CloseProgram();
				return "";
			}
			step1 = 1;
			// With the default box contents this joins "08" and "00" into "08:00", which matches
			// timeFormat "HH:mm".
			var__main_tim = __main_textbox1.Text + ":" + __main_textbox2.Text;
			startTicks = Other.DateTimeParse(var__main_tim, timeFormat);
			// The parsed value is carried as a number of ticks, and exactly one day is added.
			startTicks = new System.DateTime(startTicks).AddDays(1).Ticks;
			// This call comes before the team is resolved, so it has already been made even when
			// the index matches no case.
			Hardware.RunAppAtTime(b4pdir + "\\AutoNextMatch.exe", startTicks);
			var__main_fc = __main_combobox1.SelectedIndex;
			// The loop with switchBlock1 acts as a switch on the index text. A match stores the
			// address, sets the flag and leaves on the first pass; for example, index 3 gives "3"
			// and picks the fourth address.
			int switchBlock1 = 0;
			string tv1 = var__main_fc.ToString(cul);
			for (int ct1 = 0; ct1 < 16; ++ct1) {
				if (switchBlock1 == 1) break;
				if (tv1 == "0") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Zenit";
				}
				else if (tv1 == "1") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/CSKA_M";
				}
				else if (tv1 == "2") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Dinamo_M";
				}
				else if (tv1 == "3") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Lokomotiv_M";
				}
				else if (tv1 == "4") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Spartak_Moskva";
				}
				else if (tv1 == "5") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Kuban";
				}
				else if (tv1 == "6") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Rubin";
				}
				else if (tv1 == "7") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Anji";
				}
				else if (tv1 == "8") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Krasnodar";
				}
				else if (tv1 == "9") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Rostov";
				}
				else if (tv1 == "10") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Terek";
				}
				else if (tv1 == "11") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Volga_NN";
				}
				else if (tv1 == "12") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Amkar";
				}
				else if (tv1 == "13") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Kryilya_Sovetov";
				}
				else if (tv1 == "14") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Spartak-Nalchik";
				}
				else if (tv1 == "15") {
				switchBlock1 = 1;
				var__main_club = "http://www.euro-football.ru/team/Tom";
				}
				else if (tv1 == "") {
				tv1 = "0";
				continue;
				}
			else {
				return "";
				}
				break;
			}
			// Hashtable.Add throws if "_main_c1" is still present. That exception is caught below
			// and takes the re-entry path, which closes the program. The file is written with
			// ASCII encoding.
			htStreams.Add("_main_c1", new CStreamWriter(System.IO.Path.Combine(b4pdir, "NextMatch.cfg"), false, System.Text.Encoding.ASCII));
			((StreamWriter)htStreams["_main_c1"]).WriteLine(var__main_club);
			if (htStreams.Contains("_main_c1")) {
				((IStream)htStreams["_main_c1"]).Close();
				htStreams.Remove("_main_c1");
				GC.Collect();
			}
			if (mainForm != null)
				mainForm.Close();
			else
				CloseProgram();
			return "";
			}
			catch (Exception e) {if (step1 > 0) {lastError = e;err_main_button1_click = step1;localVars = new Object[] {startTicks};return __main_button1_click();}
						ShowError(e, "_main_button1_click");
						return "";
			}
		}
		
		/// <summary>
		/// Deletes NextMatch.cfg, hands AutoNextMatch.exe and the evNone value to
		/// Hardware.RunAppAtEvent, then closes. An error after step 1 re-enters with the flag set,
		/// and that re-entry only closes the program.
		/// </summary>
		string __main_button2_click()
		{
			int step1 = 0;
			try {
			if (err_main_button2_click == 1) {
				err_main_button2_click = 0;
				if (mainForm != null)
					mainForm.Close();
				else
					CloseProgram();
				return "";
			}
			step1 = 1;
			// File.Delete does not throw when the file is absent, so pressing this with no file
			// present still goes on to the RunAppAtEvent call.
			System.IO.File.Delete(System.IO.Path.Combine(b4pdir, "NextMatch.cfg"));
			Hardware.RunAppAtEvent(b4pdir + "\\AutoNextMatch.exe", (int)__main_hardware1.evNone);
			if (mainForm != null)
				mainForm.Close();
			else
				CloseProgram();
			return "";
			}
			catch (Exception e) {if (step1 > 0) {lastError = e;err_main_button2_click = step1;localVars = new Object[0];return __main_button2_click();}
						ShowError(e, "_main_button2_click");
						return "";
			}
		}

		string _globals() {
			return "";
		}

		/// <summary>
		/// Order matters here. CEnhancedObject and Other must exist before initialize and the
		/// handlers use them, initialize must run before __main_app_start touches the controls, and
		/// Application.Run blocks until the shown form closes.
		/// </summary>
		public  b4p(string[] args) {
			try {
				CEnhancedObject = new CEnhancedObject(this);
				Other = new Other(this);
				dateFormat = "MM/dd/yyyy";
				timeFormat = "HH:mm";
				tdRunning = Thread.CurrentThread;
				b4pdir = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase); cPPC = "true";

				// On this path GetDirectoryName leaves a "file:\" prefix, which is 6 characters, or
				// under Mono "file:" before the folder's own "/", which is 5. Removing it gives a
				// usable folder path. The platform check then marks a non-CE host.
				if (b4pdir.StartsWith("file:")) {
					b4pdir = b4pdir.Remove(0, b4pdir.StartsWith(@"file:\") ? 6 : 5);
					if (Environment.OSVersion.Platform != PlatformID.WinCE)
						cPPC = "false";
				}
				// Publishes runtime settings and this instance in named data slots on the current
				// thread, which is also kept in tdRunning.
				Thread.SetData(Thread.GetNamedDataSlot("cPPC"), bool.Parse(cPPC));
				Thread.SetData(Thread.GetNamedDataSlot("optimized"), true);
				Thread.SetData(Thread.GetNamedDataSlot("b4p"), this);
				Thread.SetData(Thread.GetNamedDataSlot("version"), 6.9);
				var__main_args = args;
				autoScale = true;
				initialize();

				_globals();
				__main_app_start();
			
				// If shownForm has not been set by this point, no message loop starts and Main
				// returns. Any exception during startup ends in a single message box.
				if (shownForm != null)
					Application.Run(shownForm);
			} catch (Exception ex) {
				MessageBox.Show("Error loading program.\n" + ex.Message, "Basic4ppc", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
			}
		}

		/// <summary>
		/// Registers the three handlers in htSubs by name, then builds the form and each control
		/// and adds each one to the form and to htControls under its name. Keys must be unique
		/// because Hashtable.Add throws on a duplicate, and that would abort startup through the
		/// constructor's catch.
		/// </summary>
		private void initialize() {htSubs.Add("__main_button2_click", new del0(__main_button2_click));htSubs.Add("__main_button1_click", new del0(__main_button1_click));htSubs.Add("__main_app_start", new del0(__main_app_start));
			__main_form1 = new CEnhancedForm(this);
			__main_form1.name = "__main_form1";
			__main_form1.Text = "NextMatch";
			__main_form1.BackColor = Color.Gainsboro;
			// Paints the form's drawing surface with the back colour once, at its initial size.
			__main_form1.graphics.FillRectangle(new SolidBrush(__main_form1.BackColor),0, 0, __main_form1.Width, __main_form1.Height);
			__main_form1.AddEvents();htControls.Add("__main_form1", __main_form1);
			__main_button2 = new CEnhancedButton(this);
			__main_button2.name = "__main_button2";
			__main_button2.Left = 15;
			__main_button2.Top = 195;
			__main_button2.Width = 215;
			__main_button2.Height = 30;
			__main_button2.Text = "Отмена автообнавления";
			__main_button2.BackColor = Color.FromArgb(-2830136);
			__main_button2.ForeColor = Color.Black;
			__main_button2.Enabled = true;
			__main_button2.Visible = true;
			__main_button2.Font = new Font(__main_button2.Font.Name, 9f, __main_button2.Font.Style);
			__main_button2.AddEvents();
			__main_form1.Controls.Add(__main_button2);
			htControls.Add("__main_button2", __main_button2);
			__main_textbox1 = new CEnhancedTextBox(this);
			__main_textbox1.name = "__main_textbox1";
			__main_textbox1.Left = 80;
			__main_textbox1.Top = 90;
			__main_textbox1.Width = 30;
			// Default hour. Together with the "00" default in __main_textbox2 it gives the "08:00"
			// start time read by __main_button1_click.
			__main_textbox1.Text = "08";
			__main_textbox1.BackColor = Color.White;
			__main_textbox1.ForeColor = Color.Black;
			__main_textbox1.Enabled = true;
			__main_textbox1.Visible = true;
			__main_textbox1.Height = 22;
			__main_textbox1.Font = new Font(__main_textbox1.Font.Name, 9f, __main_textbox1.Font.Style);
			__main_textbox1.multiline = false;
			__main_textbox1.AddEvents();
			__main_form1.Controls.Add(__main_textbox1);
			htControls.Add("__main_textbox1", __main_textbox1);
			// Labels are added without calling AddEvents, unlike the buttons, text boxes and combo
			// box.
			__main_label3 = new CEnhancedLabel(this);
			__main_label3.name = "__main_label3";
			__main_label3.Left = 15;
			__main_label3.Top = 5;
			__main_label3.Width = 210;
			__main_label3.Height = 25;
			__main_label3.Text = "               Выберите команду ";
			__main_label3.BackColor = Color.Gainsboro;
			__main_label3.ForeColor = Color.Black;
			__main_label3.MyEnabled = true;
			__main_label3.Visible = true;
			__main_label3.Transparent = false;
			__main_label3.Font = new Font(__main_label3.Font.Name, 9f, __main_label3.Font.Style);
			__main_form1.Controls.Add(__main_label3);
			htControls.Add("__main_label3", __main_label3);
			__main_combobox1 = new CEnhancedCombo(this);
			__main_combobox1.name = "__main_combobox1";
			__main_combobox1.Left = 15;
			__main_combobox1.Top = 30;
			__main_combobox1.Width = 210;
			__main_combobox1.Height = 22;
			__main_combobox1.Text = "";
			__main_combobox1.BackColor = Color.White;
			__main_combobox1.ForeColor = Color.Black;
			__main_combobox1.Enabled = true;
			__main_combobox1.Visible = true;
			__main_combobox1.Font = new Font(__main_combobox1.Font.Name, 9f, __main_combobox1.Font.Style);
			__main_form1.Controls.Add(__main_combobox1);
			htControls.Add("__main_combobox1", __main_combobox1);
			__main_combobox1.AddEvents();
			__main_button1 = new CEnhancedButton(this);
			__main_button1.name = "__main_button1";
			__main_button1.Left = 85;
			__main_button1.Top = 140;
			__main_button1.Width = 75;
			__main_button1.Height = 23;
			__main_button1.Text = "Да";
			__main_button1.BackColor = Color.FromArgb(-2830136);
			__main_button1.ForeColor = Color.Black;
			__main_button1.Enabled = true;
			__main_button1.Visible = true;
			__main_button1.Font = new Font(__main_button1.Font.Name, 9f, __main_button1.Font.Style);
			__main_button1.AddEvents();
			__main_form1.Controls.Add(__main_button1);
			htControls.Add("__main_button1", __main_button1);
			__main_label4 = new CEnhancedLabel(this);
			__main_label4.name = "__main_label4";
			__main_label4.Left = 165;
			__main_label4.Top = 240;
			__main_label4.Width = 65;
			__main_label4.Height = 20;
			__main_label4.Text = "(с) PelroRo";
			__main_label4.BackColor = Color.Gainsboro;
			__main_label4.ForeColor = Color.Black;
			__main_label4.MyEnabled = true;
			__main_label4.Visible = true;
			__main_label4.Transparent = false;
			__main_label4.Font = new Font(__main_label4.Font.Name, 9f, __main_label4.Font.Style);
			__main_form1.Controls.Add(__main_label4);
			htControls.Add("__main_label4", __main_label4);
			__main_label2 = new CEnhancedLabel(this);
			__main_label2.name = "__main_label2";
			__main_label2.Left = 110;
			__main_label2.Top = 90;
			__main_label2.Width = 20;
			__main_label2.Height = 25;
			__main_label2.Text = "  :";
			__main_label2.BackColor = Color.Gainsboro;
			__main_label2.ForeColor = Color.Black;
			__main_label2.MyEnabled = true;
			__main_label2.Visible = true;
			__main_label2.Transparent = false;
			__main_label2.Font = new Font(__main_label2.Font.Name, 9f, __main_label2.Font.Style);
			__main_form1.Controls.Add(__main_label2);
			htControls.Add("__main_label2", __main_label2);
			__main_textbox2 = new CEnhancedTextBox(this);
			__main_textbox2.name = "__main_textbox2";
			__main_textbox2.Left = 135;
			__main_textbox2.Top = 90;
			__main_textbox2.Width = 30;
			__main_textbox2.Text = "00";
			__main_textbox2.BackColor = Color.White;
			__main_textbox2.ForeColor = Color.Black;
			__main_textbox2.Enabled = true;
			__main_textbox2.Visible = true;
			__main_textbox2.Height = 22;
			__main_textbox2.Font = new Font(__main_textbox2.Font.Name, 9f, __main_textbox2.Font.Style);
			__main_textbox2.multiline = false;
			__main_textbox2.AddEvents();
			__main_form1.Controls.Add(__main_textbox2);
			htControls.Add("__main_textbox2", __main_textbox2);
			__main_label1 = new CEnhancedLabel(this);
			__main_label1.name = "__main_label1";
			__main_label1.Left = 10;
			__main_label1.Top = 65;
			__main_label1.Width = 225;
			__main_label1.Height = 25;
			__main_label1.Text = "     Время запуска автообновления";
			__main_label1.BackColor = Color.Gainsboro;
			__main_label1.ForeColor = Color.Black;
			__main_label1.MyEnabled = true;
			__main_label1.Visible = true;
			__main_label1.Transparent = false;
			__main_label1.Font = new Font(__main_label1.Font.Name, 9f, __main_label1.Font.Style);
			__main_form1.Controls.Add(__main_label1);
			htControls.Add("__main_label1", __main_label1);
		}
	}
}
