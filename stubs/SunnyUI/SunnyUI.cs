// Stand-in for the Sunny.UI control library, which no registry serves: only the members that
// BelleTec calls, written from those calls.
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// A page hosted inside the main window: not top-level and without a border.
    /// </summary>
    public class UIPage : Form
    {
        public UIPage()
        {
            TopLevel = false;
            FormBorderStyle = FormBorderStyle.None;
            Dock = DockStyle.Fill;
        }
    }

    /// <summary>
    /// A container that draws its border in RectColor.
    /// </summary>
    public class UIGroupBox : Panel
    {
        private Color rectColor = Color.SteelBlue;

        public Color RectColor
        {
            get { return rectColor; }
            set { rectColor = value; Invalidate(); }
        }

        public ContentAlignment TextAlignment { get; set; }

        public Rectangle ZoomScaleRect { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(rectColor))
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }
    }

    /// <summary>
    /// Reads a UTF-8 INI file: "[section]" lines, then "key=value" lines; lines starting with ';'
    /// or '#' are comments.
    /// </summary>
    public class IniFile
    {
        private readonly Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>();

        public IniFile(string path)
        {
            Dictionary<string, string> section = null;
            foreach (string raw in File.ReadAllLines(path, Encoding.UTF8))
            {
                string line = raw.Trim();
                int equals = line.IndexOf('=');
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    if (!sections.TryGetValue(name, out section))
                        sections.Add(name, section = new Dictionary<string, string>());
                }
                else if (section != null && equals > 0 && !line.StartsWith(";") && !line.StartsWith("#"))
                    section[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
            }
        }

        public string[] GetKeys(string section)
        {
            return sections.TryGetValue(section, out Dictionary<string, string> keys) ? keys.Keys.ToArray() : new string[0];
        }

        public string Read(string section, string key, string defaultValue)
        {
            return sections.TryGetValue(section, out Dictionary<string, string> keys) && keys.TryGetValue(key, out string value) ? value : defaultValue;
        }
    }
}
