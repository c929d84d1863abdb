// Stand-in for the BASIC runtime's controls (namespace Dbasic.EnhancedControls): the runtime can't
// be had, so these are small working replacements on Windows Forms controls, with only the members
// that b4p.cs calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dbasic.EnhancedControls {
	public interface IEnhancedControl {
		void AddRunTimeEvent(string eventName, string subName);
	}

	public class CEnhancedForm : Form, IEnhancedControl {
		b4p b4p;
		public string name;
		// Draws on the form's surface.
		public Graphics graphics;

		public CEnhancedForm(b4p b4p) {
			this.b4p = b4p;
			// The device's screen area for a form.
			ClientSize = new Size(240, 268);
			BackgroundImage = new Bitmap(ClientSize.Width, ClientSize.Height);
			graphics = Graphics.FromImage(BackgroundImage);
		}
		// The first form shown is the main form, which the b4p constructor hands to Application.Run.
		public void show() {
			if (b4p.mainForm == null)
				b4p.mainForm = this;
			b4p.shownForm = this;
			Show();
		}
		protected override void OnClosed(EventArgs e) {
			base.OnClosed(e);
			if (this == b4p.mainForm)
				b4p.CloseProgram();
		}
		public void AddEvents() {
			b4p.CEnhancedObject.AddEvents(this, name);
		}
		public void AddRunTimeEvent(string eventName, string subName) {
			b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
		}
	}

	public class CEnhancedButton : Button, IEnhancedControl {
		b4p b4p;
		public string name;

		public CEnhancedButton(b4p b4p) {
			this.b4p = b4p;
		}
		public void AddEvents() {
			b4p.CEnhancedObject.AddEvents(this, name);
		}
		public void AddRunTimeEvent(string eventName, string subName) {
			b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
		}
	}

	public class CEnhancedTextBox : TextBox, IEnhancedControl {
		b4p b4p;
		public string name;

		public CEnhancedTextBox(b4p b4p) {
			this.b4p = b4p;
		}
		public bool multiline {
			get { return Multiline; }
			set { Multiline = value; }
		}
		public void AddEvents() {
			b4p.CEnhancedObject.AddEvents(this, name);
		}
		public void AddRunTimeEvent(string eventName, string subName) {
			b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
		}
	}

	public class CEnhancedLabel : Label {
		public string name;

		public CEnhancedLabel(b4p b4p) {
		}
		public bool MyEnabled {
			get { return Enabled; }
			set { Enabled = value; }
		}
		public bool Transparent {
			get { return BackColor == Color.Transparent; }
			set { if (value) BackColor = Color.Transparent; }
		}
	}

	// A drop-down list.
	public class CEnhancedCombo : ComboBox, IEnhancedControl {
		b4p b4p;
		public string name;

		public CEnhancedCombo(b4p b4p) {
			this.b4p = b4p;
			DropDownStyle = ComboBoxStyle.DropDownList;
		}
		public void AddEvents() {
			b4p.CEnhancedObject.AddEvents(this, name);
		}
		public void AddRunTimeEvent(string eventName, string subName) {
			b4p.CEnhancedObject.AddRunTimeEvent(this, name, eventName, subName);
		}
	}
}
