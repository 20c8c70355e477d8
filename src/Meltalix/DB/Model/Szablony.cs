/*
 * Stored message template; Database limits Tresc to 500 characters and picks every mapped entity
 * from this type's namespace.
 */
namespace Meltalix.DB.Model
{
    /// <summary>
    /// Szablon wiadomości SMS albo E-Mail.
    /// </summary>
    public class Szablony
    {
        public virtual int ID { get; set; }
        public virtual string Typ { get; set; }
        public virtual string Rodzaj { get; set; }
        public virtual string Nazwa { get; set; }
        public virtual string Tresc { get; set; }
        public virtual string TytulMsg { get; set; }
        public virtual bool Domyslny { get; set; }
    }
}
