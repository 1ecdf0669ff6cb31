using System;
using System.Collections;
using System.Windows.Forms;

namespace UpControlLib
{
	/// <summary>
	/// Art, wie eine Spalte verglichen wird.
	/// </summary>
	public enum ColumnType
	{
		/// <summary>
		/// Nummern-Text: kürzere zuerst, bei gleicher Länge nach Text
		/// </summary>
		NUMBER_STRING_TYPE,
		/// <summary>
		/// Text
		/// </summary>
		STRING_TYPE
	}

	/// <summary>
	/// Vergleicht ListViewItems nach einer Spalte; der Typ der Spalte bestimmt den Vergleich.
	/// </summary>
	public class ColumnComparer : IComparer
	{
		private ColumnType[] _types;

		/// <summary>
		/// Die verglichene Spalte
		/// </summary>
		public int Column = 0;

		/// <summary>
		/// Die Sortierrichtung
		/// </summary>
		public SortOrder Order = SortOrder.Ascending;

		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse mit den Typen der Spalten.
		/// </summary>
		public ColumnComparer(ColumnType[] types)
		{
			_types = types;
		}

		/// <summary>
		/// Vergleicht zwei ListViewItems nach der Spalte Column.
		/// </summary>
		public int Compare(object x, object y)
		{
			string a = getText(x as ListViewItem);
			string b = getText(y as ListViewItem);
			int result;
			// Column must index into the types array. Number columns sort by length first, so "9"
			// precedes "10"; text compare decides at equal length.
			if (_types[Column] == ColumnType.NUMBER_STRING_TYPE && a.Length != b.Length)
			{
				result = a.Length.CompareTo(b.Length);
			}
			else
			{
				result = String.Compare(a, b);
			}
			return Order == SortOrder.Descending ? -result : result;
		}

		private string getText(ListViewItem lvi)
		{
			// A null item or a missing subitem compares as empty text, so it sorts first when
			// ascending.
			return (lvi != null && Column < lvi.SubItems.Count) ? lvi.SubItems[Column].Text : string.Empty;
		}
	}
}
