/*
 * Switches the text of a main form's controls between Chinese and English, using key–text pairs
 * read from two ini files. A control takes part by carrying a key in its AccessibleName. The
 * constructor loads both files and records the keyed controls, and Translate walks the form again
 * and sets each control's Text from the dictionary chosen by the culture. All the caches are
 * static, so every instance shares them and each new instance reloads them.
 */
using Sunny.UI;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BelleTec.localization
{
    public class FormTranslator
    {
        private static Dictionary<string, string> Infos_cn = new Dictionary<string, string>();
        private static Dictionary<string, string> Infos_en = new Dictionary<string, string>();
        /// <summary>
        /// Maps each keyed control to its AccessibleName, which is the key looked up in the loaded
        /// dictionaries.
        /// </summary>
        private static Dictionary<Control, string> Controls = new Dictionary<Control, string>();
        private static Dictionary<string, Component> Components = new Dictionary<string, Component>();
        private static Dictionary<string, DataGridViewColumn> DataGridViewColumns = new Dictionary<string, DataGridViewColumn>();

        public FormTranslator(MainForm form)
        {
            InitDictionary(form);
        }

        private void InitDictionary(MainForm form)
        {
            Controls.Clear();
            Components.Clear();
            DataGridViewColumns.Clear();
            //1.加载词条
            Load();
            //2.获取当前窗体按钮文本
            GetControls(form);
        }
        public void Translate(MainForm form, CultureInfo culture)
        {
            Controls.Clear();
            DataGridViewColumns.Clear();
            //2.获取当前窗体按钮文本
            GetControls(form);
            // Only the exact name "zh-CN" selects Chinese; every other culture, including "zh-TW",
            // uses English.
            Dictionary<string, string> Info = culture.Name == "zh-CN" ? Infos_cn : Infos_en;
            //根据缓存更新文本
            foreach (var item in Controls)
            {
                // Controls whose key is absent from the chosen file keep their current text.
                if (Info.ContainsKey(item.Value))
                {
                    item.Key.Text = Info[item.Value];
                }
            }
        }
        /// <summary>
        ///  获取当前窗体上的控件
        /// </summary>
        /// <param name="parentControl"></param>
        private void GetControls(Control parentControl)
        {
            // Recurses into containers so nested controls are found at any depth, and a control
            // already recorded is not added twice.
            foreach (Control c in parentControl.Controls)
            {
                if (!string.IsNullOrEmpty(c.AccessibleName))
                {
                    if (!Controls.ContainsKey(c))
                        Controls.Add(c, c.AccessibleName);
                }
                if (c.Controls.Count > 0)
                {
                    GetControls(c);
                }
            }
        }

        /// <summary>
        /// 按索引，获取当前语言文本
        /// </summary>
        /// <param name="culture"></param>
        /// <param name="IndexString"></param>
        /// <returns></returns>
        public static string GetLangString(CultureInfo culture, string IndexString)
        {
            // Unlike Translate, which leaves the text unchanged, this returns the literal "None"
            // when the key is missing.
            if (culture.Name == "zh-CN")
            {
                if (Infos_cn.ContainsKey(IndexString))
                {
                    return Infos_cn[IndexString];
                }
            }
            else
            {
                if (Infos_en.ContainsKey(IndexString))
                {
                    return Infos_en[IndexString];
                }
            }
            return "None";
        }
        /// <summary>
        /// ini文件加载当前界面所有语言
        /// </summary>
        private void Load()
        {
            Infos_en.Clear();
            Infos_cn.Clear();

            string iniFile = Path.Combine(Application.StartupPath, @"lang", "zh-CN.ini");
            // A missing file leaves that language's dictionary empty, so every lookup in it falls
            // back as described above.
            if (File.Exists(iniFile))
            {
                IniFile ini = new IniFile(iniFile);
                string[] keys = ini.GetKeys("Language");
                foreach (string key in keys)
                {
                    Infos_cn.Add(key, ini.Read("Language", key, null));
                }
            }

            iniFile = Path.Combine(Application.StartupPath, @"lang", "en-US.ini");
            if (File.Exists(iniFile))
            {
                IniFile ini = new IniFile(iniFile);
                string[] keys = ini.GetKeys("Language");
                foreach (string key in keys)
                {
                    Infos_en.Add(key, ini.Read("Language", key, null));
                }
            }
        }
    }
}
