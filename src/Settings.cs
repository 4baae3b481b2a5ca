using System.Windows.Forms;
using Microsoft.Win32;

namespace LapCounter
{
    /// <summary>
    /// Keeps a form's choices in HKEY_CURRENT_USER\Software\appName\formName, one value a control
    /// named after it: CheckBox and RadioButton keep Checked, TextBox and ComboBox keep Text.
    /// </summary>
    public static class Settings
    {
        public static void SaveAllSettings(string appName, Form form)
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\" + appName + @"\" + form.Name))
            {
                SaveControls(key, form.Controls);
            }
        }

        public static void LoadAllSettings(string appName, Form form)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\" + appName + @"\" + form.Name))
            {
                // Nothing saved yet: every control keeps its designer value.
                if (key != null)
                {
                    LoadControls(key, form.Controls);
                }
            }
        }

        private static void SaveControls(RegistryKey key, Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is CheckBox box)
                    key.SetValue(c.Name, box.Checked.ToString());
                else if (c is RadioButton option)
                    key.SetValue(c.Name, option.Checked.ToString());
                else if (c is TextBox || c is ComboBox)
                    key.SetValue(c.Name, c.Text);

                // Group boxes and other containers hold controls of their own.
                SaveControls(key, c.Controls);
            }
        }

        private static void LoadControls(RegistryKey key, Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                string value = key.GetValue(c.Name) as string;
                if (value != null)
                {
                    if (c is CheckBox box)
                        box.Checked = value == true.ToString();
                    else if (c is RadioButton option)
                        option.Checked = value == true.ToString();
                    else if (c is TextBox || c is ComboBox)
                        c.Text = value;
                }

                LoadControls(key, c.Controls);
            }
        }
    }
}
