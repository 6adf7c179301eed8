using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Footswitch
{
    /// <summary>
    /// Help > About: the program's name, version and description.
    /// </summary>
    class AboutBox : Form
    {
        public AboutBox()
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            // Both assembly attributes must be present: GetCustomAttribute returns null when one
            // is missing, and reading Product or Description from that null throws before the form
            // is built.
            string product = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyProductAttribute))).Product;
            string description = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;

            Text = product;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 150);

            Label info = new Label();
            info.Text = product + "\n" + "Version " + assembly.GetName().Version + "\n\n" + description;
            info.SetBounds(12, 12, 336, 90);

            Button ok = new Button();
            ok.Text = "OK";
            ok.DialogResult = DialogResult.OK;
            ok.SetBounds(273, 112, 75, 25);

            Controls.Add(info);
            Controls.Add(ok);
            // Enter presses OK, and OK's DialogResult closes the dialog when it is shown modally.
            AcceptButton = ok;
        }
    }
}
