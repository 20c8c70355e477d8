/*
 * Lists client companies in a master grid, loads their tax declarations for the chosen month into
 * a detail level on demand, and keeps a queue of chosen declarations in the side pane for sending.
 * LoadData fills the type filter and starts login; LoginFK loads the companies and creates the
 * declaration loader, which LoadPodatkiList needs, so declarations can be fetched only after a
 * successful login. Checkbox selection on either grid level adds or removes ItemToSend entries,
 * matched by PodatekId. The ribbon buttons pass that queue to the send dialogs, and the detail
 * grid's context menu sends a single declaration.
 */
using Common.Core.Sign;
using Common.Core.View.Views;
using Common.Functions;
using Common.Synchronizacja.Classes;
using Common.Synchronizacja.Helpers;
using Common.Synchronizacja.Langs;
using Common.Synchronizacja.View.Dialogs;
using Common.Types;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.Lang;
using Meltalix.Logic.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Klasa bazowa dla formularzy do zarządzania periodycznymi deklaracjami PIT/CIT. Zawiera kontrolki do
/// panelu górnego ribbona i strony głównej (filtry dot. okresu i zawieszenia działalności).
/// </summary>
namespace Common.Synchronizacja.View.Modules {
	public partial class DeklaracjaPanelBaseV2 : BaseLoginFkView {
		/// <summary>
		/// Created once and reused by the bulk send dialog; the single-item "WWW" menu path builds
		/// its own Signer.
		/// </summary>
		protected Signer pdf_sign;
		/// <summary>
		/// Ribbon group with the send and fetch buttons, shown only while logged in.
		/// </summary>
		private RibbonPageGroup gopcje;
		private IDeklLoader deklaracje_loader;
		/// <summary>
		/// Built once in the constructor and appended to the detail grid's context menu on each
		/// right-click; each item's Tag picks the action in SendItem_Click.
		/// </summary>
		protected List<DevExpress.Utils.Menu.DXMenuItem> menu_items;
		public DeklaracjaPanelBaseV2() {
			InitializeComponent();
			// Defaults the period to the previous month; every send stamps it as a six-digit
			// string of year then month.
			okresEdit.DateTime = DateTime.Now.AddMonths(-1);
			pdf_sign = new Signer();
			// Must run here because PodatkiListView_PopupMenuShowing iterates menu_items without a
			// null check.
			CreatePopupMenu();
		}

		/// <summary>
		/// Adds a hidden options group with three send buttons and a fetch button, and hides the
		/// change-firm and logout items.
		/// </summary>
		public override void CreateMenu(string name) {
			base.CreateMenu(name);
			gopcje = this.CreateGroup(Langs.Synchronizacja.Opcje, -1);
			gopcje.Visible = false;
			this.CreateButtonItem(Langs.Synchronizacja.WyslijDaneNaPlatforme, gopcje, 36, BtnWyslijDane_ItemClick, false);
			this.CreateButtonItem(Langs.Synchronizacja.WyslijSMS, gopcje, 35, BtnWyslijSMS_ItemClick, false);
			this.CreateButtonItem(Langs.Synchronizacja.WyslijEmail, gopcje, 37, BtnWyslijEmail_ItemClick, false);
			this.CreateButtonItem(Langs.Synchronizacja.PobierzDane, gopcje, 4, GetData_ItemClick);

			changeFirmItem.Visibility = BarItemVisibility.Never;
			logoutItem.Visibility = BarItemVisibility.Never;
		}

		/// <summary>
		/// Offers every declaration type in the filter, each checked, so the first fetch keeps all
		/// types.
		/// </summary>
		protected override void LoadData() {
			base.LoadData();
			//typEdit
			var typy = Tools.EnumToList<Enums.TypDeklaracji>();
			foreach (var typ in typy) {
				typEdit.Properties.Items.Add(typ.Id, Tools.DisplayAttr((Enums.TypDeklaracji)typ.Id), CheckState.Checked, true);
			}

			// Simulates a click on the login item, so login starts as soon as the data loads.
			loginItem.PerformClick();
		}

