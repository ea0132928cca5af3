namespace TalmeTor
{
    partial class frmSenden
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSenden));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblInfoMain = new System.Windows.Forms.Label();
            this.rbtnEmail = new System.Windows.Forms.RadioButton();
            this.rbtnOnlySave = new System.Windows.Forms.RadioButton();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblPath = new System.Windows.Forms.Label();
            this.btnContinue = new System.Windows.Forms.Button();
            this.lblImage = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblInfoMain);
            this.groupBox1.Location = new System.Drawing.Point(134, 18);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 121);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // lblInfoMain
            // 
            this.lblInfoMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfoMain.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblInfoMain.Location = new System.Drawing.Point(6, 16);
            this.lblInfoMain.Name = "lblInfoMain";
            this.lblInfoMain.Size = new System.Drawing.Size(258, 99);
            this.lblInfoMain.TabIndex = 0;
            this.lblInfoMain.Text = resources.GetString("lblInfoMain.Text");
            // 
            // rbtnEmail
            // 
            this.rbtnEmail.AutoSize = true;
            this.rbtnEmail.Checked = true;
            this.rbtnEmail.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnEmail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbtnEmail.Location = new System.Drawing.Point(30, 40);
            this.rbtnEmail.Name = "rbtnEmail";
            this.rbtnEmail.Size = new System.Drawing.Size(69, 18);
            this.rbtnEmail.TabIndex = 1;
            this.rbtnEmail.TabStop = true;
            this.rbtnEmail.Text = "senden";
            this.rbtnEmail.UseVisualStyleBackColor = true;
            this.rbtnEmail.CheckedChanged += new System.EventHandler(this.rbtnEmail_CheckedChanged);
            // 
            // rbtnOnlySave
            // 
            this.rbtnOnlySave.AutoSize = true;
            this.rbtnOnlySave.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnOnlySave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.rbtnOnlySave.Location = new System.Drawing.Point(30, 64);
            this.rbtnOnlySave.Name = "rbtnOnlySave";
            this.rbtnOnlySave.Size = new System.Drawing.Size(108, 18);
            this.rbtnOnlySave.TabIndex = 2;
            this.rbtnOnlySave.Text = "nur speichern";
            this.rbtnOnlySave.UseVisualStyleBackColor = true;
            this.rbtnOnlySave.CheckedChanged += new System.EventHandler(this.rbtnOnlySave_CheckedChanged);
            // 
            // lblInfo
            // 
            this.lblInfo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblInfo.Location = new System.Drawing.Point(27, 155);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(377, 23);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = "Der Auftrag wird generiert und als Auft-99999.pdf gespeichert unter...";
            // 
            // lblPath
            // 
            this.lblPath.Font = new System.Drawing.Font("Arial", 8F);
            this.lblPath.ForeColor = System.Drawing.Color.Maroon;
            this.lblPath.Location = new System.Drawing.Point(27, 182);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(377, 29);
            this.lblPath.TabIndex = 4;
            this.lblPath.Text = "C:\\Csharp Projects\\ALTADEX Versandsoftware NET\\ALTADEX Versandsoftware NET\\bin\\Debug\\Orders";
            // 
            // btnContinue
            // 
            this.btnContinue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContinue.Location = new System.Drawing.Point(162, 235);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(88, 23);
            this.btnContinue.TabIndex = 5;
            this.btnContinue.Text = "fortfahren";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // lblImage
            // 
            this.lblImage.BackColor = System.Drawing.Color.Transparent;
            this.lblImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblImage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblImage.Image = ((System.Drawing.Image)(resources.GetObject("lblImage.Image")));
            this.lblImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblImage.Location = new System.Drawing.Point(82, 235);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(249, 23);
            this.lblImage.TabIndex = 6;
            this.lblImage.Text = "Der Auftrag wird gesendet...Bitte warten Sie.";
            this.lblImage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblImage.Visible = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblTitle.Location = new System.Drawing.Point(14, 1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(384, 23);
            this.lblTitle.TabIndex = 7;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label1.Location = new System.Drawing.Point(27, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "F1=Hilfe";
            // 
            // frmSenden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(413, 267);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.rbtnOnlySave);
            this.Controls.Add(this.rbtnEmail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSenden";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Senden";
            this.Load += new System.EventHandler(this.frmSenden_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSenden_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSenden_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblInfoMain;
        private System.Windows.Forms.RadioButton rbtnEmail;
        private System.Windows.Forms.RadioButton rbtnOnlySave;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblPath;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
    }
}
