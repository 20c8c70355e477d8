/*
 * Shows template records from the shared database session in a grid and lets the user add, edit or
 * delete them. LoadData fills the binding source with every Szablony from a query. The add, edit
 * and delete buttons call three private methods, and Enter or a double click on the grid also
 * starts editing. Each method first opens a dialog or a yes/no question, then runs one NHibernate
 * transaction on context.DbSession. Only after the commit succeeds does it change the bound list
 * and refresh the grid, and any exception is shown in a message box.
 */
using Common.Core.Attributes;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Types.Events;
using Meltalix.Lang;
using Common.UI;
using System.Windows.Forms;
using Common.Synchronizacja.View.Dialogs;
using Common.Enums;

namespace Common.Synchronizacja.View.Configuration
{

    [Configuration("SzablonyPanel")]
    public partial class SzablonyPanel : Core.View.Configuration.Controls.BaseConfigControl
    {
        #region INIT

        public SzablonyPanel()
        {
            InitializeComponent();
        }

        
        #endregion
        #region PRIVATE METHODS



        /// <summary>
        /// Pobranie obiektu zaznaczonego szablonu
        /// </summary>
        /// <returns></returns>
        private Szablony GetSelectedSzablon()
        {
            // With no selected row this returns null, so callers show a prompt. Otherwise the
            // focused row is used, and the "as" cast also gives null when that row is not a
            // Szablony.
            if (szablonyView.SelectedRowsCount == 0)
            {
                return null;
            }
            return szablonyView.GetFocusedRow() as Szablony;
        }

        private void DeleteItem()
        {
            Szablony szablon = GetSelectedSzablon();
            if (szablon == null)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_template_delete);
                return;
            }
            // Only an explicit No stops here; any other answer goes on to the delete.
            if (CommonDialogs.MessageBoxYesNo(MainLang.delete_row_quest) == DialogResult.No)
            {
                return;
            }
            try
            {
                // The row is removed from the binding source only after Commit returns. If the
                // delete or the commit throws, the grid still shows the record.
                using (NHibernate.ITransaction tx = context.DbSession.BeginTransaction())
                {
                    context.DbSession.Delete(szablon);
                    tx.Commit();
                    szablonyBindingSource.Remove(szablon);
                    szablonyGrid.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void NowySzablon()
        {
            // A new, empty Szablony is passed to the dialog with IsNew set, and it reaches the
            // session only if the dialog returns OK.
            SzablonCustomDialog dlgSzablon = new SzablonCustomDialog
            {
                Text = "Dodaj nowy szablon",
                Szablon = new Szablony(),
                Context = context,
                IsNew = true
            };

            if (dlgSzablon.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            try
            {
                using (NHibernate.ITransaction tx = context.DbSession.BeginTransaction())
                {
                    context.DbSession.Save(dlgSzablon.Szablon);
                    tx.Commit();
                    szablonyBindingSource.Add(dlgSzablon.Szablon);
                    szablonyGrid.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                // Clear detaches every entity from the shared session, including the one whose
                // save just failed, before the error is shown.
                context.DbSession.Clear();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void EdycjaSzablonu()
        {
            Szablony szablon = GetSelectedSzablon();
            if (szablon == null)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_template_edit);
                return;
            }
            // The selected instance itself is handed to the dialog, and after OK that same
            // instance is passed to Update.
            SzablonCustomDialog dlgSzablon = new SzablonCustomDialog
            {
                Text = "Edycja szablonu",
                Szablon = szablon,
                Context = context
            };

            if (dlgSzablon.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                using (NHibernate.ITransaction tx = context.DbSession.BeginTransaction())
                {
                    context.DbSession.Update(szablon);
                    tx.Commit();
                    // The binding source is not changed because the edited object is already in
                    // the list; the refresh redraws its values.
                    szablonyGrid.RefreshDataSource();
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
            
        }
        #endregion
        #region EVENTS

        private void AddEditDeleteButtonsControl1_ButtonClickHandler(ButtonClickEvent e)
        {
            // Click types other than Add, Edit and Delete fall through and do nothing.
            switch (e.ClickType)
            {
                case ButtonClickType.Add:
                    NowySzablon();
                    break;
                case ButtonClickType.Edit:
                    EdycjaSzablonu();
                    break;
                case ButtonClickType.Delete:
                    DeleteItem();
                    break;
            }
            
        }
        #endregion

        #region OVERRIDES

        public override void LoadData()
        {
            base.LoadData();

            // ToList loads all templates at once, and this list replaces whatever the binding
            // source held before.
            szablonyBindingSource.DataSource = context.DbSession.Query<Szablony>().ToList();            
        }

        private void SzablonyView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                EdycjaSzablonu();
            }
        }

        private void SzablonyView_RowClick(object sender, RowClickEventArgs e)
        {
            // Only a double click (Clicks == 2) opens the editor; a single click does nothing
            // here.
            if (e.Clicks == 2)
            {
                EdycjaSzablonu();
            }            
        }

        protected override void InitLang()
        {
            base.InitLang();

            resLoader.InitGridColumns(szablonyView);            
        }
        #endregion
    }
}
