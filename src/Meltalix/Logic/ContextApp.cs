/*
 * Opens one NHibernate session from a freshly built session factory and loads the Users row named
 * after the system account, inserting and committing it when missing. AddLog appends timestamped
 * lines to synchronizacja.log in the program data folder. ShowWaiter and CloseWaiter share one
 * counted waiting window, so nested pairs open and close it only once.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Meltalix.App;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Logic.Interfaces;
using NHibernate;

namespace Meltalix.Logic
{
    /// <summary>
    /// Kontekst programu: sesja bazy, zalogowany użytkownik (z nazwy użytkownika systemu), dziennik i okno oczekiwania.
    /// </summary>
    public class ContextApp : IContextApp
    {
        private Form waiter;
        private int waiterCount;

        public ContextApp(string connectionString)
        {
            DbSession = Database.CreateSessionFactory(connectionString).OpenSession();
            var name = Environment.UserName;
            LoginUser = DbSession.Query<Users>().FirstOrDefault(u => u.Name == name);
            if (LoginUser != null) return;
            LoginUser = new Users { Name = name };
            using (var tx = DbSession.BeginTransaction())
            {
                DbSession.Save(LoginUser);
                tx.Commit();
            }
        }

        public ISession DbSession { get; }

        public Users LoginUser { get; }

        public void AddLog(string msg)
        {
            File.AppendAllText(Path.Combine(MobConstants.PROGRAM_DATA_DIR, "synchronizacja.log"), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {msg}{Environment.NewLine}");
        }

        public void ShowWaiter(string caption, string text, IWin32Window owner = null)
        {
            // Only the first of nested calls builds the window, and the caption and text of later
            // calls are ignored; Show, Show, Close leaves it open with the count at 1.
            if (waiterCount++ > 0) return;
            waiter = new Form { Text = caption, FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(300, 60), ShowInTaskbar = false };
            waiter.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            waiter.Show(owner);
            waiter.Refresh();
        }

        public void CloseWaiter()
        {
            // A close with the count at zero does nothing; the window closes only when the count
            // falls from 1 to 0.
            if (waiterCount == 0 || --waiterCount > 0) return;
            waiter.Close();
        }
    }
}
