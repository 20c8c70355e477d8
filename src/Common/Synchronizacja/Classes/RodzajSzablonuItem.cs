/*
 * Pairs a RodzajSzablonu value with its display name.
 */
using Common.Enums;

namespace Common.Synchronizacja.Classes
{
    public class RodzajSzablonuItem
    {
        public RodzajSzablonu RodzajSzablonu { get; set; }
        public string Nazwa { get; set; }
    }
}
