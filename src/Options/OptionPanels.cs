using System;

namespace BelsaTra.App.Options
{
	/// <summary>
	/// The panels of the Options dialog: each name is the name of its node in the tree.
	/// </summary>
	[Flags]
	public enum OptionPanels
	{
		/// <summary>
		/// Each panel is a single bit: sets of panels combine with | and are tested with &amp;.
		/// None is the empty set.
		/// </summary>
		None = 0,
		Convert = 1 << 0,
		OCR = 1 << 1,
		Reconstruction = 1 << 2,
		Excel = 1 << 3,
		Html = 1 << 4,
		Images = 1 << 5,
		Text = 1 << 6,
		Data = 1 << 7,
		LayoutFormatting = 1 << 8,
		LayoutFormattingOffice = 1 << 9,
		Warnings = 1 << 10,
		Language = 1 << 11,
		Compliance = 1 << 12,
		Create = 1 << 13,
		CreateWord = 1 << 14,
		CreatePowerPoint = 1 << 15,
		Security = 1 << 16,
		InitialView = 1 << 17
	}
}
