/*
 * The settings dialog's jobs, with the dialog shown as the example opens it: loading, saving,
 * a bad interval, reset, the phone-initial preview and the phone-only check box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Obsalin;
using Sunny.UI;
using Xunit;

namespace Tests
{
    public class FrmMiviFenSettingTests
    {
        /// <summary>
        /// Show, not ShowDialog, lets the test go on while the form is open, and showing it raises
        /// Load, which the tests expect to fill the fields.
        /// </summary>
        private static FrmMiviFenSetting Open(AppSession session)
        {
            FrmMiviFenSetting form = new FrmMiviFenSetting(session);
            form.Show();
            return form;
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            // With searchAllChildren true the search reaches into the tab pages and the OK/Cancel
            // bar; an unknown name throws at [0].
            return (T)form.Controls.Find(name, true)[0];
        }

        private static void Type(Form form, string name, string text)
        {
            // Setting Text raises TextChanged as typing would, so handlers such as the
            // phone-initial one run.
            Find<Control>(form, name).Text = text;
        }

        private static string Read(Form form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        private static void Click(Form form, string name)
        {
            // PerformClick raises Click, so btnOK runs the same save handler a user's click would.
            Find<Button>(form, name).PerformClick();
        }

        [Fact]
        public void OpeningLoadsTheSettingsAndTheLanguagePack()
        {
            AppSettings cfg = new AppSettings();
            cfg.Username = "ana";
            // 90 is later read back as the text "90", so numbers are expected to appear as plain
            // digits.
            cfg.IntervalDetailMax = 90;
            cfg.PhoneFormat = "(tel,+91)";
            using (FrmMiviFenSetting form = Open(new AppSession("c", "n", cfg)))
            {
                Assert.Equal("ana", Read(form, "Username"));
                Assert.Equal("90", Read(form, "IntervalDetailMax"));
                // PhoneFormat is a drop-down list of three fixed items; the saved format is
                // expected to select the matching one.
                Assert.Equal("(tel,+91)", Find<ComboBox>(form, "PhoneFormat").SelectedItem);
                // The title and labels are compared with the shared language pack, not with fixed
                // texts.
                Assert.Equal(BaseConfig<CT>.Current.Options, form.Text);
                Assert.Equal(BaseConfig<CT>.Current.GetList, Read(form, "LblIntervalList"));
                Assert.Equal(BaseConfig<CT>.Current.NextPage, Read(form, "LblIntervalNextPage"));
                Assert.Equal(BaseConfig<CT>.Current.ResetDefault, Read(form, "BtnReset"));
            }
        }

        [Fact]
        public void OkSavesTheFieldsWithDefaultIntervalsAndAnEncryptedPassword()
        {
            AppSession session = new AppSession("c", "n", new AppSettings());
            using (FrmMiviFenSetting form = Open(session))
            {
                Type(form, "Username", "bob");
                Type(form, "Password", "secret");
                Type(form, "FilterUrls", "a.com,b.com,");
                // Every interval box is emptied; each empty box is expected to save a default:
                // list 10 to 60, next page 5 to 15, detail 30 to 60.
                foreach (string name in new[] { "IntervalListMin", "IntervalListMax", "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax" })
                    Type(form, name, "");
                Click(form, "btnOK");
            }

            AppSettings cfg = session.Cfg;
            Assert.Equal("bob", cfg.Username);
            // The trailing comma typed above is expected to be dropped, so "a.com,b.com," is
            // stored as "a.com,b.com".
            Assert.Equal("a.com,b.com", cfg.FilterUrls);
            Assert.Equal(DateTimeKind.Utc, session.LastUpdate.Kind);
            Assert.Equal(new[] { 10, 60, 5, 15, 30, 60 }, new[] { cfg.IntervalListMin, cfg.IntervalListMax, cfg.IntervalNextPageMin, cfg.IntervalNextPageMax, cfg.IntervalDetailMin, cfg.IntervalDetailMax });
            // The stored password must be non-empty and differ from "secret", yet a reopened
            // dialog must show "secret", so loading has to undo what saving did.
            Assert.False(string.IsNullOrEmpty(cfg.Password));
            Assert.NotEqual("secret", cfg.Password);
            using (FrmMiviFenSetting again = Open(session))
                Assert.Equal("secret", Read(again, "Password"));
        }

        [Fact]
        public void ANonNumericIntervalIsReportedAndKeepsItsValue()
        {
            AppSettings cfg = new AppSettings();
            cfg.IntervalListMin = 7;
            // Output is redirected because App.Debug writes to standard output. The finally block
            // restores it, so a failing step does not leave later tests writing into this
            // StringWriter.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                using (FrmMiviFenSetting form = Open(new AppSession("c", "n", cfg)))
                {
                    Type(form, "IntervalListMin", "abc");
                    Click(form, "btnOK");
                }
            }
            finally
            {
                Console.SetOut(console);
            }

            // "[Error]" is the category prefix App.Debug writes. The setting keeps 7 because "abc"
            // is not a number.
            Assert.Contains("[Error]", output.ToString());
            Assert.Equal(7, cfg.IntervalListMin);
        }

        [Fact]
        public void ResetPutsTheDefaultsIntoTheFields()
        {
            AppSettings cfg = new AppSettings();
            cfg.Username = "ana";
            cfg.IntervalListMax = 99;
            cfg.FilterUrls = "a.com";
            // A fresh AppSettings supplies the defaults to compare against; only the fields are
            // checked, not cfg.
            AppSettings defaults = new AppSettings();
            using (FrmMiviFenSetting form = Open(new AppSession("c", "n", cfg)))
            {
                Click(form, "BtnReset");

                Assert.Equal(defaults.Username, Read(form, "Username"));
                Assert.Equal($"{defaults.IntervalListMax}", Read(form, "IntervalListMax"));
                Assert.Equal(defaults.FilterUrls, Read(form, "FilterUrls"));
                Assert.Equal(defaults.FilterPhoneInitial, Read(form, "FilterPhoneInitial"));
            }
        }

        [Fact]
        public void ThePreviewJoinsTheCountryCodeToEachInitial()
        {
            AppSession session = new AppSession("c", "n", new AppSettings());
            using (FrmMiviFenSetting form = Open(session))
            {
                Find<ComboBox>(form, "PhoneFormat").SelectedItem = "(tel,+62)";
                // Two lines are typed, 8 and 21. With +62 the preview is expected to put 62 before
                // each line, close each with ")", join them with "," and end with ":", giving
                // "628),6221):".
                Type(form, "FilterPhoneInitial", "8\r\n21");

                Assert.Equal("628),6221):" + BaseConfig<CT>.Current.PhoneInitial, Read(form, "FilterPhoneInitialInfo"));
                // The stored value is expected to separate lines with "\r" alone: "8\r21", with
                // the "\n" dropped.
                Assert.Equal("8\r21", session.Cfg.FilterPhoneInitial);
            }
        }

        [Fact]
        public void TheCheckBoxSetsIsSaveOnlyHasPhoneAtOnce()
        {
            AppSession session = new AppSession("c", "n", new AppSettings());
            using (FrmMiviFenSetting form = Open(session))
            {
                // Setting Checked raises CheckedChanged. No OK is clicked, so the value must reach
                // session.Cfg at once.
                Find<CheckBox>(form, "IsSaveOnlyHasPhone").Checked = true;

                Assert.True(session.Cfg.IsSaveOnlyHasPhone);
            }
        }
    }
}
