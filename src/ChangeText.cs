/*
 * Lets the user edit the five auto-reply texts and choose between replying once per contact or to
 * every message, all held in Settings.Default. Load copies the settings into the controls, Save
 * copies them back, persists them with Settings.Default.Save and closes, and Cancel only closes,
 * so unsaved edits are dropped. Both radio buttons sit directly on the form, so checking one
 * unchecks the other.
 */
using System;
using System.Windows.Forms;
using AutoReply.Properties;

namespace AutoReply
{
    public partial class ChangeText : Form
    {
        public ChangeText()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the Load event in InitializeComponent, so the controls show the settings as
        /// they are when the form is shown, not when it was built.
        /// </summary>
        private void ChangeText_Load(object sender, EventArgs e)
        {
            txtAway.Text = Settings.Default.strAway;
            txtBusy.Text = Settings.Default.strBusy;
            txtBrb.Text = Settings.Default.strBrb;
            txtOtl.Text = Settings.Default.strOtl;
            txtOtp.Text = Settings.Default.strOtp;
            rdoSingle.Checked = Settings.Default.boolSingle;
            // If both flags are stored true, this later assignment unchecks rdoSingle; if both are
            // false, neither button is checked.
            rdoMulti.Checked = Settings.Default.boolMulti;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Settings.Default.strAway = txtAway.Text;
            Settings.Default.strBusy = txtBusy.Text;
            Settings.Default.strBrb = txtBrb.Text;
            Settings.Default.strOtl = txtOtl.Text;
            Settings.Default.strOtp = txtOtp.Text;
            // Both flags come from the two buttons, so they stay opposite once either button has
            // been checked.
            Settings.Default.boolSingle = rdoSingle.Checked;
            Settings.Default.boolMulti = rdoMulti.Checked;
            Settings.Default.Save();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
