/*
 * Stored office client whose properties are virtual so NHibernate can proxy them; DataLoaders
 * filters clients by TypPodmiotu and Zawieszony and sorts them by Nazwa on request.
 */
using Common.Enums;

namespace Meltalix.DB.Model
{
    /// <summary>
    /// Klient biura; OptimaLogin to nazwa jego bazy w programie FK.
    /// </summary>
    public class Kontrahent
    {
        public virtual int ID { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string OptimaLogin { get; set; }
        public virtual string Email { get; set; }
        public virtual string Telefon { get; set; }
        public virtual Users Users { get; set; }
        public virtual Users OpiekunKadry { get; set; }
        public virtual bool Zawieszony { get; set; }
        public virtual TypPodmiotuDB TypPodmiotu { get; set; }
    }
}
