using System;
using System.Data;
using System.Windows.Forms;
using garlevikConfigFile;
using System.Data.OleDb;

namespace TalmeTor
{
  // Edits the senders (table absender) the way frmEmpfanger edits the receivers. frmAbhol edits
  // the pickup addresses (table abhol) with this same window. Each text box of groupBox1 names
  // its column in Tag.
  public partial class frmAbsender1 : Form
  {
    System.Data.DataTable dt;
    OleDbDataAdapter da;
    int fila;
    byte newOrChange;
    System.Windows.Forms.DialogResult theMessage;
    protected String table = "absender";
    protected String what = "Absender";

    //*** Constructor of the Class
    public frmAbsender1()
    {
      InitializeComponent();
    } //*** End of Constructor

    //*** Load event ***//
    private void frmAbsender1_Load( object sender, EventArgs e )
    {
      this.WindowState = FormWindowState.Normal;
      try
      {
        toLoadTable( null );
      }
      catch ( Exception ex )
      {
        System.Windows.Forms.MessageBox.Show( ex.Message );
        return;
      }
      toEditMode( false );
      // On first use (no address yet, as at the first start) the window opens straight in New mode.
      if ( dt.Rows.Count == 0 )
        btnNew_Click( null, null );
    } //*** End of Load event ***//

    // Loads the whole table, or with col only the rows whose col starts with the search text, and
    // builds the adapter's commands, so that Save and Delete go through the rows now shown.
    private void toLoadTable( String col )
    {
      String sql = "SELECT * FROM " + table;
      if ( col != null )
        sql = sql + " WHERE " + col + " LIKE ?";
      da = new OleDbDataAdapter( sql + " ORDER BY " + ( col ?? "firma" ), asModule.sCnn );
      if ( col != null )
        da.SelectCommand.Parameters.AddWithValue( "?", this.txtSuchen.Text + "%" );
      OleDbCommandBuilder cb = new OleDbCommandBuilder( da );
      cb.QuotePrefix = "[";
      cb.QuoteSuffix = "]";
      da.UpdateCommand = cb.GetUpdateCommand();
      da.InsertCommand = cb.GetInsertCommand();
      da.DeleteCommand = cb.GetDeleteCommand();
      dt = new System.Data.DataTable();
      da.Fill( dt );
      btnFirst_Click( null, null );
    }

    // Senders only: sender/countSender counts the senders, and saving one registers the program
    // (main/registered), which the start and the order form wait for.
    private int toCount( int step )
    {
      ConfigXml mCfg = new ConfigXml( asModule.configFile, true );
      int mCont = Convert.ToInt32( "0" + mCfg.GetValue( "sender", "countSender", "" ) ) + step;
      mCfg.SetValue( "sender", "countSender", mCont );
      if ( step > 0 )
      {
        mCfg.SetValue( "main", "registered", "yes" );
        asModule.isRegistered = "yes";
      }
      mCfg.Save();
      return mCont;
    }

    //*** Step by step functions ***//
    private void toShowData( int fila )
    {
      if ( fila < 0 || fila > dt.Rows.Count - 1 )
        return;
      foreach ( Control ctrl in this.groupBox1.Controls )
      {
        if ( ctrl.Tag != null )
          ctrl.Text = dt.Rows[fila][ctrl.Tag.ToString()].ToString();
      }
    }

    // editing: the fields are open for New or Change, and only Save and Cancel work.
    private void toEditMode( bool editing )
    {
      foreach ( Control ctrl in this.groupBox1.Controls )
      {
        if ( ctrl is TextBox )
          ctrl.Enabled = editing;
        if ( ctrl is Button )
          ctrl.Enabled = !editing;
      }
      this.btnNew.Enabled = !editing;
      this.btnChange.Enabled = !editing;
      this.btnSearch.Enabled = !editing;
      this.btnDelete.Enabled = !editing;
      this.btnSave.Enabled = editing;
      this.btnCancel.Enabled = editing;
    }

