namespace UPConfigData
{
	/// <summary>
	/// Darstellungsart des Suchfensters.
	/// </summary>
	public enum SEARCHWINDOWMODE
	{
		/// <summary>
		/// Flaches Suchfenster
		/// </summary>
		FLAT
	}
}
