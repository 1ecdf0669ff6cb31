/*
 * Drives FormDataBase as a host would: constructs it for a parse type, shows it, finds controls by
 * name and walks the tree by node text. The tests cover the tree layout per parse type, list
 * contents and column sorting, parameter name formatting, the description text, insertion into
 * DataSet with the TakeData event, the search window opened from the context menu, and hiding the
 * number column. The expected texts assume German resources.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using UpControlLib;
using UPDataBase;
using UPRes;
using Xunit;

namespace UPDataBase.Tests
{
	/// <summary>
	/// Tests des Dialogs FormDataBase, wie ein Host ihn öffnet.
	/// </summary>
	[Collection("DataBase")]
	public class DialogTests
	{
		/// <summary>
		/// Show raises Load and creates the window, so the controls exist as they would for a user
		/// before any test touches them.
		/// </summary>
		private static FormDataBase open(string parseType)
		{
			FormDataBase form = new FormDataBase(parseType);
			form.Show();
			return form;
		}

		/// <summary>
		/// Searching all children reaches nested containers. Single throws if the name is missing
		/// or appears twice, so a renamed control fails here.
		/// </summary>
		private static T find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		/// <summary>
		/// Each path element picks a child node by its text, and First throws if a level lacks it.
		/// Setting SelectedNode is expected to refill the one "listView", so callers re-read items
		/// after every select.
		/// </summary>
		private static ListView select(FormDataBase form, params string[] path)
		{
			TreeView tv = find<TreeView>(form, "tv");
			TreeNodeCollection nodes = tv.Nodes;
			TreeNode node = null;
			foreach (string text in path)
			{
				node = nodes.Cast<TreeNode>().First(n => n.Text == text);
				nodes = node.Nodes;
			}
			tv.SelectedNode = node;
			return find<ListView>(form, "listView");
		}

		/// <summary>
		/// Reads items in their current display order, so after a sort the array shows the new
		/// order.
		/// </summary>
		private static string[] column(ListView lv, int index)
		{
			return lv.Items.Cast<ListViewItem>().Select(lvi => lvi.SubItems[index].Text).ToArray();
		}

		/// <summary>
		/// Focus and selection are separate in a ListView, and both are set here.
		/// </summary>
		private static void focus(ListViewItem lvi)
		{
			lvi.Focused = true;
			lvi.Selected = true;
		}

		[Fact]
		public void Open_TreeShowsTheListsOfTheParseType()
		{
			using (FormDataBase form = open("GBL"))
			{
				TreeView tv = find<TreeView>(form, "tv");
				Assert.Equal(new[] { "NC", "PS", "BD" }, tv.Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.Equal(new[] { Strings.MD, Strings.SD, Strings.OD, Strings.MDSafety, Strings.MDModel, Strings.MDOther }, tv.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
				// Nodes[5] is the sixth child, the MDOther node from the list above.
				Assert.Equal(new[] { Strings.MDSN, Strings.MDSC, Strings.RP, Strings.UFR }, tv.Nodes[0].Nodes[5].Nodes.Cast<TreeNode>().Select(n => n.Text));
				// VECTOR hat keine Parameterdatei
				Assert.Equal(new[] { "CU_S", "SERVO" }, tv.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));
			}
			using (FormDataBase form = open("PS"))
			{
				Assert.Equal(new[] { "PS" }, find<TreeView>(form, "tv").Nodes.Cast<TreeNode>().Select(n => n.Text));
			}
		}

		[Fact]
		public void List_SortedByNumber_ColumnClickSortsAndReverses()
		{
			using (FormDataBase form = open("GBL"))
			{
				ListView lv = select(form, "NC", Strings.MD, Strings.MDA);
				Assert.Equal(new[] { "30130", "30300" }, column(lv, 0));
				Assert.Equal(new[] { "$MA_CTRLOUT_TYPE[?,AX]", "$MA_IS_ROT_AX[AX]" }, column(lv, 1));

				lv = select(form, "PS", "SERVO");
				// A shorter number comes first and equal lengths compare as text. For example,
				// "r2" has length 2, "p1082" length 5 and "p10002[?]" length 9.
				Assert.Equal(new[] { "r2", "p1082", "p10002[?]" }, column(lv, 0));

				// OnColumnClick is protected, so reflection calls it as a header click would, and
				// virtual dispatch reaches any override. The first click on column 1 sorts
				// ascending, and a second click on the same ascending column reverses the order.
				MethodInfo onColumnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance);
				onColumnClick.Invoke(lv, new object[] { new ColumnClickEventArgs(1) });
				Assert.Equal(new[] { "Antrieb Betriebsanzeige", "Maximaldrehzahl", "SI Motion Freigaben" }, column(lv, 1));
				onColumnClick.Invoke(lv, new object[] { new ColumnClickEventArgs(1) });
				Assert.Equal(new[] { "SI Motion Freigaben", "Maximaldrehzahl", "Antrieb Betriebsanzeige" }, column(lv, 1));
			}
		}

		[Fact]
		public void List_NamesTakePrefixAndIndexOfTheirList()
		{
			using (FormDataBase form = open("GBL"))
			{
				Assert.Equal(new[] { "$MN_AXCONF_MACHAX_NAME_TAB[?]" }, column(select(form, "NC", Strings.MDSafety, Strings.MDN), 1));
				Assert.Equal(new[] { "$NT_ROT_AX_NAME[?,?]" }, column(select(form, "NC", Strings.MDModel, Strings.NT), 1));
				Assert.Equal(new[] { "R[?]" }, column(select(form, "NC", Strings.MDOther, Strings.RP), 1));
				Assert.Equal(new[] { "$P_UIFR[?]" }, column(select(form, "NC", Strings.MDOther, Strings.UFR), 1));
				Assert.Equal(new[] { "$MM_LCD_CONTRAST", "$MM_SPIND_DISPLAY_RESOLUTION" }, column(select(form, "BD"), 1));
			}
		}

		[Fact]
		public void FocusedParameter_ShowsBriefAndDescription()
		{
			using (FormDataBase form = open("NC"))
			{
				ListView lv = select(form, "NC", Strings.MD, Strings.MDN);
				focus(lv.Items[0]);
				// The expected text is the brief, a blank line, the description, then the
				// attention and note sections, each headed by its label and separated by blank
				// lines.
				Assert.Equal("Maschinenachsname\r\n\r\nListe der Maschinenachsnamen.\r\n\r\nAchtung:\r\nÄnderungen wirken erst nach NCK-Reset.\r\n\r\nHinweis:\r\nDie Namen müssen eindeutig sein.", find<TextBox>(form, "txDesc").Text);
			}
		}

		[Fact]
		public void Insert_FillsDataSetAndRaisesTakeData()
		{
			using (FormDataBase form = open("GBL"))
			{
				int taken = 0;
				form.TakeData += delegate { taken++; };
				ListView lv = select(form, "NC", Strings.MD, Strings.MDA);
				lv.Items[0].Selected = true;
				find<Button>(form, "pbInsert").PerformClick();
				Assert.Equal(1, taken);
				FormDataBase.Data data = form.DataSet.Single();
				// One selected row gives one Data entry with parse type, number and name.
				Assert.Equal(new[] { "NC", "30130", "$MA_CTRLOUT_TYPE[?,AX]" }, new[] { data.ParseType, data.Number, data.Name });

				lv = select(form, "PS", "SERVO");
				lv.Items[0].Selected = true;
				lv.Items[1].Selected = true;
				find<Button>(form, "pbInsert").PerformClick();
				Assert.Equal(2, taken);
				// Only the two PS rows remain, so the test expects each insert to replace DataSet
				// rather than add to it.
				Assert.Equal(new[] { "PS", "PS" }, form.DataSet.Select(d => d.ParseType));
				Assert.Equal(new[] { "\nAntrieb Betriebsanzeige", "\nMaximaldrehzahl" }, form.DataSet.Select(d => d.Name));
			}
		}

		[Fact]
		public void Search_OpensWithSelectedNumberAndFindsNextMatch()
		{
			using (FormDataBase form = open("PS"))
			{
				ListView lv = select(form, "PS", "SERVO");
				focus(lv.Items[0]);
				// The first context menu item is expected to open an owned FormSearch, pre-filled
				// with the focused item's text.
				lv.ContextMenuStrip.Items[0].PerformClick();
				FormSearch search = form.OwnedForms.OfType<FormSearch>().Single();
				Assert.True(search.Visible);
				Assert.Equal("r2", search.SearchPattern);

				Button findNext = find<Button>(search, "pbFindNext");
				search.SearchPattern = "motion";
				findNext.PerformClick();
				// The search starts after the focused "r2" row and ignores case, so "motion"
				// matches "SI Motion Freigaben" on the third row.
				Assert.Equal("p10002[?]", lv.SelectedItems.Cast<ListViewItem>().Single().Text);
				Assert.StartsWith("SI Motion Freigaben", find<TextBox>(form, "txDesc").Text);

				// am Ende geht es vorne weiter
				search.SearchPattern = "P1";
				// The focused row is index 2, so start is 3. Then (3+0)%3 gives row 0 ("r2",
				// expected not to match) and (3+1)%3 gives row 1, where "p1082" contains "p1" in
				// any case.
				findNext.PerformClick();
				Assert.Equal("p1082", lv.SelectedItems.Cast<ListViewItem>().Single().Text);

				search.SearchPattern = "zzz";
				findNext.PerformClick();
				// A failed search leaves focus where it was and shows the message.
				Assert.Equal("p1082", lv.FocusedItem.Text);
				Assert.Equal("Nicht gefunden.", find<Label>(search, "labelResult").Text);

				// Close called in code reports UserClosing, so OnFormClosing cancels it and only
				// hides the window.
				search.Close();
				Assert.False(search.Visible);
				Assert.False(search.IsDisposed);
			}
		}

		[Fact]
		public void Numbers_HidesAndRestoresTheNumberColumn()
		{
			using (FormDataBase form = open("NC"))
			{
				ListView lv = select(form, "NC", Strings.MD, Strings.MDA);
				int width = lv.Columns[0].Width;
				ToolStripItem numbers = find<ToolStrip>(form, "tsMain").Items["tsPbNumbers"];
				// The first click sets the number column's width to 0 without removing the column
				// or shifting the subitems. The second click restores the saved width.
				numbers.PerformClick();
				Assert.Equal(0, lv.Columns[0].Width);
				Assert.Equal(4, lv.Columns.Count);
				Assert.Equal("$MA_CTRLOUT_TYPE[?,AX]", lv.Items[0].SubItems[1].Text);
				numbers.PerformClick();
				Assert.Equal(width, lv.Columns[0].Width);
			}
		}
	}
}
