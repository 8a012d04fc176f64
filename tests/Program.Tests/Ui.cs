using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace ProgramTests
{
	/// <summary>
	/// Drives windows as a user would: clicks controls by name and answers the modal windows that
	/// open meanwhile.
	/// </summary>
	static class Ui
	{
		/// <summary>
		/// Runs body; each window of type T that opens meanwhile is handed to handle once.
		/// </summary>
		public static void WhenShown<T>(Action<T> handle, Action body) where T : Form
		{
			HashSet<Form> seen = new HashSet<Form>();
			Timer timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
					if (f is T && f.Visible && seen.Add(f))
						handle((T)f);
			};
			timer.Start();
			try { body(); }
			finally { timer.Stop(); timer.Dispose(); }
		}

		/// <summary>
		/// Runs body, answering every message box with Yes/OK (or No), and returns their texts.
		/// </summary>
		public static List<string> Messages(Action body, bool yes = true)
		{
			List<string> texts = new List<string>();
			WhenShown<MessageBoxFaForm>(f =>
			{
				texts.Add(f.Controls.Find("lblText", true)[0].Text);
				Click(f, yes ? (f.Controls.Find("btnYes", true).Length > 0 ? "btnYes" : "btnOK") : "btnNo");
			}, body);
			return texts;
		}

		/// <summary>
		/// Runs body as the program runs under the hidden-string stand-in: a window's Load that
		/// stops at a hidden query sends the failure to Application.ThreadException, after which
		/// the window stays open as .NET's "Continue" leaves it. Returns the failures.
		/// </summary>
		public static List<Exception> HiddenFailures(Action body)
		{
			List<Exception> failures = new List<Exception>();
			System.Threading.ThreadExceptionEventHandler handler = (s, e) => failures.Add(e.Exception);
			Application.ThreadException += handler;
			try { body(); }
			finally { Application.ThreadException -= handler; }
			return failures;
		}

		public static T Get<T>(object owner, string name)
		{
			FieldInfo field = owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			if (field != null)
				return (T)field.GetValue(owner);
			return (T)(object)((Control)owner).Controls.Find(name, true)[0];
		}

		/// <summary>
		/// Clicks the named button, menu or toolbar item of owner, if it is enabled.
		/// </summary>
		public static void Click(object owner, string name)
		{
			object item = Get<object>(owner, name);
			if (item is ToolStripItem)
				((ToolStripItem)item).PerformClick();
			else if (((Control)item).Enabled)
				typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(item, new object[] { EventArgs.Empty });
		}

		public static void Invoke(object owner, string method, params object[] args)
		{
			owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
		}
	}
}
