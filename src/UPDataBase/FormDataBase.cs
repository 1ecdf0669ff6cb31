/*
 * Lets the user browse parameter definitions from DB.PD and hand the chosen ones to whoever
 * handles TakeData. The constructor stores the parse type. OnLoad then calls LoadData, which
 * builds tree roots "NC", "PS" and/or "BD" and selects the first root. That selection fires
 * tv_AfterSelect, and ReloadData fills the list through the reload method for that root. Insert,
 * or activating an item, copies the selected rows into Data objects via SetData and raises
 * TakeData; subscribers read them through DataSet. The _inserted flag, reset on each load, decides
 * whether a taken name gets a leading newline.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using UPConfigData;
using static UPDataBase.ParameterDescriptions;
using UpControlLib;
using UPRes;

namespace UPDataBase
{
	///-------------------------------------------------------------------------------------------

	/// <summary>
	/// Datenbank-Auswahl Formular.
	/// </summary>
	///-------------------------------------------------------------------------------------------
	public partial class FormDataBase : Form
	{
		///-------------------------------------------------------------------------------------------

		/// <summary>
		/// Datenbank-Daten
		/// </summary>
		///-------------------------------------------------------------------------------------------
		public class Data
		{
			// ............................................................................
			/// <summary>
			/// Die private Variablen
			/// </summary>
			// ............................................................................
			private string[] _data = new string[3];
	
			// ............................................................................
			/// <summary>
			/// Gibt die nummer zurück
			/// </summary>
			// ............................................................................
			public string Number
			{
				// Slot 0 holds the number, slot 1 the name and slot 2 the parse type, which stays
				// null when the one-argument constructor is used.
				get { return _data[0]; }
				set { _data[0] = value; }
			}
	
			// ............................................................................
			/// <summary>
			/// Name der Variable erhalten
			/// </summary>
			// ............................................................................
			public string Name
			{
				get { return _data[1]; }
				set { _data[1] = value; }
			}
            
			// ............................................................................
			/// <summary>
			/// Parameter-Typ
			/// </summary>
			// ............................................................................
			public string ParseType
			{
				get { return _data[2]; }
				set { _data[2] = value; }
			}
	
			// ............................................................................
			/// <summary>
			/// Initialisiert eine neue Instanz der Klasse
			/// </summary>
			// ............................................................................
			public Data(ListViewItem lvi)
			{
				_data[0] = lvi.Text;
				// The name is read from the second column; an item without a subitem gives a null
				// name.
				_data[1] = (lvi.SubItems.Count > 1) ? lvi.SubItems[1].Text : null;
			}
	
			// ............................................................................
			/// <summary>
			/// Initialisiert eine neue Instanz der Klasse
			/// </summary>
			// ............................................................................
			public Data(ListViewItem lvi, string parseType)
			{
				_data[0] = lvi.Text;
				_data[1] = (lvi.SubItems.Count > 1) ? lvi.SubItems[1].Text : null;
				_data[2] = parseType;
			}
	
			// ............................................................................
			/// <summary>
			/// Initialisiert eine neue Instanz der Klasse
			/// </summary>
			// ............................................................................
			public Data(ListViewItem lvi, string parseType, bool lf)
			{
				_data[0] = lvi.Text;
				// With lf true a newline is put before the name, so "X" becomes "\nX". With no
				// subitem, concatenating null yields just "\n" rather than null.
				_data[1] = (lf ? "\n" : string.Empty) + ((lvi.SubItems.Count > 1) ? lvi.SubItems[1].Text : null);
				_data[2] = parseType;
			}
		}


		/// <summary>
		/// Stays null when the constructor returns early in design mode; contextLv_Opened and
		/// contextlvSearch_Click both check for that.
		/// </summary>
		private UpControlLib.FormSearch _fSearch;
		private UpControlLib.Msg _msg;
		private string _parseType;
		/// <summary>
		/// Holds a clone of the number column taken when the column is hidden, so its width can be
		/// restored later.
		/// </summary>
		private ColumnHeader _chNumber;
		/// <summary>
		/// False after each load; set to true once the first Data is created, so every later taken
		/// name gets a leading newline.
		/// </summary>
		private bool _inserted;
        protected Data[] _data;

        ///-------------------------------------------------------------------------------------------

        /// <summary>
        /// Die DataSet-Eigenschaft
        /// </summary>
        ///-------------------------------------------------------------------------------------------
        public Data[] DataSet
		{
			get { return _data; }
		}

		// ............................................................................
		/// <summary>
		/// Daten laden
		/// </summary>
		// ............................................................................
		protected virtual void LoadData()
		{
			TreeNode ti, tCat, tAr;
			// "GBL" builds every root, while "NC", "PS" or "BD" builds only its own. Any other
			// value, including null from the parameterless constructor, leaves the tree empty.
			if (_parseType == "NC" || _parseType == "GBL")
			{
				ti = new TreeNode("NC");
				// The root's Tag is its own text; SetData later passes it to each Data as the
				// parse type.
				ti.Tag = ti.Text;
		
				// Tree initialisieren
				tCat = new TreeNode(UPRes.Strings.MD);
				tAr = new TreeNode(UPRes.Strings.MDN);
				// Each leaf carries its parameter table in Tag, and ReloadNcData casts it to
				// SortedList<string, ParameterInfo>. The leaf's display text, not this key, is
				// what ReloadNcData scans for a "$" prefix.
				tAr.Tag = DB.PD.ParaInfoNC["$MN"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.MDNS);
				tAr.Tag = DB.PD.ParaInfoNC["$MNS"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.MDC);
				tAr.Tag = DB.PD.ParaInfoNC["$MC"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.MDCS);
				tAr.Tag = DB.PD.ParaInfoNC["$MCS"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.MDA);
				tAr.Tag = DB.PD.ParaInfoNC["$MA"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.MDAS);
				tAr.Tag = DB.PD.ParaInfoNC["$MAS"];
				tCat.Nodes.Add(tAr);
				ti.Nodes.Add(tCat);

				tCat = new TreeNode(UPRes.Strings.SD);
				tAr = new TreeNode(UPRes.Strings.SDN);
				tAr.Tag = DB.PD.ParaInfoNC["$SN"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.SDNS);
				tAr.Tag = DB.PD.ParaInfoNC["$SNS"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.SDC);
				tAr.Tag = DB.PD.ParaInfoNC["$SC"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.SDCS);
				tAr.Tag = DB.PD.ParaInfoNC["$SCS"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.SDA);
				tAr.Tag = DB.PD.ParaInfoNC["$SA"];
				tCat.Nodes.Add(tAr);
				ti.Nodes.Add(tCat);

				tCat = new TreeNode(UPRes.Strings.OD);
				tAr = new TreeNode(UPRes.Strings.ODN);
				tAr.Tag = DB.PD.ParaInfoNC["$ON"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.ODC);
				tAr.Tag = DB.PD.ParaInfoNC["$OC"];
				tCat.Nodes.Add(tAr);
				ti.Nodes.Add(tCat);

				// The safety category reuses the same $MN and $MA tables as the first category;
				// only the grouping differs.
				tCat = new TreeNode(UPRes.Strings.MDSafety);
				tAr = new TreeNode(UPRes.Strings.MDN);
				tAr.Tag = DB.PD.ParaInfoNC["$MN"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.MDA);
				tAr.Tag = DB.PD.ParaInfoNC["$MA"];
				tCat.Nodes.Add(tAr);
				ti.Nodes.Add(tCat);

				tCat = new TreeNode(UPRes.Strings.MDModel);
				tAr = new TreeNode(UPRes.Strings.NP);
				tAr.Tag = DB.PD.ParaInfoNC["$NP"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.NK);
				tAr.Tag = DB.PD.ParaInfoNC["$NK"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.NT);
				tAr.Tag = DB.PD.ParaInfoNC["$NT"];
				tCat.Nodes.Add(tAr);
				ti.Nodes.Add(tCat);

				tCat = new TreeNode(UPRes.Strings.MDOther);
				// This also reuses the $SN and $SC tables already shown in the second category.
				tAr = new TreeNode(UPRes.Strings.MDSN);
				tAr.Tag = DB.PD.ParaInfoNC["$SN"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.MDSC);
				tAr.Tag = DB.PD.ParaInfoNC["$SC"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.RP);
				tAr.Tag = DB.PD.ParaInfoNC["$RP"];
				tCat.Nodes.Add(tAr);
				tAr = new TreeNode(UPRes.Strings.UFR);
				tAr.Tag = DB.PD.ParaInfoNC["$P"];
				tCat.Nodes.Add(tAr);
				ti.Nodes.Add(tCat);
		
				tv.Nodes.Add(ti);
			}
			if (_parseType == "PS" || _parseType == "GBL")
			{
				ti = new TreeNode("PS");
				ti.Tag = ti.Text;
		
				// Tree initialisieren
				foreach (int key in DB.PD.DOTypes.Keys)
				{
					// A DOTypes entry gets a child only when ParaInfoPS has a table under the
					// key's decimal string; other types are skipped.
					if (DB.PD.ParaInfoPS.ContainsKey(key.ToString()))
					{
						ti.Nodes.Add(tCat = new TreeNode(DB.PD.DOTypes[key]));
						tCat.Tag = DB.PD.ParaInfoPS[key.ToString()];
					}
				}
		
				tv.Nodes.Add(ti);
			}
			if (_parseType == "BD" || _parseType == "GBL")
			{
				ti = new TreeNode("BD");
				ti.Tag = ti.Text;
		
				// The BD root has no children; ReloadBdData reads DB.PD.ParaInfoBD directly, so
				// selecting the root is enough.
				tv.Nodes.Add(ti);
			}

			tv.ExpandAll();
			listView.Items.Clear();
			if (tv.Nodes != null && tv.Nodes.Count > 0)
			{
				// Selecting the first root fires tv_AfterSelect, which fills the list. An NC or PS
				// root has a string Tag, so its list stays empty until a leaf is chosen.
				tv.SelectedNode = tv.Nodes[0];
			}
		}

		protected virtual void ReloadData(TreeNode tn)
		{
			ColumnType[] ct = new UpControlLib.ColumnType[4] { ColumnType.NUMBER_STRING_TYPE, ColumnType.STRING_TYPE, ColumnType.STRING_TYPE, ColumnType.STRING_TYPE };

			// The root's text decides which reload method runs, wherever in the tree the node
			// sits.
			TreeNode tiRoot = getRootNode(tn);

			listView.Items.Clear();
			listView.BeginUpdate();
			// Sorting is switched off while items are added. The comparer and ascending order are
			// applied only once the list is filled.
			listView.Sorting = SortOrder.None;
			if (tiRoot.Text == "NC")
			{
				ReloadNcData(tn);
			}
			else if (tiRoot.Text == "PS")
			{
				ReloadPsData(tn);
			}
			else if (tiRoot.Text == "BD")
			{
				ReloadBdData(tn);
			}
			// The first column is compared as NUMBER_STRING_TYPE and the other three as
			// STRING_TYPE.
			listView.ListViewItemSorter = new ColumnComparer(ct);
			listView.Sorting = SortOrder.Ascending;
			listView.EndUpdate();     
		}
		
		protected virtual void SetData()
		{
			// With nothing selected this is an empty array, and TakeData is still raised.
			_data = new Data[listView.SelectedItems.Count];
			string signature = null;
			if (tv.SelectedNode != null)
			{
				// Uses the root's Tag ("NC", "PS" or "BD") as the parse type of every taken item.
				signature = getRootNode(tv.SelectedNode).Tag as string;
			}

			for (int i = 0; i < listView.SelectedItems.Count; i++)
			{
				_data[i] = new Data(listView.SelectedItems[i], signature, _inserted);
				// Set after each item, so taking A and B together gives names "A" and "\nB". A
				// later take of C gives "\nC" until OnLoad resets the flag.
				_inserted = true;
			}
		}

		///-------------------------------------------------------------------------------------------

		/// <summary>
		/// Die ParseType-Eigenschaft erhält den Parse-Typ.
		/// </summary>
		///-------------------------------------------------------------------------------------------
		public string ParseType
		{
			get { return _parseType; }
		}
	
		// ............................................................................
		/// <summary>
		/// Init Komponente und Mesg Object
		/// </summary>
		// ............................................................................
		public FormDataBase()
		{
			//
			// Required for Windows Form Designer support
			// 
			InitializeComponent();
			// Set before the design-mode check so the list keeps search enabled in both cases.
			listView.AllowSearch = true;
			// In design mode the constructor returns here, leaving _msg and _fSearch null.
			if (DesignMode)
				return;		

			// Things for non-designer
			Icon = UPRes.Icons.SCITool;
			_msg = UpStuff.GetGlobalMessageHandler();
			_fSearch = new UpControlLib.FormSearch();
			AddOwnedForm(_fSearch);
		}
	
		// ............................................................................
		/// <summary>
		/// Init Komponente und Mesg Object
		/// </summary>
		// ............................................................................
		public FormDataBase(string parsetype) : this() 
		{
			// Must be set for LoadData to add any root; see LoadData for the accepted values.
			_parseType = parsetype;
		}

        ///-------------------------------------------------------------------------------------------

        /// <summary>
        /// Löst das Ereignis <see cref="E:System.Windows.Forms.Form.Load" /> aus.
        /// </summary>
        /// <param name="e">
        /// Ein <see cref="T:System.EventArgs" />,, das die Ereignisdaten enthält.
        /// </param>
        ///-------------------------------------------------------------------------------------------
        protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			if (!DesignMode)
			{
				// Daten laden
				LoadData();
				// The search form is bound to the list only after the list exists and is filled.
				_fSearch.SetSearchObject(listView);
				_fSearch.Mode = SEARCHWINDOWMODE.FLAT;
				_inserted = false;
			}
		}

		private void tv_AfterSelect(object sender, TreeViewEventArgs e)
		{
			ReloadData(e.Node);
			// The description is cleared because the focused item from the previous node is gone.
			txDesc.Text = string.Empty;
		}

		private void listView_FocusedItemChanged(object sender, EventArgs e)
		{
			txDesc.Text = string.Empty;
			if (listView.FocusedItem != null && listView.FocusedItem.Tag is ParameterInfo)
			{
				ParameterInfo pi = listView.FocusedItem.Tag as ParameterInfo;
				if (pi.Brief != null)
				{
					// Brief and description are separated by a blank line; either part is skipped
					// when null.
					txDesc.Text = pi.Brief + "\r\n\r\n";
				}
				if (pi.Description != null)
				{
					txDesc.Text += pi.Description;
				}
			}
		}

		private void listView_BeforeLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
			// Label editing is always cancelled; the list is read-only.
			e.CancelEdit = true;
		}

		private void listView_ItemActivate(object sender, System.EventArgs e)
		{
			// Activation goes through the insert button, so it runs the same SetData and TakeData
			// path as a click.
			pbInsert.PerformClick();
		}

		// ............................................................................
		/// <summary>
		/// Parameter Übernehmen
		/// </summary>
		// ............................................................................
		private void pbInsert_Click(object sender, System.EventArgs e)
		{
			SetData();
			// Handlers read DataSet during this call; the next insert replaces it.
			OnTakeData(e);
			listView.Focus();
		}

        ///-------------------------------------------------------------------------------------------

        /// <summary>
        /// Tritt auf, wenn Daten zur Übernahme angewählt sind.
        /// </summary>
        ///-------------------------------------------------------------------------------------------
        [Description("Tritt auf, wenn Daten zur Übernahme angewählt sind.")]
		public event System.EventHandler TakeData;        
		
	    ///-------------------------------------------------------------------------------------------

	    /// <summary>
	    /// Löst das Ereignis <see cref="E:TakeData" /> aus.
	    /// </summary>
	    /// <param name="e">
	    /// Ein <see cref="T:System.EventArgs" />, das die Ereignisdaten enthält.
	    /// </param>
	    ///-------------------------------------------------------------------------------------------
	    protected void OnTakeData(EventArgs e)
		{
			if (TakeData != null)
			{
				TakeData(this, e);
			}
		}

		private void contextlvSearch_Click(object sender, System.EventArgs e)
		{
			if (_fSearch!=null)
			{
				_fSearch.Show();
				_fSearch.Focus();
				if (listView.SelectedItems.Count > 0)
				{
					// The search pattern is prefilled with the first selected item's text, which
					// is its number column.
					_fSearch.SearchPattern = listView.SelectedItems[0].Text;
				}
			}
		}

		private void contextLv_Opened(object sender, System.EventArgs e)
		{
			contextlvSearch.Enabled = _fSearch != null;
		}

		private void tsPbNumbers_CheckStateChanged(object sender, System.EventArgs e)
		{
			// Die Spalte bleibt (die erste Spalte zeigt immer den Text des Elements), nur ihre Breite wird gemerkt
			if (tsPbNumbers.Checked)
			{
				// The button starts checked, so the first change always hides the column and fills
				// _chNumber before this line reads it.
				cHNumber.Width = _chNumber.Width;
			}
			else
			{
				_chNumber = (ColumnHeader)cHNumber.Clone();
				// A width of 0 hides the column without removing it, which keeps the column order
				// and subitem indexes intact.
				cHNumber.Width = 0;
			}
		}

		private void ReloadNcData(TreeNode tn)
		{
			SortedList<string, ParameterInfo> spi = tn.Tag as SortedList<string, ParameterInfo>;
            // The prefix is taken from the node's display text, for example "$MA" from text
            // starting "$MA". Text without a leading "$" gives no prefix and plain names.
            Match m = Regex.Match(tn.Text, @"^(?<pre>\$[A-Z]{1,3})", RegexOptions.IgnoreCase);
            string prefix = m.Success ? m.Groups["pre"].Value : null;
            // True for "$MA", "$MAS", "$SA" and "$SAS", which get an extra "AX" index; "$MN" or
            // "$SC" do not.
            bool asAllowed = prefix != null && Regex.Match(prefix, @"\$(S|M)AS?").Success;

            if (spi != null)
			{
				string index;
				foreach (ParameterInfo pi in spi.Values)
				{
					if (pi != null)
					{
						int i = 0;
						index = "";
						// Builds one "?" per dimension, separated by commas, so Dimension 2 gives
						// "?,?".
						while (i < pi.Dimension)
						{
							index += "?";
							i++;
							if (i < pi.Dimension)
							{
								index += ",";
							}
						}

                        if (asAllowed)
                        {
                            // A comma is needed only when dimension placeholders come before "AX".
                            if (pi.Dimension > 0)
							{
								index += ",";
							}
							index += "AX";
                        }
                        if (index.Length > 0)
						{
							// Brackets are added only when there is an index: Dimension 2 with
							// "$MA" gives "[?,?,AX]". Dimension 0 without AX leaves the name bare,
							// so name "X" shows as "$MA_X[AX]" for "$MA".
							index = @"[" + index + @"]";
						}

						string[] item = {
							pi.Number,
							(prefix != null ? prefix+"_" : "") + pi.Name + index,
							pi.DataType,
							pi.DisplayType
						};
						ListViewItem lvi = new ListViewItem(item);
						lvi.Tag = pi;
                        
						// -1 shows no state image for these rows.
						lvi.StateImageIndex = -1;
						listView.Items.Add(lvi);
					}
				}
			}
		}
        
		private void ReloadPsData(TreeNode tn)
		{
			SortedList<string, ParameterInfo> spi = tn.Tag as SortedList<string, ParameterInfo>;
			if (spi != null)
			{
				foreach (ParameterInfo pi in spi.Values)
				{
					if (pi != null)
					{
						// The first column becomes "r" for read-only or "p" otherwise, then the
						// number, then "[?]" when dimensioned. Number "10", read-only, Dimension 1
						// gives "r10[?]".
						string[] item = {
							(pi.ReadOnly ? "r" : "p")+pi.Number+(pi.Dimension>0?"[?]":""),
							pi.Name,
							pi.DataType,
							pi.DisplayType
						};
						ListViewItem lvi = new ListViewItem(item);
						lvi.Tag = pi;

						listView.Items.Add(lvi);
					}
				}
			}
		}

		private void ReloadBdData(TreeNode tn)
		{
			// The node argument is ignored; every BD entry is listed with its dictionary key as
			// the name.
			foreach (KeyValuePair<string, ParameterInfo> kvp in DB.PD.ParaInfoBD)
			{
				if (kvp.Value != null)
				{
					string[] item = {
						kvp.Value.Number,
						kvp.Key + (kvp.Value.Dimension>0?"[?]":""),
						kvp.Value.DataType,
						kvp.Value.DisplayType
					};
					ListViewItem lvi = new ListViewItem(item);
					lvi.Tag = kvp.Value;

					listView.Items.Add(lvi);
				}
			}
		}

		// ............................................................................
		/// <summary>
		/// Gibt den Wurzelknoten des Knotens zurück
		/// </summary>
		// ............................................................................
		private TreeNode getRootNode(TreeNode tn)
		{
			if (tn.Parent == null)
			{
				return tn;
			}
			// Recursion climbs one parent per call, so the depth equals the node's level in the
			// tree.
			return getRootNode(tn.Parent);
		}
	}
}
