using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Evritra.PowerManager.PWMUICtl
{
    /// <summary>
    /// The library's captions, loaded from the string table Strings.txt (one "id=caption" a line)
    /// that ships inside the assembly, and its two settings dialogs.
    /// </summary>
    public class Resource
    {
        private static Dictionary<uint, string> strings;

        /// <summary>
        /// An id the table lacks gives an empty string.
        /// </summary>
        public string LoadStringW(uint id)
        {
            if (strings == null)
            {
                var table = new Dictionary<uint, string>();
                using (var reader = new StreamReader(typeof(Resource).Assembly.GetManifestResourceStream("Strings.txt")))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int equals = line.IndexOf('=');
                        if (equals > 0)
                        {
                            table[UInt32.Parse(line.Substring(0, equals))] = line.Substring(equals + 1);
                        }
                    }
                }
                strings = table;
            }
            string caption;
            return strings.TryGetValue(id, out caption) ? caption : "";
        }

        /// <summary>
        /// Shows the advanced lid-closed dialog when popup is true. OK stores the lid-close beep
        /// choice in the machine and returns it through isChecked; Cancel changes nothing.
        /// </summary>
        public void ShowAdvancedLidClosedDialog(bool isCapable, bool popup, ref bool isChecked)
        {
            if (popup && ShowCheckBoxDialog("Advanced lid-closed settings", "Beep when the lid is closed", isCapable, ref isChecked))
            {
                BeepControl.SetLidCloseBeep(isChecked);
            }
        }

        /// <summary>
        /// Shows the Rapid Resume dialog, usable when the machine supports Rapid Resume or showAll
        /// is true. OK stores the choice in the machine; Cancel changes nothing.
        /// </summary>
        public void ShowRapidResumeDialog(bool showAll)
        {
            bool isChecked = RapidResumeControl.IsOn();
            if (ShowCheckBoxDialog("Rapid Resume", "Rapid Resume", RapidResumeControl.IsCapable() || showAll, ref isChecked))
            {
                RapidResumeControl.SetOn(isChecked);
            }
        }

        /// <summary>
        /// A modal dialog with one check box, OK and Cancel; true with the box's state after OK.
        /// </summary>
        private static bool ShowCheckBoxDialog(string title, string text, bool enabled, ref bool isChecked)
        {
            using (var form = new Form())
            {
                var checkBox = new CheckBox { Text = text, Checked = isChecked, Enabled = enabled, AutoSize = true, Left = 12, Top = 12 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 12, Top = 44 };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 96, Top = 44 };
                form.Text = title;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.ClientSize = new System.Drawing.Size(184, 80);
                form.Controls.AddRange(new Control[] { checkBox, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                isChecked = checkBox.Checked;
                return true;
            }
        }
    }
}
