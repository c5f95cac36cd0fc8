using System.Drawing;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
    partial class FrmMrOpensooqComSetting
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
            this.LblPhoneFormat = new UILabel();
            this.PhoneFormat = new UIComboBox();
            this.LblFilterPhoneInitial = new UILabel();
            this.FilterPhoneInitial = new UITextBox();
            this.FilterPhoneInitialInfo = new UILabel();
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
            this.LblFilterUrls = new UILabel();
            this.FilterUrls = new UITextBox();

            this.Tab1.Dock = DockStyle.Fill;
            this.Tab1.Controls.AddRange(new Control[] { this.TabOptions, this.TabFilters });

            this.LblLogin.SetBounds(10, 10, 300, 20);
            this.LblUsername.SetBounds(20, 40, 110, 20);
            this.Username.SetBounds(140, 37, 250, 23);
            this.LblPassword.SetBounds(20, 70, 110, 20);
            this.Password.SetBounds(140, 67, 250, 23);
            this.Password.PasswordChar = '*';

            this.LblOptions.SetBounds(10, 105, 300, 20);
            this.IsSaveOnlyHasPhone.SetBounds(20, 130, 400, 24);
            this.LblPhoneFormat.SetBounds(20, 163, 110, 20);
            this.LblPhoneFormat.Text = "Phone format";
            this.PhoneFormat.SetBounds(140, 160, 250, 23);
            this.PhoneFormat.Items.Add(new AppSettings().PhoneFormat);
            this.LblFilterPhoneInitial.SetBounds(20, 193, 110, 20);
            this.LblFilterPhoneInitial.Text = "Phone initial";
            this.FilterPhoneInitial.SetBounds(140, 190, 250, 23);
            this.FilterPhoneInitialInfo.SetBounds(20, 220, 540, 20);

            this.LblInterval.SetBounds(10, 255, 300, 20);
            this.LblIntervalList.SetBounds(20, 283, 110, 20);
            this.IntervalListMin.SetBounds(140, 280, 50, 23);
            this.uiLabel11.SetBounds(195, 283, 15, 20);
            this.uiLabel11.Text = "-";
            this.IntervalListMax.SetBounds(215, 280, 50, 23);
            this.LblSecond1.SetBounds(275, 283, 100, 20);
            this.LblIntervalNextPage.SetBounds(20, 313, 110, 20);
            this.IntervalNextPageMin.SetBounds(140, 310, 50, 23);
            this.uiLabel7.SetBounds(195, 313, 15, 20);
            this.uiLabel7.Text = "-";
            this.IntervalNextPageMax.SetBounds(215, 310, 50, 23);
            this.LblSecond2.SetBounds(275, 313, 100, 20);
            this.LblIntervalDetail.SetBounds(20, 343, 110, 20);
            this.IntervalDetailMin.SetBounds(140, 340, 50, 23);
            this.uiLabel1.SetBounds(195, 343, 15, 20);
            this.uiLabel1.Text = "-";
            this.IntervalDetailMax.SetBounds(215, 340, 50, 23);
            this.LblSecond3.SetBounds(275, 343, 100, 20);
            this.BtnReset.SetBounds(20, 385, 170, 30);

            this.TabOptions.Controls.AddRange(new Control[]
            {
                this.LblLogin, this.LblUsername, this.Username, this.LblPassword, this.Password,
                this.LblOptions, this.IsSaveOnlyHasPhone, this.LblPhoneFormat, this.PhoneFormat,
                this.LblFilterPhoneInitial, this.FilterPhoneInitial, this.FilterPhoneInitialInfo,
                this.LblInterval, this.LblIntervalList, this.IntervalListMin, this.uiLabel11,
                this.IntervalListMax, this.LblSecond1, this.LblIntervalNextPage, this.IntervalNextPageMin,
                this.uiLabel7, this.IntervalNextPageMax, this.LblSecond2, this.LblIntervalDetail,
                this.IntervalDetailMin, this.uiLabel1, this.IntervalDetailMax, this.LblSecond3, this.BtnReset
            });

            this.LblFilterUrls.SetBounds(10, 10, 300, 20);
            this.FilterUrls.SetBounds(10, 35, 555, 380);
            this.FilterUrls.Multiline = true;
            this.TabFilters.Controls.AddRange(new Control[] { this.LblFilterUrls, this.FilterUrls });

            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            this.Load += new System.EventHandler(this.FrmMrOpensooqComSetting_Load);

            this.ClientSize = new Size(590, 460);
            this.Controls.Add(this.Tab1);
        }
    }
}
