using System;
using System.Diagnostics;

namespace UpControlLib
{
	/// <summary>
	/// Meldungs-Handler: gibt Meldungen über System.Diagnostics.Trace an die Trace-Listener des Hosts weiter.
	/// </summary>
	public class Msg
	{
		/// <summary>
		/// Meldet einen Fehler, ohne den Ablauf anzuhalten.
		/// </summary>
		public void ErrorHandler(string message)
		{
			// This only reports the message. Nothing is thrown, so the caller carries on after the
			// call.
			Trace.TraceError(message);
		}
	}
}
