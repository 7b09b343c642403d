namespace SX4Skype
{
     partial class LogForm {
        /// <summary>
        //  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        //  Initialize all component objects required for form
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.BasePanel = new System.Windows.Forms.Panel();
            this.DataGridPanel = new System.Windows.Forms.Panel();
            this.LogsBindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorDeleteItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorRefreshItem = new System.Windows.Forms.ToolStripButton();
            this.LogsDataGridView = new System.Windows.Forms.DataGridView();
            this.LogsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textAndImageColumn1 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn2 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn3 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn4 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn5 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn6 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn7 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn8 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn9 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn10 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn11 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn12 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn13 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn14 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn15 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn16 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn17 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn18 = new GARRIMEX.TextAndImageColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textAndImageColumn19 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn20 = new GARRIMEX.TextAndImageColumn();
            this.textAndImageColumn21 = new GARRIMEX.TextAndImageColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.begin_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.end_time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.type = new GARRIMEX.TextAndImageColumn();
            this.sender = new GARRIMEX.TextAndImageColumn();
            this.receiver = new GARRIMEX.TextAndImageColumn();
            this.content = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BasePanel.SuspendLayout();
            this.DataGridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogsBindingNavigator)).BeginInit();
            this.LogsBindingNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogsDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // BasePanel
            // 
            this.BasePanel.BackColor = System.Drawing.Color.Transparent;
            this.BasePanel.Controls.Add(this.DataGridPanel);
            this.BasePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BasePanel.Location = new System.Drawing.Point(0, 0);
            this.BasePanel.Name = "BasePanel";
            this.BasePanel.Size = new System.Drawing.Size(836, 408);
            this.BasePanel.TabIndex = 0;
            this.BasePanel.Paint += new System.Windows.Forms.PaintEventHandler(this.BasePanel_Paint);
            this.BasePanel.Resize += new System.EventHandler(this.BasePanel_Resize);
            // 
            // DataGridPanel
            // 
            this.DataGridPanel.Controls.Add(this.LogsBindingNavigator);
            this.DataGridPanel.Controls.Add(this.LogsDataGridView);
            this.DataGridPanel.Location = new System.Drawing.Point(10, 10);
            this.DataGridPanel.Name = "DataGridPanel";
            this.DataGridPanel.Size = new System.Drawing.Size(811, 304);
            this.DataGridPanel.TabIndex = 1;
            // 
            // LogsBindingNavigator
            // 
            this.LogsBindingNavigator.AddNewItem = null;
            this.LogsBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.LogsBindingNavigator.DeleteItem = null;
            this.LogsBindingNavigator.Dock = System.Windows.Forms.DockStyle.None;
            this.LogsBindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.LogsBindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorDeleteItem,
            this.bindingNavigatorRefreshItem});
            this.LogsBindingNavigator.Location = new System.Drawing.Point(0, 279);
            this.LogsBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.LogsBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.LogsBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.LogsBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.LogsBindingNavigator.Name = "LogsBindingNavigator";
            this.LogsBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.LogsBindingNavigator.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.LogsBindingNavigator.Size = new System.Drawing.Size(247, 25);
            this.LogsBindingNavigator.TabIndex = 1;
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(36, 22);
            this.bindingNavigatorCountItem.Text = "of {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total number of items";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Move first";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Move previous";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Move next";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Move last";
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorDeleteItem.Image")));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Delete";
            this.bindingNavigatorDeleteItem.Click += new System.EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // bindingNavigatorRefreshItem
            // 
            this.bindingNavigatorRefreshItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorRefreshItem.Image = global::SX4Skype.Properties.Resources.load_16_16;
            this.bindingNavigatorRefreshItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bindingNavigatorRefreshItem.Name = "bindingNavigatorRefreshItem";
            this.bindingNavigatorRefreshItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorRefreshItem.Text = "Refresh";
            this.bindingNavigatorRefreshItem.Click += new System.EventHandler(this.bindingNavigatorRefreshItem_Click);
            // 
            // LogsDataGridView
            // 
            this.LogsDataGridView.AllowUserToAddRows = false;
            this.LogsDataGridView.AllowUserToDeleteRows = false;
            this.LogsDataGridView.AllowUserToOrderColumns = true;
            this.LogsDataGridView.AllowUserToResizeRows = false;
            this.LogsDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.LogsDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LogsDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.begin_time,
            this.end_time,
            this.type,
            this.sender,
            this.receiver,
            this.content,
            this.id});
            this.LogsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.LogsDataGridView.Name = "LogsDataGridView";
            this.LogsDataGridView.ReadOnly = true;
            this.LogsDataGridView.RowHeadersVisible = false;
            this.LogsDataGridView.RowTemplate.Height = 34;
            this.LogsDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.LogsDataGridView.ShowEditingIcon = false;
            this.LogsDataGridView.Size = new System.Drawing.Size(811, 276);
            this.LogsDataGridView.TabIndex = 0;
            this.LogsDataGridView.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.LogsDataGridView_CellContentClick);
            this.LogsDataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.LogsDataGridView_CellPainting);
            this.LogsDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.LogsDataGridView_CellContentClick);
            // 
            // textAndImageColumn1
            // 
            this.textAndImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn1.HeaderText = "Type";
            this.textAndImageColumn1.Image = null;
            this.textAndImageColumn1.Name = "textAndImageColumn1";
            this.textAndImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn2
            // 
            this.textAndImageColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn2.HeaderText = "From";
            this.textAndImageColumn2.Image = null;
            this.textAndImageColumn2.Name = "textAndImageColumn2";
            this.textAndImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn3
            // 
            this.textAndImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn3.HeaderText = "To";
            this.textAndImageColumn3.Image = null;
            this.textAndImageColumn3.Name = "textAndImageColumn3";
            this.textAndImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn4
            // 
            this.textAndImageColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn4.HeaderText = "Type";
            this.textAndImageColumn4.Image = null;
            this.textAndImageColumn4.Name = "textAndImageColumn4";
            this.textAndImageColumn4.ReadOnly = true;
            this.textAndImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn5
            // 
            this.textAndImageColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn5.HeaderText = "From";
            this.textAndImageColumn5.Image = null;
            this.textAndImageColumn5.Name = "textAndImageColumn5";
            this.textAndImageColumn5.ReadOnly = true;
            this.textAndImageColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn6
            // 
            this.textAndImageColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn6.HeaderText = "To";
            this.textAndImageColumn6.Image = null;
            this.textAndImageColumn6.Name = "textAndImageColumn6";
            this.textAndImageColumn6.ReadOnly = true;
            this.textAndImageColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn7
            // 
            this.textAndImageColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn7.HeaderText = "Type";
            this.textAndImageColumn7.Image = null;
            this.textAndImageColumn7.Name = "textAndImageColumn7";
            this.textAndImageColumn7.ReadOnly = true;
            this.textAndImageColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn8
            // 
            this.textAndImageColumn8.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn8.HeaderText = "From";
            this.textAndImageColumn8.Image = null;
            this.textAndImageColumn8.Name = "textAndImageColumn8";
            this.textAndImageColumn8.ReadOnly = true;
            this.textAndImageColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn9
            // 
            this.textAndImageColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn9.HeaderText = "To";
            this.textAndImageColumn9.Image = null;
            this.textAndImageColumn9.Name = "textAndImageColumn9";
            this.textAndImageColumn9.ReadOnly = true;
            this.textAndImageColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn10
            // 
            this.textAndImageColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn10.HeaderText = "Type";
            this.textAndImageColumn10.Image = null;
            this.textAndImageColumn10.Name = "textAndImageColumn10";
            this.textAndImageColumn10.ReadOnly = true;
            this.textAndImageColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn11
            // 
            this.textAndImageColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn11.HeaderText = "From";
            this.textAndImageColumn11.Image = null;
            this.textAndImageColumn11.Name = "textAndImageColumn11";
            this.textAndImageColumn11.ReadOnly = true;
            this.textAndImageColumn11.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn12
            // 
            this.textAndImageColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn12.HeaderText = "To";
            this.textAndImageColumn12.Image = null;
            this.textAndImageColumn12.Name = "textAndImageColumn12";
            this.textAndImageColumn12.ReadOnly = true;
            this.textAndImageColumn12.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn13
            // 
            this.textAndImageColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn13.HeaderText = "Type";
            this.textAndImageColumn13.Image = null;
            this.textAndImageColumn13.Name = "textAndImageColumn13";
            this.textAndImageColumn13.ReadOnly = true;
            this.textAndImageColumn13.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn14
            // 
            this.textAndImageColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn14.HeaderText = "From";
            this.textAndImageColumn14.Image = null;
            this.textAndImageColumn14.Name = "textAndImageColumn14";
            this.textAndImageColumn14.ReadOnly = true;
            this.textAndImageColumn14.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn15
            // 
            this.textAndImageColumn15.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn15.HeaderText = "To";
            this.textAndImageColumn15.Image = null;
            this.textAndImageColumn15.Name = "textAndImageColumn15";
            this.textAndImageColumn15.ReadOnly = true;
            this.textAndImageColumn15.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn16
            // 
            this.textAndImageColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn16.HeaderText = "Type";
            this.textAndImageColumn16.Image = null;
            this.textAndImageColumn16.Name = "textAndImageColumn16";
            this.textAndImageColumn16.ReadOnly = true;
            this.textAndImageColumn16.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn17
            // 
            this.textAndImageColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn17.HeaderText = "From";
            this.textAndImageColumn17.Image = null;
            this.textAndImageColumn17.Name = "textAndImageColumn17";
            this.textAndImageColumn17.ReadOnly = true;
            this.textAndImageColumn17.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn18
            // 
            this.textAndImageColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn18.HeaderText = "To";
            this.textAndImageColumn18.Image = null;
            this.textAndImageColumn18.Name = "textAndImageColumn18";
            this.textAndImageColumn18.ReadOnly = true;
            this.textAndImageColumn18.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Format = "G";
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTextBoxColumn1.HeaderText = "Started";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Format = "g";
            dataGridViewCellStyle2.NullValue = null;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn2.HeaderText = "Ended";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // textAndImageColumn19
            // 
            this.textAndImageColumn19.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn19.HeaderText = "Type";
            this.textAndImageColumn19.Image = null;
            this.textAndImageColumn19.Name = "textAndImageColumn19";
            this.textAndImageColumn19.ReadOnly = true;
            this.textAndImageColumn19.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn20
            // 
            this.textAndImageColumn20.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn20.HeaderText = "From";
            this.textAndImageColumn20.Image = null;
            this.textAndImageColumn20.Name = "textAndImageColumn20";
            this.textAndImageColumn20.ReadOnly = true;
            this.textAndImageColumn20.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // textAndImageColumn21
            // 
            this.textAndImageColumn21.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.textAndImageColumn21.HeaderText = "To";
            this.textAndImageColumn21.Image = null;
            this.textAndImageColumn21.Name = "textAndImageColumn21";
            this.textAndImageColumn21.ReadOnly = true;
            this.textAndImageColumn21.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "ContentFileName";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.HeaderText = "Type";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Visible = false;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "ID";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // begin_time
            // 
            this.begin_time.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.NullValue = null;
            this.begin_time.DefaultCellStyle = dataGridViewCellStyle3;
            this.begin_time.HeaderText = "Started";
            this.begin_time.Name = "begin_time";
            this.begin_time.ReadOnly = true;
            this.begin_time.Width = 66;
            // 
            // end_time
            // 
            this.end_time.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.NullValue = null;
            this.end_time.DefaultCellStyle = dataGridViewCellStyle4;
            this.end_time.HeaderText = "Ended";
            this.end_time.Name = "end_time";
            this.end_time.ReadOnly = true;
            this.end_time.Width = 63;
            // 
            // type
            // 
            this.type.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.type.HeaderText = "Type";
            this.type.Image = null;
            this.type.Name = "type";
            this.type.ReadOnly = true;
            this.type.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.type.Width = 56;
            // 
            // sender
            // 
            this.sender.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.sender.HeaderText = "From";
            this.sender.Image = null;
            this.sender.Name = "sender";
            this.sender.ReadOnly = true;
            this.sender.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // receiver
            // 
            this.receiver.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.receiver.HeaderText = "To";
            this.receiver.Image = null;
            this.receiver.Name = "receiver";
            this.receiver.ReadOnly = true;
            this.receiver.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // content
            // 
            this.content.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.content.HeaderText = "Content";
            this.content.Name = "content";
            this.content.ReadOnly = true;
            this.content.Width = 69;
            // 
            // id
            // 
            this.id.HeaderText = "ID";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // LogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(836, 408);
            this.Controls.Add(this.BasePanel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LogForm";
            this.ShowInTaskbar = false;
            this.Text = "SX4Skype - Logs";
            this.VisibleChanged += new System.EventHandler(this.LogForm_VisibleChanged);
            this.BasePanel.ResumeLayout(false);
            this.DataGridPanel.ResumeLayout(false);
            this.DataGridPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogsBindingNavigator)).EndInit();
            this.LogsBindingNavigator.ResumeLayout(false);
            this.LogsBindingNavigator.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogsDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        #region Data Members

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.BindingNavigator LogsBindingNavigator;
        private System.Windows.Forms.Panel BasePanel;
        private System.Windows.Forms.Panel DataGridPanel;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.DataGridView LogsDataGridView;
        private System.Windows.Forms.BindingSource LogsBindingSource;
        private System.Windows.Forms.ToolStripButton bindingNavigatorDeleteItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorRefreshItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private GARRIMEX.TextAndImageColumn textAndImageColumn1;
        private GARRIMEX.TextAndImageColumn textAndImageColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private GARRIMEX.TextAndImageColumn textAndImageColumn3;
        private GARRIMEX.TextAndImageColumn textAndImageColumn4;
        private GARRIMEX.TextAndImageColumn textAndImageColumn5;
        private GARRIMEX.TextAndImageColumn textAndImageColumn6;
        private GARRIMEX.TextAndImageColumn textAndImageColumn7;
        private GARRIMEX.TextAndImageColumn textAndImageColumn8;
        private GARRIMEX.TextAndImageColumn textAndImageColumn9;
        private GARRIMEX.TextAndImageColumn textAndImageColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private GARRIMEX.TextAndImageColumn textAndImageColumn11;
        private GARRIMEX.TextAndImageColumn textAndImageColumn12;
        private GARRIMEX.TextAndImageColumn textAndImageColumn13;
        private GARRIMEX.TextAndImageColumn textAndImageColumn14;
        private GARRIMEX.TextAndImageColumn textAndImageColumn15;
        private GARRIMEX.TextAndImageColumn textAndImageColumn16;
        private GARRIMEX.TextAndImageColumn textAndImageColumn17;
        private GARRIMEX.TextAndImageColumn textAndImageColumn18;
        private GARRIMEX.TextAndImageColumn textAndImageColumn19;
        private GARRIMEX.TextAndImageColumn textAndImageColumn20;
        private GARRIMEX.TextAndImageColumn textAndImageColumn21;
        private System.Windows.Forms.DataGridViewTextBoxColumn begin_time;
        private System.Windows.Forms.DataGridViewTextBoxColumn end_time;
        private GARRIMEX.TextAndImageColumn type;
        private GARRIMEX.TextAndImageColumn sender;
        private GARRIMEX.TextAndImageColumn receiver;
        private System.Windows.Forms.DataGridViewTextBoxColumn content;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;

        #endregion Data Members
    }
}