		protected override void LoginFK() {
			base.LoginFK();
			program = FK.Core.LoginFkCore.Login(this.Context, true, "https://help.example/wiedza/panel-online-zamieszczanie-informacji-o-zobowiazaniach-podatnika/", true);
			// A null program means login did not succeed, so controls stay in the logged-out
			// state.
			if (program == null) return;
			EnableDisableControls(false);
			this.LoadDataSource();
			deklaracje_loader = FK.Core.DeklaracjeLoader.GetDeklaracjeLoader(program, Context);
			LoginFkSuccess();
		}

		/// <summary>
		/// enable == true is the logged-out state, so the options group is hidden then and shown
		/// after login; the null check covers calls made before CreateMenu builds the group.
		/// </summary>
		protected override void EnableDisableControls(bool enable) {
			base.EnableDisableControls(enable);

			if (gopcje != null)
				gopcje.Visible = !enable;
		}

		/// <summary>
		/// Returns checked rows, or the focused row when nothing is checked; with no check and
		/// focus at -1 the list is empty.
		/// </summary>
		private List<int> GetSelectedItems() {
			var selected = firmyView.GetSelectedRows();
			if (selected.Length == 0 && firmyView.FocusedRowHandle > -1) {
				return new List<int>() { firmyView.FocusedRowHandle };
			}

			return selected.ToList();
		}

		/// <summary>
		/// Rebuilds the master list with one DaneDeklaracji per company holding only Firma; Podatek
		/// stays unset until declarations are fetched for that row.
		/// </summary>
		public void LoadDataSource() {
			daneDeklaracjiBindingSource.Clear();
			var kontrahents = DataLoaders.LoadKontrahenci(Context.DbSession, true, zawieszenieCheck.Checked, Enums.TypPodmiotuDB.ofirma);
			foreach (var kontrahent in kontrahents) {
				var dane_deklaracji = new DaneDeklaracji() {
					Firma = kontrahent
				};
				this.daneDeklaracjiBindingSource.Add(dane_deklaracji);
			}

			firmyGrid.RefreshDataSource();
		}

		protected override void LogoutFk() {
			base.LogoutFk();
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			program?.Wyloguj();
			daneDeklaracjiBindingSource.Clear();
			EnableDisableControls(true);
		}

		/// <summary>
		/// Passes a copy of the queue to the dialog, then removes only the items the dialog reports
		/// in SendItem, so unsent items stay queued.
		/// </summary>
		private void BtnWyslijDane_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			if (itemToSendBindingSource.Count == 0) {
				Common.UI.CommonDialogs.MessageBoxInfo(MainLang.NoItemsToSend);
				return;
			}

			var items = itemToSendBindingSource.List.Cast<ItemToSend>().ToList();
			using SendDialog dialog = new SendDialog(items, program, pdf_sign, false);
			dialog.Context = Context;
			dialog.ShowDialog();
			foreach (var item in dialog.SendItem)
				itemToSendBindingSource.Remove(item);
		}

		/// <summary>
		/// Maps each queued item for SMS or e-mail: the contact is the company phone for SMS and
		/// the e-mail otherwise, and Okres is read from the period picker now, not when the item
		/// was queued.
		/// </summary>
		private List<ContactSendItem> GetListToSend(Enums.TypWysylki typ) {
			return itemToSendBindingSource.List.Cast<ItemToSend>().ToList().ConvertAll(q => {
				return new ContactSendItem() {
					Kontakt = (typ == Enums.TypWysylki.sms ? q.Podatek.DaneDeklaracji.Firma.Telefon : q.Podatek.DaneDeklaracji.Firma.Email),
					KontrahentName = q.Podatek.DaneDeklaracji.Firma.OptimaLogin,
					Klient = q.Kontrahent,
					Podatek = q.Podatek,
					Okres = okresEdit.DateTime.ToString("yyyyMM"),
					TypWysylki = typ
				};
			});
		}

