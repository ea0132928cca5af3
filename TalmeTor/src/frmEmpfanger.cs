/*
 * Edits the receiver records of the empfanger table through a form that shows one row at a time.
 * Rows are loaded into dt through an OleDb adapter whose update, insert and delete commands come
 * from a command builder. fila is the index of the shown row, and the navigation, save, delete and
 * cancel handlers move or read it. New and Change set newOrChange, which Save reads to choose
 * between adding a row and updating one. The button-enable steps switch the form between browse,
 * edit and search states. A receiver count is kept in a settings file next to the table, and a
 * first-use path inserts the first row directly, since no adapter has been built yet.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using garlevikConfigFile;
using garlevikInputBox;
using System.Data.OleDb;

namespace TalmeTor
{
  public partial class frmEmpfanger : Form
  {
    /// <summary>
    /// The rows being browsed: all receivers ordered by firma, or only the matches of the last
    /// search until a later load replaces it.
    /// </summary>
    System.Data.DataTable dt;
    /// <summary>
    /// Fills dt and writes its changes back; Load, the search and Delete each build a fresh one,
    /// with commands from an OleDbCommandBuilder.
    /// </summary>
    OleDbDataAdapter da;
    OleDbCommandBuilder cb;
    /// <summary>
    /// Index into dt.Rows of the shown receiver. It is -1 when the table loaded empty, and the
    /// navigation handlers clamp it to 0..Rows.Count-1.
    /// </summary>
    int fila;
    /// <summary>
    /// 1 after New and 2 after Change; btnSave_Click switches on it to add a row or to update the
    /// row at fila.
    /// </summary>
    byte newOrChange;
    ConfigXml mCfg;
    /// <summary>
    /// Receiver count mirrored from the settings file; Delete refuses to remove the row while it is
    /// 1.
    /// </summary>
    int foundReceiver;
    int receivers;
    /// <summary>
    /// Text of the checked search radio button; btnStart_Click matches it against the literal
    /// strings "Firma", "Ort" and "Land" to choose the query.
    /// </summary>
    String optSearch;
    System.Windows.Forms.DialogResult theMessage;
    /// <summary>
    /// True when the last search left exactly one row in dt. Delete then reloads the full list
    /// instead of stepping to a neighbour in a table that would be empty.
    /// </summary>
    private bool afterSearchOneRece = false;

    //*** Constructor of the Class
    public frmEmpfanger()
    {
      InitializeComponent();
    } //*** End of Constructor

    //*** Load event ***//
    private void frmEmpfanger_Load( object sender, EventArgs e )
    {
      Form f1 = this.ActiveMdiChild;

      this.WindowState = FormWindowState.Normal;

      // On first use, the form opens straight in New mode, and no adapter is loaded; an empty table
      // stands in until the first receiver is saved, so Cancel and the arrows find no row.
      if ( asModule.firstReceiverReady == "no" )
      {
        dt = new System.Data.DataTable();
        btnNew_Click( null, null );
      }
      else
      {
        String sql = "SELECT * FROM empfanger ORDER BY firma";
        // Browse mode: the nine data boxes are read-only, and Save and Cancel stay off until New
        // or Change.
        txtToDisable();
        btnSave.Enabled = false;
        btnCancel.Enabled = false;
        try
        {
          da = new OleDbDataAdapter( sql, asModule.sCnn );
          // The brackets wrap table and column names in the UPDATE, INSERT and DELETE statements.
          // The builder derives these from the SELECT, so the result must include a key column for
          // it to build update and delete.
          OleDbCommandBuilder cmd = new OleDbCommandBuilder( da );
          cmd.QuotePrefix = "[";
          cmd.QuoteSuffix = "]";
          da.UpdateCommand = cmd.GetUpdateCommand();
          da.InsertCommand = cmd.GetInsertCommand();
          da.DeleteCommand = cmd.GetDeleteCommand();
          dt = new System.Data.DataTable();
          da.Fill( dt );
          if ( dt.Rows.Count > 0 )
          {
            // The row count is written to the settings file and read back, so foundReceiver starts
            // equal to the number of rows just loaded.
            mCfg = new ConfigXml( asModule.configFile, true );
            mCfg.SetValue( "receiver", "countReceiver", dt.Rows.Count );
            mCfg.Save();
            foundReceiver = Convert.ToInt32( mCfg.GetValue( "receiver", "countReceiver", "" ) );
            btnFirst_Click( null, null );
          }
          else
          {
            // With fila at -1, toShowData, the Change branch of Save and Delete all skip their row
            // access.
            fila = -1;
          }
        }
        catch ( Exception ex )
        {
          System.Windows.Forms.MessageBox.Show( ex.Message );
        }
      }
    } //*** End of Load event ***//


    //*** Step by step functions ***//
    private void toShowData( int fila )
    {

      // mCont is the last valid index. It is -1 for an empty table, which returns before any row
      // is read.
      int mCont = dt.Rows.Count - 1;

      if ( fila < 0 || mCont < 0 )
        return;

      // The parameter hides the field of the same name. The column names read here must match
      // those written by toAssignData.
      var dr = dt.Rows[fila];

      this.txtEmpFirma.Text = dr["firma"].ToString();
      this.txtEmpName.Text = dr["kontakname"].ToString();
      this.txtEmpTele.Text = dr["telefon"].ToString();
      this.txtEmpStrasse.Text = dr["strasse"].ToString();
      this.txtEmpPLZ.Text = dr["plz"].ToString();
      this.txtEmpOrt.Text = dr["ort"].ToString();
      this.txtEmpLand.Text = dr["land"].ToString();
      this.txtEmpFax.Text = dr["fax"].ToString();
      this.txtEmpEmail.Text = dr["email"].ToString();
    }

    private void txtToDisable()
    {
      // Only groupBox1 is walked, so this reaches the nine receiver text boxes and leaves
      // txtSuchen in the search panel alone.
      foreach ( Control ctrl in this.groupBox1.Controls )
      {
        if ( ctrl is TextBox )
          (ctrl).Enabled = false;
      }
    }
    private void txtToEnable()
    {
      foreach ( Control ctrl in this.groupBox1.Controls )
      {
        if ( ctrl is TextBox )
          (ctrl).Enabled = true;
      }
    }

    private void txtToClear()
    {
      foreach ( Control ctrl in this.groupBox1.Controls )
      {
        if ( ctrl is TextBox )
          (ctrl).Text = "";
      }
    }

    private void btnNavigationToEnable()
    {
      // The four arrow buttons are the only Buttons inside groupBox1, so this switches navigation
      // without touching the action buttons below it.
      foreach ( Control ctrl in this.groupBox1.Controls )
      {
        if ( ctrl is Button )
          (ctrl).Enabled = true;
      }

    }

    private void btnNavigationToDisable()
    {
      foreach ( Control ctrl in this.groupBox1.Controls )
      {
        if ( ctrl is Button )
          (ctrl).Enabled = false;
      }
    }

    private void btnFirst_Click( object sender, EventArgs e )
    {
      fila = 0;
      toShowData( fila );
    }

    private void btnPrev_Click( object sender, EventArgs e )
    {
      // Steps back and clamps at 0, so on the first row it shows row 0 again; ifCancelPressed
      // relies on this to refresh the display.
      fila -= 1;
      if ( fila < 0 )
        fila = 0;
      toShowData( fila );
    }

    private void btnNext_Click( object sender, EventArgs e )
    {
      int mCont = dt.Rows.Count - 1;

      // Example with 3 rows: fila 2 becomes 3, is clamped to mCont 2, and row 2 is shown again. On
      // an empty table mCont is -1, so fila ends at -1.
      fila += 1;
      if ( fila > mCont )
        fila = mCont;
      toShowData( fila );
    }

    private void btnLast_Click( object sender, EventArgs e )
    {
      // On an empty table this is -1, which toShowData ignores.
      fila = dt.Rows.Count - 1;
      toShowData( fila );
    }
    //*** End of Step by step functions ***//

    //*** Control the botones for the operations ***/
    private void btnNew_Click( object sender, EventArgs e )
    {
      // Clears and unlocks the data boxes and disables everything except Save and Cancel, so edit
      // mode ends only through btnSave_Click or btnCancel_Click.
      newOrChange = 1;
      txtToClear();
      this.txtToEnable();
      this.btnNavigationToDisable();
      this.btnNew.Enabled = false;
      this.btnChange.Enabled = false;
      this.btnSearch.Enabled = false;
      this.btnSave.Enabled = true;
      this.btnDelete.Enabled = false;
      this.btnCancel.Enabled = true;
      this.txtEmpFirma.Focus();
    }

    private void btnChange_Click( object sender, EventArgs e )
    {
      // Same lock-down as New, but the boxes keep the shown row's text, which Save writes back
      // into dt.Rows[fila].
      newOrChange = 2;
      this.txtToEnable();
      this.btnNavigationToDisable();
      this.btnNew.Enabled = false;
      this.btnChange.Enabled = false;
      this.btnSearch.Enabled = false;
      this.btnSave.Enabled = true;
      this.btnDelete.Enabled = false;
      this.btnCancel.Enabled = true;
      this.txtEmpFirma.Focus();
    }

    private void btnSearch_Click( object sender, EventArgs e )
    {
      // Set directly because checking rBtnEmpFirma raises CheckedChanged only when it was not
      // already checked.
      this.optSearch = "Firma";
      this.btnNavigationToDisable();
      this.btnNew.Enabled = false;
      this.btnChange.Enabled = false;
      this.btnSearch.Enabled = false;
      this.btnSave.Enabled = false;
      this.btnDelete.Enabled = false;
      this.btnCancel.Enabled = false;
      // All action and navigation buttons stay off while the panel shows; btnStart_Click or
      // btnClose_Click turns them back on.
      this.grpSuchen.Visible = true;
      this.rBtnEmpFirma.Checked = true;
      this.txtSuchen.Enabled = true;
      this.txtSuchen.Focus();
    }

    private void btnClose_Click( object sender, EventArgs e )
    {
      // Leaves the search panel without running a query: dt and fila are unchanged, so the shown
      // row stays current.
      this.btnNew.Enabled = true;
      this.btnChange.Enabled = true;
      this.btnSearch.Enabled = true;
      this.btnSave.Enabled = false;
      this.btnDelete.Enabled = true;
      this.btnCancel.Enabled = false;
      this.rBtnEmpFirma.Checked = true;
      this.rBtnEmpOrt.Checked = false;
      this.rBtnEmpLand.Checked = false;
      this.txtSuchen.Text = "";
      this.btnNavigationToEnable();
      this.grpSuchen.Visible = false;
    }
    //*** End of Controls ***//

    //****** Operations with the data ******/
    private void toAssignData( DataRow dr )
    {
      // These column names, like those in toShowData, must match the empfanger columns, because
      // the adapter's commands are built from SELECT *.
      dr["firma"] = this.txtEmpFirma.Text;
      dr["kontakname"] = this.txtEmpName.Text;
      dr["telefon"] = this.txtEmpTele.Text;
      dr["strasse"] = this.txtEmpStrasse.Text;
      dr["plz"] = this.txtEmpPLZ.Text;
      dr["ort"] = this.txtEmpOrt.Text;
      dr["land"] = this.txtEmpLand.Text;
      dr["fax"] = this.txtEmpFax.Text;
      dr["email"] = this.txtEmpEmail.Text;
    }

    private void btnSave_Click( object sender, EventArgs e )
    {
      int mCont;
      String sql;
      String mMessage = "";
      // The four required fields are the boxes with the light yellow background. For example,
      // empty Firma and Ort give the list "FIRMA ORT ".
      if ( this.txtEmpFirma.Text == "" )
        mMessage = "FIRMA ";
      if ( this.txtEmpStrasse.Text == "" )
        mMessage = mMessage + "STRASSE ";
      if ( this.txtEmpOrt.Text == "" )
        mMessage = mMessage + "ORT ";
      if ( this.txtEmpLand.Text == "" )
        mMessage = mMessage + "LAND";
      if ( mMessage != "" )
      {
        theMessage = theMessageBox.Show( 250, 150, "Es fehlt Information über:\n" + mMessage + "\nOhne diese Information kann nicht gespeichert werden", "Fehlende Information", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
        this.txtEmpFirma.Focus();
        return;
      }
      // Until the first receiver is saved no adapter exists, so the row goes in through a direct
      // parameterised INSERT.
      if ( asModule.firstReceiverReady == "no" )
      {
        sql = "INSERT INTO empfanger (firma, kontakname,telefon, strasse, plz, ort, land, fax, email) ";
        sql = sql + "VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)";
        OleDbConnection myConexion = new OleDbConnection( asModule.sCnn );
        OleDbCommand myComando = new OleDbCommand( sql, myConexion );
        // OleDb binds ? placeholders by position, not by name, so these nine AddWithValue calls
        // must follow the column order of the INSERT list.
        myComando.Parameters.AddWithValue( "?", this.txtEmpFirma.Text );
        myComando.Parameters.AddWithValue( "?", this.txtEmpName.Text );
        myComando.Parameters.AddWithValue( "?", this.txtEmpTele.Text );
        myComando.Parameters.AddWithValue( "?", this.txtEmpStrasse.Text );
        myComando.Parameters.AddWithValue( "?", this.txtEmpPLZ.Text );
        myComando.Parameters.AddWithValue( "?", this.txtEmpOrt.Text );
        myComando.Parameters.AddWithValue( "?", this.txtEmpLand.Text );
        myComando.Parameters.AddWithValue( "?", this.txtEmpFax.Text );
        myComando.Parameters.AddWithValue( "?", this.txtEmpEmail.Text );
        try
        {
          myConexion.Open();
          myComando.ExecuteNonQuery();
        }
        catch ( Exception ex )
        {
          System.Windows.Forms.MessageBox.Show( ex.Message );
          // On failure it returns before the flag is set, so the form stays in New mode and the
          // user can try again.
          return;
        }
        finally
        {
          myConexion.Close();
        }
        // firstReceiverAlready is set to "yes" and the count to 1. The flag is then read back into
        // asModule, and Load runs again on the adapter path, so the next New has its table.
        mCfg = new ConfigXml( asModule.mainPath + @"\mainSetting.cfg", true );
        mCfg.SetValue( "main", "firstReceiverAlready", "yes" );
        mCfg.Save();
        mCfg = new ConfigXml( asModule.mainPath + @"\mainSetting.cfg", true );
        mCfg.SetValue( "receiver", "countReceiver", "1" );
        mCfg.Save();
        asModule.firstReceiverReady = mCfg.GetValue( "main", "firstReceiverAlready" );
        frmEmpfanger_Load( null, null );
      }
      else
      {
        switch ( newOrChange )
        {
          case 1:   //New
            // The new row is added to dt and sent through the adapter's InsertCommand.
            // AcceptChanges then marks it unchanged, so a later Update does not insert it a second
            // time.
            DataRow dr1 = dt.NewRow();
            toAssignData( dr1 );
            dt.Rows.Add( dr1 );
            try
            {
              da.Update( dt );    //Send the update to the database
              dt.AcceptChanges();   //Accept the database’s updates
              mCfg = new ConfigXml( asModule.mainPath + @"\mainSetting.cfg", true );
              // The count comes from the settings file and not from dt.Rows.Count, so it keeps the
              // stored total even when dt holds only search results. For example, 4 stored becomes
              // 5 in the file and in foundReceiver.
              mCont = Convert.ToInt32( mCfg.GetValue( "receiver", "countReceiver", "" ) );
              mCfg = new ConfigXml( asModule.mainPath + @"\mainSetting.cfg", true );
              mCont++;
              foundReceiver = mCont;
              mCfg.SetValue( "receiver", "countReceiver", mCont );
              mCfg.Save();
              // Prefixing "0" turns an empty key into a number: "" becomes "0" (0) and "17"
              // becomes "017" (17). A zero key means nrempfanger was not filled back into the row,
              // so dt is refilled through da's current SELECT.
              if ( Convert.ToInt32( "0" + dr1["nrempfanger"].ToString() ) == 0 )
              {
                dt = new DataTable();
                da.Fill( dt );
              }
              // Shows the last row of dt; without the refill that is the row just added.
              btnLast_Click( null, null );  //Moves to the last record
            }
            catch ( Exception ex )
            {
              System.Windows.Forms.MessageBox.Show( ex.Message );
            }
            break;
          case 2:  //change
            // An out-of-range fila returns here, before the button reset below, so the form stays
            // in edit mode.
            if ( fila < 0 || fila > dt.Rows.Count - 1 )
              return;
            var dr = dt.Rows[fila];
            toAssignData( dr );
            try
            {
              da.Update( dt );    //Send changes to the database
              dt.AcceptChanges();   //Accept the database’s updates
            }
            catch ( System.Data.DBConcurrencyException cex )
            {
              // Update raises this when the UPDATE affects no row, for example when the stored row
              // no longer matches the values the builder's WHERE clause compares.
              System.Windows.Forms.MessageBox.Show( "Zulauffehler:\n" + cex.Message );
            }
            catch ( Exception ex )
            {
              System.Windows.Forms.MessageBox.Show( ex.Message );
            }
            break;

        }
      }
      // Back to browse mode. Both branches of the switch reach this point, including after a
      // caught database error.
      this.txtToDisable();
      this.btnNavigationToEnable();
      this.btnNew.Enabled = true;
      this.btnChange.Enabled = true;
      this.btnSearch.Enabled = true;
      this.btnSave.Enabled = false;
      this.btnDelete.Enabled = true;
      this.btnCancel.Enabled = false;
    }

    private void btnDelete_Click( object sender, EventArgs e )
    {
      theMessage = theMessageBox.Show( 250, 125, "Empfänger löschen?", "Bestätigung", theMessageBox.CYButtons.YesNo, theMessageBox.CYIcon.Question );
      if ( theMessage == System.Windows.Forms.DialogResult.Yes )
      {
        // fila is -1 on an empty table, so nothing is deleted and the count is not touched.
        if ( fila < 0 || fila > dt.Rows.Count - 1 )
          return;
        // foundReceiver is the receiver count kept in the settings: Load sets it from the row
        // count, and New and Delete move it with each row stored or deleted.
        if ( foundReceiver == 1 )
        {
          theMessage = theMessageBox.Show( 250, 125, "Einzelner Empfänger kann nicht gelöscht werden", "Altadex Express", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
          return;
        }
        try
        {
          // Delete only marks the row; da.Update sends the DELETE and AcceptChanges then removes
          // it from dt. If Update throws, the catch takes the mark back.
          dt.Rows[fila].Delete();
          da.Update( dt );
          dt.AcceptChanges();
          foundReceiver--;
          mCfg = new ConfigXml( asModule.mainPath + @"\mainSetting.cfg", true );
          mCfg.SetValue( "receiver", "countReceiver", foundReceiver );
          mCfg.Save();
          //***** start refreshing the dataset ******
          if ( afterSearchOneRece )
          {
            // The only search match is gone, so the full list is reloaded with a fresh adapter and
            // builder, and the first row is shown.
            String sql = "SELECT * FROM empfanger ORDER BY firma";
            da = new OleDbDataAdapter( sql, asModule.sCnn );
            cb = new OleDbCommandBuilder( da );
            cb.QuotePrefix = "[";
            cb.QuoteSuffix = "]";
            da.UpdateCommand = cb.GetUpdateCommand();
            da.InsertCommand = cb.GetInsertCommand();
            da.DeleteCommand = cb.GetDeleteCommand();
            dt = new System.Data.DataTable();
            da.Fill( dt );
            txtSuchen.Text = "";
            btnFirst_Click( null, null );
          }
          else
            ifCancelPressed();  // the row now in the deleted one's place, or the new last row
          //***** end refreshing ******
        }
        catch ( System.Data.DBConcurrencyException cex )
        {
          // Undoes the pending deletion mark, so the row stays in dt as it was. foundReceiver and
          // the settings file are unchanged on this path, because they are updated only after
          // Update succeeds.
          dt.RejectChanges();
          System.Windows.Forms.MessageBox.Show( "Zulauffehler:\n" + cex.Message );
        }
        catch ( Exception ex )
        {
          dt.RejectChanges();
          System.Windows.Forms.MessageBox.Show( ex.Message );
        }
      }
    }

    private void btnCancel_Click( object sender, EventArgs e )
    {
      txtToDisable();
      btnNavigationToEnable();
      ifCancelPressed();
      this.btnNew.Enabled = true;
      this.btnChange.Enabled = true;
      this.btnSearch.Enabled = true;
      this.btnSave.Enabled = false;
      this.btnDelete.Enabled = true;
      this.btnCancel.Enabled = false;
    }

    private void ifCancelPressed()
    {
      // Shows a valid row around fila. With 5 rows, fila 2 goes back to 1 and forward to 2, fila 0
      // stays 0, and fila 4 stays 4. After the last of 5 rows is deleted, mCont is 3 and fila 4
      // takes the else branch: Prev gives 3 and Next clamps to 3.
      int mCont = dt.Rows.Count - 1;
      if ( fila == 0 )
      {
        btnPrev_Click( null, null );
      }
      else if ( fila == mCont )
      {        
        btnNext_Click( null, null );
      }
      else
      {
        btnPrev_Click( null, null );
        btnNext_Click( null, null );        
      }
    }
    //****** Control of text boxes ********/
    private void txtEmpFirma_Enter( object sender, EventArgs e )
    {
      // Each Enter handler selects the whole text of its box through forFunctions.SelAllTextBox.
      forFunctions.SelAllTextBox( txtEmpFirma );

    }

    private void txtEmpName_Enter( object sender, EventArgs e )
    {
      forFunctions.SelAllTextBox( txtEmpName );
    }

    private void txtEmpTele_Enter( object sender, EventArgs e )
    {
      forFunctions.SelAllTextBox( txtEmpTele );
    }

    private void txtEmpStrasse_Enter( object sender, EventArgs e )
    {
      forFunctions.SelAllTextBox( txtEmpStrasse );
    }

    private void txtEmpPLZ_Enter( object sender, EventArgs e )
    {
      forFunctions.SelAllTextBox( txtEmpPLZ );
    }

    private void txtEmpOrt_Enter( object sender, EventArgs e )
    {
      forFunctions.SelAllTextBox( txtEmpOrt );
    }

    private void txtEmpLand_Enter( object sender, EventArgs e )
    {
      forFunctions.SelAllTextBox( txtEmpLand );
    }

    private void txtEmpFax_Enter( object sender, EventArgs e )
    {
      forFunctions.SelAllTextBox( txtEmpFax );
    }

    private void txtEmpEmail_Enter( object sender, EventArgs e )
    {
      forFunctions.SelAllTextBox( txtEmpEmail );
    }

    private void txtEmpEmail_Leave( object sender, EventArgs e )
    {
      // The single & evaluates both sides. An empty address is accepted; an invalid one shows the
      // message and focus is sent back to the box.
      if ( !forFunctions.validarEmail( this.txtEmpEmail.Text ) & this.txtEmpEmail.Text != "" )
      {
        theMessage = theMessageBox.Show( 250, 125, "Eine falsche E-mail Adresse wurde eingegeben...", "Altadex Express", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
        this.txtEmpEmail.Focus();
      }
    }
    //****** End of Control of text boxes ********/

    //********  Search an specific dataset ********/
    private void rBtnEmpFirma_CheckedChanged( object sender, EventArgs e )
    {
      // The radio Text becomes the search key, so it must stay equal to one of the case labels in
      // btnStart_Click.
      optSearch = rBtnEmpFirma.Text;
      this.txtSuchen.Focus();
    }

    private void rBtnEmpOrt_CheckedChanged( object sender, EventArgs e )
    {
      optSearch = rBtnEmpOrt.Text;
      this.txtSuchen.Focus();
    }

    private void rBtnEmpLand_CheckedChanged( object sender, EventArgs e )
    {
      optSearch = rBtnEmpLand.Text;
      this.txtSuchen.Focus();
    }

    private void btnStart_Click( object sender, EventArgs e )
    {
      if ( this.txtSuchen.Text == "" )
      {
        theMessage = theMessageBox.Show( 250, 125, "Bitte, geben Sie ein Suchkriterium ein...", "Empfänger", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );
        this.txtSuchen.Focus();
        return;
      }
      else
      {
        String sql = "";
        // The panel closes before the query runs. On a database error the method returns with the
        // action and navigation buttons still disabled.
        this.txtSuchen.Enabled = false;
        this.grpSuchen.Visible = false;
        switch ( optSearch )
        {
          case "Firma": sql = "SELECT * FROM empfanger WHERE firma LIKE ? ORDER BY firma";break;
          case "Ort": sql = "SELECT * FROM empfanger WHERE ort LIKE ? ORDER BY ort"; break;
          case "Land": sql = "SELECT * FROM empfanger WHERE land LIKE ? ORDER BY land"; break;
        }
        txtToDisable();
        this.btnSave.Enabled = false;
        try
        {
          da = new OleDbDataAdapter( sql, asModule.sCnn );
          // The trailing % makes a prefix match: "Ber" becomes "Ber%", which matches values
          // starting with Ber.
          da.SelectCommand.Parameters.AddWithValue( "?", this.txtSuchen.Text + "%" );
          // The builder takes its SELECT from da, parameter included, so Save and Delete then work
          // through an adapter bound to the filtered query.
          cb = new OleDbCommandBuilder( da );
          cb.QuotePrefix = "[";
          cb.QuoteSuffix = "]";
          da.UpdateCommand = cb.GetUpdateCommand();
          da.InsertCommand = cb.GetInsertCommand();
          da.DeleteCommand = cb.GetDeleteCommand();
          dt = new System.Data.DataTable();
          da.Fill( dt );
          // dt now holds only the matches, so navigation, Change and Delete work on that subset
          // until a later load replaces it.
          if ( dt.Rows.Count > 0 )
          {
            if ( dt.Rows.Count == 1 )
            {              
              afterSearchOneRece = true;
            }
            if ( dt.Rows.Count > 1 )
            {              
              afterSearchOneRece = false;
            }
            txtSuchen.Text = "";
            btnFirst_Click( null, null );
          }
          else
          {
            theMessage = theMessageBox.Show( 250, 125, "Eingegebenes Suchkriterium konnte nich gefundén werden...", "Altadex Express", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information );            
            // No match: the full list is reloaded, so the form does not browse an empty result.
            sql = "SELECT * FROM empfanger ORDER BY firma";
            da = new OleDbDataAdapter( sql, asModule.sCnn );
            cb = new OleDbCommandBuilder( da );
            cb.QuotePrefix = "[";
            cb.QuoteSuffix = "]";
            da.UpdateCommand = cb.GetUpdateCommand();
            da.InsertCommand = cb.GetInsertCommand();
            da.DeleteCommand = cb.GetDeleteCommand();
            dt = new System.Data.DataTable();
            da.Fill( dt );
            txtSuchen.Text = "";
            btnFirst_Click( null, null );
          }
        }
        catch ( Exception ex )
        {
          System.Windows.Forms.MessageBox.Show( ex.Message );
          return;
        }
        // Same browse-mode reset as btnClose_Click, applied after a search that succeeded.
        this.btnNew.Enabled = true;
        this.btnChange.Enabled = true;
        this.btnSearch.Enabled = true;
        this.btnSave.Enabled = false;
        this.btnDelete.Enabled = true;
        this.btnCancel.Enabled = false;
        this.rBtnEmpFirma.Checked = true;
        this.rBtnEmpOrt.Checked = false;
        this.rBtnEmpLand.Checked = false;
        this.txtSuchen.Text = "";
        this.btnNavigationToEnable();
        this.grpSuchen.Visible = false;
      }

    }
    //******** End of Search an specific dataset ********/

    //******** enter jump from box to box ***********/
    private void txtEmpFirma_KeyDown( object sender, KeyEventArgs e )
    {
      // Return moves through the boxes in screen order, from Firma to Email, and from Email on to
      // the Save button.
      if ( e.KeyCode == Keys.Return )
        this.txtEmpName.Focus();
    }

    private void txtEmpName_KeyDown( object sender, KeyEventArgs e )
    {
      if ( e.KeyCode == Keys.Return )
        this.txtEmpTele.Focus();
    }

    private void txtEmpTele_KeyDown( object sender, KeyEventArgs e )
    {
      if ( e.KeyCode == Keys.Return )
        this.txtEmpStrasse.Focus();
    }

    private void txtEmpStrasse_KeyDown( object sender, KeyEventArgs e )
    {
      if ( e.KeyCode == Keys.Return )
        this.txtEmpPLZ.Focus();
    }

    private void txtEmpPLZ_KeyDown( object sender, KeyEventArgs e )
    {
      if ( e.KeyCode == Keys.Return )
        this.txtEmpOrt.Focus();
    }

    private void txtEmpOrt_KeyDown( object sender, KeyEventArgs e )
    {
      if ( e.KeyCode == Keys.Return )
        this.txtEmpLand.Focus();
    }

    private void txtEmpLand_KeyDown( object sender, KeyEventArgs e )
    {
      if ( e.KeyCode == Keys.Return )
        this.txtEmpFax.Focus();
    }

    private void txtEmpFax_KeyDown( object sender, KeyEventArgs e )
    {
      if ( e.KeyCode == Keys.Return )
        this.txtEmpEmail.Focus();
    }

    private void txtEmpEmail_KeyDown( object sender, KeyEventArgs e )
    {
      if ( e.KeyCode == Keys.Return )
        btnSave.Focus();
    } //********  End of Jump from box to box ********/

    //******** F1 key for helpfile ******/
    private void frmEmpfanger_KeyUp( object sender, KeyEventArgs e )
    {

      // KeyPreview is on, so this runs whichever control has focus, and opens the compiled help
      // file at a fixed topic id.
      if ( e.KeyCode == Keys.F1 )
        Help.ShowHelp( this, asModule.mainPath + @"\Help\ALTADEX-help.chm", HelpNavigator.TopicId, "103" );
    } //******** End of  F1 key for helpfile ******/

    //******** Events for validate the keypressed ******/
    private void frmEmpfanger_KeyPress( object sender, KeyPressEventArgs e )
    {
      // With KeyPreview on, the form sees each keystroke first. Marking these four characters
      // handled keeps them out of every text box, the search box included.
      if ( e.KeyChar == '\\' || e.KeyChar == '\'' || e.KeyChar == '\"' || e.KeyChar == '*' )
      {
        e.Handled = true;
      }
      else
        e.Handled = false;
    }
    //******** End of Events for validate the keypressed ********/
    
    
  }
}
