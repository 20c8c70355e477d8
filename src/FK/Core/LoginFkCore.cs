/*
 * Asks for FK operator credentials and opens an FK program session. It returns null when the user
 * cancels or the login is refused, so callers must check for null. On success it returns a
 * ProgramFK wrapping the logged-in OptimaProgram.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Common.UI;
using Meltalix.Data.Interfaces;
using Meltalix.Logic.Interfaces;
using Optima;

namespace FK.Core
{
    public static class LoginFkCore
    {
        /// <summary>
        /// Pyta o operatora i hasło programu FK i loguje do niego (katalog danych FkDataDir z ustawień); null, gdy odmowa albo anulowanie.
        /// </summary>
        public static IProgramFKClass Login(IContextApp context, bool logujZdarzenia, string helpUrl, bool pokazPomoc)
        {
            // The help link is offered only when pokazPomoc is set; otherwise the dialog receives
            // null and hides the link.
            using (var dialog = new LoginFkDialog(pokazPomoc ? helpUrl : null) { Context = context })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return null;
                // FkDataDir is combined with the application's base directory; an absolute path in
                // the setting replaces the base directory.
                var optima = new OptimaProgram(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["FkDataDir"]));
                if (!optima.Zaloguj(dialog.Operator, dialog.Haslo))
                {
                    CommonDialogs.MessageBoxInfo("Niepoprawny operator lub hasło programu FK.");
                    return null;
                }
                // Only the operator name is written to the log, and only when logujZdarzenia is
                // true.
                if (logujZdarzenia) context.AddLog($"Zalogowano do programu FK jako {dialog.Operator}");
                return new ProgramFK(optima);
            }
        }
    }
}
