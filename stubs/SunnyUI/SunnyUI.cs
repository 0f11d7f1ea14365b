/*
 * A stand-in for the SunnyUI control library, which no registry here serves: the controls are
 * WinForms' own, UIEditForm gives the OK/Cancel bar of an edit dialog and BaseConfig<T> the one
 * shared instance of a settings class. Only the members this project calls are here.
 */
using System;
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UITabControl : TabControl
    {
    }

    /// <summary>
    /// Behaves as a Windows edit box where Mono's does not: Enter in a multiline box gives "\r\n",
    /// and setting Text keeps the caret where it was, at most at the end.
    /// </summary>
    public class UITextBox : TextBox
    {
        public override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                int caret = this.SelectionStart;
                base.Text = value;
                this.SelectionStart = Math.Min(caret, this.TextLength);
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.Multiline && keyData == Keys.Enter)
            {
                this.SelectedText = "\r\n";
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }

    public class UILabel : Label
    {
    }

    public class UISymbolButton : Button
    {
    }

    public class UICheckBox : CheckBox
    {
    }

    public class UIComboBox : ComboBox
    {
    }

    /// <summary>
    /// An edit dialog: OK closes it with DialogResult.OK, Cancel with DialogResult.Cancel.
    /// </summary>
    public class UIEditForm : Form
    {
        protected Button btnOK;
        protected Button btnCancel;

        public UIEditForm()
        {
            this.btnOK = new Button();
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnCancel = new Button();
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            FlowLayoutPanel bar = new FlowLayoutPanel();
            bar.Dock = DockStyle.Bottom;
            bar.Height = 34;
            bar.FlowDirection = FlowDirection.RightToLeft;
            bar.Controls.Add(this.btnCancel);
            bar.Controls.Add(this.btnOK);
            this.Controls.Add(bar);
        }
    }

    public class BaseConfig<T> where T : BaseConfig<T>, new()
    {
        public static T Current { get; } = new T();
    }
}
