/*
 * Settings dialog that loads an AppSettings object into its controls and writes some edits
 * straight back to the session's configuration. Load copies Session.Cfg into the controls with
 * SetCfg and only then sets SdhInit, so the phone-filter preview is not rebuilt while the controls
 * are being filled. The phone format, "save only with phone" and phone-prefix handlers write back
 * to Session.Cfg as the user edits. The reset button refills the controls from a new AppSettings.
 */
using Sunny.UI;

namespace Obsalin
{
    public partial class FrmMrOpensooqComSetting : UIEditForm
    {
        #region Fields

        private AppSession Session;
        /// <summary>
        /// Stays false until Load has filled the controls; SetCfg changes the phone format and
        /// prefix text, whose handlers skip SetFilterPhoneInitial until this is true.
        /// </summary>
        private bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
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

        #endregion

        #region Constructor

        public FrmMrOpensooqComSetting(AppSession session)
        {
            InitializeComponent();

            Session = session;
            // Gives both tab pages the form's background color.
            TabOptions.BackColor = base.BackColor;
            TabFilters.BackColor = base.BackColor;
            // Adds the form to App.TranslateForms before the first TranslateForm call sets its
            // texts.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        #endregion

        #region Events

        private void PhoneFormat_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Runs even before SdhInit is set, so SetCfg(Session.Cfg) writes the loaded format
            // back unchanged.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmMrOpensooqComSetting_Load(object sender, System.EventArgs e)
        {
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, System.EventArgs e)
        {
            // Events raised by the refilled controls push the default phone format, phone prefixes
            // and, if changed, the checkbox into Session.Cfg; the other defaults reach only the
            // controls here.
            SetCfg(new AppSettings());
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, System.EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void FilterPhoneInitial_TextChanged(object sender, System.EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }

        #endregion

        #region Methods

        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so that a settings object with no stored password leaves the box
            // empty.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            // The combo box is selected by exact item text, not by index.
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);

            if (string.IsNullOrEmpty(cfg.Password) == false)
                Password.Text = Extensions.DecryptRSA(cfg.Password, "qtchdouicasqx8wc");

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // Every label text below is read from BaseConfig<CT>.Current.
            var trn = BaseConfig<CT>.Current;

            Text = trn.Options;
            TabOptions.Text = trn.Options;
            TabFilters.Text = trn.Filters;

            LblLogin.Text = trn.Login;
            LblUsername.Text = trn.Username;
            LblPassword.Text = trn.Password;
            LblOptions.Text = trn.Options;
            IsSaveOnlyHasPhone.Text = trn.IsSaveOnlyHasPhone;
            LblInterval.Text = trn.Interval;
            LblIntervalList.Text = trn.GetList;
            LblIntervalNextPage.Text = trn.NextPage;
            LblIntervalDetail.Text = trn.GetDetail;
            // The three seconds labels share one text.
            LblSecond1.Text = trn.Seconds;
            LblSecond2.Text = trn.Seconds;
            LblSecond3.Text = trn.Seconds;
            LblFilterUrls.Text = trn.FilterBlockedUrls;
            BtnReset.Text = trn.ResetDefault;
        }

        public void SetFilterPhoneInitial()
        {
            string filterInfo = "";
            try
            {
                // Removes a marker character from the typed text, then stores the result in
                // Session.Cfg.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("㋮", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                if (string.IsNullOrEmpty(PhoneFormat.Text) == false && string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                {
                    // The text between two markers in the selected format becomes the prefix of
                    // each entry.
                    var filterFormat = StringHelper.GetBetween(PhoneFormat.Text, "㒞", "䜇");
                    if (string.IsNullOrEmpty(FilterPhoneInitial.Text) == false)
                    {
                        // StringSplitOptions.None keeps empty parts, so text ending in the
                        // separator still yields an entry made of only the prefix and suffix.
                        string[] numbers = Extensions.Split(FilterPhoneInitial.Text, "\uD915", System.StringSplitOptions.None);
                        var numbersFilter = new System.Collections.Generic.List<string>();
                        foreach (var number in numbers)
                            numbersFilter.Add($"{filterFormat}{number}ﶏﶏ");

                        // The entries are joined with a separator into one preview string.
                        filterInfo = string.Join("灖灚", numbersFilter);
                    }
                }
            }
            catch (System.Exception ex)
            {
                // On an exception the error is logged and filterInfo stays empty.
                App.Debug("(FrmMrOpensooqComSetting SetFilterPhoneInitial) " + ex.Message, "頝頪頪頷頪");
            }

            // The label is updated even after an error or with empty input, showing the built
            // entries (if any) followed by the PhoneInitial text.
            FilterPhoneInitialInfo.Text = filterInfo + "\uF695\uF69B" + BaseConfig<CT>.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the components container when disposing from code, then lets the base form
            // dispose the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
