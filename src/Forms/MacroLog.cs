/*
 * Lays out a fixed dialog whose public TextBoxLog hands the text to the caller, with Enter closing
 * as OK and Escape as Cancel.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BelsaTra.App.Forms
{
	/// <summary>
	/// The macro editor's "Write to Log" dialog: the text that a Log step writes.
	/// </summary>
	public class MacroLog : Form
	{
		public TextBox TextBoxLog;
		private Button ButtonOK;
		private Button ButtonCancel;

		public MacroLog()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			TextBoxLog = new TextBox();
			ButtonOK = new Button();
			ButtonCancel = new Button();
			SuspendLayout();
			// 
			// TextBoxLog
			// 
			TextBoxLog.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			TextBoxLog.Location = new Point(12, 12);
			TextBoxLog.Name = "TextBoxLog";
			TextBoxLog.Size = new Size(360, 20);
			TextBoxLog.TabIndex = 0;
			// 
			// ButtonOK
			// 
			ButtonOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			ButtonOK.DialogResult = DialogResult.OK;
			ButtonOK.Location = new Point(216, 44);
			ButtonOK.Name = "ButtonOK";
			ButtonOK.Size = new Size(75, 23);
			ButtonOK.TabIndex = 1;
			ButtonOK.Text = "OK";
			// 
			// ButtonCancel
			// 
			ButtonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			ButtonCancel.DialogResult = DialogResult.Cancel;
			ButtonCancel.Location = new Point(297, 44);
			ButtonCancel.Name = "ButtonCancel";
			ButtonCancel.Size = new Size(75, 23);
			ButtonCancel.TabIndex = 2;
			ButtonCancel.Text = "Cancel";
			// 
			// MacroLog
			// 
			AcceptButton = ButtonOK;
			CancelButton = ButtonCancel;
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(384, 79);
			Controls.Add(TextBoxLog);
			Controls.Add(ButtonOK);
			Controls.Add(ButtonCancel);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "MacroLog";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Write to Log";
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
