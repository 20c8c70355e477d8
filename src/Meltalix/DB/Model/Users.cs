/*
 * Stored operator; ContextApp finds or inserts one by system user name.
 */
namespace Meltalix.DB.Model
{
    public class Users
    {
        public virtual int ID { get; set; }
        public virtual string Name { get; set; }
    }
}
