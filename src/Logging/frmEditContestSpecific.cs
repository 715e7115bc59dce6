/*
 * Shows every column of one logged contact as a labelled text box, then writes the edited values
 * back. The constructor looks the contact up by primary key in the in-memory log. If it is not
 * there, it reads the log file, unless this station is a TCP network client. When neither source
 * has the contact, Save stays disabled and no rows are built. On Save the boxes are parsed into a
 * fresh record, which is written to the log file (skipped for a TCP client) and then copied field
 * by field into the in-memory entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ZalleDor
{
    /// <summary>
    ///     Edits every field of one contact (found by its primary key) and saves it in the log file and in
    ///     the log in memory. A TCP client only changes the log in memory; Form1 then sends the edit.
    /// </summary>
    public partial class frmEditContestSpecific : Form
    {
        private readonly int primaryKey;
        private readonly VariablesQSORecord record;
        private readonly Dictionary<FieldInfo, TextBox> boxes = new Dictionary<FieldInfo, TextBox>();

        public frmEditContestSpecific(int primaryKey)
        {
            InitializeComponent();
            this.primaryKey = primaryKey;
            // Searches under the same lock that Save takes on the shared contact list.
            lock (QSOList.QSOlist)
            {
                record = QSOList.QSOlist.FirstOrDefault(q => q.fldPrimaryKey == primaryKey);
            }
            // A TCP client never queries the file, so a contact missing from memory is shown as
            // not found.
            if (record == null && !(NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient))
            {
                record = AccessDatabaseManager.Query(MainWorker.userPathFile, "select * from tblContacts where fldPrimaryKey=@p0", primaryKey).FirstOrDefault();
            }
            lblRecord.Text = record == null ? "Record " + primaryKey + " was not found." : "Record " + primaryKey + ":  " + record.fldCall;
            btnSave.Enabled = record != null;
            if (record != null)
            {
                AddFieldRows();
            }
        }

        /// <summary>One row (name, text box) for each field of the record but the primary key, the exchange first.</summary>
        private void AddFieldRows()
        {
            string[] first = { "fldCall", "fldGridR", "fldRstR", "fldRstS", "fldDateStr", "fldTimeOnStr", "fldBand", "fldMode", "fldPoints" };
            // Fields named in first sort by their position there, and every other field gets the
            // key first.Length (9). Because OrderBy is stable, those others keep their column
            // order after the exchange fields. For example, fldMode sorts at 7 and an unlisted
            // column at 9.
            FieldInfo[] fields = AccessDatabaseManager.Columns
                .OrderBy(f => Array.IndexOf(first, f.Name) < 0 ? first.Length : Array.IndexOf(first, f.Name)).ToArray();
            tblFields.SuspendLayout();
            tblFields.RowCount = fields.Length;
            for (int i = 0; i < fields.Length; i++)
            {
                tblFields.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                // Substring(3) drops the three-letter prefix, so fldGridR is shown as GridR.
                Label name = new Label { Text = fields[i].Name.Substring(3), AutoSize = true, Anchor = AnchorStyles.Left };
                TextBox box = new TextBox { Name = "txt" + fields[i].Name, Text = Convert.ToString(fields[i].GetValue(record)), Dock = DockStyle.Fill };
                tblFields.Controls.Add(name, 0, i);
                tblFields.Controls.Add(box, 1, i);
                // Save reads its values only through these column-to-box pairs.
                boxes[fields[i]] = box;
            }
            tblFields.ResumeLayout();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any field without a box keeps the new record's default value.
            VariablesQSORecord edited = new VariablesQSORecord { fldPrimaryKey = primaryKey };
            foreach (KeyValuePair<FieldInfo, TextBox> field in boxes)
            {
                string text = field.Value.Text.Trim();
                if (field.Key.FieldType == typeof(double))
                {
                    double value;
                    // An empty box counts as 0, and other text is parsed with the current culture.
                    // The first bad number stops the save and puts focus on its box.
                    if (!double.TryParse(text.Length == 0 ? "0" : text, out value))
                    {
                        MessageBox.Show(text + " is not a number.  Please correct " + field.Key.Name.Substring(3) + ".", "Invalid Number", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        field.Value.Focus();
                        return;
                    }
                    field.Key.SetValue(edited, value);
                }
                else
                {
                    field.Key.SetValue(edited, text);
                }
            }
            // This check runs only after every number has parsed, and it tests the trimmed call.
            if (edited.fldCall.Length == 0)
            {
                MessageBox.Show("A contact needs a call sign.", "Call Sign Missing", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!(NetworkLogging.TCPNetworkLogging && NetworkLogging.TCPNetworkClient))
            {
                MainWorker.EditExistingRecord(MainWorker.userPathFile, edited, primaryKey);
                MainWorker.WriteEditDeleteFile(MainWorker.userPathFile, false);
            }
            lock (QSOList.QSOlist)
            {
                VariablesQSORecord inMemory = QSOList.QSOlist.FirstOrDefault(q => q.fldPrimaryKey == primaryKey);
                if (inMemory != null)
                {
                    // Only boxed fields are copied, so the in-memory entry keeps its own values
                    // for the rest. If the contact is no longer in memory, only the file copy
                    // changes.
                    foreach (FieldInfo field in boxes.Keys)
                    {
                        field.SetValue(inMemory, field.GetValue(edited));
                    }
                }
            }
            // OK lets the caller tell a saved edit from Cancel, whose button returns
            // DialogResult.Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
