using System.Collections.Generic;
using Meltalix.DB.Model;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Klient i jego deklaracje wczytane z programu FK.
    /// </summary>
    public class DaneDeklaracji
    {
        public Kontrahent Firma { get; set; }
        public List<Podatek> Podatek { get; set; } = new List<Podatek>();
    }
}
