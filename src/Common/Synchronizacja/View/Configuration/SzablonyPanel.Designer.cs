namespace Common.Synchronizacja.View.Configuration
{
    partial class SzablonyPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.addEditDeleteButtonsControl1 = new Common.Types.AddEditDeleteButtonsControl();
            this.szablonyGrid = new Common.Types.CustomGridControl();
            this.szablonyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.szablonyView = new Common.Types.CustomGridView();
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRodzaj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDomyslny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTresc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTytulMsg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.layoutControl2);
            this.panelControl1.Size = new System.Drawing.Size(790, 565);
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.addEditDeleteButtonsControl1);
            this.layoutControl2.Controls.Add(this.szablonyGrid);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(790, 565);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // addEditDeleteButtonsControl1
            // 
            this.addEditDeleteButtonsControl1.Location = new System.Drawing.Point(10, 512);
            this.addEditDeleteButtonsControl1.MaximumSize = new System.Drawing.Size(20000, 43);
            this.addEditDeleteButtonsControl1.Name = "addEditDeleteButtonsControl1";
            this.addEditDeleteButtonsControl1.ShowDeleteButton = true;
            this.addEditDeleteButtonsControl1.ShowEditButton = true;
            this.addEditDeleteButtonsControl1.Size = new System.Drawing.Size(770, 43);
            this.addEditDeleteButtonsControl1.TabIndex = 5;
            this.addEditDeleteButtonsControl1.ButtonClickHandler += new Common.Types.Events.ButtonClickDelegate(this.AddEditDeleteButtonsControl1_ButtonClickHandler);
            // 
            // szablonyGrid
            // 
            this.szablonyGrid.DataSource = this.szablonyBindingSource;
            this.szablonyGrid.Location = new System.Drawing.Point(10, 10);
            this.szablonyGrid.MainView = this.szablonyView;
            this.szablonyGrid.Name = "szablonyGrid";
            this.szablonyGrid.Size = new System.Drawing.Size(770, 496);
            this.szablonyGrid.TabIndex = 4;
            this.szablonyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.szablonyView});
            // 
            // szablonyBindingSource
            // 
            this.szablonyBindingSource.DataSource = typeof(Meltalix.DB.Model.Szablony);
            // 
            // szablonyView
            // 
            this.szablonyView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.szablonyView.Appearance.Row.Options.UseFont = true;
            this.szablonyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTyp,
            this.colRodzaj,
            this.colNazwa,
            this.colDomyslny,
            this.colTresc,
            this.colTytulMsg,
            this.colID});
            this.szablonyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.szablonyView.GridControl = this.szablonyGrid;
            this.szablonyView.IndicatorWidth = 45;
            this.szablonyView.Name = "szablonyView";
            this.szablonyView.OptionsFind.AlwaysVisible = true;
            this.szablonyView.OptionsView.ShowAutoFilterRow = true;
            this.szablonyView.OptionsView.ShowGroupPanel = false;
            this.szablonyView.ShowFindRow = true;
            this.szablonyView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.SzablonyView_RowClick);
            this.szablonyView.KeyUp += new System.Windows.Forms.KeyEventHandler(this.SzablonyView_KeyUp);
            // 
            // colTyp
            // 
            this.colTyp.FieldName = "Typ";
            this.colTyp.Name = "colTyp";
            this.colTyp.OptionsColumn.AllowEdit = false;
            this.colTyp.OptionsColumn.ReadOnly = true;
            this.colTyp.Visible = true;
            this.colTyp.VisibleIndex = 0;
            this.colTyp.Width = 144;
            // 
            // colRodzaj
            // 
            this.colRodzaj.FieldName = "Rodzaj";
            this.colRodzaj.Name = "colRodzaj";
            this.colRodzaj.OptionsColumn.AllowEdit = false;
            this.colRodzaj.OptionsColumn.ReadOnly = true;
            this.colRodzaj.Visible = true;
            this.colRodzaj.VisibleIndex = 1;
            this.colRodzaj.Width = 144;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 2;
            this.colNazwa.Width = 157;
            // 
            // colDomyslny
            // 
            this.colDomyslny.Caption = "Domyślny";
            this.colDomyslny.FieldName = "Domyslny";
            this.colDomyslny.Name = "colDomyslny";
            this.colDomyslny.OptionsColumn.AllowEdit = false;
            this.colDomyslny.OptionsColumn.ReadOnly = true;
            this.colDomyslny.Visible = true;
            this.colDomyslny.VisibleIndex = 3;
            this.colDomyslny.Width = 70;
            // 
            // colTresc
            // 
            this.colTresc.Caption = "Treść";
            this.colTresc.FieldName = "Tresc";
            this.colTresc.Name = "colTresc";
            this.colTresc.OptionsColumn.AllowEdit = false;
            this.colTresc.OptionsColumn.ReadOnly = true;
            this.colTresc.Visible = true;
            this.colTresc.VisibleIndex = 4;
            this.colTresc.Width = 206;
            // 
            // colTytulMsg
            // 
            this.colTytulMsg.FieldName = "TytulMsg";
            this.colTytulMsg.Name = "colTytulMsg";
            this.colTytulMsg.OptionsColumn.AllowEdit = false;
            this.colTytulMsg.OptionsColumn.ReadOnly = true;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutControlGroup1.Size = new System.Drawing.Size(790, 565);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.szablonyGrid;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(776, 502);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.addEditDeleteButtonsControl1;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 502);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(776, 49);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // SzablonyPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SzablonyPanel";
            this.ShowSavePanel = false;
            this.Size = new System.Drawing.Size(886, 599);
            ((System.ComponentModel.ISupportInitialize)(this.m_ErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.szablonyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.szablonyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private Common.Types.AddEditDeleteButtonsControl addEditDeleteButtonsControl1;
        private Common.Types.CustomGridControl szablonyGrid;
        private Common.Types.CustomGridView szablonyView;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource szablonyBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colRodzaj;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colTresc;
        private DevExpress.XtraGrid.Columns.GridColumn colTytulMsg;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colDomyslny;
    }
}
