using System;
using System.Collections.Generic;
using Meltalix.Data.Items;

namespace Meltalix.Logic.Interfaces
{
    public interface IDeklLoader
    {
        /// <summary>
        /// Deklaracje klienta za miesiąc.
        /// </summary>
        List<Podatek> LoadPodatnikData(DaneDeklaracji dane, DateTime okres);
    }
}