    private void btnFirst_Click( object sender, EventArgs e )
    {
      fila = 0;
      toShowData( fila );
    }

    private void btnPrev_Click( object sender, EventArgs e )
    {
      if ( fila > 0 )
        fila -= 1;
      toShowData( fila );
    }

    private void btnNext_Click( object sender, EventArgs e )
    {
      if ( fila < dt.Rows.Count - 1 )
        fila += 1;
      toShowData( fila );
    }

    private void btnLast_Click( object sender, EventArgs e )
    {
      fila = dt.Rows.Count - 1;
      toShowData( fila );
    }
    //*** End of Step by step functions ***//

    //*** Control the botones for the operations ***/
    private void btnNew_Click( object sender, EventArgs e )
    {
      // 1 selects the insert path and 2 the update path in btnSave_Click.
      newOrChange = 1;
      foreach ( Control ctrl in this.groupBox1.Controls )
      {
        if ( ctrl is TextBox )
          ctrl.Text = "";
      }
      toEditMode( true );
      this.txtAbsFirma.Focus();
    }

    private void btnChange_Click( object sender, EventArgs e )
    {
      newOrChange = 2;
      toEditMode( true );
      this.txtAbsFirma.Focus();
    }

    private void btnCancel_Click( object sender, EventArgs e )
    {
      // Shows the current row again; on an empty table the fields stay empty.
      foreach ( Control ctrl in this.groupBox1.Controls )
      {
        if ( ctrl is TextBox )
          ctrl.Text = "";
      }
      toShowData( fila );
      toEditMode( false );
    }

    private void btnSearch_Click( object sender, EventArgs e )
    {
      this.btnNew.Enabled = false;
      this.btnChange.Enabled = false;
      this.btnSearch.Enabled = false;
      this.btnDelete.Enabled = false;
      this.grpSuchen.Visible = true;
      this.rBtnFirma.Checked = true;
      this.txtSuchen.Focus();
    }

    private void btnClose_Click( object sender, EventArgs e )
    {
      this.txtSuchen.Text = "";
      this.grpSuchen.Visible = false;
      toEditMode( false );
    }
    //*** End of Controls ***//

