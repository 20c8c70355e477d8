/*
 * Stored record of one client's declaration of one type for one period, with when it went out
 * online, by SMS and by email; a null date means it was not sent that way.
 */
using System;
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// Wysyłki deklaracji klienta danego typu za okres (yyyyMM).
    /// </summary>
    public class GrafikElement
    {
        public virtual int ID { get; set; }
        public virtual Kontrahent Kontrahent { get; set; }
        public virtual TypDeklaracji Typ { get; set; }
        public virtual string Okres { get; set; }
        public virtual DateTime? DataWyslaniaOnline { get; set; }
        public virtual DateTime? DataWyslaniaSMS { get; set; }
        public virtual DateTime? DataWyslaniaEmail { get; set; }
    }
}
