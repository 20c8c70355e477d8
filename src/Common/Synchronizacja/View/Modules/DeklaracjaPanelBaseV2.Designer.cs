namespace Common.Synchronizacja.View.Modules {
	partial class DeklaracjaPanelBaseV2 {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
			this.podatkiListView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colTypFormularza = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOkres = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colKwota = new DevExpress.XtraGrid.Columns.GridColumn();
			this.currencyTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colDataWyslaniaWW = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWyslanoSms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWyslanoEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.firmyGrid = new Common.Types.CustomGridControl();
			this.daneDeklaracjiBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.firmyView = new Common.Types.CustomGridView();
			this.colFirma = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLoginFk = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOpiekun = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOpiekunKadry = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTelefon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
			this.typEdit = new DevExpress.XtraEditors.CheckedComboBoxEdit();
			this.zawieszenieCheck = new DevExpress.XtraEditors.CheckEdit();
			this.okresEdit = new Common.Types.MonthYearEdit();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
			this.navigationPane1 = new DevExpress.XtraBars.Navigation.NavigationPane();
			this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
			this.podatkiGrid = new Common.Types.CustomGridControl();
			this.itemToSendBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.podatkiView = new Common.Types.CustomGridView();
			this.colKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFormularz = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.podatkiListView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currencyTextEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.firmyGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.daneDeklaracjiBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.firmyView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
			this.layoutControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.typEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.zawieszenieCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).BeginInit();
			this.navigationPane1.SuspendLayout();
			this.navigationPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.podatkiGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.itemToSendBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.podatkiView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.SuspendLayout();
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 591);
			this.ribbonStatusBar.Size = new System.Drawing.Size(1195, 37);
			// 
			// ribbon
			// 
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Size = new System.Drawing.Size(1195, 201);
			this.ribbon.Toolbar.ShowCustomizeItem = false;
			// 
			// podatkiListView
			// 
			this.podatkiListView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold);
			this.podatkiListView.Appearance.HeaderPanel.Options.UseFont = true;
			this.podatkiListView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.podatkiListView.Appearance.Row.Options.UseFont = true;
			this.podatkiListView.Appearance.ViewCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.podatkiListView.Appearance.ViewCaption.Options.UseFont = true;
			this.podatkiListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colTypFormularza,
			this.colOkres,
			this.colKwota,
			this.colDataWyslaniaWW,
			this.colWyslanoSms,
			this.colWyslanoEmail,
			this.colStatus});
			this.podatkiListView.GridControl = this.firmyGrid;
			this.podatkiListView.Name = "podatkiListView";
			this.podatkiListView.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
			this.podatkiListView.OptionsSelection.MultiSelect = true;
			this.podatkiListView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.podatkiListView.OptionsView.ShowGroupPanel = false;
			this.podatkiListView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.PodatkiListView_CustomDrawCell);
			this.podatkiListView.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.PodatkiListView_RowStyle);
			this.podatkiListView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.PodatkiListView_PopupMenuShowing);
			this.podatkiListView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.PodatkiListView_SelectionChanged);
			// 
			// colTypFormularza
			// 
			this.colTypFormularza.Caption = "Typ";
			this.colTypFormularza.FieldName = "TypStr";
			this.colTypFormularza.Name = "colTypFormularza";
			this.colTypFormularza.OptionsColumn.AllowEdit = false;
			this.colTypFormularza.OptionsColumn.ReadOnly = true;
			this.colTypFormularza.Visible = true;
			this.colTypFormularza.VisibleIndex = 1;
			// 
			// colOkres
			// 
			this.colOkres.AppearanceCell.Options.UseTextOptions = true;
			this.colOkres.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colOkres.AppearanceHeader.Options.UseTextOptions = true;
			this.colOkres.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colOkres.Caption = "Data deklaracji";
			this.colOkres.FieldName = "DataDeklaracji";
			this.colOkres.Name = "colOkres";
			this.colOkres.OptionsColumn.AllowEdit = false;
			this.colOkres.OptionsColumn.ReadOnly = true;
			this.colOkres.Visible = true;
			this.colOkres.VisibleIndex = 3;
			// 
			// colKwota
			// 
			this.colKwota.AppearanceCell.Options.UseTextOptions = true;
			this.colKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colKwota.Caption = "Kwota";
			this.colKwota.ColumnEdit = this.currencyTextEdit;
			this.colKwota.FieldName = "Kwota";
			this.colKwota.Name = "colKwota";
			this.colKwota.OptionsColumn.AllowEdit = false;
			this.colKwota.OptionsColumn.ReadOnly = true;
			this.colKwota.Visible = true;
			this.colKwota.VisibleIndex = 4;
			// 
			// currencyTextEdit
			// 
			this.currencyTextEdit.AutoHeight = false;
			this.currencyTextEdit.Mask.EditMask = "c2";
			this.currencyTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.currencyTextEdit.Mask.UseMaskAsDisplayFormat = true;
			this.currencyTextEdit.Name = "currencyTextEdit";
			// 
			// colDataWyslaniaWW
			// 
			this.colDataWyslaniaWW.AppearanceCell.Options.UseTextOptions = true;
			this.colDataWyslaniaWW.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colDataWyslaniaWW.Caption = "Wysłano WWW";
			this.colDataWyslaniaWW.FieldName = "GrafikElement.DataWyslaniaOnline";
			this.colDataWyslaniaWW.Name = "colDataWyslaniaWW";
			this.colDataWyslaniaWW.OptionsColumn.AllowEdit = false;
			this.colDataWyslaniaWW.OptionsColumn.ReadOnly = true;
			this.colDataWyslaniaWW.Visible = true;
			this.colDataWyslaniaWW.VisibleIndex = 5;
			// 
			// colWyslanoSms
			// 
			this.colWyslanoSms.AppearanceCell.Options.UseTextOptions = true;
			this.colWyslanoSms.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colWyslanoSms.Caption = "Wysłano SMS";
			this.colWyslanoSms.FieldName = "GrafikElement.DataWyslaniaSMS";
			this.colWyslanoSms.Name = "colWyslanoSms";
			this.colWyslanoSms.OptionsColumn.AllowEdit = false;
			this.colWyslanoSms.OptionsColumn.ReadOnly = true;
			this.colWyslanoSms.Visible = true;
			this.colWyslanoSms.VisibleIndex = 6;
			// 
			// colWyslanoEmail
			// 
			this.colWyslanoEmail.AppearanceCell.Options.UseTextOptions = true;
			this.colWyslanoEmail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colWyslanoEmail.Caption = "Wysłano e-mail";
			this.colWyslanoEmail.FieldName = "GrafikElement.DataWyslaniaEmail";
			this.colWyslanoEmail.Name = "colWyslanoEmail";
			this.colWyslanoEmail.OptionsColumn.AllowEdit = false;
			this.colWyslanoEmail.OptionsColumn.ReadOnly = true;
			this.colWyslanoEmail.Visible = true;
			this.colWyslanoEmail.VisibleIndex = 7;
			// 
			// colStatus
			// 
			this.colStatus.AppearanceCell.Options.UseTextOptions = true;
			this.colStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colStatus.AppearanceHeader.Options.UseTextOptions = true;
			this.colStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colStatus.Caption = "Status";
			this.colStatus.FieldName = "Status";
			this.colStatus.Name = "colStatus";
			this.colStatus.OptionsColumn.AllowEdit = false;
			this.colStatus.OptionsColumn.ReadOnly = true;
			this.colStatus.Visible = true;
			this.colStatus.VisibleIndex = 2;
			// 
			// firmyGrid
			// 
			this.firmyGrid.DataSource = this.daneDeklaracjiBindingSource;
			gridLevelNode1.LevelTemplate = this.podatkiListView;
			gridLevelNode1.RelationName = "Podatek";
			this.firmyGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
			gridLevelNode1});
			this.firmyGrid.Location = new System.Drawing.Point(8, 94);
			this.firmyGrid.MainView = this.firmyView;
			this.firmyGrid.MenuManager = this.ribbon;
			this.firmyGrid.Name = "firmyGrid";
			this.firmyGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.currencyTextEdit});
			this.firmyGrid.Size = new System.Drawing.Size(795, 288);
			this.firmyGrid.TabIndex = 4;
			this.firmyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.firmyView,
			this.podatkiListView});
			// 
			// daneDeklaracjiBindingSource
			// 
			this.daneDeklaracjiBindingSource.DataSource = typeof(Meltalix.Data.Items.DaneDeklaracji);
			// 
			// firmyView
			// 
			this.firmyView.Appearance.DetailTip.Font = new System.Drawing.Font("Nunito", 9.749998F);
			this.firmyView.Appearance.DetailTip.Options.UseFont = true;
			this.firmyView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.firmyView.Appearance.HeaderPanel.Options.UseFont = true;
			this.firmyView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.firmyView.Appearance.Row.Options.UseFont = true;
			this.firmyView.Appearance.ViewCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.firmyView.Appearance.ViewCaption.Options.UseFont = true;
			this.firmyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colFirma,
			this.colLoginFk,
			this.colOpiekun,
			this.colOpiekunKadry,
			this.colEmail,
			this.colTelefon});
			this.firmyView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.firmyView.GridControl = this.firmyGrid;
			this.firmyView.IndicatorWidth = 45;
			this.firmyView.Name = "firmyView";
			this.firmyView.OptionsFind.AlwaysVisible = true;
			this.firmyView.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
			this.firmyView.OptionsSelection.MultiSelect = true;
			this.firmyView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.firmyView.OptionsView.ShowAutoFilterRow = true;
			this.firmyView.OptionsView.ShowGroupPanel = false;
			this.firmyView.ShowFindRow = true;
			this.firmyView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.FirmyView_RowClick);
			this.firmyView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.FirmyView_RowCellStyle);
			this.firmyView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.FirmyView_SelectionChanged);
			// 
			// colFirma
			// 
			this.colFirma.FieldName = "Firma.Nazwa";
			this.colFirma.Name = "colFirma";
			this.colFirma.OptionsColumn.AllowEdit = false;
			this.colFirma.OptionsColumn.ReadOnly = true;
			this.colFirma.Visible = true;
			this.colFirma.VisibleIndex = 1;
			this.colFirma.Width = 209;
			// 
			// colLoginFk
			// 
			this.colLoginFk.Caption = "Login FK";
			this.colLoginFk.FieldName = "Firma.OptimaLogin";
			this.colLoginFk.Name = "colLoginFk";
			this.colLoginFk.OptionsColumn.AllowEdit = false;
			this.colLoginFk.OptionsColumn.ReadOnly = true;
			this.colLoginFk.Visible = true;
			this.colLoginFk.VisibleIndex = 2;
			this.colLoginFk.Width = 147;
			// 
			// colOpiekun
			// 
			this.colOpiekun.Caption = "Opiekun";
			this.colOpiekun.FieldName = "Firma.Users.Name";
			this.colOpiekun.Name = "colOpiekun";
			this.colOpiekun.OptionsColumn.AllowEdit = false;
			this.colOpiekun.OptionsColumn.ReadOnly = true;
			this.colOpiekun.Visible = true;
			this.colOpiekun.VisibleIndex = 3;
			// 
			// colOpiekunKadry
			// 
			this.colOpiekunKadry.Caption = "Opiekun kadry";
			this.colOpiekunKadry.FieldName = "Firma.OpiekunKadry.Name";
			this.colOpiekunKadry.Name = "colOpiekunKadry";
			this.colOpiekunKadry.OptionsColumn.AllowEdit = false;
			this.colOpiekunKadry.OptionsColumn.ReadOnly = true;
			this.colOpiekunKadry.Visible = true;
			this.colOpiekunKadry.VisibleIndex = 4;
			// 
			// colEmail
			// 
			this.colEmail.Caption = "E-mail";
			this.colEmail.FieldName = "Firma.Email";
			this.colEmail.Name = "colEmail";
			this.colEmail.OptionsColumn.AllowEdit = false;
			this.colEmail.OptionsColumn.ReadOnly = true;
			this.colEmail.Visible = true;
			this.colEmail.VisibleIndex = 5;
			this.colEmail.Width = 91;
			// 
			// colTelefon
			// 
			this.colTelefon.Caption = "Telefon";
			this.colTelefon.FieldName = "Firma.Telefon";
			this.colTelefon.Name = "colTelefon";
			this.colTelefon.OptionsColumn.AllowEdit = false;
			this.colTelefon.OptionsColumn.ReadOnly = true;
			this.colTelefon.Visible = true;
			this.colTelefon.VisibleIndex = 6;
			this.colTelefon.Width = 99;
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.groupControl1);
			this.layoutControl1.Controls.Add(this.firmyGrid);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(811, 390);
			this.layoutControl1.TabIndex = 6;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// groupControl1
			// 
			this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupControl1.AppearanceCaption.Options.UseFont = true;
			this.groupControl1.Controls.Add(this.layoutControl2);
			this.groupControl1.Location = new System.Drawing.Point(8, 8);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(795, 80);
			this.groupControl1.TabIndex = 6;
			this.groupControl1.Text = "Filtry";
			// 
			// layoutControl2
			// 
			this.layoutControl2.AutoScroll = false;
			this.layoutControl2.Controls.Add(this.typEdit);
			this.layoutControl2.Controls.Add(this.zawieszenieCheck);
			this.layoutControl2.Controls.Add(this.okresEdit);
			this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl2.Location = new System.Drawing.Point(2, 29);
			this.layoutControl2.Name = "layoutControl2";
			this.layoutControl2.Root = this.layoutControlGroup2;
			this.layoutControl2.Size = new System.Drawing.Size(791, 49);
			this.layoutControl2.TabIndex = 0;
			this.layoutControl2.Text = "layoutControl2";
			// 
			// typEdit
			// 
			this.typEdit.EditValue = "";
			this.typEdit.Location = new System.Drawing.Point(516, 7);
			this.typEdit.MenuManager = this.ribbon;
			this.typEdit.Name = "typEdit";
			this.typEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.typEdit.Properties.Appearance.Options.UseFont = true;
			this.typEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.typEdit.Size = new System.Drawing.Size(239, 34);
			this.typEdit.StyleController = this.layoutControl2;
			this.typEdit.TabIndex = 6;
			// 
			// zawieszenieCheck
			// 
			this.zawieszenieCheck.Location = new System.Drawing.Point(262, 12);
			this.zawieszenieCheck.MenuManager = this.ribbon;
			this.zawieszenieCheck.Name = "zawieszenieCheck";
			this.zawieszenieCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.zawieszenieCheck.Properties.Appearance.Options.UseFont = true;
			this.zawieszenieCheck.Properties.Caption = "Zawieszona działalność";
			this.zawieszenieCheck.Size = new System.Drawing.Size(187, 24);
			this.zawieszenieCheck.StyleController = this.layoutControl2;
			this.zawieszenieCheck.TabIndex = 5;
			this.zawieszenieCheck.CheckedChanged += new System.EventHandler(this.ZawieszenieCheck_CheckedChanged);
			// 
			// okresEdit
			// 
			this.okresEdit.EditValue = null;
			this.okresEdit.Location = new System.Drawing.Point(66, 7);
			this.okresEdit.MenuManager = this.ribbon;
			this.okresEdit.Name = "okresEdit";
			this.okresEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.okresEdit.Properties.Appearance.Options.UseFont = true;
			this.okresEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.okresEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.okresEdit.Properties.Mask.EditMask = "y";
			this.okresEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.okresEdit.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
			this.okresEdit.Size = new System.Drawing.Size(190, 34);
			this.okresEdit.StyleController = this.layoutControl2;
			this.okresEdit.TabIndex = 4;
			// 
			// layoutControlGroup2
			// 
			this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold);
			this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem4,
			this.emptySpaceItem1,
			this.layoutControlItem2,
			this.layoutControlItem5});
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
			this.layoutControlGroup2.Size = new System.Drawing.Size(791, 49);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem4.Control = this.okresEdit;
			this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem4.MinSize = new System.Drawing.Size(139, 40);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new System.Drawing.Size(257, 45);
			this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem4.Text = "Okres:";
			this.layoutControlItem4.TextSize = new System.Drawing.Size(45, 20);
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new System.Drawing.Point(756, 0);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new System.Drawing.Size(31, 45);
			this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem2.Control = this.zawieszenieCheck;
			this.layoutControlItem2.Location = new System.Drawing.Point(257, 0);
			this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 45);
			this.layoutControlItem2.MinSize = new System.Drawing.Size(192, 45);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(193, 45);
			this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem2.TextVisible = false;
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
			this.layoutControlItem5.Control = this.typEdit;
			this.layoutControlItem5.Location = new System.Drawing.Point(450, 0);
			this.layoutControlItem5.MaxSize = new System.Drawing.Size(306, 0);
			this.layoutControlItem5.MinSize = new System.Drawing.Size(306, 30);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new System.Drawing.Size(306, 45);
			this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem5.Text = "Typ:";
			this.layoutControlItem5.TextSize = new System.Drawing.Size(45, 20);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem3});
			this.layoutControlGroup1.Name = "layoutControlGroup1";
			this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup1.Size = new System.Drawing.Size(811, 390);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.firmyGrid;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 86);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(801, 294);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.groupControl1;
			this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem3.MaxSize = new System.Drawing.Size(0, 86);
			this.layoutControlItem3.MinSize = new System.Drawing.Size(771, 86);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new System.Drawing.Size(801, 86);
			this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// navigationPane1
			// 
			this.navigationPane1.AllowResize = false;
			this.navigationPane1.AllowTransitionAnimation = DevExpress.Utils.DefaultBoolean.True;
			this.navigationPane1.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.navigationPane1.Appearance.Options.UseFont = true;
			this.navigationPane1.AppearanceButton.Hovered.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.navigationPane1.AppearanceButton.Hovered.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(191)))), ((int)(((byte)(68)))));
			this.navigationPane1.AppearanceButton.Hovered.Options.UseFont = true;
			this.navigationPane1.AppearanceButton.Hovered.Options.UseForeColor = true;
			this.navigationPane1.AppearanceButton.Normal.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Bold);
			this.navigationPane1.AppearanceButton.Normal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(191)))), ((int)(((byte)(68)))));
			this.navigationPane1.AppearanceButton.Normal.Options.UseFont = true;
			this.navigationPane1.AppearanceButton.Normal.Options.UseForeColor = true;
			this.navigationPane1.AppearanceButton.Pressed.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.navigationPane1.AppearanceButton.Pressed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(191)))), ((int)(((byte)(68)))));
			this.navigationPane1.AppearanceButton.Pressed.Options.UseFont = true;
			this.navigationPane1.AppearanceButton.Pressed.Options.UseForeColor = true;
			this.navigationPane1.Controls.Add(this.navigationPage1);
			this.navigationPane1.Dock = System.Windows.Forms.DockStyle.Left;
			this.navigationPane1.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.navigationPane1.ItemOrientation = System.Windows.Forms.Orientation.Vertical;
			this.navigationPane1.Location = new System.Drawing.Point(0, 201);
			this.navigationPane1.Name = "navigationPane1";
			this.navigationPane1.PageProperties.AppearanceCaption.Font = new System.Drawing.Font("Nunito", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.navigationPane1.PageProperties.AppearanceCaption.Options.UseFont = true;
			this.navigationPane1.PageProperties.ShowExpandButton = false;
			this.navigationPane1.PageProperties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.Text;
			this.navigationPane1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
			this.navigationPage1});
			this.navigationPane1.RegularSize = new System.Drawing.Size(384, 390);
			this.navigationPane1.SelectedPage = this.navigationPage1;
			this.navigationPane1.Size = new System.Drawing.Size(384, 390);
			this.navigationPane1.TabIndex = 7;
			// 
			// navigationPage1
			// 
			this.navigationPage1.BackgroundPadding = new System.Windows.Forms.Padding(0);
			this.navigationPage1.Caption = "Dane do wysyłki";
			this.navigationPage1.Controls.Add(this.podatkiGrid);
			this.navigationPage1.Name = "navigationPage1";
			this.navigationPage1.Properties.ShowMode = DevExpress.XtraBars.Navigation.ItemShowMode.ImageAndText;
			this.navigationPage1.Size = new System.Drawing.Size(326, 351);
			// 
			// podatkiGrid
			// 
			this.podatkiGrid.DataSource = this.itemToSendBindingSource;
			this.podatkiGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.podatkiGrid.Location = new System.Drawing.Point(0, 0);
			this.podatkiGrid.MainView = this.podatkiView;
			this.podatkiGrid.MenuManager = this.ribbon;
			this.podatkiGrid.Name = "podatkiGrid";
			this.podatkiGrid.Size = new System.Drawing.Size(326, 351);
			this.podatkiGrid.TabIndex = 0;
			this.podatkiGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.podatkiView});
			// 
			// itemToSendBindingSource
			// 
			this.itemToSendBindingSource.DataSource = typeof(Common.Synchronizacja.Classes.ItemToSend);
			// 
			// podatkiView
			// 
			this.podatkiView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.podatkiView.Appearance.HeaderPanel.Options.UseFont = true;
			this.podatkiView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.podatkiView.Appearance.Row.Options.UseFont = true;
			this.podatkiView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colKontrahent,
			this.colFormularz});
			this.podatkiView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.podatkiView.GridControl = this.podatkiGrid;
			this.podatkiView.IndicatorWidth = 45;
			this.podatkiView.Name = "podatkiView";
			this.podatkiView.OptionsView.ShowAutoFilterRow = true;
			this.podatkiView.OptionsView.ShowGroupPanel = false;
			this.podatkiView.ShowFindRow = true;
			// 
			// colKontrahent
			// 
			this.colKontrahent.Caption = "Klient";
			this.colKontrahent.FieldName = "KontrahentName";
			this.colKontrahent.Name = "colKontrahent";
			this.colKontrahent.OptionsColumn.AllowEdit = false;
			this.colKontrahent.OptionsColumn.ReadOnly = true;
			this.colKontrahent.Visible = true;
			this.colKontrahent.VisibleIndex = 0;
			this.colKontrahent.Width = 180;
			// 
			// colFormularz
			// 
			this.colFormularz.Caption = "Typ dekl.";
			this.colFormularz.FieldName = "Podatek.Typ";
			this.colFormularz.Name = "colFormularz";
			this.colFormularz.OptionsColumn.AllowEdit = false;
			this.colFormularz.OptionsColumn.ReadOnly = true;
			this.colFormularz.Visible = true;
			this.colFormularz.VisibleIndex = 1;
			this.colFormularz.Width = 127;
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.layoutControl1);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl2.Location = new System.Drawing.Point(384, 201);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(811, 390);
			this.panelControl2.TabIndex = 8;
			// 
			// DeklaracjaPanelBaseV2
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1195, 628);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.navigationPane1);
			this.HelpUrl = "https://help.example/wiedza/panel-online-zamieszczanie-informacji-o-zobowiazaniach-podatnika/";
			this.IconOptions.ShowIcon = false;
			this.Name = "DeklaracjaPanelBaseV2";
			this.Text = "DeklaracjaPanelBase";
			this.Controls.SetChildIndex(this.ribbon, 0);
			this.Controls.SetChildIndex(this.ribbonStatusBar, 0);
			this.Controls.SetChildIndex(this.navigationPane1, 0);
			this.Controls.SetChildIndex(this.panelControl2, 0);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.podatkiListView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currencyTextEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.firmyGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.daneDeklaracjiBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.firmyView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
			this.layoutControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.typEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.zawieszenieCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.navigationPane1)).EndInit();
			this.navigationPane1.ResumeLayout(false);
			this.navigationPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.podatkiGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.itemToSendBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.podatkiView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private Common.Types.CustomGridControl firmyGrid;
		private Common.Types.CustomGridView firmyView;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private System.Windows.Forms.BindingSource daneDeklaracjiBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colFirma;
		private DevExpress.XtraGrid.Columns.GridColumn colLoginFk;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraLayout.LayoutControl layoutControl2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		protected Common.Types.MonthYearEdit okresEdit;
		private DevExpress.XtraBars.Navigation.NavigationPane navigationPane1;
		private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
		private Common.Types.CustomGridControl podatkiGrid;
		private Common.Types.CustomGridView podatkiView;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private System.Windows.Forms.BindingSource itemToSendBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colKontrahent;
		private DevExpress.XtraGrid.Columns.GridColumn colFormularz;
		private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private DevExpress.XtraGrid.Columns.GridColumn colEmail;
		private DevExpress.XtraGrid.Columns.GridColumn colTelefon;
		private DevExpress.XtraGrid.Views.Grid.GridView podatkiListView;
		private DevExpress.XtraGrid.Columns.GridColumn colTypFormularza;
		private DevExpress.XtraGrid.Columns.GridColumn colOkres;
		private DevExpress.XtraGrid.Columns.GridColumn colKwota;
		private DevExpress.XtraGrid.Columns.GridColumn colDataWyslaniaWW;
		private DevExpress.XtraGrid.Columns.GridColumn colWyslanoSms;
		private DevExpress.XtraGrid.Columns.GridColumn colWyslanoEmail;
		private DevExpress.XtraGrid.Columns.GridColumn colStatus;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit currencyTextEdit;
		private DevExpress.XtraEditors.CheckEdit zawieszenieCheck;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraGrid.Columns.GridColumn colOpiekun;
		private DevExpress.XtraGrid.Columns.GridColumn colOpiekunKadry;
		private DevExpress.XtraEditors.CheckedComboBoxEdit typEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
	}
}
