namespace TalmeTor
{
  partial class frmInternetSettings
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose( bool disposing )
    {
      if( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.grpInternet = new System.Windows.Forms.GroupBox();
      this.rBtnDirekt = new System.Windows.Forms.RadioButton();
      this.rBtnProxy = new System.Windows.Forms.RadioButton();
      this.rBtnOhne = new System.Windows.Forms.RadioButton();
      this.txtProxy = new System.Windows.Forms.TextBox();
      this.txtProxyPort = new System.Windows.Forms.TextBox();
      this.lblTProxy = new System.Windows.Forms.Label();
      this.lblTProxyPort = new System.Windows.Forms.Label();
      this.grpEmail = new System.Windows.Forms.GroupBox();
      this.rBtnSmtp = new System.Windows.Forms.RadioButton();
      this.rBtnMapi = new System.Windows.Forms.RadioButton();
      this.rBtnMapiPopup = new System.Windows.Forms.RadioButton();
      this.txtSmtp = new System.Windows.Forms.TextBox();
      this.txtSmtpPort = new System.Windows.Forms.TextBox();
      this.txtSmtpUser = new System.Windows.Forms.TextBox();
      this.txtSmtpPass = new System.Windows.Forms.TextBox();
      this.chkSSL = new System.Windows.Forms.CheckBox();
      this.lblTSmtp = new System.Windows.Forms.Label();
      this.lblTSmtpPort = new System.Windows.Forms.Label();
      this.lblTSmtpUser = new System.Windows.Forms.Label();
      this.lblTSmtpPass = new System.Windows.Forms.Label();
      this.btnSave = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.grpInternet.SuspendLayout();
      this.grpEmail.SuspendLayout();
      this.SuspendLayout();
      // 
      // grpInternet
      // 
      this.grpInternet.Controls.Add(this.rBtnDirekt);
      this.grpInternet.Controls.Add(this.rBtnProxy);
      this.grpInternet.Controls.Add(this.rBtnOhne);
      this.grpInternet.Controls.Add(this.txtProxy);
      this.grpInternet.Controls.Add(this.txtProxyPort);
      this.grpInternet.Controls.Add(this.lblTProxy);
      this.grpInternet.Controls.Add(this.lblTProxyPort);
      this.grpInternet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpInternet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.grpInternet.Location = new System.Drawing.Point(9, 4);
      this.grpInternet.Name = "grpInternet";
      this.grpInternet.Size = new System.Drawing.Size(429, 96);
      this.grpInternet.TabIndex = 0;
      this.grpInternet.TabStop = false;
      this.grpInternet.Text = "Internetverbindung";
      // 
      // rBtnDirekt
      // 
      this.rBtnDirekt.AutoSize = true;
      this.rBtnDirekt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnDirekt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.rBtnDirekt.Location = new System.Drawing.Point(12, 22);
      this.rBtnDirekt.Name = "rBtnDirekt";
      this.rBtnDirekt.Size = new System.Drawing.Size(160, 17);
      this.rBtnDirekt.TabIndex = 0;
      this.rBtnDirekt.TabStop = true;
      this.rBtnDirekt.Text = "Direkte Internetverbindung";
      this.rBtnDirekt.UseVisualStyleBackColor = true;
      // 
      // rBtnProxy
      // 
      this.rBtnProxy.AutoSize = true;
      this.rBtnProxy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnProxy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.rBtnProxy.Location = new System.Drawing.Point(12, 45);
      this.rBtnProxy.Name = "rBtnProxy";
      this.rBtnProxy.Size = new System.Drawing.Size(150, 17);
      this.rBtnProxy.TabIndex = 1;
      this.rBtnProxy.TabStop = true;
      this.rBtnProxy.Text = "Über Proxy-Server";
      this.rBtnProxy.UseVisualStyleBackColor = true;
      // 
      // rBtnOhne
      // 
      this.rBtnOhne.AutoSize = true;
      this.rBtnOhne.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnOhne.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.rBtnOhne.Location = new System.Drawing.Point(12, 68);
      this.rBtnOhne.Name = "rBtnOhne";
      this.rBtnOhne.Size = new System.Drawing.Size(150, 17);
      this.rBtnOhne.TabIndex = 2;
      this.rBtnOhne.TabStop = true;
      this.rBtnOhne.Text = "Ohne Internet";
      this.rBtnOhne.UseVisualStyleBackColor = true;
      // 
      // txtProxy
      // 
      this.txtProxy.BackColor = System.Drawing.Color.White;
      this.txtProxy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtProxy.Location = new System.Drawing.Point(290, 19);
      this.txtProxy.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtProxy.MaxLength = 60;
      this.txtProxy.Name = "txtProxy";
      this.txtProxy.Size = new System.Drawing.Size(125, 20);
      this.txtProxy.TabIndex = 3;
      // 
      // txtProxyPort
      // 
      this.txtProxyPort.BackColor = System.Drawing.Color.White;
      this.txtProxyPort.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtProxyPort.Location = new System.Drawing.Point(290, 43);
      this.txtProxyPort.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtProxyPort.MaxLength = 6;
      this.txtProxyPort.Name = "txtProxyPort";
      this.txtProxyPort.Size = new System.Drawing.Size(60, 20);
      this.txtProxyPort.TabIndex = 4;
      // 
      // lblTProxy
      // 
      this.lblTProxy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTProxy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTProxy.Location = new System.Drawing.Point(200, 20);
      this.lblTProxy.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTProxy.Name = "lblTProxy";
      this.lblTProxy.Size = new System.Drawing.Size(88, 16);
      this.lblTProxy.TabIndex = 10;
      this.lblTProxy.Text = "Proxy:";
      this.lblTProxy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTProxyPort
      // 
      this.lblTProxyPort.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTProxyPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTProxyPort.Location = new System.Drawing.Point(200, 44);
      this.lblTProxyPort.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTProxyPort.Name = "lblTProxyPort";
      this.lblTProxyPort.Size = new System.Drawing.Size(88, 16);
      this.lblTProxyPort.TabIndex = 11;
      this.lblTProxyPort.Text = "Port:";
      this.lblTProxyPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // grpEmail
      // 
      this.grpEmail.Controls.Add(this.rBtnSmtp);
      this.grpEmail.Controls.Add(this.rBtnMapi);
      this.grpEmail.Controls.Add(this.rBtnMapiPopup);
      this.grpEmail.Controls.Add(this.txtSmtp);
      this.grpEmail.Controls.Add(this.txtSmtpPort);
      this.grpEmail.Controls.Add(this.txtSmtpUser);
      this.grpEmail.Controls.Add(this.txtSmtpPass);
      this.grpEmail.Controls.Add(this.chkSSL);
      this.grpEmail.Controls.Add(this.lblTSmtp);
      this.grpEmail.Controls.Add(this.lblTSmtpPort);
      this.grpEmail.Controls.Add(this.lblTSmtpUser);
      this.grpEmail.Controls.Add(this.lblTSmtpPass);
      this.grpEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.grpEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
      this.grpEmail.Location = new System.Drawing.Point(9, 104);
      this.grpEmail.Name = "grpEmail";
      this.grpEmail.Size = new System.Drawing.Size(429, 146);
      this.grpEmail.TabIndex = 1;
      this.grpEmail.TabStop = false;
      this.grpEmail.Text = "E-Mail senden";
      // 
      // rBtnSmtp
      // 
      this.rBtnSmtp.AutoSize = true;
      this.rBtnSmtp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnSmtp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.rBtnSmtp.Location = new System.Drawing.Point(12, 22);
      this.rBtnSmtp.Name = "rBtnSmtp";
      this.rBtnSmtp.Size = new System.Drawing.Size(150, 17);
      this.rBtnSmtp.TabIndex = 0;
      this.rBtnSmtp.TabStop = true;
      this.rBtnSmtp.Text = "Über SMTP-Server";
      this.rBtnSmtp.UseVisualStyleBackColor = true;
      // 
      // rBtnMapi
      // 
      this.rBtnMapi.AutoSize = true;
      this.rBtnMapi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnMapi.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.rBtnMapi.Location = new System.Drawing.Point(12, 45);
      this.rBtnMapi.Name = "rBtnMapi";
      this.rBtnMapi.Size = new System.Drawing.Size(170, 17);
      this.rBtnMapi.TabIndex = 1;
      this.rBtnMapi.TabStop = true;
      this.rBtnMapi.Text = "E-Mail-Programm (direkt)";
      this.rBtnMapi.UseVisualStyleBackColor = true;
      // 
      // rBtnMapiPopup
      // 
      this.rBtnMapiPopup.AutoSize = true;
      this.rBtnMapiPopup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.rBtnMapiPopup.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.rBtnMapiPopup.Location = new System.Drawing.Point(12, 68);
      this.rBtnMapiPopup.Name = "rBtnMapiPopup";
      this.rBtnMapiPopup.Size = new System.Drawing.Size(170, 17);
      this.rBtnMapiPopup.TabIndex = 2;
      this.rBtnMapiPopup.TabStop = true;
      this.rBtnMapiPopup.Text = "E-Mail-Programm (Fenster)";
      this.rBtnMapiPopup.UseVisualStyleBackColor = true;
      // 
      // txtSmtp
      // 
      this.txtSmtp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtSmtp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtSmtp.Location = new System.Drawing.Point(290, 19);
      this.txtSmtp.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtSmtp.MaxLength = 60;
      this.txtSmtp.Name = "txtSmtp";
      this.txtSmtp.Size = new System.Drawing.Size(125, 20);
      this.txtSmtp.TabIndex = 3;
      // 
      // txtSmtpPort
      // 
      this.txtSmtpPort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
      this.txtSmtpPort.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtSmtpPort.Location = new System.Drawing.Point(290, 43);
      this.txtSmtpPort.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtSmtpPort.MaxLength = 6;
      this.txtSmtpPort.Name = "txtSmtpPort";
      this.txtSmtpPort.Size = new System.Drawing.Size(60, 20);
      this.txtSmtpPort.TabIndex = 4;
      // 
      // txtSmtpUser
      // 
      this.txtSmtpUser.BackColor = System.Drawing.Color.White;
      this.txtSmtpUser.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtSmtpUser.Location = new System.Drawing.Point(290, 67);
      this.txtSmtpUser.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtSmtpUser.MaxLength = 60;
      this.txtSmtpUser.Name = "txtSmtpUser";
      this.txtSmtpUser.Size = new System.Drawing.Size(125, 20);
      this.txtSmtpUser.TabIndex = 5;
      // 
      // txtSmtpPass
      // 
      this.txtSmtpPass.BackColor = System.Drawing.Color.White;
      this.txtSmtpPass.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
      this.txtSmtpPass.Location = new System.Drawing.Point(290, 91);
      this.txtSmtpPass.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.txtSmtpPass.MaxLength = 60;
      this.txtSmtpPass.Name = "txtSmtpPass";
      this.txtSmtpPass.PasswordChar = '*';
      this.txtSmtpPass.Size = new System.Drawing.Size(125, 20);
      this.txtSmtpPass.TabIndex = 6;
      // 
      // chkSSL
      // 
      this.chkSSL.AutoSize = true;
      this.chkSSL.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.chkSSL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.chkSSL.Location = new System.Drawing.Point(290, 117);
      this.chkSSL.Name = "chkSSL";
      this.chkSSL.Size = new System.Drawing.Size(100, 17);
      this.chkSSL.TabIndex = 7;
      this.chkSSL.Text = "SSL verwenden";
      this.chkSSL.UseVisualStyleBackColor = true;
      // 
      // lblTSmtp
      // 
      this.lblTSmtp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTSmtp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTSmtp.Location = new System.Drawing.Point(200, 20);
      this.lblTSmtp.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTSmtp.Name = "lblTSmtp";
      this.lblTSmtp.Size = new System.Drawing.Size(88, 16);
      this.lblTSmtp.TabIndex = 10;
      this.lblTSmtp.Text = "SMTP-Server:";
      this.lblTSmtp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTSmtpPort
      // 
      this.lblTSmtpPort.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTSmtpPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTSmtpPort.Location = new System.Drawing.Point(200, 44);
      this.lblTSmtpPort.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTSmtpPort.Name = "lblTSmtpPort";
      this.lblTSmtpPort.Size = new System.Drawing.Size(88, 16);
      this.lblTSmtpPort.TabIndex = 11;
      this.lblTSmtpPort.Text = "Port:";
      this.lblTSmtpPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTSmtpUser
      // 
      this.lblTSmtpUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTSmtpUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTSmtpUser.Location = new System.Drawing.Point(200, 68);
      this.lblTSmtpUser.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTSmtpUser.Name = "lblTSmtpUser";
      this.lblTSmtpUser.Size = new System.Drawing.Size(88, 16);
      this.lblTSmtpUser.TabIndex = 12;
      this.lblTSmtpUser.Text = "Benutzer:";
      this.lblTSmtpUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblTSmtpPass
      // 
      this.lblTSmtpPass.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblTSmtpPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.lblTSmtpPass.Location = new System.Drawing.Point(200, 92);
      this.lblTSmtpPass.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblTSmtpPass.Name = "lblTSmtpPass";
      this.lblTSmtpPass.Size = new System.Drawing.Size(88, 16);
      this.lblTSmtpPass.TabIndex = 13;
      this.lblTSmtpPass.Text = "Passwort:";
      this.lblTSmtpPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // btnSave
      // 
      this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.btnSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnSave.Location = new System.Drawing.Point(290, 258);
      this.btnSave.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnSave.Name = "btnSave";
      this.btnSave.Size = new System.Drawing.Size(74, 22);
      this.btnSave.TabIndex = 2;
      this.btnSave.Text = "Speichern";
      this.btnSave.UseVisualStyleBackColor = true;
      this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnCancel.Location = new System.Drawing.Point(364, 258);
      this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 4, 2, 4);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(77, 22);
      this.btnCancel.TabIndex = 3;
      this.btnCancel.Text = "Abbrechen";
      this.btnCancel.UseVisualStyleBackColor = true;
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // frmInternetSettings
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.ClientSize = new System.Drawing.Size(446, 288);
      this.Controls.Add(this.grpInternet);
      this.Controls.Add(this.grpEmail);
      this.Controls.Add(this.btnSave);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.Name = "frmInternetSettings";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "E-Mail + Internet Einstellung";
      this.Load += new System.EventHandler(this.frmInternetSettings_Load);
      this.grpInternet.ResumeLayout(false);
      this.grpInternet.PerformLayout();
      this.grpEmail.ResumeLayout(false);
      this.grpEmail.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.GroupBox grpInternet;
    private System.Windows.Forms.RadioButton rBtnDirekt;
    private System.Windows.Forms.RadioButton rBtnProxy;
    private System.Windows.Forms.RadioButton rBtnOhne;
    private System.Windows.Forms.TextBox txtProxy;
    private System.Windows.Forms.TextBox txtProxyPort;
    private System.Windows.Forms.Label lblTProxy;
    private System.Windows.Forms.Label lblTProxyPort;
    private System.Windows.Forms.GroupBox grpEmail;
    private System.Windows.Forms.RadioButton rBtnSmtp;
    private System.Windows.Forms.RadioButton rBtnMapi;
    private System.Windows.Forms.RadioButton rBtnMapiPopup;
    private System.Windows.Forms.TextBox txtSmtp;
    private System.Windows.Forms.TextBox txtSmtpPort;
    private System.Windows.Forms.TextBox txtSmtpUser;
    private System.Windows.Forms.TextBox txtSmtpPass;
    private System.Windows.Forms.CheckBox chkSSL;
    private System.Windows.Forms.Label lblTSmtp;
    private System.Windows.Forms.Label lblTSmtpPort;
    private System.Windows.Forms.Label lblTSmtpUser;
    private System.Windows.Forms.Label lblTSmtpPass;
    private System.Windows.Forms.Button btnSave;
    private System.Windows.Forms.Button btnCancel;
  }
}
