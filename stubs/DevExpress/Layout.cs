// Stand-in for DevExpress.XtraLayout: only the members that Synchronizacja calls, built on System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never }

    public class Padding
    {
        /// <summary>
        /// Right and bottom are dropped in this stub, unlike the DevExpress Padding, which keeps
        /// all four sides.
        /// </summary>
        public Padding(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
        }

        public int Left { get; }
        public int Top { get; }
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize }

    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        private LayoutVisibility visibility;

        public string Name { get; set; }
        public string Text { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }
        public Size MinSize { get; set; }
        public Size MaxSize { get; set; }
        public bool TextVisible { get; set; } = true;
        public bool AllowHotTrack { get; set; }
        public int TextToControlDistance { get; set; }
        public Locations TextLocation { get; set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public VertAlignment ContentVertAlignment { get; set; }
        public Control Control { get; set; }
        internal Label Label;

        /// <summary>Never ukrywa kontrolkę elementu razem z jej etykietą.</summary>
        public LayoutVisibility Visibility
        {
            get => visibility;
            set
            {
                visibility = value;
                if (Control != null) Control.Visible = value == LayoutVisibility.Always;
                if (Label != null) Label.Visible = value == LayoutVisibility.Always;
            }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
    }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();
        public Utils.Padding Padding { get; set; } = new Utils.Padding(0, 0, 0, 0);
        public bool GroupBordersVisible { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Układa kontrolki elementów grupy Root w miejscach elementów (skalując projekt do bieżącego rozmiaru),
    /// z etykietą elementu z lewej albo u góry.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize
    {
        public LayoutControlGroup Root { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Items are placed here by scaling their design Location and Size from Root.Size to
        /// ClientSize, unlike DevExpress, which arranges items through its own layout tree and size
        /// constraints.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (Root == null || Root.Size.Width == 0 || Root.Size.Height == 0) return;
            float sx = (float)ClientSize.Width / Root.Size.Width, sy = (float)ClientSize.Height / Root.Size.Height;
            foreach (var item in Root.Items.Where(i => i.Control != null))
            {
                var rect = Rectangle.Round(new RectangleF((Root.Padding.Left + item.Location.X) * sx, (Root.Padding.Top + item.Location.Y) * sy, item.Size.Width * sx, item.Size.Height * sy));
                if (item.TextVisible && !string.IsNullOrEmpty(item.Text))
                {
                    if (item.Label == null)
                    {
                        item.Label = new Label { Text = item.Text, AutoEllipsis = true, TextAlign = ContentAlignment.MiddleLeft, Visible = item.Visibility == LayoutVisibility.Always };
                        Controls.Add(item.Label);
                    }
                    var top = item.TextLocation == Locations.Top;
                    var text = top ? new Size(rect.Width, item.TextSize.Height + 4) : new Size(item.TextSize.Width + 8, Math.Min(rect.Height, 30));
                    item.Label.Bounds = new Rectangle(rect.Location, text);
                    rect = top ? new Rectangle(rect.X, rect.Y + text.Height, rect.Width, rect.Height - text.Height) : new Rectangle(rect.X + text.Width, rect.Y, rect.Width - text.Width, rect.Height);
                }
                item.Control.Bounds = Rectangle.Inflate(rect, -2, -2);
            }
        }
    }
}
