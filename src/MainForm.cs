using BelleTec.comm;
using BelleTec.localization;
using System;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BelleTec
{
    public partial class MainForm : Form
    {
        private readonly FormTranslator translator;

        public MainForm()
        {
            InitializeComponent();
            translator = new FormTranslator(this);
            // The window starts in the language of the current UI culture.
            comboBoxLanguage.SelectedIndex = CultureInfo.CurrentUICulture.Name == "zh-CN" ? 0 : 1;
        }

        private void comboBoxLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            CultureInfo culture = new CultureInfo(comboBoxLanguage.SelectedIndex == 0 ? "zh-CN" : "en-US");
            translator.Translate(this, culture);
            // A page's Text is its resource key, so each tab is titled from it.
            foreach (TabPage tab in tabControl1.TabPages)
                tab.Text = FormTranslator.GetLangString(culture, tab.Controls[0].Text);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            if (!File.Exists("VKDB.db")) VKDatabase.CreateNewDatabase();
            VKDatabase.ConnectToDatabase();
            VKDatabase.CreateRealTimeDataTable();
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            VKDatabase.DisconnectToDatabase();
        }
    }
}
