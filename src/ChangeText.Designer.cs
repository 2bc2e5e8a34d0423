namespace AutoReply
{
    partial class ChangeText
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblAway = new System.Windows.Forms.Label();
            this.txtAway = new System.Windows.Forms.TextBox();
            this.lblBusy = new System.Windows.Forms.Label();
            this.txtBusy = new System.Windows.Forms.TextBox();
            this.lblBrb = new System.Windows.Forms.Label();
            this.txtBrb = new System.Windows.Forms.TextBox();
            this.lblOtl = new System.Windows.Forms.Label();
            this.txtOtl = new System.Windows.Forms.TextBox();
            this.lblOtp = new System.Windows.Forms.Label();
            this.txtOtp = new System.Windows.Forms.TextBox();
            this.rdoSingle = new System.Windows.Forms.RadioButton();
            this.rdoMulti = new System.Windows.Forms.RadioButton();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAway
            // 
            this.lblAway.AutoSize = true;
            this.lblAway.Location = new System.Drawing.Point(12, 15);
            this.lblAway.Name = "lblAway";
            this.lblAway.Size = new System.Drawing.Size(80, 13);
            this.lblAway.TabIndex = 0;
            this.lblAway.Text = "Away:";
            // 
            // txtAway
            // 
            this.txtAway.Location = new System.Drawing.Point(100, 12);
            this.txtAway.Name = "txtAway";
            this.txtAway.Size = new System.Drawing.Size(372, 20);
            this.txtAway.TabIndex = 1;
            // 
            // lblBusy
            // 
            this.lblBusy.AutoSize = true;
            this.lblBusy.Location = new System.Drawing.Point(12, 41);
            this.lblBusy.Name = "lblBusy";
            this.lblBusy.Size = new System.Drawing.Size(80, 13);
            this.lblBusy.TabIndex = 2;
            this.lblBusy.Text = "Busy:";
            // 
            // txtBusy
            // 
            this.txtBusy.Location = new System.Drawing.Point(100, 38);
            this.txtBusy.Name = "txtBusy";
            this.txtBusy.Size = new System.Drawing.Size(372, 20);
            this.txtBusy.TabIndex = 3;
            // 
            // lblBrb
            // 
            this.lblBrb.AutoSize = true;
            this.lblBrb.Location = new System.Drawing.Point(12, 67);
            this.lblBrb.Name = "lblBrb";
            this.lblBrb.Size = new System.Drawing.Size(80, 13);
            this.lblBrb.TabIndex = 4;
            this.lblBrb.Text = "Be right back:";
            // 
            // txtBrb
            // 
            this.txtBrb.Location = new System.Drawing.Point(100, 64);
            this.txtBrb.Name = "txtBrb";
            this.txtBrb.Size = new System.Drawing.Size(372, 20);
            this.txtBrb.TabIndex = 5;
            // 
            // lblOtl
            // 
            this.lblOtl.AutoSize = true;
            this.lblOtl.Location = new System.Drawing.Point(12, 93);
            this.lblOtl.Name = "lblOtl";
            this.lblOtl.Size = new System.Drawing.Size(80, 13);
            this.lblOtl.TabIndex = 6;
            this.lblOtl.Text = "Out to lunch:";
            // 
            // txtOtl
            // 
            this.txtOtl.Location = new System.Drawing.Point(100, 90);
            this.txtOtl.Name = "txtOtl";
            this.txtOtl.Size = new System.Drawing.Size(372, 20);
            this.txtOtl.TabIndex = 7;
            // 
            // lblOtp
            // 
            this.lblOtp.AutoSize = true;
            this.lblOtp.Location = new System.Drawing.Point(12, 119);
            this.lblOtp.Name = "lblOtp";
            this.lblOtp.Size = new System.Drawing.Size(80, 13);
            this.lblOtp.TabIndex = 8;
            this.lblOtp.Text = "On the phone:";
            // 
            // txtOtp
            // 
            this.txtOtp.Location = new System.Drawing.Point(100, 116);
            this.txtOtp.Name = "txtOtp";
            this.txtOtp.Size = new System.Drawing.Size(372, 20);
            this.txtOtp.TabIndex = 9;
            // 
            // rdoSingle
            // 
            this.rdoSingle.AutoSize = true;
            this.rdoSingle.Location = new System.Drawing.Point(100, 146);
            this.rdoSingle.Name = "rdoSingle";
            this.rdoSingle.Size = new System.Drawing.Size(160, 17);
            this.rdoSingle.TabIndex = 10;
            this.rdoSingle.Text = "Reply once to each contact";
            // 
            // rdoMulti
            // 
            this.rdoMulti.AutoSize = true;
            this.rdoMulti.Location = new System.Drawing.Point(100, 169);
            this.rdoMulti.Name = "rdoMulti";
            this.rdoMulti.Size = new System.Drawing.Size(160, 17);
            this.rdoMulti.TabIndex = 11;
            this.rdoMulti.Text = "Reply to every message";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(316, 200);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(397, 200);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ChangeText
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 235);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.rdoMulti);
            this.Controls.Add(this.rdoSingle);
            this.Controls.Add(this.txtOtp);
            this.Controls.Add(this.lblOtp);
            this.Controls.Add(this.txtOtl);
            this.Controls.Add(this.lblOtl);
            this.Controls.Add(this.txtBrb);
            this.Controls.Add(this.lblBrb);
            this.Controls.Add(this.txtBusy);
            this.Controls.Add(this.lblBusy);
            this.Controls.Add(this.txtAway);
            this.Controls.Add(this.lblAway);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "ChangeText";
            this.Text = "Auto-Reply Options";
            this.Load += new System.EventHandler(this.ChangeText_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblAway;
        private System.Windows.Forms.TextBox txtAway;
        private System.Windows.Forms.Label lblBusy;
        private System.Windows.Forms.TextBox txtBusy;
        private System.Windows.Forms.Label lblBrb;
        private System.Windows.Forms.TextBox txtBrb;
        private System.Windows.Forms.Label lblOtl;
        private System.Windows.Forms.TextBox txtOtl;
        private System.Windows.Forms.Label lblOtp;
        private System.Windows.Forms.TextBox txtOtp;
        private System.Windows.Forms.RadioButton rdoSingle;
        private System.Windows.Forms.RadioButton rdoMulti;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
