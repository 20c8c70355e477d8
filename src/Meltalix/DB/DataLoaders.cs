using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Meltalix.DB.Model;
using NHibernate;

namespace Meltalix.DB
{
    public static class DataLoaders
    {
        /// <summary>
        /// Klienci danego typu z zawieszoną (albo nie) działalnością, według nazwy gdy sortuj.
        /// </summary>
        public static List<Kontrahent> LoadKontrahenci(ISession session, bool sortuj, bool zawieszenie, TypPodmiotuDB typ)
        {
            var query = session.Query<Kontrahent>().Where(k => k.TypPodmiotu == typ && k.Zawieszony == zawieszenie);
            return (sortuj ? query.OrderBy(k => k.Nazwa) : query).ToList();
        }
    }
}
