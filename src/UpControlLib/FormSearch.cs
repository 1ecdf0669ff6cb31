using System;
using System.Windows.Forms;
using UPConfigData;

namespace UpControlLib
{
	/// <summary>
	/// Suchfenster für eine ListView.
	/// </summary>
	public partial class FormSearch : Form
	{
		private ListView _listView;
		private SEARCHWINDOWMODE _mode = SEARCHWINDOWMODE.FLAT;

		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse
		/// </summary>
		public FormSearch()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Legt die ListView fest, in der gesucht wird.
		/// </summary>
		public void SetSearchObject(ListView listView)
		{
			_listView = listView;
		}

		/// <summary>
		/// Der Suchbegriff
		/// </summary>
		public string SearchPattern
		{
			get { return txPattern.Text; }
			set { txPattern.Text = value; labelResult.Text = string.Empty; }
		}

		/// <summary>
		/// Darstellungsart des Suchfensters
		/// </summary>
		public SEARCHWINDOWMODE Mode
		{
			get { return _mode; }
			set { _mode = value; }
		}

		private void pbFindNext_Click(object sender, EventArgs e)
		{
			labelResult.Text = findNext() ? string.Empty : "Nicht gefunden.";
		}

		// ............................................................................
		/// <summary>
		/// Wählt das nächste Element nach dem fokussierten, dessen Text oder Unterelement
		/// den Suchbegriff ohne Beachtung der Groß-/Kleinschreibung enthält; am Ende geht es vorne weiter.
		/// </summary>
		// ............................................................................
		private bool findNext()
		{
			// An empty pattern is rejected because IndexOf with an empty string returns 0, which
			// would make every item match.
			if (_listView == null || SearchPattern.Length == 0)
			{
				return false;
			}
			int count = _listView.Items.Count;
			// Search starts after the focused item, so repeated clicks move on to the next match.
			// With nothing focused it starts at the top.
			int start = (_listView.FocusedItem != null) ? _listView.FocusedItem.Index + 1 : 0;
			for (int i = 0; i < count; i++)
			{
				// The modulo wraps past the end back to index 0, and the focused item itself is
				// checked last. Example: count 3, focused index 0 gives the order 1, 2, 0. An
				// empty list never reaches this line.
				ListViewItem lvi = _listView.Items[(start + i) % count];
				foreach (ListViewItem.ListViewSubItem sub in lvi.SubItems)
				{
					if (sub.Text.IndexOf(SearchPattern, StringComparison.OrdinalIgnoreCase) >= 0)
					{
						// Clearing first leaves only the match selected, even in a multi-select
						// list.
						_listView.SelectedItems.Clear();
						lvi.Focused = true;
						lvi.Selected = true;
						lvi.EnsureVisible();
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Schließen blendet das Fenster nur aus, damit es wieder geöffnet werden kann.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// Only a close by the user is turned into Hide. A close by the owner or the
			// application still disposes the form.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
		}
	}
}
