namespace TalmeTor
{
  partial class frmPrivacy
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
      this.txtPrivacy = new System.Windows.Forms.TextBox();
      this.btnClose = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // txtPrivacy
      // 
      this.txtPrivacy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.txtPrivacy.BackColor = System.Drawing.SystemColors.Window;
      this.txtPrivacy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtPrivacy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.txtPrivacy.Location = new System.Drawing.Point(8, 8);
      this.txtPrivacy.Multiline = true;
      this.txtPrivacy.Name = "txtPrivacy";
      this.txtPrivacy.ReadOnly = true;
      this.txtPrivacy.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtPrivacy.Size = new System.Drawing.Size(504, 380);
      this.txtPrivacy.TabIndex = 0;
      // 
      // btnClose
      // 
      this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnClose.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
      this.btnClose.Location = new System.Drawing.Point(438, 396);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(74, 22);
      this.btnClose.TabIndex = 1;
      this.btnClose.Text = "Schließen";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
      // 
      // frmPrivacy
      // 
      this.AcceptButton = this.btnClose;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackColor = System.Drawing.SystemColors.Control;
      this.CancelButton = this.btnClose;
      this.ClientSize = new System.Drawing.Size(520, 426);
      this.Controls.Add(this.btnClose);
      this.Controls.Add(this.txtPrivacy);
      this.MinimizeBox = false;
      this.Name = "frmPrivacy";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Datenschutz";
      this.Load += new System.EventHandler(this.frmPrivacy_Load);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TextBox txtPrivacy;
    private System.Windows.Forms.Button btnClose;
  }
}
