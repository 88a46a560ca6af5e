using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>Answers the program's modal dialogs in tests: each one that opens is recorded, then handed to the test or closed.</summary>
static class ModalDialogs
{
	/// <summary>What each dialog said: its caption, then its message (for a message box) or its labels.</summary>
	public static readonly List<string> Seen = new List<string>();

	/// <summary>Runs the job; a dialog that opens meanwhile goes to answer (which may fill it in and close it, and returns true), else it is closed.</summary>
	public static void Run(Action job, Func<Form, bool> answer = null)
	{
		HashSet<Form> handled = new HashSet<Form>();
		Timer timer = new Timer { Interval = 50 };
		timer.Tick += (s, e) =>
		{
			foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !handled.Contains(f)).ToList())
			{
				handled.Add(form);
				Answer(form, answer);
			}
		};
		timer.Start();
		try { job(); }
		finally { timer.Stop(); timer.Dispose(); }
	}

	/// <summary>Records what the dialog said, then answers or closes it on its own thread: the program shows some message boxes from its workers' threads.</summary>
	public static void Answer(Form form, Func<Form, bool> answer = null)
	{
		Seen.Add(form.Text + ": " + Said(form));
		try
		{
			form.BeginInvoke((Action)(() =>
			{
				if (answer == null || !answer(form))
					form.Close();
			}));
		}
		catch (InvalidOperationException) { }   // closed meanwhile
	}

	static string Said(Form form)
	{
		FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
		if (text != null)
			return (string)text.GetValue(form);
		return string.Join(" ", Controls(form).OfType<Label>().Select(l => l.Text));
	}

	public static IEnumerable<Control> Controls(Control parent)
	{
		foreach (Control c in parent.Controls)
		{
			yield return c;
			foreach (Control d in Controls(c))
				yield return d;
		}
	}
}
