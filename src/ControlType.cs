namespace BelsaTra.App
{
	/// <summary>
	/// How the macro engine treats a control: None is not recorded.
	/// </summary>
	public enum ControlType
	{
		None,
		Command,
		/// <summary>
		/// Checkable controls record Checked or UnChecked, Clickable ones record Clicked, and
		/// Setable ones record a value string.
		/// </summary>
		Checkable,
		Clickable,
		Setable
	}
}
