/*
 * Lets the user blank or restore the default value of one COM class's InprocServer32 registry key,
 * keeping the previous value in a "(bak)" value. On load, the form first checks an App Paths
 * entry, then reads both values and enables only the radio option that state allows. Button1_Click
 * then applies the chosen change through a writable handle. Because classKeyPath, defaultValue and
 * backupValue are filled in Form1_Load and used by Button1_Click, Load must run before any click.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;

namespace DsPM_Repair
{
    public partial class Form1
    {
        private string classKeyPath;
        private RegistryKey regKey;
        private string defaultValue;
        private string backupValue;

        public Form1()
        {
            Load += new EventHandler(Form1_Load);
            InitializeComponent();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            if (Environment.Is64BitOperatingSystem)
            {
                // On 64-bit Windows the WOW6432Node path is used, which is the 32-bit view of the
                // class registration.
                classKeyPath = "WOW6432Node\\CLSID\\{CD7791B9-43FD-42C5-AE42-8DD2811F0419}\\InprocServer32";
            }
            else
            {
                classKeyPath = "CLSID\\{CD7791B9-43FD-42C5-AE42-8DD2811F0419}\\InprocServer32";
            }

            if (!ExistDsPM())
            {
                Interaction.MsgBox("対象製品がインストールされていないため\r\n続行できません", MsgBoxStyle.OkOnly, "情報");
                Close();
                return;
            }

            regKey = Registry.ClassesRoot.OpenSubKey(classKeyPath, false);
            if (regKey != null)
            {
                // An absent value reads as "" through the default argument, so missing and empty
                // values are treated the same way.
                defaultValue = Conversions.ToString(regKey.GetValue("", ""));
                backupValue = Conversions.ToString(regKey.GetValue("(bak)", ""));
                regKey.Close();

                if (string.IsNullOrEmpty(defaultValue))
                {
                    RadioButton1.Enabled = false;
                }
                if (string.IsNullOrEmpty(backupValue))
                {
                    RadioButton2.Enabled = false;
                }

                // When both values are set, only the repair option is left. When only one is set,
                // that option alone stays available.
                if (RadioButton1.Enabled && RadioButton2.Enabled)
                {
                    RadioButton2.Enabled = false;
                }
                else if (!RadioButton1.Enabled && !RadioButton2.Enabled)
                {
                    Button1.Enabled = false;
                    Interaction.MsgBox("必要な設定が存在しません\r\nキャンセルして終了してください", MsgBoxStyle.OkOnly, "注意");
                }
            }
            else
            {
                Interaction.MsgBox("設定が存在しないため処理を続行できません", MsgBoxStyle.OkOnly, "注意");
                Close();
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            regKey = Registry.ClassesRoot.OpenSubKey(classKeyPath, true);
            try
            {
                if (regKey != null)
                {
                    // Repair copies the default into "(bak)" and then blanks the default. Restore
                    // writes the cached backup back and deletes "(bak)". Both use the values
                    // cached at load rather than values re-read from the key.
                    if (RadioButton1.Checked)
                    {
                        regKey.SetValue("(bak)", defaultValue);
                        regKey.SetValue("", "");
                    }
                    else if (RadioButton2.Checked)
                    {
                        regKey.SetValue("", backupValue);
                        // Passing false means a missing "(bak)" value is ignored and throws
                        // nothing.
                        regKey.DeleteValue("(bak)", false);
                    }
                }
                Interaction.MsgBox("完了しました", MsgBoxStyle.OkOnly, "確認");
                Close();
            }
            catch (Exception)
            {
                // A failed write lands here and leaves the form open, so the user can retry or
                // cancel.
                Interaction.MsgBox("処理に失敗しました\r\n再起動してお試しください", MsgBoxStyle.OkOnly, "情報");
            }
            finally
            {
                regKey?.Close();
            }
        }

        private bool ExistDsPM()
        {
            string appPathKey;
            if (Environment.Is64BitOperatingSystem)
            {
                appPathKey = "SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\App Paths\\PMAGIC_P.EXE";
            }
            else
            {
                appPathKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\App Paths\\PMAGIC_P.EXE";
            }

            string exePath;
            RegistryKey key = Registry.LocalMachine.OpenSubKey(appPathKey, false);
            if (key != null)
            {
                exePath = Conversions.ToString(key.GetValue("", ""));
                key.Close();
            }
            else
            {
                exePath = "";
            }

            // The result is true only when the App Paths key exists and its default value is
            // non-empty.
            return !string.IsNullOrEmpty(exePath);
        }
    }
}
