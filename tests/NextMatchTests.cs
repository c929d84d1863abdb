/*
 * Drives the b4p program through its real window and checks what it prints and what it leaves in
 * NextMatch.cfg. Each test calls Run, which hooks Application.Idle once so that the test's action
 * runs after the window is up. Run also captures console output and rethrows any failure from the
 * action once the program has returned. The tests cover the start-up controls, closing the window,
 * and the Yes and Cancel buttons.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dbasic;
using Xunit;

// b4p keeps static state and runs one message loop, so all tests stay in this one class, which
// xunit runs one test at a time.
public class NextMatchTests {
	// The program folder, where the test runner may load a shadow copy from elsewhere.
	static readonly string dir = Path.GetDirectoryName(new Uri(typeof(b4p).Assembly.CodeBase).LocalPath);
	/// <summary>
	/// Written by Yes and deleted by Cancel; tests set or delete it first because every run shares
	/// it.
	/// </summary>
	static readonly string cfg = Path.Combine(dir, "NextMatch.cfg");

	// Starts the program as Main does and hands its window to act once the message loop is idle;
	// returns when the program ends, with what it printed.
	static (b4p program, string output) Run(Action<Form> act) {
		Exception error = null;
		EventHandler idle = null;
		idle = delegate {
			// The handler removes itself so the action runs only on the first idle, not on every
			// later one.
			Application.Idle -= idle;
			Form form = Application.OpenForms[0];
			try {
				act(form);
			} catch (Exception e) {
				error = e;
				// Closing ends the message loop, so the constructor returns and the error is
				// rethrown below instead of being lost inside the loop.
				form.Close();
			}
		};
		Application.Idle += idle;
		TextWriter stdout = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try {
			// The constructor runs the message loop and returns only when the program ends.
			b4p program = new b4p(new string[0]);
			if (error != null)
				throw error;
			return (program, output.ToString().Trim());
		} finally {
			Console.SetOut(stdout);
		}
	}

	static Control Find(Form form, string text) {
		// Single throws if no control or more than one control has this text.
		return form.Controls.Cast<Control>().Single(c => c.Text.Trim() == text);
	}

	[Fact]
	public void StartShowsTheClubsTheDefaultTimeAndTheButtonsInsideTheWindow() {
		Run(form => {
			Assert.Equal("NextMatch", form.Text);
			ComboBox clubs = form.Controls.OfType<ComboBox>().Single();
			Assert.Equal(16, clubs.Items.Count);
			Assert.Equal(new[] { "Зенит", "Спартак", "Томь" }, new[] { clubs.Items[0], clubs.Items[4], clubs.Items[15] });
			Assert.Equal("Зенит", clubs.SelectedItem);
			Assert.Equal(new[] { "08", "00" }, form.Controls.OfType<TextBox>().Select(t => t.Text));
			foreach (string text in new[] { "Выберите команду", "Да", "Отмена автообнавления", "(с) PelroRo" })
				Assert.True(form.ClientRectangle.Contains(Find(form, text).Bounds), text);
			form.Close();
		});
	}

	[Fact]
	public void ClosingTheWindowEndsTheProgramThroughCloseProgram() {
		Form window = null;
		b4p program = Run(form => {
			window = form;
			form.Close();
		}).program;
		Assert.True(program.quitFlag);
		Assert.Empty(program.htControls);
		Assert.True(window.IsDisposed);
	}

	[Fact]
	public void YesSchedulesTheUpdaterForTomorrowAndWritesTheClubsAddress() {
		File.Delete(cfg);
		string output = Run(form => {
			form.Controls.OfType<ComboBox>().Single().SelectedItem = "Спартак";
			TextBox[] time = form.Controls.OfType<TextBox>().ToArray();
			time[0].Text = "07";
			time[1].Text = "30";
			((Button)Find(form, "Да")).PerformClick();
		}).output;
		// Hours 07 and minutes 30 become "07:30", placed after tomorrow's date.
		Assert.Equal("RunAppAtTime " + dir + "\\AutoNextMatch.exe " + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd") + " 07:30", output);
		Assert.Equal("http://www.euro-football.ru/team/Spartak_Moskva" + Environment.NewLine, File.ReadAllText(cfg));
	}

	[Fact]
	public void YesWithATimeThatDoesNotParseEndsWithNothingScheduledAndTheFileUnchanged() {
		File.WriteAllText(cfg, "before");
		string output = Run(form => {
			form.Controls.OfType<TextBox>().First().Text = "";
			((Button)Find(form, "Да")).PerformClick();
		}).output;
		// Empty output means nothing was scheduled.
		Assert.Equal("", output);
		Assert.Equal("before", File.ReadAllText(cfg));
	}

	[Fact]
	public void CancelDeletesTheFileAndClearsTheScheduleAlsoWhenThereIsNoFile() {
		File.WriteAllText(cfg, "http://www.euro-football.ru/team/Zenit");
		// The second pass runs with no file, so Cancel must also work when the file is missing.
		for (int run = 0; run < 2; run++) {
			string output = Run(form => ((Button)Find(form, "Отмена автообнавления")).PerformClick()).output;
			Assert.Equal("RunAppAtEvent " + dir + "\\AutoNextMatch.exe evNone", output);
			Assert.False(File.Exists(cfg));
		}
	}
}
