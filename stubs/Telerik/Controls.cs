// Stands in for the Telerik RadControls for WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    // The control's root visual: its fore colour is the control's.
    public class RadElement
    {
        readonly Control c;
        internal RadElement(Control c) { this.c = c; }
        public Color ForeColor { get => c.ForeColor; set => c.ForeColor = value; }
        /// <summary>
        /// This is only stored here and nothing reads it, so it changes no layout; in Telerik it
        /// makes the element stretch to its parent's height.
        /// </summary>
        public bool StretchVertically { get; set; }
    }

    public class ToolTipTextNeededEventArgs : EventArgs { }
    public delegate void ToolTipTextNeededEventHandler(object sender, ToolTipTextNeededEventArgs e);
}

namespace Telerik.WinControls.Data
{
    class Placeholder { }
}

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// This is built on the WinForms Label here, whereas the Telerik RadLabel derives from
    /// RadControl and paints through its element tree.
    /// </summary>
    public class RadLabel : Label, ISupportInitialize
    {
        RadElement r;
        public RadLabel() { AutoSize = true; }
        public RadElement RootElement => r ?? (r = new RadElement(this));
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        RadElement r;
        public RadElement RootElement => r ?? (r = new RadElement(this));
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        RadElement r;
        public RadElement RootElement => r ?? (r = new RadElement(this));
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        RadElement r;
        public RadElement RootElement => r ?? (r = new RadElement(this));
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        RadElement r;
        public RadElement RootElement => r ?? (r = new RadElement(this));
        public bool IsChecked { get => Checked; set => Checked = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadMenuItem : ToolStripMenuItem
    {
        public RadMenuItem() { }
        public RadMenuItem(string text) : base(text) { }
    }

    public class RadFilteringMenuItem : RadMenuItem { }

    // A button whose Items drop down under it when it is clicked.
    public class RadDropDownButton : Button, ISupportInitialize
    {
        RadElement r;
        readonly ContextMenuStrip menu = new ContextMenuStrip();
        public RadElement RootElement => r ?? (r = new RadElement(this));
        public ToolStripItemCollection Items => menu.Items;
        protected override void OnClick(EventArgs e)
        {
            menu.Show(this, 0, Height);
            base.OnClick(e);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ItemDataBoundEventArgs : EventArgs
    {
        public ToolStripItem DataBoundItem { get; }
    }
}
