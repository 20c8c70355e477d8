/*
 * Loads one client's declarations for one month from the FK program and pairs each with a
 * GrafikElement record in the application database. Instances come only from GetDeklaracjeLoader,
 * which requires the program object to be a ProgramFK. Each declaration becomes a Podatek. Its
 * GrafikElement is found by client, type and month key, or created and saved on the spot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Common.Synchronizacja.Helpers;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using Meltalix.Logic.Interfaces;
using Optima;

namespace FK.Core
{
    /// <summary>
    /// Deklaracje klienta z jego bazy w programie FK (Kontrahent.OptimaLogin), każda z jej wysyłkami z bazy programu.
    /// </summary>
    public class DeklaracjeLoader : IDeklLoader
    {
        private readonly OptimaProgram optima;
        private readonly IContextApp context;

        private DeklaracjeLoader(OptimaProgram optima, IContextApp context)
        {
            this.optima = optima;
            this.context = context;
        }

        public static IDeklLoader GetDeklaracjeLoader(IProgramFKClass program, IContextApp context)
        {
            // The cast throws InvalidCastException for any IProgramFKClass that is not a
            // ProgramFK.
            return new DeklaracjeLoader(((ProgramFK)program).Optima, context);
        }

        public List<Podatek> LoadPodatnikData(DaneDeklaracji dane, DateTime okres)
        {
            var firma = dane.Firma;
            // Month key "yyyyMM", the four-digit year followed by the two-digit month, so July
            // yields a key ending in 07; the day of okres is ignored.
            var miesiac = okres.ToString("yyyyMM");
            return optima.Deklaracje(firma.OptimaLogin, okres.Year, okres.Month).Select(d =>
            {
                // Enum.Parse is case-sensitive and throws for any type text other than PIT or CIT,
                // which aborts the whole load.
                var typ = (TypDeklaracji)Enum.Parse(typeof(TypDeklaracji), d.Typ);
                var grafik = context.DbSession.Query<GrafikElement>().FirstOrDefault(g => g.Kontrahent == firma && g.Typ == typ && g.Okres == miesiac);
                if (grafik == null)
                {
                    // zapisany od razu: każde pobranie i każda wysyłka tej deklaracji dzieli jeden zapis
                    grafik = new GrafikElement { Kontrahent = firma, Typ = typ, Okres = miesiac };
                    MsgSenders.Save(context, grafik);
                }
                // PodatekId joins the database name and the FK declaration id, so declarations
                // from different client databases get distinct ids.
                return new Podatek
                {
                    PodatekId = $"{firma.OptimaLogin}/{d.Id}",
                    NazwaBazy = firma.OptimaLogin,
                    DaneDeklaracji = dane,
                    Typ = typ,
                    DataDeklaracji = d.Data,
                    Kwota = d.Kwota,
                    Termin = d.Termin,
                    Status = d.Status,
                    GrafikElement = grafik
                };
            }).ToList();
        }
    }
}
