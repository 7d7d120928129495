namespace TEMPApp1
{
    partial class Form2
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
            this.labelUp = new System.Windows.Forms.Label();
            this.textBoxUp = new System.Windows.Forms.TextBox();
            this.labelUpmess = new System.Windows.Forms.Label();
            this.textBoxUpmess = new System.Windows.Forms.TextBox();
            this.labelLow = new System.Windows.Forms.Label();
            this.textBoxLow = new System.Windows.Forms.TextBox();
            this.labelLowmess = new System.Windows.Forms.Label();
            this.textBoxLowmess = new System.Windows.Forms.TextBox();
            this.labelInterval1 = new System.Windows.Forms.Label();
            this.textBoxInterval1 = new System.Windows.Forms.TextBox();
            this.labelMinafter = new System.Windows.Forms.Label();
            this.textBoxMinafter = new System.Windows.Forms.TextBox();
            this.labelInterval2 = new System.Windows.Forms.Label();
            this.textBoxInterval2 = new System.Windows.Forms.TextBox();
            this.labelSMTPdomain = new System.Windows.Forms.Label();
            this.textBoxSMTPdomain = new System.Windows.Forms.TextBox();
            this.labelSMTPport = new System.Windows.Forms.Label();
            this.textBoxSMTPport = new System.Windows.Forms.TextBox();
            this.labelSMTPuser = new System.Windows.Forms.Label();
            this.textBoxSMTPuser = new System.Windows.Forms.TextBox();
            this.labelSMTPpass = new System.Windows.Forms.Label();
            this.textBoxSMTPpass = new System.Windows.Forms.TextBox();
            this.labelMailaddr1 = new System.Windows.Forms.Label();
            this.textBoxMailaddr1 = new System.Windows.Forms.TextBox();
            this.labelMailaddr2 = new System.Windows.Forms.Label();
            this.textBoxMailaddr2 = new System.Windows.Forms.TextBox();
            this.labelMailaddr3 = new System.Windows.Forms.Label();
            this.textBoxMailaddr3 = new System.Windows.Forms.TextBox();
            this.labelMailaddr4 = new System.Windows.Forms.Label();
            this.textBoxMailaddr4 = new System.Windows.Forms.TextBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelUp
            // 
            this.labelUp.AutoSize = true;
            this.labelUp.Location = new System.Drawing.Point(12, 15);
            this.labelUp.Name = "labelUp";
            this.labelUp.TabIndex = 0;
            this.labelUp.Text = "up (°C)";
            // 
            // textBoxUp
            // 
            this.textBoxUp.Location = new System.Drawing.Point(110, 12);
            this.textBoxUp.Name = "textBoxUp";
            this.textBoxUp.Size = new System.Drawing.Size(262, 20);
            this.textBoxUp.TabIndex = 1;
            // 
            // labelUpmess
            // 
            this.labelUpmess.AutoSize = true;
            this.labelUpmess.Location = new System.Drawing.Point(12, 41);
            this.labelUpmess.Name = "labelUpmess";
            this.labelUpmess.TabIndex = 2;
            this.labelUpmess.Text = "upmess";
            // 
            // textBoxUpmess
            // 
            this.textBoxUpmess.Location = new System.Drawing.Point(110, 38);
            this.textBoxUpmess.Multiline = true;
            this.textBoxUpmess.Name = "textBoxUpmess";
            this.textBoxUpmess.Size = new System.Drawing.Size(262, 40);
            this.textBoxUpmess.TabIndex = 3;
            // 
            // labelLow
            // 
            this.labelLow.AutoSize = true;
            this.labelLow.Location = new System.Drawing.Point(12, 87);
            this.labelLow.Name = "labelLow";
            this.labelLow.TabIndex = 4;
            this.labelLow.Text = "low (°C)";
            // 
            // textBoxLow
            // 
            this.textBoxLow.Location = new System.Drawing.Point(110, 84);
            this.textBoxLow.Name = "textBoxLow";
            this.textBoxLow.Size = new System.Drawing.Size(262, 20);
            this.textBoxLow.TabIndex = 5;
            // 
            // labelLowmess
            // 
            this.labelLowmess.AutoSize = true;
            this.labelLowmess.Location = new System.Drawing.Point(12, 113);
            this.labelLowmess.Name = "labelLowmess";
            this.labelLowmess.TabIndex = 6;
            this.labelLowmess.Text = "lowmess";
            // 
            // textBoxLowmess
            // 
            this.textBoxLowmess.Location = new System.Drawing.Point(110, 110);
            this.textBoxLowmess.Multiline = true;
            this.textBoxLowmess.Name = "textBoxLowmess";
            this.textBoxLowmess.Size = new System.Drawing.Size(262, 40);
            this.textBoxLowmess.TabIndex = 7;
            // 
            // labelInterval1
            // 
            this.labelInterval1.AutoSize = true;
            this.labelInterval1.Location = new System.Drawing.Point(12, 159);
            this.labelInterval1.Name = "labelInterval1";
            this.labelInterval1.TabIndex = 8;
            this.labelInterval1.Text = "interval1 (s)";
            // 
            // textBoxInterval1
            // 
            this.textBoxInterval1.Location = new System.Drawing.Point(110, 156);
            this.textBoxInterval1.Name = "textBoxInterval1";
            this.textBoxInterval1.Size = new System.Drawing.Size(262, 20);
            this.textBoxInterval1.TabIndex = 9;
            // 
            // labelMinafter
            // 
            this.labelMinafter.AutoSize = true;
            this.labelMinafter.Location = new System.Drawing.Point(12, 185);
            this.labelMinafter.Name = "labelMinafter";
            this.labelMinafter.TabIndex = 10;
            this.labelMinafter.Text = "minafter (min)";
            // 
            // textBoxMinafter
            // 
            this.textBoxMinafter.Location = new System.Drawing.Point(110, 182);
            this.textBoxMinafter.Name = "textBoxMinafter";
            this.textBoxMinafter.Size = new System.Drawing.Size(262, 20);
            this.textBoxMinafter.TabIndex = 11;
            // 
            // labelInterval2
            // 
            this.labelInterval2.AutoSize = true;
            this.labelInterval2.Location = new System.Drawing.Point(12, 211);
            this.labelInterval2.Name = "labelInterval2";
            this.labelInterval2.TabIndex = 12;
            this.labelInterval2.Text = "interval2 (s)";
            // 
            // textBoxInterval2
            // 
            this.textBoxInterval2.Location = new System.Drawing.Point(110, 208);
            this.textBoxInterval2.Name = "textBoxInterval2";
            this.textBoxInterval2.Size = new System.Drawing.Size(262, 20);
            this.textBoxInterval2.TabIndex = 13;
            // 
            // labelSMTPdomain
            // 
            this.labelSMTPdomain.AutoSize = true;
            this.labelSMTPdomain.Location = new System.Drawing.Point(12, 237);
            this.labelSMTPdomain.Name = "labelSMTPdomain";
            this.labelSMTPdomain.TabIndex = 14;
            this.labelSMTPdomain.Text = "SMTPdomain";
            // 
            // textBoxSMTPdomain
            // 
            this.textBoxSMTPdomain.Location = new System.Drawing.Point(110, 234);
            this.textBoxSMTPdomain.Name = "textBoxSMTPdomain";
            this.textBoxSMTPdomain.Size = new System.Drawing.Size(262, 20);
            this.textBoxSMTPdomain.TabIndex = 15;
            // 
            // labelSMTPport
            // 
            this.labelSMTPport.AutoSize = true;
            this.labelSMTPport.Location = new System.Drawing.Point(12, 263);
            this.labelSMTPport.Name = "labelSMTPport";
            this.labelSMTPport.TabIndex = 16;
            this.labelSMTPport.Text = "SMTPport";
            // 
            // textBoxSMTPport
            // 
            this.textBoxSMTPport.Location = new System.Drawing.Point(110, 260);
            this.textBoxSMTPport.Name = "textBoxSMTPport";
            this.textBoxSMTPport.Size = new System.Drawing.Size(262, 20);
            this.textBoxSMTPport.TabIndex = 17;
            // 
            // labelSMTPuser
            // 
            this.labelSMTPuser.AutoSize = true;
            this.labelSMTPuser.Location = new System.Drawing.Point(12, 289);
            this.labelSMTPuser.Name = "labelSMTPuser";
            this.labelSMTPuser.TabIndex = 18;
            this.labelSMTPuser.Text = "SMTPuser";
            // 
            // textBoxSMTPuser
            // 
            this.textBoxSMTPuser.Location = new System.Drawing.Point(110, 286);
            this.textBoxSMTPuser.Name = "textBoxSMTPuser";
            this.textBoxSMTPuser.Size = new System.Drawing.Size(262, 20);
            this.textBoxSMTPuser.TabIndex = 19;
            // 
            // labelSMTPpass
            // 
            this.labelSMTPpass.AutoSize = true;
            this.labelSMTPpass.Location = new System.Drawing.Point(12, 315);
            this.labelSMTPpass.Name = "labelSMTPpass";
            this.labelSMTPpass.TabIndex = 20;
            this.labelSMTPpass.Text = "SMTPpass";
            // 
            // textBoxSMTPpass
            // 
            this.textBoxSMTPpass.Location = new System.Drawing.Point(110, 312);
            this.textBoxSMTPpass.UseSystemPasswordChar = true;
            this.textBoxSMTPpass.Name = "textBoxSMTPpass";
            this.textBoxSMTPpass.Size = new System.Drawing.Size(262, 20);
            this.textBoxSMTPpass.TabIndex = 21;
            // 
            // labelMailaddr1
            // 
            this.labelMailaddr1.AutoSize = true;
            this.labelMailaddr1.Location = new System.Drawing.Point(12, 341);
            this.labelMailaddr1.Name = "labelMailaddr1";
            this.labelMailaddr1.TabIndex = 22;
            this.labelMailaddr1.Text = "Mailaddr1";
            // 
            // textBoxMailaddr1
            // 
            this.textBoxMailaddr1.Location = new System.Drawing.Point(110, 338);
            this.textBoxMailaddr1.Name = "textBoxMailaddr1";
            this.textBoxMailaddr1.Size = new System.Drawing.Size(262, 20);
            this.textBoxMailaddr1.TabIndex = 23;
            // 
            // labelMailaddr2
            // 
            this.labelMailaddr2.AutoSize = true;
            this.labelMailaddr2.Location = new System.Drawing.Point(12, 367);
            this.labelMailaddr2.Name = "labelMailaddr2";
            this.labelMailaddr2.TabIndex = 24;
            this.labelMailaddr2.Text = "Mailaddr2";
            // 
            // textBoxMailaddr2
            // 
            this.textBoxMailaddr2.Location = new System.Drawing.Point(110, 364);
            this.textBoxMailaddr2.Name = "textBoxMailaddr2";
            this.textBoxMailaddr2.Size = new System.Drawing.Size(262, 20);
            this.textBoxMailaddr2.TabIndex = 25;
            // 
            // labelMailaddr3
            // 
            this.labelMailaddr3.AutoSize = true;
            this.labelMailaddr3.Location = new System.Drawing.Point(12, 393);
            this.labelMailaddr3.Name = "labelMailaddr3";
            this.labelMailaddr3.TabIndex = 26;
            this.labelMailaddr3.Text = "Mailaddr3";
            // 
            // textBoxMailaddr3
            // 
            this.textBoxMailaddr3.Location = new System.Drawing.Point(110, 390);
            this.textBoxMailaddr3.Name = "textBoxMailaddr3";
            this.textBoxMailaddr3.Size = new System.Drawing.Size(262, 20);
            this.textBoxMailaddr3.TabIndex = 27;
            // 
            // labelMailaddr4
            // 
            this.labelMailaddr4.AutoSize = true;
            this.labelMailaddr4.Location = new System.Drawing.Point(12, 419);
            this.labelMailaddr4.Name = "labelMailaddr4";
            this.labelMailaddr4.TabIndex = 28;
            this.labelMailaddr4.Text = "Mailaddr4";
            // 
            // textBoxMailaddr4
            // 
            this.textBoxMailaddr4.Location = new System.Drawing.Point(110, 416);
            this.textBoxMailaddr4.Name = "textBoxMailaddr4";
            this.textBoxMailaddr4.Size = new System.Drawing.Size(262, 20);
            this.textBoxMailaddr4.TabIndex = 29;
            // 
            // labelMessage
            // 
            this.labelMessage.AutoSize = true;
            this.labelMessage.ForeColor = System.Drawing.Color.Red;
            this.labelMessage.Location = new System.Drawing.Point(12, 451);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 30;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(216, 446);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 31;
            this.buttonSave.Text = "Save";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(297, 446);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 32;
            this.buttonCancel.Text = "Cancel";
            // 
            // Form2
            // 
            this.AcceptButton = this.buttonSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(384, 481);
            this.Controls.Add(this.labelUp);
            this.Controls.Add(this.textBoxUp);
            this.Controls.Add(this.labelUpmess);
            this.Controls.Add(this.textBoxUpmess);
            this.Controls.Add(this.labelLow);
            this.Controls.Add(this.textBoxLow);
            this.Controls.Add(this.labelLowmess);
            this.Controls.Add(this.textBoxLowmess);
            this.Controls.Add(this.labelInterval1);
            this.Controls.Add(this.textBoxInterval1);
            this.Controls.Add(this.labelMinafter);
            this.Controls.Add(this.textBoxMinafter);
            this.Controls.Add(this.labelInterval2);
            this.Controls.Add(this.textBoxInterval2);
            this.Controls.Add(this.labelSMTPdomain);
            this.Controls.Add(this.textBoxSMTPdomain);
            this.Controls.Add(this.labelSMTPport);
            this.Controls.Add(this.textBoxSMTPport);
            this.Controls.Add(this.labelSMTPuser);
            this.Controls.Add(this.textBoxSMTPuser);
            this.Controls.Add(this.labelSMTPpass);
            this.Controls.Add(this.textBoxSMTPpass);
            this.Controls.Add(this.labelMailaddr1);
            this.Controls.Add(this.textBoxMailaddr1);
            this.Controls.Add(this.labelMailaddr2);
            this.Controls.Add(this.textBoxMailaddr2);
            this.Controls.Add(this.labelMailaddr3);
            this.Controls.Add(this.textBoxMailaddr3);
            this.Controls.Add(this.labelMailaddr4);
            this.Controls.Add(this.textBoxMailaddr4);
            this.Controls.Add(this.labelMessage);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelUp;
        internal System.Windows.Forms.TextBox textBoxUp;
        private System.Windows.Forms.Label labelUpmess;
        internal System.Windows.Forms.TextBox textBoxUpmess;
        private System.Windows.Forms.Label labelLow;
        internal System.Windows.Forms.TextBox textBoxLow;
        private System.Windows.Forms.Label labelLowmess;
        internal System.Windows.Forms.TextBox textBoxLowmess;
        private System.Windows.Forms.Label labelInterval1;
        internal System.Windows.Forms.TextBox textBoxInterval1;
        private System.Windows.Forms.Label labelMinafter;
        internal System.Windows.Forms.TextBox textBoxMinafter;
        private System.Windows.Forms.Label labelInterval2;
        internal System.Windows.Forms.TextBox textBoxInterval2;
        private System.Windows.Forms.Label labelSMTPdomain;
        internal System.Windows.Forms.TextBox textBoxSMTPdomain;
        private System.Windows.Forms.Label labelSMTPport;
        internal System.Windows.Forms.TextBox textBoxSMTPport;
        private System.Windows.Forms.Label labelSMTPuser;
        internal System.Windows.Forms.TextBox textBoxSMTPuser;
        private System.Windows.Forms.Label labelSMTPpass;
        internal System.Windows.Forms.TextBox textBoxSMTPpass;
        private System.Windows.Forms.Label labelMailaddr1;
        internal System.Windows.Forms.TextBox textBoxMailaddr1;
        private System.Windows.Forms.Label labelMailaddr2;
        internal System.Windows.Forms.TextBox textBoxMailaddr2;
        private System.Windows.Forms.Label labelMailaddr3;
        internal System.Windows.Forms.TextBox textBoxMailaddr3;
        private System.Windows.Forms.Label labelMailaddr4;
        internal System.Windows.Forms.TextBox textBoxMailaddr4;
        internal System.Windows.Forms.Label labelMessage;
        internal System.Windows.Forms.Button buttonSave;
        internal System.Windows.Forms.Button buttonCancel;
    }
}
