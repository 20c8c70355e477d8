/*
 * Contract for the application context: database session, current user, file log and a counted
 * waiting window.
 */
using System.Windows.Forms;
using Meltalix.DB.Model;
using NHibernate;

namespace Meltalix.Logic.Interfaces
{
    public interface IContextApp
    {
        ISession DbSession { get; }
        Users LoginUser { get; }
        void AddLog(string msg);
        void ShowWaiter(string caption, string text, IWin32Window owner = null);
        void CloseWaiter();
    }
}
