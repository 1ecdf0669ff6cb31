/*
 * Checks the static database API: parameter lookups across several lists, the lists DB exposes,
 * and how its localized path follows the UI culture. One test puts a duplicate file and a
 * malformed file into the database folder and captures Trace output. It expects loading to report
 * both problems and keep the remaining parameters available. The "DataBase" collection makes xUnit
 * run these tests one after another with the dialog tests, which matters because they change files
 * in that folder and the thread's culture.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using UPDataBase;
using Xunit;

namespace UPDataBase.Tests
{
	/// <summary>
	/// Tests der statischen Daten-API DB und ParameterDescriptions.
	/// </summary>
	[Collection("DataBase")]
	public class DataTests
	{
		/// <summary>
		/// Trace.TraceError reaches a listener through TraceEvent, which writes its header with
		/// Write and the message with WriteLine, so ignoring Write leaves one entry per reported
		/// message.
		/// </summary>
		private class Recorder : TraceListener
		{
			public List<string> Messages = new List<string>();
			public override void Write(string message) { }
			public override void WriteLine(string message) { Messages.Add(message); }
		}

		[Fact]
		public void Lookup_FindsParametersOfEveryKindOfList()
		{
			Assert.Equal("9000", DB.PD.GetParaInfo("$MM", "$MM_LCD_CONTRAST").Number);
			Assert.Equal("Rundachse", DB.PD.GetParaInfo("$MA", "$MA_IS_ROT_AX").Brief);
			Assert.Equal(2, DB.PD.GetParaInfo("$TC", "$TC_DP1").Dimension);
			Assert.Equal("R", DB.PD.GetParaInfo("$RP", "R").Name);
			Assert.True(DB.PD.GetParaInfo("1", "18").ReadOnly);
			Assert.Equal(1, DB.PD.GetParaInfo("11", "10002").Dimension);
			// Unknown names and unknown numbers are expected to give null rather than throw.
			Assert.Null(DB.PD.GetParaInfo("$MA", "$MA_UNKNOWN"));
			Assert.Null(DB.PD.GetParaInfo("12", "2"));
			Assert.Equal(new[] { "No Type", "CU_S", "SERVO", "VECTOR" }, DB.PD.DOTypes.Values);
			Assert.Equal(new[] { "2", "10002" }, DB.PD.CONTAIN_COMP_ID);
		}

		[Fact]
		public void Load_ReportsDoubleEntryAndBrokenFileAndCarriesOn()
		{
			string dbPath = DB.DBPathLocalized;
			string doubled = Path.Combine(dbPath, "sfnck.mdat");
			string broken = Path.Combine(dbPath, "walim.svar");
			Recorder recorder = new Recorder();
			// Copying an existing file under another name puts its parameters in twice, and the
			// unclosed root element makes the second file unreadable, so exactly two messages are
			// expected.
			File.Copy(Path.Combine(dbPath, "mdnck.mdat"), doubled);
			File.WriteAllText(broken, "<parameters>");
			Trace.Listeners.Add(recorder);
			try
			{
				ParameterDescriptions pd = new ParameterDescriptions();
				Assert.Equal(2, recorder.Messages.Count);
				Assert.Contains(recorder.Messages, m => m.Contains("double entry $MN_AXCONF_MACHAX_NAME_TAB in"));
				Assert.NotNull(pd.GetParaInfo("$MN", "$MN_AXCONF_MACHAX_NAME_TAB"));
				Assert.NotNull(pd.GetParaInfo("$SA", "$SA_WORKAREA_PLUS_ENABLE"));
			}
			finally
			{
				// Cleanup runs even when an assertion fails, so later tests load the unchanged
				// folder.
				Trace.Listeners.Remove(recorder);
				File.Delete(doubled);
				File.Delete(broken);
			}
		}

		[Fact]
		public void DB_ReadsItsListsAndLocalizesThePath()
		{
			Assert.Equal(new[] { "$P_UIFR", "$MN_AXCONF_MACHAX_NAME_TAB" }, DB.ComplexVariables.Cast<string>());
			Assert.Equal(new[] { 1001, 2004 }, DB.ExcludedVerifyResults);
			Assert.Equal(new[] { "donr", "pspath", "slavenr", "dpslot", "busnr" }, DB.DOVarProperties.Cast<string>());

			CultureInfo culture = Thread.CurrentThread.CurrentUICulture;
			try
			{
				// The test expects de-DE to use the base path and en-US an "en" subfolder.
				// CurrentUICulture belongs to the thread, so the finally block restores it.
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("de-DE");
				Assert.Equal(DB.DBPath, DB.DBPathLocalized);
				Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
				Assert.Equal(Path.Combine(DB.DBPath, "en"), DB.DBPathLocalized);
			}
			finally
			{
				Thread.CurrentThread.CurrentUICulture = culture;
			}
		}
	}
}
