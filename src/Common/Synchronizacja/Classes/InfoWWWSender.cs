/*
 * Posts each item as a form to the PanelUrl address from app settings, one item at a time. When a
 * post returns without an exception, the declaration's schedule element gets the current time as
 * its online send date and is saved with the given context. The item then joins SendItem and a
 * confirmed event is raised. Any exception from posting or saving becomes a not-delivered event,
 * and the loop goes on to the next item.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Globalization;
using Common.Enums;
using Common.Synchronizacja.Events;
using Common.Synchronizacja.Helpers;
using Meltalix.Data.Interfaces;
using Meltalix.Logic.Interfaces;

namespace Common.Synchronizacja.Classes
{
    /// <summary>
    /// Wysyłka zobowiązań klientów na panel on-line (adres PanelUrl z ustawień).
    /// </summary>
    public class InfoWWWSender
    {
        public event InfoWWWSenderEventHandler InfoWWWSenderEvent;

        /// <summary>
        /// Holds accepted items only; Send never clears it, so repeated calls keep adding to the
        /// same list.
        /// </summary>
        public List<ItemToSend> SendItem { get; } = new List<ItemToSend>();

        /// <summary>
        /// Każda pozycja: przyjęta przez panel zapisuje datę wysyłki i trafia do SendItem; jedno zdarzenie na pozycję.
        /// </summary>
        public void Send(List<ItemToSend> dane, IContextApp context, IProgramFKClass program)
        {
            foreach (var item in dane)
            {
                var podatek = item.Podatek;
                var opis = $"{item.KontrahentName}, {podatek.TypStr} za {item.Okres}";
                try
                {
                    // Invariant culture keeps '.' as the decimal point whatever the system locale
                    // is; a null due date is sent as an empty string.
                    MsgSenders.PostForm(ConfigurationManager.AppSettings["PanelUrl"], new NameValueCollection
                    {
                        { "klient", item.Kontrahent.Nazwa },
                        { "typ", podatek.Typ.ToString() },
                        { "okres", item.Okres },
                        { "kwota", podatek.Kwota.ToString(CultureInfo.InvariantCulture) },
                        { "termin", podatek.Termin?.ToString("yyyy-MM-dd") ?? "" }
                    });
                    podatek.GrafikElement.DataWyslaniaOnline = DateTime.Now;
                    MsgSenders.Save(context, podatek.GrafikElement);
                    SendItem.Add(item);
                    OnEvent($"{opis}: przyjęte przez panel", LogImage.Potwierdzony);
                }
                catch (Exception ex)
                {
                    OnEvent($"{opis}: nie dostarczono ({ex.Message})", LogImage.NieDostarczony);
                }
            }
        }

        private void OnEvent(string msg, LogImage icon)
        {
            // Qualified with Events. because the bare name here would mean this class's event
            // member.
            InfoWWWSenderEvent?.Invoke(new Events.InfoWWWSenderEvent { Msg = msg, Icon = icon });
        }
    }
}
