using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Control helpers that are safe to call from any thread: each runs on the form's own thread.
    /// </summary>
    public static class FormFunctions
    {
        /// <summary>Runs the action on the form's thread (at once when already there, or when there is no form).</summary>
        public static void OnFormThread(Form f, Action action)
        {
            if (f != null && f.InvokeRequired)
            {
                f.Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>option 4 writes the text only when it differs; refresh repaints the control at once.</summary>
        public static void SetTextToControl(Form f, Control c, string text, int option = 0, bool refresh = true)
        {
            OnFormThread(f, () =>
            {
                if (option == 4 && c.Text == text)
                {
                    return;
                }
                c.Text = text;
                if (refresh)
                {
                    c.Refresh();
                }
            });
        }

        public static void SetControlVisibility(Form f, Control c, bool visible)
        {
            OnFormThread(f, () => c.Visible = visible);
        }

        public static void SetMenuItemSafe(Form f, ToolStripMenuItem item, bool isChecked)
        {
            OnFormThread(f, () => item.Checked = isChecked);
        }

        public static void SetTimerEnableSafe(Form f, Timer t, bool enabled)
        {
            OnFormThread(f, () => t.Enabled = enabled);
        }

        public static void SetNewControlColor(Form f, Control c, Color backColor, Color foreColor)
        {
            OnFormThread(f, () =>
            {
                c.BackColor = backColor;
                c.ForeColor = foreColor;
            });
        }

        public static void SetRemoveTextListViewItem(Form f, ListView lv, int index)
        {
            OnFormThread(f, () =>
            {
                if (index < lv.Items.Count)
                {
                    lv.Items.RemoveAt(index);
                }
            });
        }

        public static string ReadTextBoxTextSafe(Form f, TextBox box)
        {
            string text = "";
            OnFormThread(f, () => text = box.Text);
            return text;
        }

        /// <summary>Empties every entry box (the text boxes named txtEntry…) of the form.</summary>
        public static void ClearAllEntryTextBoxes(Form f)
        {
            OnFormThread(f, () =>
            {
                foreach (Control c in f.Controls)
                {
                    if (c is TextBox && c.Name.StartsWith("txtEntry"))
                    {
                        c.Text = "";
                    }
                }
            });
        }

        public static void TabToNextField(object sender, KeyPressEventArgs e)
        {
            Control c = (Control)sender;
            Form f = c.FindForm();
            if (f != null)
            {
                f.SelectNextControl(c, true, true, true, true);
            }
            e.Handled = true;
        }

        /// <summary>Esc is handled by the forms themselves; Enter goes on to the entry box, whose handler logs the contact.</summary>
        public static void formGlobalKeypressGeneric(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        ///     Mono maps a hidden window again when it recreates its handle (as a change of ShowInTaskbar
        ///     does): a window started hidden is hidden again once its new handle exists.
        /// </summary>
        public static void KeepHiddenWhenHandleIsRecreated(Form f)
        {
            f.HandleCreated += (sender, e) => f.BeginInvoke(new Action(() =>
            {
                if (!f.Visible)
                {
                    f.Show();
                    f.Hide();
                }
            }));
        }

        public static void Beep()
        {
            System.Media.SystemSounds.Beep.Play();
        }
    }
}
