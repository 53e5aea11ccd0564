/*
 * Drives Form1 through its start-up checks and its two registry jobs against a seeded registry,
 * then checks the enabled controls, the titles of the message boxes the form raised, the class
 * key's values and whether the form closed itself. Each test first calls SetRegistry, which wipes
 * both trees and rebuilds only the keys the case needs, so no test depends on another's leftovers.
 * Show runs the form and the test's action on the test thread and collects what the timer
 * dismissed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace DsPM_Repair.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Both keys sit under WOW6432Node: SetRegistry writes the App Paths key under LocalMachine
        /// and the class key under ClassesRoot.
        /// </summary>
        private const string AppPathKey = "SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\App Paths\\PMAGIC_P.EXE";
        private const string ClassKey = "WOW6432Node\\CLSID\\{CD7791B9-43FD-42C5-AE42-8DD2811F0419}\\InprocServer32";
        /// <summary>
        /// ExePath seeds the App Paths default value, and ServerPath seeds the class key's default
        /// or its backup.
        /// </summary>
        private const string ExePath = "C:\\Program Files (x86)\\Product\\Product.exe";
        private const string ServerPath = "C:\\Program Files (x86)\\Product\\Server.dll";

        public Form1Tests()
        {
            // The tests write the registry: only ever into the folder the test command names.
            Assert.False(string.IsNullOrEmpty(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH")), "MONO_REGISTRY_PATH is not set");
        }

        // A fresh registry: the App Paths default value (null: no key) and the class key's default
        // value and "(bak)" (null: no such value), or no class key at all.
        private static void SetRegistry(string exePath, bool classKey, string defaultValue, string bak)
        {
            // Passing false makes each delete a no-op when the tree does not exist yet, as on the
            // first test.
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
            Registry.ClassesRoot.DeleteSubKeyTree("WOW6432Node", false);
            if (exePath != null)
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(AppPathKey))
                {
                    // An empty name sets the key's default value.
                    key.SetValue("", exePath);
                }
            }
            if (classKey)
            {
                using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(ClassKey))
                {
                    if (defaultValue != null)
                    {
                        key.SetValue("", defaultValue);
                    }
                    if (bak != null)
                    {
                        // Per the tests below, the repair job writes the old default into "(bak)"
                        // and the restore job reads it back.
                        key.SetValue("(bak)", bak);
                    }
                }
            }
        }

        private static object ClassValue(string name)
        {
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(ClassKey))
            {
                // GetValue returns null for an absent value, which the restore test relies on; the
                // class key itself must exist.
                return key.GetValue(name);
            }
        }

        // Shows Form1 as the program does, then runs the action; every message box opened meanwhile
        // is closed by a timer, and their titles are returned.
        private static List<string> Show(Form1 form, Action action = null)
        {
            var titles = new List<string>();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // ToList copies the open forms first, because closing one while enumerating
                    // Application.OpenForms would change the collection.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
                    {
                        titles.Add(open.Text);
                        open.Close();
                    }
                };
                timer.Start();
                // Show is modeless, so the form's Load handler runs here; a message box it opens
                // is modal and pumps messages, which lets the timer tick and close it.
                form.Show();
                action?.Invoke();
            }
            // The timer is disposed before returning, so it cannot catch boxes raised by a later
            // test.
            return titles;
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void InstallCheck_ClosesTheFormWhenTheProductIsNotInstalled(string exePath)
        {
            // A null and an empty App Paths default both count as not installed; the class key is
            // valid, so only the install check can close the form.
            SetRegistry(exePath, true, ServerPath, null);
            var form = new Form1();

            Assert.Equal(new[] { "情報" }, Show(form));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Load_ClosesTheFormWhenTheClassKeyIsMissing()
        {
            // With no class key at all, the form must raise a box with the other title and close.
            SetRegistry(ExePath, false, null, null);
            var form = new Form1();

            Assert.Equal(new[] { "注意" }, Show(form));
            Assert.True(form.IsDisposed);
        }

        [Theory]
        [InlineData(ServerPath, null, true, false, true)]
        [InlineData(null, ServerPath, false, true, true)]
        [InlineData(ServerPath, ServerPath, true, false, true)]
        [InlineData(null, null, false, false, false)]
        public void Load_EnablesTheChoicesTheClassKeyAllows(string defaultValue, string bak, bool repair, bool restore, bool execute)
        {
            SetRegistry(ExePath, true, defaultValue, bak);
            using (var form = new Form1())
            {
                List<string> titles = Show(form);

                Assert.Equal(execute ? new string[0] : new[] { "注意" }, titles);
                Assert.Equal(repair, form.RadioButton1.Enabled);
                Assert.Equal(restore, form.RadioButton2.Enabled);
                Assert.Equal(execute, form.Button1.Enabled);
            }
        }

        [Fact]
        public void Repair_BacksTheDefaultValueUpAndBlanksIt()
        {
            SetRegistry(ExePath, true, ServerPath, null);
            var form = new Form1();

            Show(form, () =>
            {
                form.RadioButton1.Checked = true;
                // PerformClick runs the click handler synchronously, so the job is finished before
                // Show returns.
                form.Button1.PerformClick();
            });

            // The written key is closed when the job is done, so the backup is already on disk.
            string values = Path.Combine(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"), "ClassesRoot", ClassKey.ToLowerInvariant().Replace('\\', Path.DirectorySeparatorChar), "values.xml");
            // The file path mirrors the key under the registry folder, lower-cased, with
            // backslashes turned into directory separators.
            Assert.Contains("(bak)", File.ReadAllText(values));
            Assert.Equal(ServerPath, ClassValue("(bak)"));
            // Repair leaves an empty default value rather than deleting it.
            Assert.Equal("", ClassValue(""));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Restore_PutsTheBackupBackAndDeletesIt()
        {
            // The registry starts from the state a repair leaves: an empty default and the old
            // path in "(bak)".
            SetRegistry(ExePath, true, "", ServerPath);
            var form = new Form1();

            Show(form, () =>
            {
                form.RadioButton2.Checked = true;
                form.Button1.PerformClick();
            });

            Assert.Equal(ServerPath, ClassValue(""));
            Assert.Null(ClassValue("(bak)"));
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Cancel_ClosesTheFormAndLeavesTheRegistry()
        {
            // Distinct default and backup values let the test notice a write to either value.
            SetRegistry(ExePath, true, ServerPath, "C:\\Old\\Server.dll");
            var form = new Form1();

            Show(form, () => form.Button2.PerformClick());

            Assert.Equal(ServerPath, ClassValue(""));
            Assert.Equal("C:\\Old\\Server.dll", ClassValue("(bak)"));
            Assert.True(form.IsDisposed);
        }
    }
}
