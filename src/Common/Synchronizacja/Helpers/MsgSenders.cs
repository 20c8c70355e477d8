/*
 * Sends a template-based message to one client by SMS or e-mail and records when it was sent.
 * SendSms and SendMail wrap the client's phone or e-mail in a ContactSendItem and pass it to Send.
 * Send picks the default template for the channel and shows the outcome in a message box. Wyslij
 * does the actual sending, and the bulk dialog also calls it directly. After a successful send,
 * Wyslij stamps the declaration's GrafikElement and saves it in its own transaction through Save,
 * which DeklaracjeLoader also uses.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using Common.Enums;
using Common.Synchronizacja.Classes;
using Common.UI;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using Meltalix.Logic.Interfaces;

namespace Common.Synchronizacja.Helpers
{
    /// <summary>
    /// Wiadomości do klientów z szablonów: SMS przez bramkę (SmsUrl), e-mail przez SMTP (SmtpHost, SmtpPort, SmtpFrom).
    /// </summary>
    public static class MsgSenders
    {
        public static void SendSms(IContextApp context, Podatek podatek, Kontrahent kontrahent, string okres)
        {
            Send(context, new ContactSendItem { Kontakt = kontrahent.Telefon, KontrahentName = kontrahent.OptimaLogin, Klient = kontrahent, Podatek = podatek, Okres = okres, TypWysylki = TypWysylki.sms });
        }

        public static void SendMail(IContextApp context, Podatek podatek, Kontrahent kontrahent, string okres)
        {
            Send(context, new ContactSendItem { Kontakt = kontrahent.Email, KontrahentName = kontrahent.OptimaLogin, Klient = kontrahent, Podatek = podatek, Okres = okres, TypWysylki = TypWysylki.email });
        }

        /// <summary>
        /// Typ szablonu (Szablony.Typ) dla rodzaju wysyłki.
        /// </summary>
        public static string NazwaTypu(TypWysylki typ) => typ == TypWysylki.sms ? "SMS" : "E-Mail";

        private static void Send(IContextApp context, ContactSendItem item)
        {
            var typ = NazwaTypu(item.TypWysylki);
            // Only a template marked Domyslny whose Typ text matches is used; if several are
            // marked, the first one the query returns wins.
            var szablon = context.DbSession.Query<Szablony>().FirstOrDefault(s => s.Typ == typ && s.Domyslny);
            if (szablon == null)
            {
                CommonDialogs.MessageBoxInfo($"Brak domyślnego szablonu typu {typ}.");
                return;
            }
            // Any failure in Wyslij, including a missing contact or a server rejection, is shown
            // in an error box and not propagated.
            try
            {
                CommonDialogs.MessageBoxInfo(Wyslij(context, szablon, item));
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Wypełnia szablon, wysyła go na kontakt i zapisuje datę wysyłki; błąd, gdy brak kontaktu albo wysyłka się nie udała.
        /// </summary>
        public static string Wyslij(IContextApp context, Szablony szablon, ContactSendItem item)
        {
            var sms = item.TypWysylki == TypWysylki.sms;
            // Checked before the template is filled, so nothing is sent or saved for a client with
            // no contact.
            if (string.IsNullOrWhiteSpace(item.Kontakt))
                throw new InvalidOperationException($"{item.Klient.Nazwa}: brak {(sms ? "numeru telefonu" : "adresu e-mail")}");
            var tresc = Wypelnij(szablon.Tresc, item);
            if (sms)
            {
                // The gateway receives the number and the filled text as the form fields numer and
                // tresc. A rejection throws from PostForm, so the date below is set only when the
                // post succeeds.
                PostForm(ConfigurationManager.AppSettings["SmsUrl"], new NameValueCollection { { "numer", item.Kontakt }, { "tresc", tresc } });
                item.Podatek.GrafikElement.DataWyslaniaSMS = DateTime.Now;
            }
            else
            {
                var settings = ConfigurationManager.AppSettings;
                // int.Parse throws if SmtpPort is missing or not a number. The subject is the
                // template's TytulMsg, filled the same way as the body.
                using (var smtp = new SmtpClient(settings["SmtpHost"], int.Parse(settings["SmtpPort"])))
                using (var mail = new MailMessage(settings["SmtpFrom"], item.Kontakt, Wypelnij(szablon.TytulMsg, item), tresc))
                {
                    smtp.Send(mail);
                }
                // Reached only when smtp.Send returned without throwing.
                item.Podatek.GrafikElement.DataWyslaniaEmail = DateTime.Now;
            }
            // Saved per client, so a later failure for another client in a bulk run does not lose
            // this stamp.
            Save(context, item.Podatek.GrafikElement);
            return $"{item.Klient.Nazwa}: wysłano {NazwaTypu(item.TypWysylki)} na {item.Kontakt}";
        }

        /// <summary>
        /// Replaces fixed, case-sensitive placeholders, and {Nazwa klienta} must include its space.
        /// For example, {Kwota} with 1234.5 gives 1,234.50 under an English culture, because N2
        /// follows the current culture. A null Termin removes {Termin}, since Replace treats a null
        /// replacement as empty. A null template gives an empty string.
        /// </summary>
        private static string Wypelnij(string tekst, ContactSendItem item)
        {
            return (tekst ?? "").Replace("{Okres}", item.Okres)
                .Replace("{Kwota}", item.Podatek.Kwota.ToString("N2"))
                .Replace("{Termin}", item.Podatek.Termin?.ToString("dd.MM.yyyy"))
                .Replace("{Data}", item.Podatek.DataDeklaracji.ToString("dd.MM.yyyy"))
                .Replace("{Nazwa klienta}", item.Klient.Nazwa);
        }

        internal static void Save(IContextApp context, GrafikElement grafik)
        {
            // If SaveOrUpdate throws, Commit is skipped and the transaction is disposed
            // uncommitted.
            using (var tx = context.DbSession.BeginTransaction())
            {
                context.DbSession.SaveOrUpdate(grafik);
                tx.Commit();
            }
        }

        /// <summary>
        /// POST formularza; gdy serwer odmówi, błąd z jego odpowiedzią.
        /// </summary>
        internal static void PostForm(string url, NameValueCollection dane)
        {
            using (var web = new WebClient())
            {
                try
                {
                    web.UploadValues(url, dane);
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    using (var reader = new StreamReader(ex.Response.GetResponseStream()))
                    {
                        throw new InvalidOperationException(reader.ReadToEnd(), ex);
                    }
                }
            }
        }
    }
}