		/// <summary>
		/// Opens the message dialog for every queued item as SMS; the queue is left unchanged.
		/// </summary>
		private void BtnWyslijSMS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			var dialog = new SendMessageDialog(this.GetListToSend(Enums.TypWysylki.sms), Enums.TypWysylki.sms);
			dialog.Context = Context;
			dialog.ShowDialog();
		}

		private void BtnWyslijEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			var dialog = new SendMessageDialog(this.GetListToSend(Enums.TypWysylki.email), Enums.TypWysylki.email);
			dialog.Context = Context;
			dialog.ShowDialog();
		}

		/// <summary>
		/// Fetches declarations for each checked company, or the focused one, expanding its detail
		/// row.
		/// </summary>
		private void GetData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			Context.ShowWaiter("Pobieranie deklaracji", "Proszę czekać");
			var selected = GetSelectedItems();
			foreach (var focused_row in selected) {
				ShowDeklaracjaView(focused_row);
			}

			Context.CloseWaiter();
			return;
		}

		/// <summary>
		/// sel == true collapses the row and reloads it, which fetches again and re-expands it;
		/// false only collapses it.
		/// </summary>
		private void GetFirmaDaneDeklaracji(bool sel, int row) {
			DaneDeklaracji dane = firmyView.GetRow(row) as DaneDeklaracji;
			if (dane == null)
				return;
			System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			if (sel == true) {
				firmyView.SetMasterRowExpanded(row, false);
				LoadPodatkiList(dane, row);
			} else {
				firmyView.SetMasterRowExpanded(row, false);
			}
		}

		/// <summary>
		/// Negative handles, such as no focused data row, are ignored.
		/// </summary>
		private void ShowDeklaracjaView(int focused_row) {
			if (focused_row < 0) return;
			Context.ShowWaiter("Pobieranie danych...", "Proszę czekać", this);
			DaneDeklaracji dane_deklaracji = firmyView.GetRow(focused_row) as DaneDeklaracji;
			LoadPodatkiList(dane_deklaracji, focused_row);
			podatkiView.RefreshData();
			Context.CloseWaiter();
		}

		/// <summary>
		/// Fetches the declarations for the period, then keeps only the types checked in typEdit,
		/// whose values are the enum Ids; with types 1 and 3 checked and 1, 2, 3 loaded, the detail
		/// shows 1 and 3.
		/// </summary>
		private void LoadPodatkiList(DaneDeklaracji dd, int focused_row) {
			var checkedItems = typEdit.Properties.Items.GetCheckedValues();
			var data = deklaracje_loader.LoadPodatnikData(dd, okresEdit.DateTime);
			dd.Podatek = data.Where(x => checkedItems.Contains((int)x.Typ)).ToList();
			firmyView.ExpandMasterRow(focused_row);
			firmyView.UpdateCurrentRow();
			firmyView.RefreshData();
		}

		private void FirmyView_RowClick(object sender, RowClickEventArgs e) {
			if (e.Clicks == 2 && e.Button == MouseButtons.Left) {
				ShowDeklaracjaView(firmyView.FocusedRowHandle);
			}
		}

		/// <summary>
		/// Marks the focused company row in light gray.
		/// </summary>
		private void FirmyView_RowCellStyle(object sender, RowCellStyleEventArgs e) {
			GridView view = sender as GridView;
			if (e.RowHandle == view.FocusedRowHandle) {
				e.Appearance.BackColor = System.Drawing.Color.LightGray;
			}
		}

		/// <summary>
		/// Acts only on the detail of the focused company. A Refresh with all or none selected
		/// comes from the select-all box, so every row is synced to the queue; otherwise the single
		/// changed row is added or removed.
		/// </summary>
		private void PodatkiListView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) {
			ColumnView podatki_detailview = firmyView.GetDetailView(firmyView.FocusedRowHandle, 0) as ColumnView;
			if (podatki_detailview == null) return;
			if ((podatki_detailview.SelectedRowsCount == podatki_detailview.RowCount ||
				podatki_detailview.SelectedRowsCount == 0) &&
				e.Action == System.ComponentModel.CollectionChangeAction.Refresh) {
				for (int i = 0; i < podatki_detailview.RowCount; i++) {
					bool sel = podatki_detailview.IsRowSelected(i);
					Podatek podatek = podatki_detailview.GetRow(i) as Podatek;
					if (sel == true) {
						AddItemToSource(podatek);
					} else {
						RemoveFromSource(podatek);
					}
				}
			} else {
				Podatek podatek = podatki_detailview.GetRow(e.ControllerRow) as Podatek;
				if (podatek == null) return;
				if (e.Action == System.ComponentModel.CollectionChangeAction.Add) {
					AddItemToSource(podatek);
				} else if (e.Action == System.ComponentModel.CollectionChangeAction.Remove) {
					RemoveFromSource(podatek);
				}
			}
		}

		/// <summary>
		/// Stamps the period current when the declaration is queued.
		/// </summary>
		private ItemToSend GetItemToSend(Podatek podatek) {
			return new ItemToSend(okresEdit.DateTime.ToString("yyyyMM")) {
				KontrahentName = podatek.NazwaBazy,
				Podatek = podatek,
				Kontrahent = podatek.DaneDeklaracji.Firma
			};
		}

		/// <summary>
		/// Skips declarations already queued, so selecting one through both grid levels queues it
		/// once.
		/// </summary>
		private void AddItemToSource(Podatek podatek) {
			if (!itemToSendBindingSource.List.Cast<ItemToSend>().Any(z => z.Podatek.PodatekId == podatek.PodatekId))
				itemToSendBindingSource.Add(GetItemToSend(podatek));
		}

		/// <summary>
		/// Removes the first queued item with the same PodatekId; no match does nothing.
		/// </summary>
		private void RemoveFromSource(Podatek podatek) {
			var remove = itemToSendBindingSource.List.Cast<ItemToSend>().ToList().FirstOrDefault(q => q.Podatek.PodatekId == podatek.PodatekId);
			if (remove == null) return;
			itemToSendBindingSource.Remove(remove);
		}

		/// <summary>
		/// For select-all or clear-all, reloads or collapses every company, which fetches
		/// declarations once per selected row, then mirrors the choice onto any open detail. For a
		/// single change it uses the focused company and does nothing unless its detail is already
		/// open.
		/// </summary>
		private void FirmyView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) {
			GridView view = sender as GridView;
			if ((view.SelectedRowsCount == view.RowCount ||
				view.SelectedRowsCount == 0) && e.Action == System.ComponentModel.CollectionChangeAction.Refresh) {
				for (int i = 0; i < firmyView.RowCount; i++) {
					bool sel = firmyView.IsRowSelected(i);
					GetFirmaDaneDeklaracji(sel, i);

					ColumnView podatki_detailview = firmyView.GetDetailView(i, 0) as ColumnView;
					if (podatki_detailview != null) {
						DaneDeklaracji dane = firmyView.GetRow(i) as DaneDeklaracji;
						SelectDetail(podatki_detailview, dane, sel);
					}
				}
			} else {
				ColumnView podatki_detailview = firmyView.GetDetailView(firmyView.FocusedRowHandle, 0) as ColumnView;
				if (podatki_detailview == null) return;
				DaneDeklaracji dane = firmyView.GetFocusedRow() as DaneDeklaracji;
				if (dane == null) return;
				if (e.Action == System.ComponentModel.CollectionChangeAction.Add) {
					SelectDetail(podatki_detailview, dane, true);
				} else if (e.Action == System.ComponentModel.CollectionChangeAction.Remove) {
					SelectDetail(podatki_detailview, dane, false);
				}
			}

		}

		/// <summary>
		/// Queues or removes each of the company's declarations, then checks or clears every detail
		/// row to match.
		/// </summary>
		private void SelectDetail(ColumnView detailView, DaneDeklaracji dane, bool select) {
			if (select) {
				dane.Podatek.ForEach(a => {
					AddItemToSource(a);
				});
				detailView.SelectAll();
			} else {
				dane.Podatek.ForEach(a => {
					RemoveFromSource(a);
				});
				detailView.ClearSelection();
			}
		}
		/// <summary>
		/// Shows "-" for declarations not yet sent by that channel.
		/// </summary>
		private void PodatkiListView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) {
			if (e.Column.Name == colDataWyslaniaWW.Name || e.Column.Name == colWyslanoEmail.Name ||
				e.Column.Name == colWyslanoSms.Name) {
				e.DisplayText = e.CellValue == null ? "-" : e.CellValue.ToString();
			}
		}

		/// <summary>
		/// Sent declarations are drawn green and unsent ones red.
		/// </summary>
		private void PodatkiListView_RowStyle(object sender, RowStyleEventArgs e) {
			GridView view = sender as GridView;
			if (e.RowHandle == view.FocusedRowHandle) {
				e.Appearance.BackColor = System.Drawing.Color.LightGray;
			}
			var podatek = view.GetRow(e.RowHandle) as Podatek;
			if (podatek == null) return;

			e.Appearance.ForeColor = podatek.JestWyslane ? System.Drawing.Color.Green : System.Drawing.Color.Red;
		}

		private void CreatePopupMenu() {
			menu_items = new List<DevExpress.Utils.Menu.DXMenuItem>() {
				new DevExpress.Utils.Menu.DXMenuItem("Wyślij SMS", this.SendItem_Click) { Tag = "SMS"},
				new DevExpress.Utils.Menu.DXMenuItem("Wyślij e-mail", this.SendItem_Click) {  Tag = "EMAIL"},
				new DevExpress.Utils.Menu.DXMenuItem("Wyślij do panelu on-line",  this.SendItem_Click) { Tag = "WWW"}
			};
		}

		/// <summary>
		/// Sends the focused declaration of the focused company by the channel in the menu item's
		/// Tag; the popup handler has already focused the clicked row.
		/// </summary>
		private void SendItem_Click(object sender, EventArgs e) {
			var menu = (DevExpress.Utils.Menu.DXMenuItem)sender;
			if (menu == null) return;
			// Stops unless the focused company's detail is expanded, since the declaration comes
			// from that detail view.
			if (!firmyView.GetMasterRowExpandedEx(firmyView.FocusedRowHandle, 0)) return;

			var podatki_view = firmyView.GetDetailView(firmyView.FocusedRowHandle, 0) as ColumnView;
			int focused_row = podatki_view.FocusedRowHandle;
			var podatek = podatki_view.GetRow(focused_row) as Podatek;
			if (podatek == null) return;
			var daneDeklaracji = firmyView.GetFocusedRow() as DaneDeklaracji;
			if (daneDeklaracji == null) return;

			switch (menu.Tag.ToString()) {
			case "SMS":
				MsgSenders.SendSms(Context, podatek, daneDeklaracji.Firma, okresEdit.DateTime.ToString("yyyyMM"));
				break;
			case "EMAIL":
				MsgSenders.SendMail(Context, podatek, daneDeklaracji.Firma, okresEdit.DateTime.ToString("yyyyMM"));
				break;
			case "WWW":
				ItemToSend item_to_send = new ItemToSend(okresEdit.DateTime.ToString("yyyyMM")) {
					Kontrahent = daneDeklaracji.Firma,
					KontrahentName = daneDeklaracji.Firma.Nazwa,
					Podatek = podatek
				};
				var list = new List<ItemToSend>() { item_to_send };
				// Sends this one declaration in its own dialog, disposed afterwards; the queue is
				// not touched.
				SendDialog dialog = new SendDialog(list, program, new Signer(), false);
				dialog.Context = Context;
				dialog.ShowDialog();
				dialog.Dispose();
				break;
			}
			// Refetches the company's declarations so the sent status and colors update.
			this.GetFirmaDaneDeklaracji(true, firmyView.FocusedRowHandle);
			firmyView.RefreshData();
		}

		private void PodatkiListView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
			// Only clicks on a data row get the send items.
			if (!e.HitInfo.InRow) return;
			(sender as GridView).FocusedRowHandle = e.HitInfo.RowHandle;
			for (int i = 0; i < menu_items.Count; i++)
				e.Menu.Items.Add(menu_items[i]);
		}

		/// <summary>
		/// Reloads the company list with the new suspension filter, dropping loaded declarations
		/// and expanded rows.
		/// </summary>
		private void ZawieszenieCheck_CheckedChanged(object sender, EventArgs e) {
			this.LoadDataSource();
		}


	}
}
