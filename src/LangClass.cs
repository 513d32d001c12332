using advchange.Properties;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace advchange
{
    /// <summary>
    /// The program's texts. Resources.languages is a table, one line a key: the key, then its text
    /// in each language, tab separated; the first text is English. The custom language is a file of
    /// "key, tab, text" lines beside user.config.
    /// </summary>
    public static class LangClass
    {
        private static Settings savedSettings = Settings.Default;

        public static List<string> ignoredItems = new List<string>();

        private static Dictionary<string, string[]> textTable;
        private static Dictionary<string, string> customTexts;

        private static Dictionary<string, string[]> table
        {
            get
            {
                if (textTable == null)
                {
                    textTable = new Dictionary<string, string[]>();
                    foreach (string line in Resources.languages.Split('\n'))
                    {
                        string[] fields = line.TrimEnd('\r').Split('\t');
                        if (fields.Length > 1)
                        {
                            textTable[fields[0]] = fields.Skip(1).ToArray();
                        }
                    }
                }
                return textTable;
            }
        }

        /// <summary>
        /// The custom language comes after the languages of the table, whose first line holds
        /// their codes.
        /// </summary>
        private static int customLanguage
        {
            get { return table["LanguageCode"].Length; }
        }

        public static string customFilePath
        {
            get
            {
                return Path.Combine(Path.GetDirectoryName(ConfigurationManager.OpenExeConfiguration(
                    ConfigurationUserLevel.PerUserRoamingAndLocal).FilePath), "customlanguage.txt");
            }
        }

        /// <summary>
        /// Each language item gets its column as Tag: English 0, the others in menu order, Custom
        /// after them. Translate gets none.
        /// </summary>
        public static void langMenuInit(ToolStripMenuItem languagesMenu)
        {
            int languageNumber = 0;
            foreach (ToolStripItem item in languagesMenu.DropDownItems)
            {
                if (item is ToolStripSeparator || item.Name == "translateMenu")
                {
                    continue;
                }
                if (item.Name == "englishMenu")
                {
                    item.Tag = 0;
                }
                else if (item.Name == "customMenu")
                {
                    item.Tag = customLanguage;
                }
                else
                {
                    item.Tag = ++languageNumber;
                }
            }
        }

        public static void languageChangedInit()
        {
            customTexts = null;
        }

        public static string getEnglishText(string key)
        {
            string[] texts;
            return table.TryGetValue(key, out texts) ? texts[0] : key;
        }

        /// <summary>
        /// The current language's text of a key; a text the language lacks falls back to English.
        /// </summary>
        public static string getTextFromDict(string key)
        {
            string text = null;
            string[] texts;
            if (savedSettings.currentLanguage == customLanguage)
            {
                loadCustomTexts().TryGetValue(key, out text);
            }
            else if (table.TryGetValue(key, out texts) && savedSettings.currentLanguage < texts.Length)
            {
                text = texts[savedSettings.currentLanguage];
            }
            return string.IsNullOrEmpty(text) ? getEnglishText(key) : text;
        }

        /// <summary>
        /// The form and every menu item and control it holds get the text of their Name, except
        /// the ignored items and names the table has not.
        /// </summary>
        public static void currentLanguageOut(Form form)
        {
            IEnumerable<object> components = form.GetType()
                .GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Select(field => field.GetValue(form));
            foreach (object component in components.Concat(new object[] { form }))
            {
                ToolStripItem item = component as ToolStripItem;
                Control control = component as Control;
                string name = item != null ? item.Name : control != null ? control.Name : null;
                if (name == null || ignoredItems.Contains(name) || !table.ContainsKey(name))
                {
                    continue;
                }
                if (item != null)
                {
                    item.Text = getTextFromDict(name);
                }
                else
                {
                    control.Text = getTextFromDict(name);
                }
            }
        }

        private static Dictionary<string, string> loadCustomTexts()
        {
            if (customTexts == null)
            {
                customTexts = new Dictionary<string, string>();
                if (File.Exists(customFilePath))
                {
                    foreach (string line in File.ReadAllLines(customFilePath))
                    {
                        string[] fields = line.Split(new char[] { '\t' }, 2);
                        if (fields.Length == 2)
                        {
                            customTexts[fields[0]] = fields[1];
                        }
                    }
                }
            }
            return customTexts;
        }

        /// <summary>
        /// The custom language file starts as a copy of the English texts.
        /// </summary>
        public static void saveCustomFile()
        {
            if (File.Exists(customFilePath))
            {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(customFilePath));
            File.WriteAllLines(customFilePath, table.Select(pair => pair.Key + "\t" + pair.Value[0]));
        }
    }
}
