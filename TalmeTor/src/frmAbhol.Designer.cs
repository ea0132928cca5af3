namespace TalmeTor
{
  partial class frmAbhol
  {
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.SuspendLayout();
      // 
      // txtAbsFax
      // 
      this.txtAbsFax.Tag = null;
      this.txtAbsFax.Visible = false;
      // 
      // lblTAbsFax
      // 
      this.lblTAbsFax.Visible = false;
      // 
      // txtAbsEmail
      // 
      this.txtAbsEmail.Location = new System.Drawing.Point(136, 195);
      // 
      // lblTAbsEmail
      // 
      this.lblTAbsEmail.Location = new System.Drawing.Point(40, 196);
      // 
      // frmAbhol
      // 
      this.Name = "frmAbhol";
      this.Text = "Abholadresse bearbeiten...";
      this.ResumeLayout(false);

    }

    #endregion
  }
}
