/*
 * Opens the database form for the first argument, or "GBL" without one, and prints the taken
 * entries to the console as tab-separated lines.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using UPDataBase;

namespace UPDataBaseHost
{
	/// <summary>
	/// Beispiel-Host: öffnet die Parameter-Datenbank und schreibt übernommene Parameter auf die Standardausgabe.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main(string[] args)
		{
			// Passing true sends trace output to standard error, so it stays apart from the data
			// lines.
			Trace.Listeners.Add(new ConsoleTraceListener(true));
			Application.EnableVisualStyles();
			FormDataBase form = new FormDataBase(args.Length > 0 ? args[0] : "GBL");
			form.TakeData += delegate
			{
				foreach (FormDataBase.Data data in form.DataSet)
				{
					// Escaping newlines keeps each entry on one output line.
					Console.WriteLine("{0}\t{1}\t{2}", data.ParseType, data.Number, data.Name.Replace("\n", "\\n"));
				}
			};
			Application.Run(form);
		}
	}
}
