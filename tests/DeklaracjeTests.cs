/*
 * Exercises the declarations window built by Program.CreateMainForm on data written for each test.
 * Dane writes an operator file and declaration rows into an fk folder under the test directory and
 * saves three clients to the database. Okno answers the FK login dialog and shows the form. Grids,
 * the send list and controls are reached through named fields and controls via the Ui helpers.
 * Each test body runs inside Run and checks what the window shows after clicks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Common.Synchronizacja.Classes;
using Common.Synchronizacja.View;
using Common.Synchronizacja.View.Modules;
using Common.Types;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using FK.Core;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using Meltalix.Logic;
using Xunit;
using static Synchronizacja.Tests.Ui;

namespace Synchronizacja.Tests
{
    /// <summary>
    /// Deklaracje (zadania 5-8): okno DeklaracjaPanelBaseV2 jak w programie, stand-in FK na danych z testu.
    /// </summary>
    public class DeklaracjeTests
    {
        /// <summary>
        /// Previous month as yyyyMM, computed once; in January, AddMonths gives December of the
        /// year before. The tests expect the window to load this period without okresEdit being
        /// touched.
        /// </summary>
        public static readonly string Okres = DateTime.Now.AddMonths(-1).ToString("yyyyMM");
        /// <summary>
        /// Shared by all tests; each Dane call overwrites its files.
        /// </summary>
        static readonly string FkDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fk");

        /// <summary>Klienci w bazie: Piekarnia (PIT i CIT za poprzedni miesiąc, PIT też za wcześniejszy), Sklep (bez deklaracji), Warsztat (zawieszony).</summary>
        public static ContextApp Dane(string piekarniaTelefon = "600100200", string terminPit = "2030-01-20")
        {
            var context = Context();
            var wczesniej = DateTime.Now.AddMonths(-2).ToString("yyyyMM");
            Directory.CreateDirectory(FkDir);
            // One operator, ADMIN with password admin: Okno's default password matches it, "zle"
            // does not.
            File.WriteAllText(Path.Combine(FkDir, "operatorzy.txt"), "ADMIN;admin\n");
            // Columns follow the Deklaracje row format. The third row is two months back, so only
            // a period change reaches it, with amount 99.
            File.WriteAllLines(Path.Combine(FkDir, "PIEKARNIA.txt"), new[]
            {
                $"1;PIT;{Okres};2030-01-10;1234.50;{terminPit};Zatwierdzona",
                $"2;CIT;{Okres};2030-01-11;800;2030-01-20;Zatwierdzona",
                $"3;PIT;{wczesniej};2029-12-10;99;2029-12-20;Zatwierdzona"
            });
            using (var tx = context.DbSession.BeginTransaction())
            {
                // OptimaLogin matches the PIEKARNIA.txt file written above; Sklep and Warsztat get
                // no file, so their declarations come back empty. TypPodmiotu stays at ofirma, the
                // enum's only value.
                context.DbSession.Save(new Kontrahent { Nazwa = "Piekarnia", OptimaLogin = "PIEKARNIA", Telefon = piekarniaTelefon, Email = "piekarnia@example.com" });
                context.DbSession.Save(new Kontrahent { Nazwa = "Sklep", OptimaLogin = "SKLEP" });
                // Suspended, so it is listed only when zawieszenieCheck is checked.
                context.DbSession.Save(new Kontrahent { Nazwa = "Warsztat", OptimaLogin = "WARSZTAT", Zawieszony = true });
                tx.Commit();
            }
            return context;
        }

        /// <summary>Okno główne programu; przy starcie logowanie do FK tym hasłem.</summary>
        public static DeklaracjaPanelBaseV2 Okno(ContextApp context, string haslo = "admin")
        {
            var form = Program.CreateMainForm(context);
            // Registered before form.Show, which is what brings up the login dialog.
            Answer<LoginFkDialog>(dialog =>
            {
                Find<TextEdit>(dialog, "operatorEdit").Text = "ADMIN";
                Find<TextEdit>(dialog, "hasloEdit").Text = haslo;
                Ok(dialog);
            });
            form.Show();
            return form;
        }

        public static CustomGridView Firmy(Form form) => Field<CustomGridView>(form, "firmyView");

        /// <summary>
        /// Detail grid of relation 0 under the given client row.
        /// </summary>
        public static ColumnView Szczegoly(Form form, int row) => (ColumnView)Firmy(form).GetDetailView(row, 0);

        public static List<ItemToSend> DoWysylki(Form form) => Field<BindingSource>(form, "itemToSendBindingSource").Cast<ItemToSend>().ToList();

        /// <summary>
        /// Master rows are DaneDeklaracji items; the names are read in displayed row order.
        /// </summary>
        static string[] Nazwy(CustomGridView view) => Enumerable.Range(0, view.RowCount).Select(i => ((DaneDeklaracji)view.GetRow(i)).Firma.Nazwa).ToArray();

        static string[] Podatki(ColumnView view) => Enumerable.Range(0, view.RowCount).Select(i => ((Podatek)view.GetRow(i)).TypStr).ToArray();

        [Fact]
        public void Logowanie_do_FK_wypelnia_liste_klientow_i_pokazuje_opcje()
        {
            Run(() =>
            {
                var form = Okno(Dane());
                // Warsztat is left out because it is suspended.
                Assert.Equal(new[] { "Piekarnia", "Sklep" }, Nazwy(Firmy(form)));
                Assert.True(Field<RibbonPageGroup>(form, "gopcje").Visible);
            });
        }

        [Fact]
        public void Zle_haslo_jest_odrzucone_i_okno_zostaje_wylogowane()
        {
            Run(() =>
            {
                var messages = new List<string>();
                AnswerMessage(messages);
                var form = Okno(Dane(), "zle");
                // Exactly one message box, with this text.
                Assert.Equal(new[] { "Niepoprawny operator lub hasło programu FK." }, messages);
                Assert.Equal(0, Firmy(form).RowCount);
                Assert.False(Field<RibbonPageGroup>(form, "gopcje").Visible);
                Assert.True(Button(form, "Zaloguj").Enabled);
            });
        }

        [Fact]
        public void Zawieszona_dzialalnosc_przeladowuje_liste()
        {
            Run(() =>
            {
                var form = Okno(Dane());
                Find<CheckEdit>(form, "zawieszenieCheck").Checked = true;
                Assert.Equal(new[] { "Warsztat" }, Nazwy(Firmy(form)));
            });
        }

        [Fact]
        public void Pobierz_dane_laduje_deklaracje_miesiaca_czerwone_przed_wysylka()
        {
            Run(() =>
            {
                var form = Okno(Dane());
                Button(form, "Pobierz dane").PerformClick();
                var podatki = Szczegoly(form, 0);
                Assert.Equal(new[] { "PIT", "CIT" }, Podatki(podatki));
                var kolumna = podatki.Columns.Single(c => c.Name == "colDataWyslaniaWW");
                // The first declaration has no send date yet, so the cell shows "-" in red.
                var (wyglad, tekst) = podatki.CellLook(0, kolumna, podatki.GetRowCellValue(0, kolumna));
                Assert.Equal((Color.Red, "-"), (wyglad.ForeColor, tekst));
            });
        }

        [Fact]
        public void Dwuklik_na_kliencie_laduje_jego_deklaracje_albo_pusta_liste()
        {
            Run(() =>
            {
                var form = Okno(Dane());
                // A double click (count 2) on Sklep, row 1, which has no declarations file, gives
                // an empty detail list.
                Firmy(form).ClickRow(1, false, MouseButtons.Left, 2);
                Assert.Empty(Podatki(Szczegoly(form, 1)));
                Firmy(form).ClickRow(0, false, MouseButtons.Left, 2);
                // Two rows, the PIT and CIT of Okres; the older PIT belongs to another month.
                Assert.Equal(2, Szczegoly(form, 0).RowCount);
            });
        }

        [Fact]
        public void Typ_i_okres_decyduja_co_jest_ladowane()
        {
            Run(() =>
            {
                var form = Okno(Dane());
                // Unticking CIT in typEdit leaves only PIT declarations to load.
                Find<CheckedComboBoxEdit>(form, "typEdit").Controls.Cast<CheckBox>().Single(c => c.Text == "CIT").Checked = false;
                Button(form, "Pobierz dane").PerformClick();
                Assert.Equal(new[] { "PIT" }, Podatki(Szczegoly(form, 0)));

                // Two months back reaches the third row, whose amount is 99.
                Find<MonthYearEdit>(form, "okresEdit").DateTime = DateTime.Now.AddMonths(-2);
                Button(form, "Pobierz dane").PerformClick();
                Assert.Equal(99m, ((Podatek)Szczegoly(form, 0).GetRow(0)).Kwota);
            });
        }

        [Fact]
        public void Zaznaczenie_deklaracji_i_klienta_dodaje_do_wysylki_a_odznaczenie_usuwa()
        {
            Run(() =>
            {
                var form = Okno(Dane());
                var firmy = Firmy(form);
                firmy.ClickRow(0, false, MouseButtons.Left, 2);
                var podatki = Szczegoly(form, 0);
                // With the second argument true, a single click on the CIT row adds just that
                // declaration; the same click again removes it.
                podatki.ClickRow(1, true, MouseButtons.Left, 1);
                Assert.Equal(new[] { "CIT" }, DoWysylki(form).Select(i => i.Podatek.TypStr));
                podatki.ClickRow(1, true, MouseButtons.Left, 1);
                Assert.Empty(DoWysylki(form));

                // The same click on the client row adds all its loaded declarations and selects
                // both detail rows; repeating it empties the list.
                firmy.ClickRow(0, true, MouseButtons.Left, 1);
                Assert.Equal(new[] { "PIT", "CIT" }, DoWysylki(form).Select(i => i.Podatek.TypStr));
                Assert.Equal(2, podatki.SelectedRowsCount);
                firmy.ClickRow(0, true, MouseButtons.Left, 1);
                Assert.Empty(DoWysylki(form));
            });
        }
    }
}
