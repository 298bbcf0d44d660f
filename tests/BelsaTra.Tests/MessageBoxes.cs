using System;
using System.Reflection;
using System.Windows.Forms;

namespace BelsaTra.Tests
{
	/// <summary>
	/// Answers the message box that an action shows, as a user would press its default button, and tells its text.
	/// </summary>
	internal static class MessageBoxes
	{
		public static string Answer(Action action)
		{
			string text = null;
			// A WinForms Timer ticks on the UI thread. The message box's modal loop keeps it
			// ticking while action is blocked in the box.
			Timer timer = new Timer();
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in System.Windows.Forms.Application.OpenForms)
				{
					if (form.GetType().Name == "MessageBoxForm")
					{
						// The box's form and its text field are private to the WinForms
						// implementation and are reached by name.
						text = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
						timer.Stop();
						form.AcceptButton.PerformClick();
						return;
					}
				}
			};
			timer.Start();
			try
			{
				action();
			}
			finally
			{
				timer.Stop();
				timer.Dispose();
			}
			// Null when no message box showed.
			return text;
		}
	}
}
