using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BO1_Maps;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BO1_Maps.Tests
{
    /// <summary>
    /// Starts frmMenu as the program does, with the settings file written first, and answers the
    /// message boxes it opens.
    /// </summary>
    static class Harness
    {
        public static readonly string SettingsFile = Path.Combine(Application.StartupPath, "settings.config");

        public static frmMenu Open(string root, string lenguaje = "eng")
        {
            File.WriteAllLines(SettingsFile, new[] { root, lenguaje, "light" });
            frmMenu form = new frmMenu();
            form.Show();
            return form;
        }

        public static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>A user's click: a toggle changes its state, then raises Click.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action, answering Yes to every message box it shows; returns each box's caption
        /// and text.
        /// </summary>
        public static List<string[]> Answer(Action action)
        {
            List<string[]> shown = new List<string[]>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => !(f is frmMenu)).ToList())
                {
                    if (!seen.Add(box)) continue;
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    shown.Add(new[] { box.Text, (string)text.GetValue(box) });
                    box.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return shown;
        }

        /// <summary>A fresh copy of the stand-in of the mod tools folder, with a trailing slash.</summary>
        public static string NewRoot()
        {
            string stub = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(stub, "stubs", "mod_tools"))) stub = Path.GetDirectoryName(stub.TrimEnd('/'));
            string root = Path.Combine(Path.GetTempPath(), "bo1maps_" + Guid.NewGuid().ToString("N"));
            frmMenu.CopiarDirectorio(new DirectoryInfo(Path.Combine(stub, "stubs", "mod_tools")), new DirectoryInfo(root));
            return root + "/";
        }
    }
}
