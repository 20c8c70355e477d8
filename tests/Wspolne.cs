/*
 * Shared machinery for the UI tests. Run executes a test body on a fresh STA thread with invariant
 * culture and rethrows on the test thread the first exception seen there. Answer and AnswerMessage
 * poll open forms with a WinForms timer, so a modal dialog opened by a click is handled inside
 * that dialog's own message loop. Find, Field, Raise and Button reach controls, private fields,
 * protected event methods and ribbon items by name. Uslugi starts the Python HTTP services and
 * SMTP server once for the whole collection and collects the mail output. The assembly attribute
 * turns off parallel tests, because the database, the ports and the static failure and context
 * fields are all shared.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Meltalix.Logic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Synchronizacja.Tests
{
    /// <summary>
    /// Okna jak w programie: wątek z pętlą komunikatów, odpowiedzi na okna modalne, kontekst na testowej bazie.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Holds the first exception raised by the test body or by any answer handler in the
        /// current Run. Run resets it at the start.
        /// </summary>
        static Exception failure;
        static ContextApp context;

        /// <summary>Kontekst programu na testowej bazie: tabele puste, sesja czysta.</summary>
        public static ContextApp Context()
        {
            // A single context is created lazily and reused by every test. Each call then clears
            // the session cache and truncates the three tables.
            context = context ?? new ContextApp(ConfigurationManager.ConnectionStrings["Synchronizacja"].ConnectionString);
            context.DbSession.Clear();
            // RESTART IDENTITY resets the generated ids, and CASCADE also empties tables that
            // reference these three.
            context.DbSession.CreateSQLQuery("TRUNCATE szablony, grafikelement, kontrahent RESTART IDENTITY CASCADE").ExecuteUpdate();
            return context;
        }

        public static void Run(Action body)
        {
            failure = null;
            var thread = new Thread(() =>
            {
                // Only the first exception is kept, so a failure inside an answer handler is not
                // replaced by a later one caused by it. Open forms are disposed afterwards whether
                // or not the body failed.
                try { body(); }
                catch (Exception e) { failure = failure ?? e; }
                foreach (var form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            });
            // WinForms controls and modal dialogs need an STA thread. Expected texts such as the
            // amount 1,234.50 use the invariant culture's separators.
            thread.SetApartmentState(ApartmentState.STA);
            thread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            thread.Start();
            // A dialog that nobody answers keeps the thread blocked. The 60-second join turns that
            // hang into a test failure.
            Assert.True(thread.Join(60000), "okno bez odpowiedzi");
            // The exception is rethrown with its original stack trace on the xUnit thread.
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Odpowiada na najbliższe okno typu T, gdy się pokaże (okno modalne albo komunikat).</summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            // Runs every 50 ms on the UI thread, and so also inside a modal dialog's loop. It
            // takes the last visible form of type T, then disposes itself, so each call answers
            // exactly one window.
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null) return;
                timer.Dispose();
                try { answer(form); }
                catch (Exception ex) { failure = failure ?? ex; form.Close(); }
            };
            timer.Start();
        }

        /// <summary>Odpowiada na komunikat przyciskiem (OK, Yes, No) i dopisuje jego tekst do texts.</summary>
        public static void AnswerMessage(List<string> texts, string button = "OK")
        {
            Answer<XtraMessageBox>(box =>
            {
                texts.Add(Find<Label>(box, "text").Text);
                Find<Button>(box, button).PerformClick();
            });
        }

        /// <summary>
        /// The search is recursive, and Single throws when no control or more than one control has
        /// that name.
        /// </summary>
        public static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        public static void Ok(Form dialog) => Find<Button>(dialog, "okButton").PerformClick();

        public static T Field<T>(object owner, string name)
        {
            // Private fields of base classes are not returned by GetField on a derived type, so
            // each type up the inheritance chain is tried in turn.
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Zdarzenie kontrolki tak, jak zgłasza je WinForms (np. OnDoubleClick).</summary>
        public static void Raise(Control control, string method, EventArgs args)
        {
            // The protected method is chosen by the exact runtime type of args, e.g.
            // OnKeyUp(KeyEventArgs). It is invoked on the control, so overrides run as well.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        public static BarItem Button(Form form, string caption)
        {
            // All ribbon pages and groups are searched. The caption must match exactly one item
            // link.
            return Field<RibbonControl>(form, "ribbon").Pages.Cast<RibbonPage>().SelectMany(p => p.Groups.Cast<RibbonPageGroup>()).SelectMany(g => g.ItemLinks).Single(i => i.Caption == caption);
        }
    }

    /// <summary>
    /// Usługi z stubs/ i serwer SMTP Pythona na portach testowych (App.config testów), na cały przebieg testów.
    /// </summary>
    public class Uslugi : IDisposable
    {
        static readonly string Root = FindRoot();
        readonly StringBuilder mail = new StringBuilder();
        Process panel;
        readonly Process sms, smtp;

        public Uslugi()
        {
            // Fixed ports 18765, 18766 and 18025. The -u flag added in Start makes Python
            // unbuffered, so SMTP output lines arrive as soon as they are printed.
            panel = Start("stubs/serwery_http.py panel 18765");
            sms = Start("stubs/serwery_http.py sms 18766");
            smtp = Start("-m smtpd -n -c DebuggingServer 127.0.0.1:18025");
            // OutputDataReceived fires on a pool thread, so appends and reads of the mail buffer
            // share a lock. The buffer is never cleared, so it covers every message of the run.
            smtp.OutputDataReceived += (s, e) => { lock (mail) mail.AppendLine(e.Data); };
            smtp.BeginOutputReadLine();
            // Gives the three servers time to bind their ports before the first test calls them.
            Thread.Sleep(1500);
        }

        public string Panel() => Get("http://127.0.0.1:18765/zobowiazania");

        public string Sms() => Get("http://127.0.0.1:18766/sms");

        public string Mail()
        {
            // Waits briefly so that output lines still in flight from the SMTP server are appended
            // before the buffer is read.
            Thread.Sleep(300);
            lock (mail) return mail.ToString();
        }

        public void StopPanel() => panel.Kill();

        public void StartPanel()
        {
            // Replaces the killed process, so a later StopPanel or Dispose acts on the new one.
            panel = Start("stubs/serwery_http.py panel 18765");
            Thread.Sleep(1000);
        }

        public void Dispose()
        {
            foreach (var process in new[] { panel, sms, smtp }) process.Kill();
        }

        static string Get(string url) => new WebClient { Encoding = Encoding.UTF8 }.DownloadString(url);

        static Process Start(string args)
        {
            return Process.Start(new ProcessStartInfo("python3", "-u " + args) { WorkingDirectory = Root, UseShellExecute = false, RedirectStandardOutput = true });
        }

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs"))) dir = dir.Parent;
            return dir.FullName;
        }
    }

    /// <summary>
    /// Classes marked [Collection("Uslugi")] share one Uslugi instance, created before their first
    /// test and disposed after their last one.
    /// </summary>
    [CollectionDefinition("Uslugi")]
    public class UslugiCollection : ICollectionFixture<Uslugi>
    {
    }
}
