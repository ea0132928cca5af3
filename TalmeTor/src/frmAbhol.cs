namespace TalmeTor
{
  // Edits the pickup addresses (table abhol, key nrabhol, no fax), which the order form's pickup
  // lookup searches, with the window of frmAbsender1.
  public partial class frmAbhol : frmAbsender1
  {
    public frmAbhol()
    {
      table = "abhol";
      what = "Abholadresse";
      InitializeComponent();
    }
  }
}
