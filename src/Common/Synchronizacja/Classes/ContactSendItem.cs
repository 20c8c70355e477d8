using Common.Enums;
using Meltalix.Data.Items;
using Meltalix.DB.Model;

namespace Common.Synchronizacja.Classes
{
    /// <summary>
    /// Wiadomość do klienta o deklaracji: numer telefonu albo adres e-mail w Kontakt.
    /// </summary>
    public class ContactSendItem
    {
        public string Kontakt { get; set; }
        public string KontrahentName { get; set; }
        public Kontrahent Klient { get; set; }
        public Podatek Podatek { get; set; }
        public string Okres { get; set; }
        public TypWysylki TypWysylki { get; set; }
    }
}
