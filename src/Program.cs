/*
 * Entry point: builds a ContextApp from the Synchronizacja connection string. With no arguments it
 * runs the declarations window; otherwise it runs a window hosting the configuration panel whose
 * [Configuration] name equals the first argument. CreatePanelForm finds that class among this
 * assembly's types and creates it with its parameterless constructor. It passes the panel the
 * context and calls LoadData from the form's Load event.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Common.Core.Attributes;
using Common.Core.View.Configuration.Controls;
using Common.Synchronizacja.View.Modules;
using Meltalix.Logic;
using Meltalix.Logic.Interfaces;

namespace Common.Synchronizacja.View
{
    static class Program
    {
        /// <summary>
        /// Bez argumentu okno deklaracji; z nazwą panelu konfiguracji ([Configuration]) ten panel w oknie.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var context = new ContextApp(ConfigurationManager.ConnectionStrings["Synchronizacja"].ConnectionString);
            Application.Run(args.Length == 0 ? CreateMainForm(context) : CreatePanelForm(args[0], context));
        }

        internal static DeklaracjaPanelBaseV2 CreateMainForm(IContextApp context)
        {
            var form = new DeklaracjaPanelBaseV2 { Context = context };
            form.CreateMenu("Deklaracje");
            return form;
        }

        internal static Form CreatePanelForm(string name, IContextApp context)
        {
            // The name match is exact and case-sensitive; an unknown name throws ArgumentException
            // out of Main.
            var type = typeof(Program).Assembly.GetTypes().FirstOrDefault(t => t.GetCustomAttributes(typeof(ConfigurationAttribute), false).Cast<ConfigurationAttribute>().Any(a => a.Name == name))
                ?? throw new ArgumentException($"Nie ma panelu konfiguracji „{name}”.", nameof(name));
            // Throws InvalidCastException if the attributed class is not a BaseConfigControl.
            var panel = (BaseConfigControl)Activator.CreateInstance(type);
            panel.context = context;
            panel.Dock = DockStyle.Fill;
            var form = new Form { Text = name, ClientSize = panel.Size, StartPosition = FormStartPosition.CenterScreen };
            form.Controls.Add(panel);
            form.Load += (s, e) => panel.LoadData();
            return form;
        }
    }
}
