/*
 * The layout of the settings dialog: an options tab (login, interval rows, reset) and a filters
 * tab (phone format and initials, blocked URLs), above the OK/Cancel bar of UIEditForm.
 */
using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmMiviFenSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new UITabControl();
            this.TabOptions = new TabPage();
            this.TabFilters = new TabPage();
            this.LblLogin = new UILabel();
            this.LblUsername = new UILabel();
            this.Username = new UITextBox();
            this.LblPassword = new UILabel();
            this.Password = new UITextBox();
            this.LblOptions = new UILabel();
            this.IsSaveOnlyHasPhone = new UICheckBox();
            this.LblInterval = new UILabel();
            this.LblIntervalList = new UILabel();
            this.IntervalListMin = new UITextBox();
            this.uiLabel11 = new UILabel();
            this.IntervalListMax = new UITextBox();
            this.LblSecond1 = new UILabel();
            this.LblIntervalNextPage = new UILabel();
            this.IntervalNextPageMin = new UITextBox();
            this.uiLabel7 = new UILabel();
            this.IntervalNextPageMax = new UITextBox();
            this.LblSecond2 = new UILabel();
            this.LblIntervalDetail = new UILabel();
            this.IntervalDetailMin = new UITextBox();
            this.uiLabel1 = new UILabel();
            this.IntervalDetailMax = new UITextBox();
            this.LblSecond3 = new UILabel();
            this.BtnReset = new UISymbolButton();
            this.LblPhoneFormat = new UILabel();
            this.PhoneFormat = new UIComboBox();
            this.LblFilterPhoneInitial = new UILabel();
            this.FilterPhoneInitial = new UITextBox();
            this.FilterPhoneInitialInfo = new UILabel();
            this.LblFilterUrls = new UILabel();
            this.FilterUrls = new UITextBox();

            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Dock = DockStyle.Fill;
            this.Tab1.Name = "Tab1";

            this.TabOptions.Controls.AddRange(new Control[] {
                this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
                this.LblOptions, this.IsSaveOnlyHasPhone, this.LblInterval,
                this.LblIntervalList, this.IntervalListMin, this.uiLabel11, this.IntervalListMax, this.LblSecond1,
                this.LblIntervalNextPage, this.IntervalNextPageMin, this.uiLabel7, this.IntervalNextPageMax, this.LblSecond2,
                this.LblIntervalDetail, this.IntervalDetailMin, this.uiLabel1, this.IntervalDetailMax, this.LblSecond3,
                this.BtnReset });
            this.TabOptions.Name = "TabOptions";

            this.TabFilters.Controls.AddRange(new Control[] {
                this.LblPhoneFormat, this.PhoneFormat, this.LblFilterPhoneInitial, this.FilterPhoneInitial,
                this.FilterPhoneInitialInfo, this.LblFilterUrls, this.FilterUrls });
            this.TabFilters.Name = "TabFilters";

            this.LblLogin.AutoSize = true;
            this.LblLogin.Location = new Point(12, 12);
            this.LblLogin.Name = "LblLogin";

            this.LblUsername.AutoSize = true;
            this.LblUsername.Location = new Point(24, 42);
            this.LblUsername.Name = "LblUsername";

            this.Username.Location = new Point(140, 39);
            this.Username.Name = "Username";
            this.Username.Size = new Size(200, 20);

            this.LblPassword.AutoSize = true;
            this.LblPassword.Location = new Point(24, 72);
            this.LblPassword.Name = "LblPassword";

            this.Password.Location = new Point(140, 69);
            this.Password.Name = "Password";
            this.Password.PasswordChar = '*';
            this.Password.Size = new Size(200, 20);

            this.LblOptions.AutoSize = true;
            this.LblOptions.Location = new Point(12, 108);
            this.LblOptions.Name = "LblOptions";

            this.IsSaveOnlyHasPhone.AutoSize = true;
            this.IsSaveOnlyHasPhone.Location = new Point(24, 132);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);

            this.LblInterval.AutoSize = true;
            this.LblInterval.Location = new Point(12, 168);
            this.LblInterval.Name = "LblInterval";

            this.LblIntervalList.AutoSize = true;
            this.LblIntervalList.Location = new Point(24, 199);
            this.LblIntervalList.Name = "LblIntervalList";

            this.IntervalListMin.Location = new Point(140, 196);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Size = new Size(50, 20);

            this.uiLabel11.AutoSize = true;
            this.uiLabel11.Location = new Point(196, 199);
            this.uiLabel11.Name = "uiLabel11";
            this.uiLabel11.Text = "~";

            this.IntervalListMax.Location = new Point(214, 196);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Size = new Size(50, 20);

            this.LblSecond1.AutoSize = true;
            this.LblSecond1.Location = new Point(270, 199);
            this.LblSecond1.Name = "LblSecond1";

            this.LblIntervalNextPage.AutoSize = true;
            this.LblIntervalNextPage.Location = new Point(24, 229);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";

            this.IntervalNextPageMin.Location = new Point(140, 226);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Size = new Size(50, 20);

            this.uiLabel7.AutoSize = true;
            this.uiLabel7.Location = new Point(196, 229);
            this.uiLabel7.Name = "uiLabel7";
            this.uiLabel7.Text = "~";

            this.IntervalNextPageMax.Location = new Point(214, 226);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Size = new Size(50, 20);

            this.LblSecond2.AutoSize = true;
            this.LblSecond2.Location = new Point(270, 229);
            this.LblSecond2.Name = "LblSecond2";

            this.LblIntervalDetail.AutoSize = true;
            this.LblIntervalDetail.Location = new Point(24, 259);
            this.LblIntervalDetail.Name = "LblIntervalDetail";

            this.IntervalDetailMin.Location = new Point(140, 256);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Size = new Size(50, 20);

            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Location = new Point(196, 259);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Text = "~";

            this.IntervalDetailMax.Location = new Point(214, 256);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Size = new Size(50, 20);

            this.LblSecond3.AutoSize = true;
            this.LblSecond3.Location = new Point(270, 259);
            this.LblSecond3.Name = "LblSecond3";

            this.BtnReset.Location = new Point(24, 296);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new Size(160, 28);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);

            this.LblPhoneFormat.AutoSize = true;
            this.LblPhoneFormat.Location = new Point(12, 15);
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Text = "Phone format";

            this.PhoneFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "(tel,+62)", "(tel,+91)", "(tel,+92)" });
            this.PhoneFormat.Location = new Point(140, 12);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.Size = new Size(150, 21);
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);

            this.LblFilterPhoneInitial.AutoSize = true;
            this.LblFilterPhoneInitial.Location = new Point(12, 45);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Text = "Phone initial";

            this.FilterPhoneInitial.Location = new Point(140, 42);
            this.FilterPhoneInitial.Multiline = true;
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Size = new Size(150, 80);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);

            this.FilterPhoneInitialInfo.AutoSize = true;
            this.FilterPhoneInitialInfo.Location = new Point(140, 128);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";

            this.LblFilterUrls.AutoSize = true;
            this.LblFilterUrls.Location = new Point(12, 158);
            this.LblFilterUrls.Name = "LblFilterUrls";

            this.FilterUrls.Location = new Point(140, 155);
            this.FilterUrls.Multiline = true;
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Size = new Size(300, 150);

            this.ClientSize = new Size(480, 400);
            this.Controls.Add(this.Tab1);
            // in front of the OK/Cancel bar, so it is docked last and fills the room above the bar
            this.Tab1.BringToFront();
            this.Name = "FrmMiviFenSetting";
            this.Load += new System.EventHandler(this.FrmMiviFenSetting_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
        }
    }
}
