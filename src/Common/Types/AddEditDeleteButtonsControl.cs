/*
 * Strip of three buttons in a flow panel. Each button's Click becomes one ButtonClickHandler call
 * carrying Add, Edit or Delete, so a host handles all three in one method by switching on
 * ClickType.
 */
using System;
using System.Windows.Forms;
using Common.Enums;
using Common.Types.Events;
using DevExpress.XtraEditors;

namespace Common.Types
{
    /// <summary>
    /// Przyciski Dodaj, Edytuj, Usuń; kliknięcie zgłasza ButtonClickHandler z rodzajem przycisku.
    /// </summary>
    public class AddEditDeleteButtonsControl : UserControl
    {
        private FlowLayoutPanel buttonsPanel;
        private SimpleButton addButton;
        private SimpleButton editButton;
        private SimpleButton deleteButton;

        public event ButtonClickDelegate ButtonClickHandler;

        public AddEditDeleteButtonsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hiding a button lets the flow panel close the gap it leaves.
        /// </summary>
        public bool ShowEditButton
        {
            get => editButton.Visible;
            set => editButton.Visible = value;
        }

        public bool ShowDeleteButton
        {
            get => deleteButton.Visible;
            set => deleteButton.Visible = value;
        }

        private void OnButtonClick(ButtonClickType type)
        {
            // Raises nothing when there are no subscribers.
            ButtonClickHandler?.Invoke(new ButtonClickEvent(type));
        }

        private void InitializeComponent()
        {
            this.buttonsPanel = new FlowLayoutPanel();
            this.addButton = new SimpleButton();
            this.editButton = new SimpleButton();
            this.deleteButton = new SimpleButton();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.AddRange(new Control[] { this.addButton, this.editButton, this.deleteButton });
            this.buttonsPanel.Dock = DockStyle.Fill;
            this.buttonsPanel.Name = "buttonsPanel";
            // 
            // addButton
            // 
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(110, 32);
            this.addButton.Text = "Dodaj";
            this.addButton.Click += new EventHandler((s, e) => OnButtonClick(ButtonClickType.Add));
            // 
            // editButton
            // 
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(110, 32);
            this.editButton.Text = "Edytuj";
            this.editButton.Click += new EventHandler((s, e) => OnButtonClick(ButtonClickType.Edit));
            // 
            // deleteButton
            // 
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(110, 32);
            this.deleteButton.Text = "Usuń";
            this.deleteButton.Click += new EventHandler((s, e) => OnButtonClick(ButtonClickType.Delete));
            // 
            // AddEditDeleteButtonsControl
            // 
            this.Controls.Add(this.buttonsPanel);
            this.Name = "AddEditDeleteButtonsControl";
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
