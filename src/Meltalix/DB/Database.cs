/*
 * Builds the NHibernate session factory for PostgreSQL. Every type in the namespace of Szablony,
 * within its assembly, is mapped by convention with identity-generated ids, and Szablony.Tresc
 * gets length 500. The database schema is brought up to date before the factory is built.
 */
using System.Linq;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Dialect;
using NHibernate.Driver;
using NHibernate.Mapping.ByCode;
using NHibernate.Tool.hbm2ddl;

namespace Meltalix.DB
{
    /// <summary>
    /// NHibernate na PostgreSQL: mapowanie klas z Meltalix.DB.Model i aktualizacja schematu bazy.
    /// </summary>
    public static class Database
    {
        public static ISessionFactory CreateSessionFactory(string connectionString)
        {
            var cfg = new Configuration();
            cfg.DataBaseIntegration(db =>
            {
                db.ConnectionString = connectionString;
                db.Dialect<PostgreSQL83Dialect>();
                db.Driver<NpgsqlDriver>();
            });
            var mapper = new ConventionModelMapper();
            // Entities are chosen by namespace alone, so any type added to that namespace becomes
            // a mapped table.
            var model = typeof(Szablony).Assembly.GetTypes().Where(t => t.Namespace == typeof(Szablony).Namespace).ToList();
            mapper.IsEntity((type, declared) => model.Contains(type));
            mapper.BeforeMapClass += (inspector, type, map) => map.Id(id => id.Generator(Generators.Identity));
            mapper.Class<Szablony>(map => map.Property(s => s.Tresc, p => p.Length(500)));
            cfg.AddMapping(mapper.CompileMappingFor(model));
            // Applies schema changes straight to the database on every call, without echoing the
            // script.
            new SchemaUpdate(cfg).Execute(false, true);
            return cfg.BuildSessionFactory();
        }
    }
}
