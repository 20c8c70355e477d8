/*
 * Tests sending to the online panel, by SMS and by e-mail from the declarations window, against
 * the local Python services. Each test seeds data with Dane and templates with Szablon, then
 * selects declarations. It registers the answer to the send dialog before the ribbon or menu click
 * that opens it. The collected log lines, the data the services received and the send dates stored
 * on GrafikElement are then asserted. The Uslugi fixture comes through the constructor, so all
 * tests share one set of servers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Synchronizacja.View.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using Meltalix.Lang;
using Meltalix.Logic;
using Xunit;
using static Synchronizacja.Tests.DeklaracjeTests;
using static Synchronizacja.Tests.Ui;

namespace Synchronizacja.Tests
{
    /// <summary>
    /// Wysyłka (zadania 9-11): panel on-line, SMS i e-mail z okna deklaracji, na stand-inach i serwerze SMTP Pythona.
    /// </summary>
    [Collection("Uslugi")]
    public class WysylkaTests
    {
        readonly Uslugi uslugi;

        public WysylkaTests(Uslugi uslugi)
        {
            this.uslugi = uslugi;
        }

        /// <summary>
        /// Templates are always saved with Rodzaj "Monity", and the type serves as the name. The
        /// template is the default unless domyslny is false.
        /// </summary>
        static void Szablon(ContextApp context, string typ, string tresc, string tytul = null, bool domyslny = true)
        {
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.Save(new Szablony { Typ = typ, Rodzaj = "Monity", Nazwa = typ, Tresc = tresc, TytulMsg = tytul, Domyslny = domyslny });
                tx.Commit();
            }
        }

        /// <summary>Przed domyślnym szablonem SMS o tej treści: niedomyślny SMS i domyślny E-Mail.</summary>
        static void SzablonySms(ContextApp context, string tresc)
        {
            // The non-default SMS and the default E-Mail are saved first, so a correct result
            // proves the sender picks the default template of type SMS, not simply the first row.
            Szablon(context, "SMS", "niedomyślny {Kwota}", domyslny: false);
            Szablon(context, "E-Mail", "e-mail {Kwota}", "Temat");
            Szablon(context, "SMS", tresc);
        }

        /// <summary>Okno po zalogowaniu, z wczytanymi i zaznaczonymi deklaracjami Piekarni.</summary>
        static Form Wybrane(ContextApp context)
        {
            var form = Okno(context);
            Firmy(form).ClickRow(0, false, MouseButtons.Left, 2);
            Firmy(form).ClickRow(0, true, MouseButtons.Left, 1);
            return form;
        }

        /// <summary>WYŚLIJ w oknie wysyłki; wiersze dziennika jako "obrazek:tekst", potem Zamknij.</summary>
        static List<string> Wyslij<T>(string button) where T : Form
        {
            // The list is still empty when returned. It is filled only when the caller's next
            // click opens the dialog and the handler runs, so callers read it after that click.
            var log = new List<string>();
            Answer<T>(dialog =>
            {
                Find<SimpleButton>(dialog, button).PerformClick();
                // Each log row becomes "image:text". Image 1 goes with delivered items and image 2
                // with failed ones in the expectations below.
                log.AddRange(Find<ImageListBoxControl>(dialog, "logsList").Items.Cast<ImageListBoxItem>().Select(i => $"{i.ImageIndex}:{i.Value}"));
                // After sending, the OK button must be enabled so that the dialog can be closed.
                Assert.True(Find<Button>(dialog, "okButton").Enabled);
                Ok(dialog);
            });
            return log;
        }

        /// <summary>
        /// The GrafikElement behind a row of the first detail grid, where the send dates are
        /// stored.
        /// </summary>
        static GrafikElement Grafik(Form form, int row) => ((Podatek)Szczegoly(form, 0).GetRow(row)).GrafikElement;

        [Fact]
        public void Wyslij_dane_na_platforme_wysyla_wybrane_i_zapisuje_date()
        {
            Run(() =>
            {
                var form = Wybrane(Dane());
                var log = Wyslij<SendDialog>("simpleButton1");
                Button(form, "Wyślij dane na platformę").PerformClick();
                // Both selected declarations are accepted, so none is left to send. The panel
                // service received the amount as "1234.50" and the due date in ISO form.
                Assert.Equal(new[] { $"1:PIEKARNIA, PIT za {Okres}: przyjęte przez panel", $"1:PIEKARNIA, CIT za {Okres}: przyjęte przez panel" }, log);
                Assert.Empty(DoWysylki(form));
                Assert.Contains($"{{\"klient\": \"Piekarnia\", \"typ\": \"PIT\", \"okres\": \"{Okres}\", \"kwota\": \"1234.50\", \"termin\": \"2030-01-20\"}}", uslugi.Panel());

                // The firm row is opened again so the details are read anew: the first row is now
                // marked sent, and row 1 has its online send date.
                Firmy(form).ClickRow(0, false, MouseButtons.Left, 2);
                Assert.True(((Podatek)Szczegoly(form, 0).GetRow(0)).JestWyslane);
                Assert.NotNull(Grafik(form, 1).DataWyslaniaOnline);
            });
        }

        [Fact]
        public void Odrzucona_pozycja_i_niedostepny_panel_zostaja_na_liscie()
        {
            Run(() =>
            {
                // An empty PIT due date makes the panel reject that item (image 2), and only PIT
                // stays on the to-send list.
                var form = Wybrane(Dane(terminPit: ""));
                var log = Wyslij<SendDialog>("simpleButton1");
                Button(form, "Wyślij dane na platformę").PerformClick();
                Assert.Equal($"2:PIEKARNIA, PIT za {Okres}: nie dostarczono (brak terminu płatności)", log[0]);
                Assert.Equal(new[] { "PIT" }, DoWysylki(form).Select(i => i.Podatek.TypStr));

                uslugi.StopPanel();
                try
                {
                    // With the panel process killed, the one remaining item fails, and its online
                    // send date stays null.
                    log = Wyslij<SendDialog>("simpleButton1");
                    Button(form, "Wyślij dane na platformę").PerformClick();
                }
                finally
                {
                    // The panel is restarted even if the send throws, so later tests in the shared
                    // fixture still have it.
                    uslugi.StartPanel();
                }
                Assert.StartsWith("2:", log.Single());
                Assert.Null(Grafik(form, 0).DataWyslaniaOnline);
            });
        }

        [Fact]
        public void Pusta_lista_do_wysylki_daje_komunikat()
        {
            Run(() =>
            {
                // Nothing is selected, so the send button shows NoItemsToSend instead of opening
                // the send dialog.
                var form = Okno(Dane());
                var messages = new List<string>();
                AnswerMessage(messages);
                Button(form, "Wyślij dane na platformę").PerformClick();
                Assert.Equal(new[] { MainLang.NoItemsToSend }, messages);
            });
        }

        [Fact]
        public void Menu_deklaracji_wysyla_ja_na_platforme()
        {
            Run(() =>
            {
                var form = Okno(Dane());
                Firmy(form).ClickRow(0, false, MouseButtons.Left, 2);
                // A right click on row 1 (CIT) returns the context menu items, whose captions are
                // used to choose the action.
                var menu = Szczegoly(form, 0).ClickRow(1, false, MouseButtons.Right, 1);
                Wyslij<SendDialog>("simpleButton1");
                menu.Single(m => m.Caption == "Wyślij do panelu on-line").PerformClick();
                Assert.True(((Podatek)Szczegoly(form, 0).GetRow(1)).JestWyslane);
                Assert.Contains("\"typ\": \"CIT\", \"okres\"", uslugi.Panel());
            });
        }

        [Fact]
        public void Wyslij_SMS_wypelnia_domyslny_szablon_i_zglasza_brak_numeru()
        {
            Run(() =>
            {
                var context = Dane();
                SzablonySms(context, "{Nazwa klienta}: {Okres} {Kwota} do {Termin}");
                var form = Wybrane(context);
                using (var tx = context.DbSession.BeginTransaction())
                {
                    // The phone is blanked in a committed transaction before sending, so the first
                    // attempt logs a missing number with image 2.
                    context.DbSession.Query<Kontrahent>().Single(k => k.Nazwa == "Piekarnia").Telefon = "";
                    tx.Commit();
                }
                var log = Wyslij<SendMessageDialog>("sendButton");
                Button(form, "Wyślij SMS").PerformClick();
                Assert.Equal("2:Piekarnia: brak numeru telefonu", log[0]);

                context.DbSession.Query<Kontrahent>().Single(k => k.Nazwa == "Piekarnia").Telefon = "600 700 800";
                log = Wyslij<SendMessageDialog>("sendButton");
                Button(form, "Wyślij SMS").PerformClick();
                Assert.Equal("1:Piekarnia: wysłano SMS na 600 700 800", log[0]);
                // The service receives the number with its spaces removed. The placeholders are
                // filled with name, period, amount 1,234.50 and date 20.01.2030.
                Assert.Contains($"{{\"numer\": \"600700800\", \"tresc\": \"Piekarnia: {Okres} 1,234.50 do 20.01.2030\"}}", uslugi.Sms());
                Assert.NotNull(Grafik(form, 0).DataWyslaniaSMS);
            });
        }

        [Fact]
        public void Wysylki_deklaracji_po_ponownym_pobraniu_sa_w_jednym_zapisie()
        {
            Run(() =>
            {
                var context = Dane();
                SzablonySms(context, "Jeden zapis {Kwota}");
                var form = Wybrane(context);
                // Downloading the data again after selection is followed by sending the same
                // declaration both to the platform and by SMS.
                Button(form, "Pobierz dane").PerformClick();
                Wyslij<SendDialog>("simpleButton1");
                Button(form, "Wyślij dane na platformę").PerformClick();
                // The single SMS sent from the menu ends with a message box, which is answered
                // here with OK and whose text is not checked.
                AnswerMessage(new List<string>());
                Szczegoly(form, 0).ClickRow(0, false, MouseButtons.Right, 1).Single(m => m.Caption == "Wyślij SMS").PerformClick();
                Assert.Contains("\"tresc\": \"Jeden zapis 1,234.50\"", uslugi.Sms());

                Button(form, "Pobierz dane").PerformClick();
                var podatki = Szczegoly(form, 0);
                // After another download, neither the online column nor the SMS column may show
                // "-", so both send marks survive the reload.
                foreach (var kolumna in new[] { "colDataWyslaniaWW", "colWyslanoSms" }.Select(n => podatki.Columns.Single(c => c.Name == n)))
                    Assert.NotEqual("-", podatki.CellLook(0, kolumna, podatki.GetRowCellValue(0, kolumna)).Item2);
                // Exactly one GrafikElement exists for PIT in this period, so downloading again
                // reuses the existing record instead of adding a new one.
                Assert.Equal(1, context.DbSession.Query<GrafikElement>().Count(g => g.Typ == Common.Enums.TypDeklaracji.PIT && g.Okres == Okres));
            });
        }

        [Fact]
        public void Menu_SMS_bez_domyslnego_szablonu_albo_numeru_daje_komunikat()
        {
            Run(() =>
            {
                var context = Dane(piekarniaTelefon: null);
                var form = Okno(context);
                Firmy(form).ClickRow(0, false, MouseButtons.Left, 2);
                var messages = new List<string>();
                AnswerMessage(messages);
                // First there is no SMS template at all. Once a default one is saved, the missing
                // phone (piekarniaTelefon null) becomes the reported problem.
                Szczegoly(form, 0).ClickRow(0, false, MouseButtons.Right, 1).Single(m => m.Caption == "Wyślij SMS").PerformClick();
                Szablon(context, "SMS", "{Kwota}");
                AnswerMessage(messages);
                Szczegoly(form, 0).ClickRow(0, false, MouseButtons.Right, 1).Single(m => m.Caption == "Wyślij SMS").PerformClick();
                Assert.Equal(new[] { "Brak domyślnego szablonu typu SMS.", "Piekarnia: brak numeru telefonu" }, messages);
            });
        }

        [Fact]
        public void Wyslij_email_wysyla_szablon_z_tematem_przez_SMTP()
        {
            Run(() =>
            {
                var context = Dane();
                // The subject template also has its placeholder filled. The mail text comes from
                // the debugging SMTP server's output.
                Szablon(context, "E-Mail", "Kwota {Kwota}, termin {Termin}", "Podatek {Okres}");
                var form = Wybrane(context);
                var log = Wyslij<SendMessageDialog>("sendButton");
                Button(form, "Wyślij e-mail").PerformClick();
                Assert.Equal("1:Piekarnia: wysłano E-Mail na piekarnia@example.com", log[0]);
                var mail = uslugi.Mail();
                Assert.Contains("To: piekarnia@example.com", mail);
                Assert.Contains($"Subject: Podatek {Okres}", mail);
                Assert.Contains("Kwota 1,234.50, termin 20.01.2030", mail);
                Assert.NotNull(Grafik(form, 0).DataWyslaniaEmail);
            });
        }

        [Fact]
        public void Menu_email_wysyla_jedna_deklaracje()
        {
            Run(() =>
            {
                var context = Dane();
                Szablon(context, "E-Mail", "CIT {Kwota}", "Temat");
                var form = Okno(context);
                Firmy(form).ClickRow(0, false, MouseButtons.Left, 2);
                var messages = new List<string>();
                AnswerMessage(messages);
                // Row 1 (CIT) is sent by itself from the menu, and the result appears in a message
                // box. The e-mail date is set on that row's GrafikElement.
                Szczegoly(form, 0).ClickRow(1, false, MouseButtons.Right, 1).Single(m => m.Caption == "Wyślij e-mail").PerformClick();
                Assert.Equal(new[] { "Piekarnia: wysłano E-Mail na piekarnia@example.com" }, messages);
                Assert.NotNull(Grafik(form, 1).DataWyslaniaEmail);
            });
        }
    }
}
