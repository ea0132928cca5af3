namespace TalmeTor
{
  // The same window as frmAgb, showing the privacy text.
  public class frmPrivacy : frmAgb
  {
    //*** Constructor of the Class
    public frmPrivacy()
    {
      textFile = "datenschutz.txt";
      this.Name = "frmPrivacy";
      this.Text = "Datenschutz";
    } //*** End of Constructor
  }
}
