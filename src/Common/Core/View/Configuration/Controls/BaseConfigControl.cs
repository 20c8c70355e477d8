/*
 * Base for configuration panels. The constructor creates an error provider and docks panelControl1
 * to fill the control, so derived panels put their content there. When the control loads, it runs
 * the standard load handling first and then InitLang, where derived panels set their texts.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Meltalix.Logic.Interfaces;

namespace Common.Core.View.Configuration.Controls
{
    /// <summary>
    /// Panel konfiguracji: treść w panelControl1, kontekst programu, teksty z zasobów przy wczytaniu.
    /// </summary>
    public class BaseConfigControl : UserControl
    {
        protected internal IContextApp context;
        protected readonly ResLoader resLoader = new ResLoader();
        protected DXErrorProvider m_ErrorProvider;
        protected PanelControl panelControl1;

        public BaseConfigControl()
        {
            m_ErrorProvider = new DXErrorProvider();
            panelControl1 = new PanelControl { Dock = DockStyle.Fill, Name = "panelControl1" };
            Controls.Add(panelControl1);
        }

        public bool ShowSavePanel { get; set; }

        /// <summary>
        /// Empty by default and never called in this class; derived panels override it and decide
        /// when it runs.
        /// </summary>
        public virtual void LoadData()
        {
        }

        protected virtual void InitLang()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad, so handlers attached to the Load event have already run
            // before the texts are set.
            InitLang();
        }
    }
}