    //****** Operations with the data ******/
    private void btnSave_Click( object sender, EventArgs e )
    {
      String mMessage = "";
      // Firma, Strasse, Ort and Land are required; these are the fields with the yellow
      // background. The names of all empty ones are collected into a single message.
      if ( this.txtAbsFirma.Text == "" )
        mMessage = "FIRMA ";
      if ( this.txtAbsStrasse.Text == "" )
        mMessage = mMessage + "STRASSE ";
      if ( this.txtAbsOrt.Text == "" )
        mMessage = mMessage + "ORT ";
      if ( this.txtAbsLand.Text == "" )
        mMessage = mMessage + "LAND";
      if ( mMessage != "" )
      {
        theMessage = theMessageBox.Show( 250, 150, "Es fehlt Information über:\n" + mMessage + "\nOhne diese Information kann nicht gespeichert werden", "Fehlende Information", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
        this.txtAbsFirma.Focus();
        return;
      }
      DataRow dr;
      if ( newOrChange == 1 )
      {
        dr = dt.NewRow();
        dt.Rows.Add( dr );
      }
      else if ( fila < 0 || fila > dt.Rows.Count - 1 )
        return;
      else
        dr = dt.Rows[fila];
      foreach ( Control ctrl in this.groupBox1.Controls )
      {
        if ( ctrl.Tag != null )
          dr[ctrl.Tag.ToString()] = ctrl.Text;
      }
      try
      {
        da.Update( dt );    //Send the changes to the database
        dt.AcceptChanges();
        if ( newOrChange == 1 )
        {
          if ( table == "absender" )
            toCount( 1 );
          // When the database did not hand back the new key, the table is refilled so the row
          // gets it and later changes and deletes find it.
          if ( dr["nr" + table] is DBNull )
            toLoadTable( null );
          btnLast_Click( null, null );
        }
      }
      catch ( Exception ex )
      {
        System.Windows.Forms.MessageBox.Show( ex.Message );
      }
      toEditMode( false );
    }

    private void btnDelete_Click( object sender, EventArgs e )
    {
      theMessage = theMessageBox.Show( 250, 125, what + " löschen?", "Bestätigung", theMessageBox.CYButtons.YesNo, theMessageBox.CYIcon.Question );
      if ( theMessage != System.Windows.Forms.DialogResult.Yes || fila < 0 || fila > dt.Rows.Count - 1 )
        return;
      // The order form takes its sender from this table, so the last sender stays.
      if ( table == "absender" && toCount( 0 ) <= 1 )
      {
        theMessage = theMessageBox.Show( 250, 125, "Einzelner Absender kann nicht gelöscht werden", "Altadex Express", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
        return;
      }
      try
      {
        dt.Rows[fila].Delete();
        da.Update( dt );
        dt.AcceptChanges();
        if ( table == "absender" )
          toCount( -1 );
        toLoadTable( null );
      }
      catch ( Exception ex )
      {
        // a refused delete leaves the row in the table, not marked as deleted
        dt.RejectChanges();
        System.Windows.Forms.MessageBox.Show( ex.Message );
      }
    }

    private void btnStart_Click( object sender, EventArgs e )
    {
      if ( this.txtSuchen.Text == "" )
      {
        theMessage = theMessageBox.Show( 250, 125, "Bitte, geben Sie ein Suchkriterium ein...", what, theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
        this.txtSuchen.Focus();
        return;
      }
      try
      {
        // A prefix match on the chosen column; when nothing is found the whole table is shown.
        toLoadTable( rBtnOrt.Checked ? "ort" : rBtnLand.Checked ? "land" : "firma" );
        if ( dt.Rows.Count == 0 )
        {
          theMessage = theMessageBox.Show( 250, 125, "Eingegebenes Suchkriterium konnte nich gefundén werden...", "Altadex Express", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
          toLoadTable( null );
        }
      }
      catch ( Exception ex )
      {
        System.Windows.Forms.MessageBox.Show( ex.Message );
      }
      btnClose_Click( null, null );
    }
    //****** End of Operations with the data ******/

    //****** Control of text boxes ********/
    private void txtAbs_Enter( object sender, EventArgs e )
    {
      forFunctions.SelAllTextBox( (TextBox)sender );
    }

    private void txtAbs_KeyDown( object sender, KeyEventArgs e )
    {
      // Enter jumps from box to box; in the last one it moves the focus to Save and does not save.
      if ( e.KeyCode != Keys.Return )
        return;
      // The key goes no further, so it adds no line break to Strasse.
      e.SuppressKeyPress = true;
      if ( sender == this.txtAbsEmail )
        btnSave.Focus();
      else
        this.SelectNextControl( (Control)sender, true, true, true, true );
    }

    private void txtAbsEmail_Leave( object sender, EventArgs e )
    {
      // An empty e-mail is allowed. A non-empty invalid address keeps the focus in the field.
      if ( !forFunctions.validarEmail( this.txtAbsEmail.Text ) & this.txtAbsEmail.Text != "" )
      {
        theMessage = theMessageBox.Show( 250, 125, "Eine falsche E-mail Adresse wurde eingegeben...", "Altadex Express", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
        this.txtAbsEmail.Focus();
      }
    }

    private void frmAbsender1_KeyPress( object sender, KeyPressEventArgs e )
    {
      // Backslash, single and double quotes and * are dropped from every key press on the form.
      e.Handled = ( e.KeyChar == '\\' || e.KeyChar == '\'' || e.KeyChar == '\"' || e.KeyChar == '*' );
    }
    //****** End of Control of text boxes ********/
  }
}
