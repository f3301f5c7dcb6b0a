using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PatientCards.Lib
{
    /// <summary>
    /// A button that drops its Menu below itself when clicked; without a Menu it is a plain button.
    /// </summary>
    public class MenuButton : Button
    {
        [DefaultValue(null)]
        public ContextMenuStrip Menu { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Menu != null) Menu.Show(this, new Point(0, this.Height));
        }
    }
}
