/*
 * Shows a fixed-size dialog with the name and version of the assembly that holds this class. The
 * constructor builds it in code: one two-line label with name and version, and an OK button that
 * closes the form. The title carries the assembly name as well. OK is also the AcceptButton, so
 * Enter closes the dialog too.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace LanraTec
{
    /// <summary>
    /// バージョン情報のダイアログ。製品名とバージョンを表示する
    /// </summary>
    public class AboutBox_LanraTec : Form
    {
        public AboutBox_LanraTec()
        {
            AssemblyName assemblyName = typeof(AboutBox_LanraTec).Assembly.GetName();

            Label labelProduct = new Label();
            labelProduct.AutoSize = true;
            labelProduct.Location = new Point(12, 12);
            labelProduct.Text = assemblyName.Name + "\r\nVersion " + assemblyName.Version;

            Button buttonOK = new Button();
            buttonOK.Location = new Point(12, 60);
            buttonOK.Text = "OK";
            buttonOK.Click += (sender, e) => this.Close();

            this.Text = "バージョン情報 " + assemblyName.Name;
            this.ClientSize = new Size(240, 96);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = buttonOK;
            this.Controls.Add(labelProduct);
            this.Controls.Add(buttonOK);
        }
    }
}
