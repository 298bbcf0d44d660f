namespace BelsaTra.App
{
	/// <summary>
	/// What the unlock request sends to the licence service.
	/// </summary>
	internal class ValidationInfo
	{
		/// <summary>
		/// Both fields stay null until set; nothing here checks their content.
		/// </summary>
		public string code;
		public string email;
	}
}
