/*
 * Tests the template panel and the template editor by driving real WinForms and DevExpress
 * controls on the Ui helper's STA thread, against an emptied test database. Templates are written
 * straight to the database with Dodaj, and the panel form is opened the way the program opens it.
 * Buttons, grid clicks and raised control events then act on the panel, and the tests check both
 * the grid and the saved Szablony rows. Any dialog the panel opens modally has to be answered with
 * Answer or AnswerMessage before the click that opens it, because the click blocks until the
 * dialog closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Synchronizacja.View;
using Common.Synchronizacja.View.Dialogs;
using Common.Types;
using DevExpress.XtraEditors;
using Meltalix.DB.Model;
using Meltalix.Lang;
using Meltalix.Logic;
using Xunit;
using static Synchronizacja.Tests.Ui;

namespace Synchronizacja.Tests
{
    /// <summary>
    /// Szablony (zadania 1-4): panel SzablonyPanel uruchomiony jak przez program i edytor SzablonCustomDialog.
    /// </summary>
    public class SzablonyTests
    {
        /// <summary>
        /// Saves a template in its own committed transaction, so that the panel's later queries see
        /// the row. The body is always "Treść " plus the name, which leaves every row's content
        /// distinct and non-empty.
        /// </summary>
        static Szablony Dodaj(ContextApp context, string typ, string rodzaj, string nazwa, bool domyslny = false)
        {
            var szablon = new Szablony { Typ = typ, Rodzaj = rodzaj, Nazwa = nazwa, Tresc = "Treść " + nazwa, Domyslny = domyslny };
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(szablon);
                tx.Commit();
            }
            return szablon;
        }

        static Form Panel(ContextApp context)
        {
            // The panel form is shown non-modally, so its controls and handlers exist and the test
            // can keep driving it from the same thread.
            var form = Program.CreatePanelForm("SzablonyPanel", context);
            form.Show();
            return form;
        }

        /// <summary>
        /// The grid view is read from the private field szablonyView of the form's first child
        /// control, not looked up by control name.
        /// </summary>
        static CustomGridView Grid(Form form) => Field<CustomGridView>(form.Controls[0], "szablonyView");

        static void Click(Form form, string button) => Find<SimpleButton>(form, button).PerformClick();

        /// <summary>
        /// Shows the editor without the panel and without a modal loop, so a test can set its
        /// controls and press OK directly. IsNew defaults to true, which is the case of adding a
        /// template.
        /// </summary>
        static SzablonCustomDialog Editor(ContextApp context, Szablony szablon, bool isNew = true)
        {
            var dialog = new SzablonCustomDialog { Szablon = szablon, Context = context, IsNew = isNew };
            dialog.Show();
            return dialog;
        }

        [Fact]
        public void Lista_pokazuje_szablony_z_bazy()
        {
            Run(() =>
            {
                var context = Context();
                Dodaj(context, "SMS", "Kara", "Pierwszy");
                Dodaj(context, "E-Mail", "Monity", "Drugi");
                var grid = Grid(Panel(context));
                // Rows must come back in insertion order: Pierwszy was saved first, so it is row
                // 0.
                Assert.Equal(new[] { "Pierwszy", "Drugi" }, Enumerable.Range(0, grid.RowCount).Select(i => ((Szablony)grid.GetRow(i)).Nazwa));
            });
        }

        [Fact]
        public void Dodaj_zapisuje_nowy_szablon_z_polem_wstawionym_dwuklikiem()
        {
            Run(() =>
            {
                var context = Context();
                var form = Panel(context);
                // The handler is registered before the addButton click, because that click opens
                // the editor modally and returns only after the handler has pressed OK.
                Answer<SzablonCustomDialog>(dialog =>
                {
                    Find<ComboBoxEdit>(dialog, "cbTyp").EditValue = "SMS";
                    Find<LookUpEdit>(dialog, "cbRodzaj").EditValue = "Kara";
                    Find<TextEdit>(dialog, "txtNazwa").Text = "Kara za PIT";
                    var fields = Find<ListBoxControl>(dialog, "m_Fields");
                    // For Rodzaj "Kara" the field list is Okres, Kwota, Termin (see the field-list
                    // test), so index 1 is Kwota. A double click into an empty body leaves the
                    // body as exactly "{Kwota}".
                    fields.SelectedIndex = 1;
                    Raise(fields, "OnDoubleClick", System.EventArgs.Empty);
                    Ok(dialog);
                });
                Click(form, "addButton");
                var saved = context.DbSession.Query<Szablony>().Single();
                Assert.Equal(("SMS", "Kara", "Kara za PIT", "{Kwota}"), (saved.Typ, saved.Rodzaj, saved.Nazwa, saved.Tresc));
                // A row count of 1 shows that the panel reloads its grid after the editor closes
                // with OK.
                Assert.Equal(1, Grid(form).RowCount);
            });
        }

        [Fact]
        public void Edycja_przyciskiem_dwuklikiem_i_Enterem_otwiera_zaznaczony_szablon()
        {
            Run(() =>
            {
                var context = Context();
                Dodaj(context, "SMS", "Kara", "Stary");
                var form = Panel(context);
                var grid = Grid(form);
                var opened = new List<string>();
                Answer<SzablonCustomDialog>(dialog =>
                {
                    Find<TextEdit>(dialog, "txtNazwa").Text = "Nowy";
                    Ok(dialog);
                });
                Click(form, "editButton");
                Assert.Equal("Nowy", context.DbSession.Query<Szablony>().Single().Nazwa);
                // Clearing the session makes the next query read from the database, so the check
                // proves the rename was committed and not just changed in memory.
                context.DbSession.Clear();
                Assert.Equal("Nowy", context.DbSession.Query<Szablony>().Single().Nazwa);

                // A double click on row 0 and Enter in the grid must each open the editor in edit
                // mode, which the window title shows. Each handler only records the title and
                // closes the dialog.
                Answer<SzablonCustomDialog>(dialog => { opened.Add(dialog.Text); dialog.Close(); });
                grid.ClickRow(0, false, MouseButtons.Left, 2);
                Answer<SzablonCustomDialog>(dialog => { opened.Add(dialog.Text); dialog.Close(); });
                Raise(grid.Grid, "OnKeyUp", new KeyEventArgs(Keys.Enter));
                Assert.Equal(new[] { "Edycja szablonu", "Edycja szablonu" }, opened);
            });
        }

        [Fact]
        public void Usun_usuwa_po_Tak_i_zostawia_po_Nie()
        {
            Run(() =>
            {
                var context = Context();
                Dodaj(context, "SMS", "Kara", "Do usunięcia");
                var form = Panel(context);
                var messages = new List<string>();
                // The first answer is No, so the row must survive. Both delete clicks must ask the
                // same question, whichever answer is given.
                AnswerMessage(messages, "No");
                Click(form, "deleteButton");
                Assert.Equal(1, context.DbSession.Query<Szablony>().Count());
                AnswerMessage(messages, "Yes");
                Click(form, "deleteButton");
                Assert.Empty(context.DbSession.Query<Szablony>());
                Assert.Equal(0, Grid(form).RowCount);
                Assert.Equal(new[] { MainLang.delete_row_quest, MainLang.delete_row_quest }, messages);
            });
        }

        [Fact]
        public void Edycja_i_usuniecie_bez_zaznaczenia_prosza_o_wybor()
        {
            Run(() =>
            {
                // With an empty database the grid has no focused row, so edit and delete must each
                // show their own "select a template" message instead of opening anything.
                var form = Panel(Context());
                var messages = new List<string>();
                AnswerMessage(messages);
                Click(form, "editButton");
                AnswerMessage(messages);
                Click(form, "deleteButton");
                Assert.Equal(new[] { MainLang.select_template_edit, MainLang.select_template_delete }, messages);
            });
        }

        [Fact]
        public void Edytor_pola_wedlug_rodzaju_i_temat_tylko_dla_email()
        {
            Run(() =>
            {
                var dialog = Editor(Context(), new Szablony());
                var rodzaj = Find<LookUpEdit>(dialog, "cbRodzaj");
                var fields = Find<ListBoxControl>(dialog, "m_Fields");
                // Sets Rodzaj and returns the field list the editor rebuilt for it, joined with
                // commas. An empty string means no fields are offered.
                string Pola(string nazwa)
                {
                    rodzaj.EditValue = nazwa;
                    return string.Join(",", fields.Items.Cast<string>());
                }
                Assert.Equal("", Pola("Nieokreślony"));
                Assert.Equal("Okres,Data", Pola("Rzecz"));
                Assert.Equal("Okres,Kwota,Termin", Pola("Kara"));
                Assert.Equal("Okres,Kwota,Termin,Nazwa klienta", Pola("Dzienne należności"));

                var typ = Find<ComboBoxEdit>(dialog, "cbTyp");
                var temat = Find<TextEdit>(dialog, "titleEdit");
                typ.EditValue = "SMS";
                // The subject box is shown only for the "E-Mail" type and hidden for "SMS".
                Assert.False(temat.Visible);
                typ.EditValue = "E-Mail";
                Assert.True(temat.Visible);
            });
        }

        [Fact]
        public void Edytor_wstawia_pole_w_miejscu_kursora_w_granicy_500_znakow()
        {
            Run(() =>
            {
                var dialog = Editor(Context(), new Szablony { Rodzaj = "Kara" });
                var tresc = Find<MemoEdit>(dialog, "txtTresc");
                var fields = Find<ListBoxControl>(dialog, "m_Fields");
                fields.SelectedIndex = 0;
                tresc.Text = "Za  zapłać";
                // The caret goes to index 3, between the two spaces of "Za  zapłać". Inserting the
                // selected field Okres there gives "Za {Okres} zapłać".
                tresc.Select(3, 0);
                Raise(fields, "OnDoubleClick", System.EventArgs.Empty);
                Assert.Equal("Za {Okres} zapłać", tresc.Text);

                // 495 characters plus the 7 of "{Okres}" would make 502, which is over the 500
                // limit. So nothing is inserted and the length stays 495.
                tresc.Text = new string('x', 495);
                Raise(fields, "OnDoubleClick", System.EventArgs.Empty);
                Assert.Equal(495, tresc.Text.Length);
            });
        }

        [Fact]
        public void Edytor_odrzuca_puste_pola_i_drugi_domyslny_tego_typu_i_rodzaju()
        {
            Run(() =>
            {
                var context = Context();
                var istniejacy = Dodaj(context, "SMS", "Kara", "Domyślny", true);
                var dialog = Editor(context, new Szablony());
                var errors = Field<DXErrorProvider>(dialog, "m_ErrorProvider");
                // OK on an empty template must not close the dialog: DialogResult stays None, and
                // the name, type and kind boxes each get the "field empty" error.
                Ok(dialog);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.All(new[] { "txtNazwa", "cbTyp", "cbRodzaj" }, name => Assert.Equal(MainLang.field_empty, errors.GetError(Find<Control>(dialog, name))));

                // A second default template with the same type and kind as the saved default is
                // rejected, with the error placed on the default checkbox.
                dialog = Editor(context, new Szablony { Typ = "SMS", Rodzaj = "Kara", Nazwa = "Drugi", Domyslny = true });
                errors = Field<DXErrorProvider>(dialog, "m_ErrorProvider");
                Ok(dialog);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Assert.Equal(MainLang.template_exists_typ, errors.GetError(Find<Control>(dialog, "domyslnyCheck")));

                // Editing the existing default itself (IsNew false) passes, so the uniqueness
                // check does not count the template being edited.
                dialog = Editor(context, istniejacy, false);
                Ok(dialog);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            });
        }
    }
}
