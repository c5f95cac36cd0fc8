/*
 * The start: shows the settings dialog of one collection session.
 */
using System.Windows.Forms;

namespace Obsalin
{
    public static class Program
    {
        [System.STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            var cfg = new AppSettings();
            var session = new AppSession("mropensooqcom", "MrOpensooqCom", cfg);
            Application.Run(new FrmMrOpensooqComSetting(session));
        }
    }
}
