/*
 * The dialog's tests, in one class so that xunit runs them one after another: the captions are
 * shared state. Each opens the dialog as the start does and reaches its controls by reflection.
 */
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using Obsalin;
using Sunny.UI;
using Xunit;

public class FrmMrOpensooqComSettingTests
{
    /// <summary>
    /// Wraps the settings in a session as Main does and shows the form, so its Load handler runs
    /// and fills the controls from cfg.
    /// </summary>
    private static FrmMrOpensooqComSetting Open(AppSettings cfg)
    {
        var form = new FrmMrOpensooqComSetting(new AppSession("code", "name", cfg));
        form.Show();
        return form;
    }

    /// <summary>
    /// Reads a private instance field of the dialog by name; a wrong name makes GetField return
    /// null and the next line throw.
    /// </summary>
    private static T Get<T>(FrmMrOpensooqComSetting form, string name)
    {
        var field = typeof(FrmMrOpensooqComSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        return (T)field.GetValue(form);
    }

    [Fact]
    public void LoadShowsTheSettingsAndHandlersWriteThemBack()
    {
        // PhoneFormat starts as "" so that picking item 0 later visibly changes it to the format
        // the designer put in the list.
        var cfg = new AppSettings { Username = "ali", IntervalDetailMax = 9, FilterUrls = "/blocked", IsSaveOnlyHasPhone = true, PhoneFormat = "" };
        using (var form = Open(cfg))
        {
            Assert.Equal("ali", Get<TextBox>(form, "Username").Text);
            Assert.Equal("9", Get<TextBox>(form, "IntervalDetailMax").Text);
            Assert.Equal("/blocked", Get<TextBox>(form, "FilterUrls").Text);
            var flag = Get<CheckBox>(form, "IsSaveOnlyHasPhone");
            Assert.True(flag.Checked);

            // The handlers write into the very AppSettings passed to Open, so the change shows on
            // cfg itself.
            flag.Checked = false;
            Assert.False(cfg.IsSaveOnlyHasPhone);

            var format = Get<ComboBox>(form, "PhoneFormat");
            format.SelectedIndex = 0;
            Assert.Equal(format.Items[0], cfg.PhoneFormat);
        }
    }

    [Fact]
    public void PhoneInitialFilterListsOneEntryPerNumber()
    {
        var cfg = new AppSettings();
        using (var form = Open(cfg))
        {
            // The info line ends with this fixed suffix and the current PhoneInitial caption,
            // whatever the filter holds.
            var ending = "\uF695\uF69B" + BaseConfig<CT>.Current.PhoneInitial;
            var filter = Get<TextBox>(form, "FilterPhoneInitial");
            var info = Get<Label>(form, "FilterPhoneInitialInfo");
            Get<ComboBox>(form, "PhoneFormat").Text = "x㒞962䜇y";

            // The assertions pin the exact text stored from the filter and the info line built
            // from it with the phone format; clearing the filter leaves only the suffix.
            filter.Text = "079㋮\uD915078";
            Assert.Equal("079\uD915078", cfg.FilterPhoneInitial);
            Assert.Equal("962079ﶏﶏ灖灚962078ﶏﶏ" + ending, info.Text);

            filter.Text = "";
            Assert.Equal("", cfg.FilterPhoneInitial);
            Assert.Equal(ending, info.Text);
        }
    }

    [Fact]
    public void ResetPutsTheDefaultsBack()
    {
        // Every value differs from the defaults, so each assertion after the click shows the
        // reset, such as IntervalListMin going from 7 back to 1.
        var cfg = new AppSettings { Username = "ali", IntervalListMin = 7, FilterPhoneInitial = "079", IsSaveOnlyHasPhone = true, PhoneFormat = "" };
        var defaults = new AppSettings();
        using (var form = Open(cfg))
        {
            Get<Button>(form, "BtnReset").PerformClick();

            Assert.Equal("", Get<TextBox>(form, "Username").Text);
            Assert.Equal("1", Get<TextBox>(form, "IntervalListMin").Text);
            Assert.Equal(defaults.FilterUrls, Get<TextBox>(form, "FilterUrls").Text);
            Assert.False(cfg.IsSaveOnlyHasPhone);
            Assert.Equal(defaults.FilterPhoneInitial, cfg.FilterPhoneInitial);
            Assert.Equal(defaults.PhoneFormat, cfg.PhoneFormat);
        }
    }

    [Fact]
    public void StoredPasswordIsShownDecrypted()
    {
        string encrypted;
        // Encrypts with the RSA key pair in the current user's container of this name, created if
        // absent, with PKCS#1 v1.5 padding and Base64; the dialog must use the same container to
        // show the plain text.
        using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "qtchdouicasqx8wc" }))
            encrypted = System.Convert.ToBase64String(rsa.Encrypt(System.Text.Encoding.UTF8.GetBytes("s3cret"), false));

        using (var form = Open(new AppSettings { Password = encrypted }))
        {
            var password = Get<TextBox>(form, "Password");
            Assert.Equal("s3cret", password.Text);

            // SetCfg refills the controls from another settings object, so the empty default
            // password replaces the decrypted one.
            form.SetCfg(new AppSettings());
            Assert.Equal("", password.Text);
        }
    }

    [Fact]
    public void RegisteredFormTakesOtherCaptions()
    {
        // The captions are static and read by other tests, so the finally block puts this instance
        // back.
        var first = BaseConfig<CT>.Current;
        using (var form = Open(new AppSettings()))
        {
            Assert.Contains(form, App.TranslateForms);
            try
            {
                BaseConfig<CT>.Current = new CT { Options = "Optionen", Filters = "Filter", ResetDefault = "Zurücksetzen" };
                form.TranslateForm();
                Assert.Equal("Optionen", form.Text);
                Assert.Equal("Filter", Get<TabPage>(form, "TabFilters").Text);
                Assert.Equal("Zurücksetzen", Get<Button>(form, "BtnReset").Text);
            }
            finally
            {
                BaseConfig<CT>.Current = first;
            }
        }
    }

    [Fact]
    public void ErrorInTheInfoLineGoesToTheConsole()
    {
        var output = new System.IO.StringWriter();
        var console = System.Console.Out;
        using (var form = Open(new AppSettings()))
        {
            // Without a settings object the info-line update throws; the handler catches it and
            // reports through App.Debug instead of failing the test.
            Get<AppSession>(form, "Session").Cfg = null;
            System.Console.SetOut(output);
            try
            {
                Get<TextBox>(form, "FilterPhoneInitial").Text = "079";
            }
            finally
            {
                // Restoring in finally keeps a failure from leaving later output in the captured
                // writer.
                System.Console.SetOut(console);
            }
        }
        // The report carries the form and method names in parentheses.
        Assert.Contains("(FrmMrOpensooqComSetting SetFilterPhoneInitial)", output.ToString());
    }
}
