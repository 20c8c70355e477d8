using Meltalix.Data.Items;
using Meltalix.DB.Model;

namespace Common.Synchronizacja.Classes
{
    /// <summary>
    /// Deklaracja klienta za okres (yyyyMM) do wysłania na platformę.
    /// </summary>
    public class ItemToSend
    {
        /// <summary>
        /// Okres is fixed at construction. The other properties are set afterwards, and Send reads
        /// Podatek and Kontrahent without checking them for null.
        /// </summary>
        public ItemToSend(string okres)
        {
            Okres = okres;
        }

        public string Okres { get; }
        public string KontrahentName { get; set; }
        public Podatek Podatek { get; set; }
        public Kontrahent Kontrahent { get; set; }
    }
}
