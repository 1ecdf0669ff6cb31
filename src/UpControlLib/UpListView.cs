using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace UpControlLib
{
	/// <summary>
	/// ListView mit Spaltensortierung und einem Ereignis für den Wechsel des fokussierten Elements.
	/// </summary>
	public class UpListView : ListView
	{
		/// <summary>
		/// This holds the last item reported. It is compared by reference so the event fires only
		/// on an actual change.
		/// </summary>
		private ListViewItem _focusedItem;

		/// <summary>
		/// Gibt an, ob in der Liste gesucht werden darf.
		/// </summary>
		public bool AllowSearch { get; set; }

		/// <summary>
		/// Gibt an, ob ein Klick auf einen Spaltenkopf nach dieser Spalte sortiert.
		/// </summary>
		public bool AllowSort { get; set; }

		/// <summary>
		/// Gibt an, ob die Beschriftung automatisch bearbeitet wird.
		/// </summary>
		public bool AutoLabelEdit { get; set; }

		/// <summary>
		/// Reihenfolge der Spalten
		/// </summary>
		public int[] ColumnOrders { get; set; }

		/// <summary>
		/// Gibt an, ob die Spaltenbreiten der Größe der Liste folgen.
		/// </summary>
		public bool DynamicResizeColumns { get; set; }

		/// <summary>
		/// Tritt auf, wenn sich das fokussierte Element ändert, mit der Maus oder mit der Tastatur.
		/// </summary>
		[Description("Tritt auf, wenn sich das fokussierte Element ändert.")]
		public event EventHandler FocusedItemChanged;

		/// <summary>
		/// Löst das Ereignis FocusedItemChanged aus.
		/// </summary>
		protected virtual void OnFocusedItemChanged(EventArgs e)
		{
			if (FocusedItemChanged != null)
			{
				FocusedItemChanged(this, e);
			}
		}

		private void checkFocusedItem()
		{
			// This is called after selection, key and mouse events, but the event fires only once
			// per real change of focus.
			if (FocusedItem != _focusedItem)
			{
				_focusedItem = FocusedItem;
				OnFocusedItemChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Prüft nach einem Wechsel der Auswahl das fokussierte Element.
		/// </summary>
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			checkFocusedItem();
		}

		/// <summary>
		/// Prüft nach einer Taste das fokussierte Element.
		/// </summary>
		protected override void OnKeyUp(KeyEventArgs e)
		{
			base.OnKeyUp(e);
			checkFocusedItem();
		}

		/// <summary>
		/// Prüft nach einem Mausklick das fokussierte Element.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			checkFocusedItem();
		}

		/// <summary>
		/// Sortiert nach der angeklickten Spalte; ein zweiter Klick kehrt die Reihenfolge um.
		/// </summary>
		protected override void OnColumnClick(ColumnClickEventArgs e)
		{
			base.OnColumnClick(e);
			// Sorting happens only when ListViewItemSorter is a ColumnComparer. Otherwise a click
			// just raises ColumnClick.
			ColumnComparer comparer = ListViewItemSorter as ColumnComparer;
			if (AllowSort && comparer != null)
			{
				// A click on the same column while ascending turns it descending. Any other click,
				// including a new column, sorts ascending.
				bool reverse = comparer.Column == e.Column && comparer.Order == SortOrder.Ascending;
				comparer.Column = e.Column;
				comparer.Order = reverse ? SortOrder.Descending : SortOrder.Ascending;
				// Changing the existing comparer does not re-sort by itself, so Sort is called
				// explicitly.
				Sort();
			}
		}
	}
}
