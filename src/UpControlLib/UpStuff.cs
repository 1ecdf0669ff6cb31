using System;

namespace UpControlLib
{
	/// <summary>
	/// Allgemeine Hilfsfunktionen der UP-Anwendungen.
	/// </summary>
	public static class UpStuff
	{
		/// <summary>
		/// Gibt den globalen Meldungs-Handler zurück.
		/// </summary>
		public static Msg GetGlobalMessageHandler()
		{
			// Every call returns the same Msg instance, created on the first call.
			return Singleton<Msg>.Instance;
		}
	}
}
