using advchange.Properties;
using Microsoft.Win32;
using NUnit.Framework;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace advchange.Tests
{
    /// <summary>
    /// Each test starts from a first start: the seeded WindowMetrics, no stand-in state, no
    /// record of the program's own, default settings with the terms accepted.
    /// </summary>
    public class TestBase
    {
        internal static Settings settings = Settings.Default;
        protected static string home = Environment.GetEnvironmentVariable("HOME");
        protected static string standinState = Path.Combine(home, ".user32-standin");
        private static string repository = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../.."));
        private List<Form> forms = new List<Form>();
        private List<string> unexpectedMessages = new List<string>();
        private Timer watchdog;

        [SetUp]
        public void FirstStart()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\advchange", false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Windows\CurrentVersion\Run", false);
            Registry.CurrentUser.DeleteSubKeyTree(@"Control Panel\Desktop\WindowMetrics", false);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Control Panel\Desktop\WindowMetrics"))
            {
                foreach (XElement value in XDocument.Load(Path.Combine(repository, "stubs/windowmetrics.xml")).Root.Elements())
                {
                    string name = (string)value.Attribute("name");
                    if ((string)value.Attribute("type") == "bytearray")
                        key.SetValue(name, Convert.FromBase64String(value.Value));
                    else
                        key.SetValue(name, value.Value);
                }
            }
            File.Delete(standinState);
            settings.Reset();
            settings.accept = true;
            settings.Save();
            settings.Reload();
            File.Delete(LangClass.customFilePath);
            LangClass.languageChangedInit();
            ClassFontChange.closeDone = false;

            // A message no test waits for (an error, say) is closed after a while and fails the
            // test, so that nothing waits forever.
            unexpectedMessages.Clear();
            watchdog = new Timer { Interval = 1000 };
            List<Form> seen = new List<Form>();
            watchdog.Tick += (sender, e) =>
            {
                List<Form> open = Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList();
                foreach (Form form in open.Intersect(seen))
                {
                    unexpectedMessages.Add(form.Text + ": " + string.Join(" ", allControls(form).Select(c => c.Text)));
                    form.Close();
                }
                seen = open;
            };
            watchdog.Start();
        }

        [TearDown]
        public void CloseForms()
        {
            foreach (Form form in forms)
                form.Dispose();
            forms.Clear();
            watchdog.Dispose();
            Assert.IsEmpty(unexpectedMessages);
        }

        /// <summary>
        /// Form1 as Program creates it, loaded and shown.
        /// </summary>
        protected Form1 start()
        {
            Form1 form = new Form1();
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        protected static object call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// A field of the form's row: Label, LinkLabel, PictureBox, Logfont, Font.
        /// </summary>
        protected static T row<T>(Form1 form, int row, string name)
        {
            object panelStruct = get<Array>(form, "panelStructArray").GetValue(row);
            return (T)panelStruct.GetType().GetField(name).GetValue(panelStruct);
        }

        protected static string rowText(Form1 form, int row)
        {
            return row<LinkLabel>(form, row, "LinkLabel").Text;
        }

        /// <summary>
        /// The handler of a strip's ItemClicked or DropDownItemClicked, with the named item.
        /// </summary>
        protected static void click(Form1 form, string handler, string item)
        {
            call(form, handler, null, new ToolStripItemClickedEventArgs(get<ToolStripItem>(form, item)));
        }

        /// <summary>
        /// A context menu opened over a control as a right click opens it (Mono's Show leaves
        /// SourceControl unset).
        /// </summary>
        protected static void openMenu(ContextMenuStrip menu, Control control)
        {
            typeof(ContextMenuStrip).GetField("source_control", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(menu, control);
            menu.Show(control, 0, 0);
        }

        /// <summary>
        /// A row's menu opened over the row's font link, then an item clicked.
        /// </summary>
        protected static void rowMenu(Form1 form, int row, string item)
        {
            ContextMenuStrip menu = get<ContextMenuStrip>(form, "ctxEditMenuStrip");
            openMenu(menu, row<LinkLabel>(form, row, "LinkLabel"));
            click(form, "ctxEditMenuStrip_ItemClicked", item);
            menu.Close();
        }

        protected static void allMenu(Form1 form, string item)
        {
            ContextMenuStrip menu = get<ContextMenuStrip>(form, "ctxEditAllMenuStrip");
            openMenu(menu, get<Control>(form, "fontLayoutPanel"));
            click(form, "ctxEditAllMenuStrip_ItemClicked", item);
            menu.Close();
        }

        /// <summary>
        /// What the next modal form that fits is to do, once it is shown.
        /// </summary>
        protected static void whenShown(Func<Form, bool> fits, Action<Form> action)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(fits);
                if (form == null)
                    return;
                timer.Dispose();
                action(form);
            };
            timer.Start();
        }

        protected static void whenShown<T>(Action<T> action) where T : Form
        {
            whenShown(form => form is T, form => action((T)form));
        }

        /// <summary>
        /// The next file dialog gets the path typed in and Save or Open clicked.
        /// </summary>
        protected static void fileDialogAnswer(string path)
        {
            whenShown(form => form.GetType().Name == "DialogForm", form =>
            {
                allControls(form).OfType<ComboBox>().First(box => box.GetType() == typeof(ComboBox) &&
                    box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                ((Button)form.AcceptButton).PerformClick();
            });
        }

        protected static IEnumerable<Control> allControls(Control control)
        {
            return new[] { control }.Concat(control.Controls.Cast<Control>().SelectMany(allControls));
        }

        /// <summary>
        /// The settings as the next start reads them.
        /// </summary>
        protected static string savedSettings()
        {
            return string.Concat(Directory.GetFiles(home, "user.config", SearchOption.AllDirectories).Select(File.ReadAllText));
        }

        protected static NONCLIENTMETRICS system
        {
            get { return ClassFontChange.getNONCLIENTMETRICS(); }
        }

        /// <summary>
        /// Records a shareware start this many days ago.
        /// </summary>
        protected static void recordStart(int daysAgo)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\advchange"))
                key.SetValue("sharewareStart", DateTime.Today.AddDays(-daysAgo).ToString("yyyy-MM-dd"));
        }
    }
}
