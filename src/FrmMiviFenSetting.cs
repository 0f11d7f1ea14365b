/*
 * Edits the settings held in an AppSession's Cfg object through a tabbed form covering login,
 * interval ranges, phone filters and blocked URLs. On load, SetCfg copies the settings into the
 * controls, and then the SdhInit flag is raised so that later edits to the phone format or prefix
 * box rebuild the filter preview through SetFilterPhoneInitial. Some change handlers write to
 * Session.Cfg as soon as a control changes, while btnOK_Click parses and writes the rest.
 * Session.LastUpdate is stamped only when every step of that save succeeds. TranslateForm fills
 * the captions from the current language pack.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmMiviFenSetting : UIEditForm
    {
        private AppSession Session;
        /// <summary>
        /// Stays false while Load fills the controls, so the change events raised by SetCfg do not
        /// rebuild the phone filter preview before every control holds its loaded value.
        /// </summary>
        private bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmMiviFenSetting(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // Gives both tab pages the form's own background colour.
            this.TabOptions.BackColor = this.BackColor;
            this.TabFilters.BackColor = this.BackColor;
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Writes the choice to the settings at once, before OK is pressed, but rebuilds the
            // preview only once Load has finished.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit)
                SetFilterPhoneInitial();
        }

        private void FrmMiviFenSetting_Load(object sender, EventArgs e)
        {
            SetCfg(Session.Cfg);
            // The flag is raised after SetCfg and before the explicit call, so the preview is
            // built exactly once from the fully loaded controls.
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A fresh AppSettings supplies default values for the controls. Because SdhInit is
            // already true, the change handlers write the phone format, the save-only-with-phone
            // flag and the prefix list straight to Session.Cfg. The login, intervals and URLs
            // reach it only when OK is pressed.
            AppSettings cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records how far saving got, so the logged error shows the stage: 0 for the phone
            // fields, 2 for filling blanks and 3 for parsing and storing.
            var index = 0;
            try
            {
                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                index = 2;
                // Blank interval boxes get fixed defaults before parsing: list 10 to 60, next page
                // 5 to 15 and detail 30 to 60, in the seconds the labels show.
                if (IntervalListMin.Text == "")
                    IntervalListMin.Text = "10";
                if (IntervalListMax.Text == "")
                    IntervalListMax.Text = "60";
                if (IntervalNextPageMin.Text == "")
                    IntervalNextPageMin.Text = "5";
                if (IntervalNextPageMax.Text == "")
                    IntervalNextPageMax.Text = "15";
                if (IntervalDetailMin.Text == "")
                    IntervalDetailMin.Text = "30";
                if (IntervalDetailMax.Text == "")
                    IntervalDetailMax.Text = "60";
                // Drops one trailing comma, so "a,b," becomes "a,b", while "a,b,," keeps one
                // comma.
                if (StringHelper.Right(FilterUrls.Text, 1) == ",")
                    FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);

                index = 3;
                Session.Cfg.Username = Username.Text;
                // Only the EncryptRSA form of the password is stored, and SetCfg reverses it with
                // DecryptRSA.
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // Convert.ToInt32 throws on text that is not a whole number or lies outside the
                // Int32 range. The catch then logs the stage, the fields assigned before the
                // failure keep their new values, and LastUpdate is left untouched. Minimum and
                // maximum are not compared with each other.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = this.FilterUrls.Text;
                Session.LastUpdate = DateTime.UtcNow;
            }
            catch (Exception ex)
            {
                App.Debug($"프로그램 설정 저장시 오류 내용 = {index} >> {ex.Message}", "Error");
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit)
                SetFilterPhoneInitial();
        }

        /// <summary>
        /// 프로그램 설정 로딩 
        /// </summary>
        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first, so a setting with no stored password leaves the box empty instead of
            // showing the previous entry.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat); 
            if (cfg.Password.IsNullOrEmpty() == false)
                Password.Text = cfg.Password.DecryptRSA("");
            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = $"{cfg.IntervalListMin}";
            IntervalListMax.Text = $"{cfg.IntervalListMax}";
            IntervalNextPageMin.Text = $"{cfg.IntervalNextPageMin}";
            IntervalNextPageMax.Text = $"{cfg.IntervalNextPageMax}";
            IntervalDetailMin.Text = $"{cfg.IntervalDetailMin}";
            IntervalDetailMax.Text = $"{cfg.IntervalDetailMax}";
            FilterUrls.Text = $"{cfg.FilterUrls}";
        }

        /// <summary>
        /// 언어팩 처리 
        /// </summary>
        public void TranslateForm()
        {
            // Every caption here comes from the current CT language pack, and the preview label
            // gets its caption in SetFilterPhoneInitial instead.
            var t = BaseConfig<CT>.Current;
            this.Text = t.Options;
            this.TabOptions.Text = t.Options;
            this.TabFilters.Text = t.Filters;
            this.LblLogin.Text = t.Login;
            this.LblUsername.Text = t.Username;
            this.LblPassword.Text = t.Password;
            this.LblOptions.Text = t.Options;
            this.IsSaveOnlyHasPhone.Text = t.IsSaveOnlyHasPhone;
            this.LblInterval.Text = t.Interval;
            this.LblIntervalList.Text = t.GetList;
            this.LblIntervalNextPage.Text = t.NextPage;
            this.LblIntervalDetail.Text = t.GetDetail;
            this.LblSecond1.Text = t.Seconds;
            this.LblSecond2.Text = t.Seconds;
            this.LblSecond3.Text = t.Seconds;
            this.LblFilterUrls.Text = t.FilterBlockedUrls;
            this.BtnReset.Text = t.ResetDefault;
        }
        public void SetFilterPhoneInitial()
        {
            var result = "";
            try
            {
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("\n", "");
                // The cleaned prefix text is saved to the settings on every rebuild, not only on
                // OK.
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var prefix = StringHelper.GetBetween(PhoneFormat.Text, "tel,+", ")");

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        var initials = FilterPhoneInitial.Text.Split(new char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                        var filters = new List<string>();
                        foreach (var initial in initials)
                        {
                            filters.Add(prefix + initial.Replace("\r", "") + ")");
                        }
                        result = string.Join(",", filters);
                    }
                }

            }
            catch (Exception ex)
            {
                App.Debug(ex.Message, "");
            }

            // On an error, or when either box is empty, result stays empty and the preview shows
            // only the colon and the PhoneInitial caption.
            FilterPhoneInitialInfo.Text = $"{result}:" + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is released here before the base form
            // disposes itself.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
