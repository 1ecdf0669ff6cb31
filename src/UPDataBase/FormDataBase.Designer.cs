namespace UPDataBase
{
	public partial class FormDataBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelTree;
		private System.Windows.Forms.Panel panelTreeSep;
		private System.Windows.Forms.Label labelTree;
		private System.Windows.Forms.Panel panelList;
		protected UpControlLib.UpListView listView;
		protected System.Windows.Forms.TextBox txDesc;
		private System.Windows.Forms.ColumnHeader cHNumber;
		private System.Windows.Forms.ColumnHeader cHName;
		private System.Windows.Forms.ColumnHeader cHType;
		private System.Windows.Forms.ColumnHeader cHView;
		private System.Windows.Forms.Panel panelButton;
		private System.Windows.Forms.Button pbClose;
		protected System.Windows.Forms.TreeView tv;
		private System.Windows.Forms.Splitter HSplit;
		private System.Windows.Forms.Splitter VSplit;
		private System.Windows.Forms.Button pbInsert;
		private System.Windows.Forms.Panel pSpacer;
		private UpControlLib.UpDivider upDivider;
		private System.Windows.Forms.ToolStripMenuItem contextlvSearch;
		protected System.Windows.Forms.ContextMenuStrip contextLv;
		protected System.Windows.Forms.ToolStrip tsMain;
		private System.Windows.Forms.ToolStripButton tsPbNumbers;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataBase));
			this.panelTree = new System.Windows.Forms.Panel();
			this.tv = new System.Windows.Forms.TreeView();
			this.panelTreeSep = new System.Windows.Forms.Panel();
			this.labelTree = new System.Windows.Forms.Label();
			this.panelList = new System.Windows.Forms.Panel();
			this.listView = new UpControlLib.UpListView();
			this.cHNumber = new System.Windows.Forms.ColumnHeader();
			this.cHName = new System.Windows.Forms.ColumnHeader();
			this.cHType = new System.Windows.Forms.ColumnHeader();
			this.cHView = new System.Windows.Forms.ColumnHeader();
			this.contextLv = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.contextlvSearch = new System.Windows.Forms.ToolStripMenuItem();
			this.HSplit = new System.Windows.Forms.Splitter();
			this.txDesc = new System.Windows.Forms.TextBox();
			this.panelButton = new System.Windows.Forms.Panel();
			this.pbInsert = new System.Windows.Forms.Button();
			this.pSpacer = new System.Windows.Forms.Panel();
			this.pbClose = new System.Windows.Forms.Button();
			this.VSplit = new System.Windows.Forms.Splitter();
			this.tsMain = new System.Windows.Forms.ToolStrip();
			this.tsPbNumbers = new System.Windows.Forms.ToolStripButton();
			this.upDivider = new UpControlLib.UpDivider();
			this.panelTree.SuspendLayout();
			this.panelList.SuspendLayout();
			this.contextLv.SuspendLayout();
			this.panelButton.SuspendLayout();
			this.tsMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelTree
			// 
			this.panelTree.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelTree.Controls.Add(this.tv);
			this.panelTree.Controls.Add(this.panelTreeSep);
			this.panelTree.Controls.Add(this.labelTree);
			resources.ApplyResources(this.panelTree, "panelTree");
			this.panelTree.Name = "panelTree";
			// 
			// tv
			// 
			this.tv.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.tv, "tv");
			this.tv.HideSelection = false;
			this.tv.ItemHeight = 20;
			this.tv.Name = "tv";
			this.tv.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tv_AfterSelect);
			// 
			// panelTreeSep
			// 
			this.panelTreeSep.BackColor = System.Drawing.SystemColors.ControlDark;
			resources.ApplyResources(this.panelTreeSep, "panelTreeSep");
			this.panelTreeSep.Name = "panelTreeSep";
			// 
			// labelTree
			// 
			resources.ApplyResources(this.labelTree, "labelTree");
			this.labelTree.Name = "labelTree";
			// 
			// panelList
			// 
			this.panelList.Controls.Add(this.listView);
			this.panelList.Controls.Add(this.HSplit);
			this.panelList.Controls.Add(this.txDesc);
			resources.ApplyResources(this.panelList, "panelList");
			this.panelList.Name = "panelList";
			// 
			// listView
			// 
			this.listView.AllowSort = true;
			this.listView.AutoLabelEdit = false;
			this.listView.ColumnOrders = new int[] { 0, 1, 2, 3 };
			this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.cHNumber,
				this.cHName,
				this.cHType,
				this.cHView});
			this.listView.ContextMenuStrip = this.contextLv;
			resources.ApplyResources(this.listView, "listView");
			this.listView.DynamicResizeColumns = false;
			this.listView.FullRowSelect = true;
			this.listView.HideSelection = false;
			this.listView.Name = "listView";
			this.listView.ShowGroups = false;
			this.listView.UseCompatibleStateImageBehavior = false;
			this.listView.View = System.Windows.Forms.View.Details;
			this.listView.FocusedItemChanged += new System.EventHandler(this.listView_FocusedItemChanged);
			this.listView.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listView_BeforeLabelEdit);
			this.listView.ItemActivate += new System.EventHandler(this.listView_ItemActivate);
			// 
			// cHNumber
			// 
			resources.ApplyResources(this.cHNumber, "cHNumber");
			// 
			// cHName
			// 
			resources.ApplyResources(this.cHName, "cHName");
			// 
			// cHType
			// 
			resources.ApplyResources(this.cHType, "cHType");
			// 
			// cHView
			// 
			resources.ApplyResources(this.cHView, "cHView");
			// 
			// contextLv
			// 
			this.contextLv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.contextlvSearch});
			this.contextLv.Name = "contextLv";
			resources.ApplyResources(this.contextLv, "contextLv");
			this.contextLv.Opened += new System.EventHandler(this.contextLv_Opened);
			// 
			// contextlvSearch
			// 
			this.contextlvSearch.Image = ImagesLib.FIND;
			this.contextlvSearch.Name = "contextlvSearch";
			resources.ApplyResources(this.contextlvSearch, "contextlvSearch");
			this.contextlvSearch.Click += new System.EventHandler(this.contextlvSearch_Click);
			// 
			// HSplit
			// 
			this.HSplit.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.HSplit, "HSplit");
			this.HSplit.Name = "HSplit";
			this.HSplit.TabStop = false;
			// 
			// txDesc
			// 
			this.txDesc.BackColor = System.Drawing.SystemColors.Info;
			resources.ApplyResources(this.txDesc, "txDesc");
			this.txDesc.Name = "txDesc";
			this.txDesc.ReadOnly = true;
			// 
			// panelButton
			// 
			this.panelButton.Controls.Add(this.pbInsert);
			this.panelButton.Controls.Add(this.pSpacer);
			this.panelButton.Controls.Add(this.pbClose);
			resources.ApplyResources(this.panelButton, "panelButton");
			this.panelButton.Name = "panelButton";
			// 
			// pbInsert
			// 
			resources.ApplyResources(this.pbInsert, "pbInsert");
			this.pbInsert.Name = "pbInsert";
			this.pbInsert.Click += new System.EventHandler(this.pbInsert_Click);
			// 
			// pSpacer
			// 
			resources.ApplyResources(this.pSpacer, "pSpacer");
			this.pSpacer.Name = "pSpacer";
			// 
			// pbClose
			// 
			this.pbClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.pbClose, "pbClose");
			this.pbClose.Name = "pbClose";
			// 
			// VSplit
			// 
			resources.ApplyResources(this.VSplit, "VSplit");
			this.VSplit.Name = "VSplit";
			this.VSplit.TabStop = false;
			// 
			// tsMain
			// 
			this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.tsPbNumbers});
			resources.ApplyResources(this.tsMain, "tsMain");
			this.tsMain.Name = "tsMain";
			this.tsMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			// 
			// tsPbNumbers
			// 
			this.tsPbNumbers.Checked = true;
			this.tsPbNumbers.CheckOnClick = true;
			this.tsPbNumbers.CheckState = System.Windows.Forms.CheckState.Checked;
			this.tsPbNumbers.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.tsPbNumbers, "tsPbNumbers");
			this.tsPbNumbers.Name = "tsPbNumbers";
			this.tsPbNumbers.CheckStateChanged += new System.EventHandler(this.tsPbNumbers_CheckStateChanged);
			// 
			// upDivider
			// 
			resources.ApplyResources(this.upDivider, "upDivider");
			this.upDivider.CaptionAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.upDivider.LineColorA = System.Drawing.SystemColors.ControlLightLight;
			this.upDivider.LineColorB = System.Drawing.SystemColors.ControlDarkDark;
			this.upDivider.Name = "upDivider";
			// 
			// FormDataBase
			// 
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.pbClose;
			this.Controls.Add(this.panelList);
			this.Controls.Add(this.VSplit);
			this.Controls.Add(this.panelTree);
			this.Controls.Add(this.upDivider);
			this.Controls.Add(this.panelButton);
			this.Controls.Add(this.tsMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDataBase";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.panelTree.ResumeLayout(false);
			this.panelList.ResumeLayout(false);
			this.panelList.PerformLayout();
			this.contextLv.ResumeLayout(false);
			this.panelButton.ResumeLayout(false);
			this.tsMain.ResumeLayout(false);
			this.tsMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
