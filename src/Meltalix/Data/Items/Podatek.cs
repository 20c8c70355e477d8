/*
 * Declaration read from the accounting program, pointing back to its DaneDeklaracji and to the
 * stored GrafikElement that records its sending.
 */
using System;
using Common.Enums;
using Common.Functions;
using Meltalix.DB.Model;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Deklaracja z programu FK z jej wysyłkami (GrafikElement).
    /// </summary>
    public class Podatek
    {
        public string PodatekId { get; set; }
        public string NazwaBazy { get; set; }
        public DaneDeklaracji DaneDeklaracji { get; set; }
        public TypDeklaracji Typ { get; set; }
        public string TypStr => Tools.DisplayAttr(Typ);
        public DateTime DataDeklaracji { get; set; }
        public decimal Kwota { get; set; }
        public DateTime? Termin { get; set; }
        public string Status { get; set; }
        public GrafikElement GrafikElement { get; set; }
        /// <summary>
        /// Only an online send date counts; SMS or email dates alone, or no GrafikElement, give
        /// false.
        /// </summary>
        public bool JestWyslane => GrafikElement?.DataWyslaniaOnline != null;
    }
}
