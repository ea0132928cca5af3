using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Data.OleDb;

namespace SyraLio
{
    public partial class frmMainUpdate : Form
    {

         /// <summary>
         /// Install folder used for every backup, database and copy path. Load replaces it with the
         /// folder of the user-chosen executable when the default folder holds no main .exe, so all
         /// later steps follow that choice.
         /// </summary>
         private string thePath = @"C:\ALTADEX EXPRESS\ALTADEX Versandsoftware";
        /// <summary>
        /// Set once in Load. It is true when the main .exe exists under the default thePath, and it
        /// decides whether the file picker is shown.
        /// </summary>
        private bool runFileExist;
        /// <summary>
        /// Full path chosen in the file dialog. It stays null when the default folder was used.
        /// </summary>
        private string selectedFile;
        /// <summary>
        /// File version string of the installed main .exe as FileVersionInfo reports it. Every
        /// branch in the Continue handler is chosen by exact string equality with this value, so a
        /// null or differently formatted version matches none of them.
        /// </summary>
        private string currentVersion;

        // Constructor
        public frmMainUpdate()
        {
            // Builds the controls from the designer part. That part also wires the Load handler
            // that does the version detection.
            InitializeComponent();
        }

        private void frmMainUpdate_Load(object sender, EventArgs e)
        {
            
            // Only the default install folder is checked here. An install anywhere else needs the
            // picker below.
            runFileExist = File.Exists(thePath + "\\ALTADEX Versandsoftware NET.exe");
            if (runFileExist) {
				// The version is read straight from the executable's version resource; nothing
				// else in the folder is examined.
				currentVersion = this.FileVersion(thePath + "\\ALTADEX Versandsoftware NET.exe");
			}
			else
            {
				// Before the picker opens, the user is told which file to pick and where it
				// usually lives.
				MessageBox.Show("Die Datei (ALTADEX Versandsoftware NET.exe) konnte nicht gefunden werden.\n\nWählen Sie bitte die Datei (ALTADEX Versandsoftware NET.exe) aus...\n\nDie Datei befindet sicht normalerweise unter:\n [Lokaler Datenträger (C:)\\ALTADEX EXPRESS\\ALTADEX Versandsoftware ]", "ALTADEX Versandsoftware Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
				var openFileDialog = new OpenFileDialog();
                openFileDialog.Title = "ALTADEX Versandsoftware NET.exe Datei auswählen...";
                // The filter accepts any .exe. Whatever executable is chosen is taken as the
                // install, and its folder becomes thePath.
                openFileDialog.Filter = "ALTADEX Versandsoftware NET|*.exe";
				if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
					selectedFile = openFileDialog.FileName;
					// Cuts the chosen file down to its folder, so LZL.mdb, BCKs and Templates are
					// later looked up next to it. Example: C:\Apps\Ship\main.exe gives
					// C:\Apps\Ship.
					thePath = getOnlyPath(selectedFile);
					currentVersion = this.FileVersion(selectedFile);   
				}
                else
                {
					MessageBox.Show("Keine (ALTADEX Versandsoftware NET.exe) Datei wurde ausgewählt...", "ALTADEX Versandsoftware Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
					// Close and Application.Exit both return to this method, so the rest of the
					// handler still runs with currentVersion still null; that case falls into the
					// else branch below.
					this.Close();
					Application.Exit();
				}
			}

            // The installed version already equals the target. Continue is disabled so the upgrade
            // cannot start, and btnContinue_Click would reject this version as well.
            if (currentVersion == "3.0.0.9")
            {
                lblErrorMessage.Text = "Sie benutzen gerade die aktuelle Version der Versandsoftware.";
                lblErrorMessage.Visible = true;
                btnClose.Text = "Schliessen";
                btnContinue.Enabled = false;
                this.Refresh();
            }
            else
            {
                // Every other value, including an unsupported version, is only announced here. The
                // range check happens when Continue is pressed.
                lblVersion.Text = "Ihre aktuelle Version " + currentVersion + " wird auf 3.0.0.9 aktualisiert...";
            }

        }

		/// <summary>
		/// Runs the upgrade for the detected version. A failed backup aborts before anything has
		/// changed. A failed file copy restores the backed-up files. A database error with an
		/// unexpected code shows a message box and returns.
		/// </summary>
		private void btnContinue_Click(object sender, EventArgs e)
		{
            // Disabled first so a second click cannot start another run while this handler blocks
            // the UI thread. Refresh repaints the button at once because the message loop is busy.
            btnContinue.Enabled = false;
            btnContinue.Refresh();
            this.Refresh();
            if (currentVersion != "3.0.0.0" && currentVersion != "3.0.0.1" && currentVersion != "3.0.0.2" && currentVersion != "3.0.0.3" && currentVersion != "3.0.0.4" && currentVersion != "3.0.0.5" && currentVersion != "3.0.0.6" && currentVersion != "3.0.0.7" && currentVersion != "3.0.0.8")
			{
				lblErrorMessage.Text = "Die aktuelle Version entspricht nicht die Voraussetzung.\n\nDie Aktualisierung kann nicht fortgesetzt werden und wird abgebrochen.";
                lblErrorMessage.Visible = true;
                btnClose.Text = "Schliessen";
                this.Refresh();
            }
            else
			{
				// Replaces the introductory text with the status label and the progress bar, which
				// sit in the same area of the form.
				lblText.Visible = false;
                lblMessage.Visible = true;
                progressBar1.Visible = true;

				// Phasenbezifferung (mit Prozenzangabe)
				progressBar1.Minimum = 1;
                // Progress milestones used by the branches where the phase exists: 20 after
                // backup, 40 after schema changes, 60 before new files, 80 after the main .exe, 90
                // before filesToNewPreisabfrage, 100 when done.
                progressBar1.Maximum = 100;
                
                progressBar1.MarqueeAnimationSpeed = progressBar1.Maximum;
                progressBar1.Value = 1;

				progressBar1.Step = 1;
                //Version 3.0.0.0 -> Version 3.0.0.9
                if (currentVersion == "3.0.0.0" || currentVersion == "3.0.0.1")
				{
                    lblMessage.Text = "Betroffene Dateien werden gesichert...";
                    Application.DoEvents();
					// DoEvents lets the new status text paint before Sleep blocks the UI thread
					// for two seconds. Without it the label would still show the old text during
					// the pause.
					System.Threading.Thread.Sleep(2000);	//milliseconds
															//Copy file

					string sourcePath = thePath + "\\ALTADEX Versandsoftware NET.exe";
					// Backups are stored flat in BCKs under their bare file names, including the
					// two PDFs taken from Templates. restoreBackup depends on this layout, and the
					// overwrite flag replaces backups left from an earlier run.
					string targetPath = Path.Combine(thePath + "\\BCKs", "ALTADEX Versandsoftware NET.exe");
					try
					{
						// If the BCKs folder does not exist, File.Copy throws and the catch below
						// aborts the run. LZL.mdb is copied before any ALTER, so restoring this
						// copy later also undoes the schema changes.
						File.Copy(sourcePath, targetPath, true);
                        sourcePath = thePath + "\\LZL.mdb";
                        targetPath = Path.Combine(thePath + "\\BCKs", "LZL.mdb");
                        File.Copy(sourcePath, targetPath, true);
                        sourcePath = thePath + "\\garlevikInputBox.dll";
                        targetPath = Path.Combine(thePath + "\\BCKs", "garlevikInputBox.dll");
                        File.Copy(sourcePath, targetPath, true);
                        sourcePath = thePath + "\\Templates\\ShippingOrder.pdf";
                        targetPath = Path.Combine(thePath + "\\BCKs", "ShippingOrder.pdf");
                        File.Copy(sourcePath, targetPath, true);
                        sourcePath = thePath + "\\Templates\\ShippingOrderIm.pdf";
                        targetPath = Path.Combine(thePath + "\\BCKs", "ShippingOrderIm.pdf");
                        File.Copy(sourcePath, targetPath, true);
                        progressBar1.Value = 20;
                        progressBar1.Refresh();
                    }
                    catch (Exception ex)
					{
						// A failed backup aborts before anything has changed, so no restore is
						// tried. The exception text is shown in the error label.
						btnClose.Text = "Schliessen";
                        btnClose.Refresh();
                        btnContinue.Enabled = false;
						lblErrorMessage.Text = "Zulauffehler:\n" + ex.Message + "\n\nDie Aktualisiereung wurde abgebrochen.";
                        lblErrorMessage.Visible = true;
                        return;
					}

					lblMessage.Text = "Tabellenstruktur [Versandauftrag] wird geändert...";
                    Application.DoEvents();
					System.Threading.Thread.Sleep(2000);	//milliseconds
					//ADD COLUMN
					string odbcString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.thePath + "\\LZL.mdb";
					OleDbConnection myConnection = new OleDbConnection(odbcString);
					try
					{
						myConnection.Open();

						// Both columns are added in one try block. If the imexp ALTER throws, the
						// courier ALTER after it is skipped, which is why the next block tries
						// courier again.
						OleDbCommand updateCmd = new OleDbCommand("ALTER TABLE versandauftrag ADD COLUMN imexp VARCHAR(1)", myConnection);
						updateCmd.ExecuteNonQuery();

						updateCmd = new OleDbCommand("ALTER TABLE complemento ADD COLUMN courier VARCHAR(3)", myConnection);
						updateCmd.ExecuteNonQuery();

						updateCmd.Dispose();
						myConnection.Dispose();
                        progressBar1.Value = 40;
                        progressBar1.Refresh();
                    }
                    catch (System.Data.OleDb.OleDbException ex)
					{
                        // ACTUALIZIERUNGS LOGIK
                        if (ex.ErrorCode == -2147217887)
						{
						
                            // When the error has this code, the code reports that the field
                            // already exists, shows the note for two seconds and carries on. A
                            // partly updated database can therefore go through the sequence again.
                            lblErrorMessage.Text = "Das Feld 'imexp' existiert bereits.\n\nDie Aktualisiereung wird fortgesetzt.";
                            lblErrorMessage.Visible = true;
                            btnContinue.Enabled = false;
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(2000);    //milliseconds
                            lblErrorMessage.Visible = false;
                            lblErrorMessage.Refresh();
                        }
                        else
						{
							// An error with any other code shows a message box and returns. The
							// backups stay in BCKs, nothing is restored, and the finally block
							// still disposes the connection.
							MessageBox.Show("Download fehlerhaft: " + ex.Message + "-- Code: " + ex.ErrorCode);
							return;
						}
                    }
                    finally
                    {
                        // Runs after success, after the tolerated error and after the early
                        // return. Disposing a connection a second time has no effect.
                        myConnection.Dispose();
                        progressBar1.Value = 40;
                        progressBar1.Refresh();
                    }

                    // Second attempt at the courier column. If the block above succeeded, this
                    // ALTER fails with the tolerated code and is passed over. If imexp already
                    // existed, this is the step that adds courier.
                    lblMessage.Text = "Tabellenstruktur [Complemento] wird geändert...";
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(2000);    //milliseconds
					odbcString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.thePath + "\\LZL.mdb";
					myConnection = new OleDbConnection(odbcString);
					try
					{
						myConnection.Open();

                        OleDbCommand updateCmd = new OleDbCommand("ALTER TABLE complemento ADD COLUMN courier VARCHAR(3)", myConnection);
                        updateCmd.ExecuteNonQuery();

                        updateCmd.Dispose();
                        myConnection.Dispose();
                        progressBar1.Value = 40;
                        progressBar1.Refresh();
                    }
                    catch (System.Data.OleDb.OleDbException ex) {
						// ACTUALIZIERUNGS LOGIK
						if (ex.ErrorCode == -2147217887) 
						{

                            lblErrorMessage.Text = "Das Feld 'courier' existiert bereits.\n\nDie Aktualisiereung wird fortgesetzt.";
                            lblErrorMessage.Visible = true;
                            btnContinue.Enabled = false;
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(2000);    //milliseconds
                            lblErrorMessage.Visible = false;
                            lblErrorMessage.Refresh();
                        }
                        else
                        {
                            MessageBox.Show("Download fehlerhaft: " + ex.Message + "-- Code: " + ex.ErrorCode);
							return;
						}
                    }
                    finally
                    {
                        myConnection.Dispose();
                        progressBar1.Value = 40;
                        progressBar1.Refresh();
                    }

                    lblMessage.Text = "Daten werden aktualisiert...";
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(2000);    //milliseconds
                    odbcString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.thePath + "\\LZL.mdb";
                    myConnection = new OleDbConnection(odbcString);
                    try
					{
						myConnection.Open();

						// Sets imexp to 'E' in every existing versandauftrag row. There is no
						// WHERE clause, so rows that already have a value are overwritten too.
						OleDbCommand updateCmd = new OleDbCommand("UPDATE versandauftrag SET imexp='E'", myConnection);
						updateCmd.ExecuteNonQuery();

						updateCmd.Dispose();
						myConnection.Dispose();
						//siehe https://msdn.microsoft.com/en-us/library/system.data.oledb.oledbexception.errorcode(VS.80).aspx			 
					}
                    catch (System.Data.OleDb.OleDbException ex)
					{
						// ACTUALIZIERUNGS LOGIK
						if (ex.ErrorCode == -2147217887) 
						{

                            lblErrorMessage.Text = "Das Feld 'courier' existiert bereits.\n\nDie Aktualisiereung wird fortgesetzt.";
                            lblErrorMessage.Visible = true;
                            btnContinue.Enabled = false;
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(2000);    //milliseconds
                            lblErrorMessage.Visible = false;
                            lblErrorMessage.Refresh();
                        }
                        else
                        {
                            MessageBox.Show("Download fehlerhaft: " + ex.Message + "-- Code: " + ex.ErrorCode);
							return;
						}
                    }
                    finally
                    {
                        myConnection.Dispose();
                        progressBar1.Value = 40;
                        progressBar1.Refresh();
                    }
                    // Progress only reaches 60 after all three database steps, because each
                    // finally block above sets it back to 40.
                    progressBar1.Value = 60;
                    progressBar1.Refresh();

					// DATEIEN KOPIEREN
                    lblMessage.Text = "Neue Dateien werden kopiert...";
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(2000);    //milliseconds
					// New files are expected in the current user's temp folder under their final
					// names. GetTempPath already ends with a separator, so the joined paths
					// contain a doubled backslash, which Windows path handling accepts.
					string downloadFolder = Path.GetTempPath();
					try
					{
						sourcePath = downloadFolder + "\\ALTADEX Versandsoftware NET.exe";
						targetPath = Path.Combine(thePath, "ALTADEX Versandsoftware NET.exe");
						// The main .exe is replaced first and gets its own progress step. If the
						// file is in use, the overwrite throws and the catch below restores the
						// backups.
						File.Copy(sourcePath, targetPath, true);

						progressBar1.Value = 80;
                        progressBar1.Refresh();
                        System.Threading.Thread.Sleep(2000);    //milliseconds

						sourcePath = downloadFolder + "\\export.exe";
						targetPath = Path.Combine(thePath, "export.exe");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = downloadFolder + "\\garlevikInputBox.dll";
						targetPath = Path.Combine(thePath, "garlevikInputBox.dll");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = downloadFolder + "\\ShippingOrderIm.pdf";
						targetPath = Path.Combine(thePath + "\\Templates", "ShippingOrderIm.pdf");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = downloadFolder + "\\ShippingOrder.pdf";
						targetPath = Path.Combine(thePath + "\\Templates", "ShippingOrder.pdf");
						File.Copy(sourcePath, targetPath, true);
					}
					catch (Exception ex)
					{
						// Restores exactly the files this branch backed up. Because LZL.mdb is
						// among them, the column changes and the imexp update are reverted too.
						// Files the failed copy never reached are overwritten with their unchanged
						// backups.
						restoreBackup("ALTADEX Versandsoftware NET.exe", "LZL.mdb", "garlevikInputBox.dll", "ShippingOrder.pdf", "ShippingOrderIm.pdf");
						btnClose.Text = "Schliessen";
						btnClose.Refresh();
						btnContinue.Enabled = false;
						lblErrorMessage.Text = "Zulauffehler:\n" + ex.Message + "\n\nDie Aktualisiereung wurde abgebrochen.";
						lblErrorMessage.Visible = true;
						return;
					}

					System.Threading.Thread.Sleep(2000);	//milliseconds
                    progressBar1.Value = 90;
                    progressBar1.Refresh();
                    //Neue Preisabfrage.exe hinzufügen
                    filesToNewPreisabfrage();
                    progressBar1.Value = 100;
                    progressBar1.Refresh();
                    // Finished state: Continue stays disabled and Close is relabelled, so closing
                    // the form is the only action left.
                    lblMessage.Text = "Die Aktualisierung wurde erfolgreich durchgeführt";
                    Application.DoEvents();
                    btnClose.Text = "Schliessen";
                    btnContinue.Enabled = false;
                    this.Refresh();
				}
				//Version 3.0.0.2 -> Version 3.0.0.9
				if (currentVersion == "3.0.0.2") 
				{
					lblMessage.Text = "Betroffene Dateien werden gesichert...";
					Application.DoEvents();
					System.Threading.Thread.Sleep(2000);	//milliseconds
															//Copy file

					string sourcePath = thePath + "\\ALTADEX Versandsoftware NET.exe";
					string targetPath = Path.Combine(thePath + "\\BCKs", "ALTADEX Versandsoftware NET.exe");
					try
					{
						File.Copy(sourcePath, targetPath, true);
						sourcePath = thePath + "\\export.exe";
						targetPath = Path.Combine(thePath + "\\BCKs", "export.exe");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = thePath + "\\LZL.mdb";
						targetPath = Path.Combine(thePath + "\\BCKs", "LZL.mdb");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = thePath + "\\garlevikInputBox.dll";
						targetPath = Path.Combine(thePath + "\\BCKs", "garlevikInputBox.dll");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = thePath + "\\Templates\\ShippingOrder.pdf";
						targetPath = Path.Combine(thePath + "\\BCKs", "ShippingOrder.pdf");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = thePath + "\\Templates\\ShippingOrderIm.pdf";
						targetPath = Path.Combine(thePath + "\\BCKs", "ShippingOrderIm.pdf");
						File.Copy(sourcePath, targetPath, true);
						progressBar1.Value = 20;
						progressBar1.Refresh();
					}
					catch (Exception ex)
					{
						btnClose.Text = "Schliessen";
						btnClose.Refresh();
						btnContinue.Enabled = false;
						lblErrorMessage.Text = "Zulauffehler:\n" + ex.Message + "\n\nDie Aktualisiereung wurde abgebrochen.";
						lblErrorMessage.Visible = true;
						return;
					}

					lblMessage.Text = "Tabellenstruktur [Complemento] wird geändert...";
					Application.DoEvents();
					System.Threading.Thread.Sleep(2000);	//milliseconds
															//ADD COLUMN
					string odbcString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.thePath + "\\LZL.mdb";
					OleDbConnection myConnection = new OleDbConnection(odbcString);
					try
					{
						myConnection.Open();

						// A single ALTER. When it fails with the tolerated code, courier already
						// exists and the branch goes on to the file copy.
						OleDbCommand updateCmd = new OleDbCommand("ALTER TABLE complemento ADD COLUMN courier VARCHAR(3)", myConnection);
						updateCmd.ExecuteNonQuery();

						updateCmd.Dispose();
						myConnection.Dispose();
						progressBar1.Value = 40;
						progressBar1.Refresh();
					}
					catch (OleDbException ex) {
						// ACTUALIZIERUNGS LOGIK
						if (ex.ErrorCode == -2147217887) 
						{

							lblErrorMessage.Text = "Das Feld 'courier' existiert bereits.\n\nDie Aktualisiereung wird fortgesetzt.";
							lblErrorMessage.Visible = true;
							btnContinue.Enabled = false;
							Application.DoEvents();
							System.Threading.Thread.Sleep(2000);	//milliseconds
							lblErrorMessage.Visible = false;
							lblErrorMessage.Refresh();
						}
						else
						{
							MessageBox.Show("Download fehlerhaft: " + ex.Message + "-- Code: " + ex.ErrorCode);
							return;
						}
					}
					finally
					{
						myConnection.Dispose();
						progressBar1.Value = 40;
						progressBar1.Refresh();
					}

					progressBar1.Value = 60;
					progressBar1.Refresh();

					// DATEIEN KOPIEREN
					lblMessage.Text = "Neue Dateien werden kopiert...";
					Application.DoEvents();
					System.Threading.Thread.Sleep(2000);	//milliseconds
					string downloadFolder = Path.GetTempPath();
					try
					{
						sourcePath = downloadFolder + "\\ALTADEX Versandsoftware NET.exe";
						targetPath = Path.Combine(thePath, "ALTADEX Versandsoftware NET.exe");
						File.Copy(sourcePath, targetPath, true);

						progressBar1.Value = 80;
						progressBar1.Refresh();
						System.Threading.Thread.Sleep(2000);    //milliseconds

						sourcePath = downloadFolder + "\\export.exe";
						targetPath = Path.Combine(thePath, "export.exe");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = downloadFolder + "\\garlevikInputBox.dll";
						targetPath = Path.Combine(thePath, "garlevikInputBox.dll");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = downloadFolder + "\\ShippingOrder.pdf";
						targetPath = Path.Combine(thePath + "\\Templates", "ShippingOrder.pdf");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = downloadFolder + "\\ShippingOrderIm.pdf";
						targetPath = Path.Combine(thePath + "\\Templates", "ShippingOrderIm.pdf");
						File.Copy(sourcePath, targetPath, true);
					}
					catch (Exception ex)
					{
						// Same files, in the same order, as this branch's backup list: six files
						// including export.exe.
						restoreBackup("ALTADEX Versandsoftware NET.exe", "export.exe", "LZL.mdb", "garlevikInputBox.dll", "ShippingOrder.pdf", "ShippingOrderIm.pdf");
						btnClose.Text = "Schliessen";
						btnClose.Refresh();
						btnContinue.Enabled = false;
						lblErrorMessage.Text = "Zulauffehler:\n" + ex.Message + "\n\nDie Aktualisiereung wurde abgebrochen.";
						lblErrorMessage.Visible = true;
						return;
					}

					System.Threading.Thread.Sleep(2000);    //milliseconds
					progressBar1.Value = 90;
					progressBar1.Refresh();
					//Neue Preisabfrage.exe hinzufügen
					filesToNewPreisabfrage();
					progressBar1.Value = 100;
					progressBar1.Refresh();
					lblMessage.Text = "Die Aktualisierung wurde erfolgreich durchgeführt";
					lblMessage.Refresh();
					Application.DoEvents();
					btnClose.Text = "Schliessen";
					btnContinue.Enabled = false;
					this.Refresh();
				}
				//Version 3.0.0.3 -> Version 3.0.0.9
				if (currentVersion == "3.0.0.3")
				{
					lblMessage.Text = "Betroffene Dateien werden gesichert...";
					Application.DoEvents();
					System.Threading.Thread.Sleep(2000);	//milliseconds
															//Copy file

					string sourcePath = thePath + "\\ALTADEX Versandsoftware NET.exe";
					string targetPath = Path.Combine(thePath + "\\BCKs", "ALTADEX Versandsoftware NET.exe");
					try
					{
						File.Copy(sourcePath, targetPath, true);
						sourcePath = thePath + "\\LZL.mdb";
						targetPath = Path.Combine(thePath + "\\BCKs", "LZL.mdb");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = thePath + "\\garlevikInputBox.dll";
						targetPath = Path.Combine(thePath + "\\BCKs", "garlevikInputBox.dll");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = thePath + "\\Templates\\ShippingOrder.pdf";
						targetPath = Path.Combine(thePath + "\\BCKs", "ShippingOrder.pdf");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = thePath + "\\Templates\\ShippingOrderIm.pdf";
						targetPath = Path.Combine(thePath + "\\BCKs", "ShippingOrderIm.pdf");
						File.Copy(sourcePath, targetPath, true);
						progressBar1.Value = 20;
						progressBar1.Refresh();
					}
					catch (Exception ex)
					{
						btnClose.Text = "Schliessen";
						btnClose.Refresh();
						btnContinue.Enabled = false;
						lblErrorMessage.Text = "Zulauffehler:\n" + ex.Message + "\n\nDie Aktualisiereung wurde abgebrochen.";
						lblErrorMessage.Visible = true;
						return;
					}

					lblMessage.Text = "Tabellenstruktur [Complemento] wird geändert...";
					Application.DoEvents();
					System.Threading.Thread.Sleep(2000);	//milliseconds
															//ADD COLUMN
					string odbcString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.thePath + "\\LZL.mdb";
					OleDbConnection myConnection = new OleDbConnection(odbcString);
					try
					{
						myConnection.Open();

						OleDbCommand updateCmd = new OleDbCommand("ALTER TABLE complemento ADD COLUMN courier VARCHAR(3)", myConnection);
						updateCmd.ExecuteNonQuery();

						updateCmd.Dispose();
						myConnection.Dispose();
						progressBar1.Value = 40;
						progressBar1.Refresh();
					}
					catch (System.Data.OleDb.OleDbException ex)
					{
						// ACTUALIZIERUNGS LOGIK
						if (ex.ErrorCode == -2147217887)
						{

							lblErrorMessage.Text = "Das Feld 'courier' existiert bereits.\n\nDie Aktualisiereung wird fortgesetzt.";
							lblErrorMessage.Visible = true;
							btnContinue.Enabled = false;
							Application.DoEvents();
							System.Threading.Thread.Sleep(2000);	//milliseconds
							lblErrorMessage.Visible = false;
							lblErrorMessage.Refresh();
						}
						else
						{
							MessageBox.Show("Download fehlerhaft: " + ex.Message + "-- Code: " + ex.ErrorCode);
							return;
						}
					}
					finally
					{
						myConnection.Dispose();
						progressBar1.Value = 40;
						progressBar1.Refresh();
					}

					progressBar1.Value = 60;
					progressBar1.Refresh();

					// DATEIEN KOPIEREN
					lblMessage.Text = "Neue Dateien werden kopiert...";
					Application.DoEvents();
					System.Threading.Thread.Sleep(2000);	//milliseconds
					string downloadFolder = Path.GetTempPath();
					try
					{
						sourcePath = downloadFolder + "\\ALTADEX Versandsoftware NET.exe";
						targetPath = Path.Combine(thePath, "ALTADEX Versandsoftware NET.exe");
						File.Copy(sourcePath, targetPath, true);

						progressBar1.Value = 80;
						progressBar1.Refresh();
						System.Threading.Thread.Sleep(2000);    //milliseconds

						sourcePath = downloadFolder + "\\garlevikInputBox.dll";
						targetPath = Path.Combine(thePath, "garlevikInputBox.dll");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = downloadFolder + "\\ShippingOrder.pdf";
						targetPath = Path.Combine(thePath + "\\Templates", "ShippingOrder.pdf");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = downloadFolder + "\\ShippingOrderIm.pdf";
						targetPath = Path.Combine(thePath + "\\Templates", "ShippingOrderIm.pdf");
						File.Copy(sourcePath, targetPath, true);
					}
					catch (Exception ex)
					{
						// Matches this branch's backup list, so LZL.mdb is restored together with
						// the executable, the DLL and the templates.
						restoreBackup("ALTADEX Versandsoftware NET.exe", "LZL.mdb", "garlevikInputBox.dll", "ShippingOrder.pdf", "ShippingOrderIm.pdf");
						btnClose.Text = "Schliessen";
						btnClose.Refresh();
						btnContinue.Enabled = false;
						lblErrorMessage.Text = "Zulauffehler:\n" + ex.Message + "\n\nDie Aktualisiereung wurde abgebrochen.";
						lblErrorMessage.Visible = true;
						return;
					}

					progressBar1.Value = 90;
					progressBar1.Refresh();
					System.Threading.Thread.Sleep(2000);    //milliseconds
					//Neue Preisabfrage.exe hinzufügen
					filesToNewPreisabfrage();
					progressBar1.Value = 100;
					progressBar1.Refresh();
					lblMessage.Text = "Die Aktualisierung wurde erfolgreich durchgeführt";
					lblMessage.Refresh();
					Application.DoEvents();
					btnClose.Text = "Schliessen";
					btnContinue.Enabled = false;
					this.Refresh();
				}
				//Version 3.0.0.4 -> Version 3.0.0.9
				if (currentVersion == "3.0.0.4")
				{
					lblMessage.Text = "Betroffene Dateien werden gesichert...";
					Application.DoEvents();
					System.Threading.Thread.Sleep(2000);	//milliseconds
															//Copy file

					string sourcePath = thePath + "\\ALTADEX Versandsoftware NET.exe";
					string targetPath = Path.Combine(thePath + "\\BCKs", "ALTADEX Versandsoftware NET.exe");
					try
					{
						File.Copy(sourcePath, targetPath, true);
						sourcePath = thePath + "\\Templates\\ShippingOrder.pdf";
						targetPath = Path.Combine(thePath + "\\BCKs", "ShippingOrder.pdf");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = thePath + "\\Templates\\ShippingOrderIm.pdf";
						targetPath = Path.Combine(thePath + "\\BCKs", "ShippingOrderIm.pdf");
						File.Copy(sourcePath, targetPath, true);
						progressBar1.Value = 20;
						progressBar1.Refresh();
					}
					catch (Exception ex)
					{
						btnClose.Text = "Schliessen";
						btnClose.Refresh();
						btnContinue.Enabled = false;
						lblErrorMessage.Text = "Zulauffehler:\n" + ex.Message + "\n\nDie Aktualisiereung wurde abgebrochen.";
						lblErrorMessage.Visible = true;
						return;
					}

					Application.DoEvents();
					System.Threading.Thread.Sleep(2000);    //milliseconds

					progressBar1.Value = 60;
					progressBar1.Refresh();

					// DATEIEN KOPIEREN
					lblMessage.Text = "Neue Dateien werden kopiert...";
					Application.DoEvents();
					System.Threading.Thread.Sleep(2000);	//milliseconds
					string downloadFolder = Path.GetTempPath();
					try
					{
						sourcePath = downloadFolder + "\\ALTADEX Versandsoftware NET.exe";
						targetPath = Path.Combine(thePath, "ALTADEX Versandsoftware NET.exe");
						File.Copy(sourcePath, targetPath, true);

						progressBar1.Value = 80;
						progressBar1.Refresh();
						System.Threading.Thread.Sleep(2000);    //milliseconds

						sourcePath = downloadFolder + "\\ShippingOrder.pdf";
						targetPath = Path.Combine(thePath + "\\Templates", "ShippingOrder.pdf");
						File.Copy(sourcePath, targetPath, true);
						sourcePath = downloadFolder + "\\ShippingOrderIm.pdf";
						targetPath = Path.Combine(thePath + "\\Templates", "ShippingOrderIm.pdf");
						File.Copy(sourcePath, targetPath, true);
					}
					catch (Exception ex)
					{
						// Only the three files backed up above are restored. The database is not
						// touched by this branch.
						restoreBackup("ALTADEX Versandsoftware NET.exe", "ShippingOrder.pdf", "ShippingOrderIm.pdf");
						btnClose.Text = "Schliessen";
						btnClose.Refresh();
						btnContinue.Enabled = false;
						lblErrorMessage.Text = "Zulauffehler:\n" + ex.Message + "\n\nDie Aktualisiereung wurde abgebrochen.";
						lblErrorMessage.Visible = true;
						return;
					}

					System.Threading.Thread.Sleep(2000);    //milliseconds
					progressBar1.Value = 90;
					progressBar1.Refresh();
					//Neue Preisabfrage.exe hinzufügen
					filesToNewPreisabfrage();
					progressBar1.Value = 100;
					progressBar1.Refresh();
					lblMessage.Text = "Die Aktualisierung wurde erfolgreich durchgeführt";
					lblMessage.Refresh();
					Application.DoEvents();
					btnClose.Text = "Schliessen";
					btnContinue.Enabled = false;
					this.Refresh();
				}
                // Version 3.0.0.5 -> Version 3.0.0.9
                if (currentVersion == "3.0.0.5" || currentVersion == "3.0.0.6" || currentVersion == "3.0.0.7")
				{
					lblMessage.Text = "Betroffene Dateien werden gesichert...";
					Application.DoEvents();
					System.Threading.Thread.Sleep(2000);	//milliseconds
															//Copy file

					string sourcePath = thePath + "\\ALTADEX Versandsoftware NET.exe";
					string targetPath = Path.Combine(thePath + "\\BCKs", "ALTADEX Versandsoftware NET.exe");
					try
					{
						File.Copy(sourcePath, targetPath, true);
						progressBar1.Value = 20;
                        progressBar1.Refresh();
					}
					catch (Exception ex)
					{
						btnClose.Text = "Schliessen";
						btnClose.Refresh();
						btnContinue.Enabled = false;
						lblErrorMessage.Text = "Zulauffehler:\n" + ex.Message + "\n\nDie Aktualisiereung wurde abgebrochen.";
						lblErrorMessage.Visible = true;
						return;
					}

					Application.DoEvents();
					System.Threading.Thread.Sleep(2000);    //milliseconds

					progressBar1.Value = 60;
					progressBar1.Refresh();

					// DATEIEN KOPIEREN
					lblMessage.Text = "Neue Dateien werden kopiert...";
					Application.DoEvents();
					System.Threading.Thread.Sleep(2000);	//milliseconds
					string downloadFolder = Path.GetTempPath();
					try
					{
						sourcePath = downloadFolder + "\\ALTADEX Versandsoftware NET.exe";
						targetPath = Path.Combine(thePath, "ALTADEX Versandsoftware NET.exe");
						File.Copy(sourcePath, targetPath, true);
					}
					catch (Exception ex)
					{
						// The single-file restore puts the previous executable back. The earlier
						// steps changed nothing else.
						restoreBackup("ALTADEX Versandsoftware NET.exe");
						btnClose.Text = "Schliessen";
						btnClose.Refresh();
						btnContinue.Enabled = false;
						lblErrorMessage.Text = "Zulauffehler:\n" + ex.Message + "\n\nDie Aktualisiereung wurde abgebrochen.";
						lblErrorMessage.Visible = true;
						return;
					}

					progressBar1.Value = 80;
					progressBar1.Refresh();
					System.Threading.Thread.Sleep(2000);    //milliseconds
					progressBar1.Value = 90;
					progressBar1.Refresh();
					//Neue Preisabfrage.exe hinzufügen
					filesToNewPreisabfrage();
					progressBar1.Value = 100;
					progressBar1.Refresh();
					lblMessage.Text = "Die Aktualisierung wurde erfolgreich durchgeführt";
					lblMessage.Refresh();
					Application.DoEvents();
					btnClose.Text = "Schliessen";
					btnContinue.Enabled = false;
					this.Refresh();
				}
                // Version 3.0.0.8 -> Version 3.0.0.9
                if (currentVersion == "3.0.0.8")
                {
                    lblMessage.Text = "Betroffene Dateien werden gesichert...";
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(2000);	//milliseconds
															//Copy file

                    string sourcePath = thePath + "\\ALTADEX Versandsoftware NET.exe";
                    string targetPath = Path.Combine(thePath + "\\BCKs", "ALTADEX Versandsoftware NET.exe");
                    try
                    {
                        File.Copy(sourcePath, targetPath, true);
                        sourcePath = thePath + "\\Templates\\ShippingOrder.pdf";
                        targetPath = Path.Combine(thePath + "\\BCKs", "ShippingOrder.pdf");
                        File.Copy(sourcePath, targetPath, true);
                        sourcePath = thePath + "\\Templates\\ShippingOrderIm.pdf";
                        targetPath = Path.Combine(thePath + "\\BCKs", "ShippingOrderIm.pdf");
                        File.Copy(sourcePath, targetPath, true);
                        progressBar1.Value = 20;
                        progressBar1.Refresh();
                    }
                    catch (Exception ex)
                    {
                        btnClose.Text = "Schliessen";
                        btnClose.Refresh();
                        btnContinue.Enabled = false;
                        lblErrorMessage.Text = "Zulauffehler:\n" + ex.Message + "\n\nDie Aktualisiereung wurde abgebrochen.";
                        lblErrorMessage.Visible = true;
                        return;
                    }

                    Application.DoEvents();
                    System.Threading.Thread.Sleep(2000);    //milliseconds

                    progressBar1.Value = 60;
                    progressBar1.Refresh();

                    // DATEIEN KOPIEREN
                    lblMessage.Text = "Neue Dateien werden kopiert...";
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(2000);	//milliseconds
                    string downloadFolder = Path.GetTempPath();
                    try
                    {
                        sourcePath = downloadFolder + "\\ALTADEX Versandsoftware NET.exe";
                        targetPath = Path.Combine(thePath, "ALTADEX Versandsoftware NET.exe");
                        File.Copy(sourcePath, targetPath, true);

                        progressBar1.Value = 80;
                        progressBar1.Refresh();
                        System.Threading.Thread.Sleep(2000);    //milliseconds
                        sourcePath = downloadFolder + "\\ShippingOrder.pdf";
                        targetPath = Path.Combine(thePath + "\\Templates", "ShippingOrder.pdf");
                        File.Copy(sourcePath, targetPath, true);
                        sourcePath = downloadFolder + "\\ShippingOrderIm.pdf";
                        targetPath = Path.Combine(thePath + "\\Templates", "ShippingOrderIm.pdf");
                        File.Copy(sourcePath, targetPath, true);
                    }
                    catch (Exception ex)
                    {
                        restoreBackup("ALTADEX Versandsoftware NET.exe", "ShippingOrder.pdf", "ShippingOrderIm.pdf");
                        btnClose.Text = "Schliessen";
                        btnClose.Refresh();
                        btnContinue.Enabled = false;
                        lblErrorMessage.Text = "Zulauffehler:\n" + ex.Message + "\n\nDie Aktualisiereung wurde abgebrochen.";
                        lblErrorMessage.Visible = true;
                        return;
                    }

                    System.Threading.Thread.Sleep(2000);    //milliseconds
                    progressBar1.Value = 90;
                    progressBar1.Refresh();
                    //Neue Preisabfrage.exe hinzufügen
                    filesToNewPreisabfrage();
                    progressBar1.Value = 100;
                    progressBar1.Refresh();
                    lblMessage.Text = "Die Aktualisierung wurde erfolgreich durchgeführt";
                    lblMessage.Refresh();
                    Application.DoEvents();
                    btnClose.Text = "Schliessen";
                    btnContinue.Enabled = false;
                    this.Refresh();
                }
            }
        }
        // NEUE WINDOWS PREISABFRAGE KOPIEREN
        private void filesToNewPreisabfrage()
		{
			// Last step, shared by all branches. It removes the old Preisabfrage.exe, copies
			// everything in the newFiles subfolder of the temp folder into thePath and creates a
			// desktop shortcut. Exceptions from the copy loop or from creating the shortcut are
			// not caught here and propagate to btnContinue_Click, which does not catch them
			// either.
			lblMessage.Text = "Neue Dateien werden kopiert...";
            Application.DoEvents();
            System.Threading.Thread.Sleep(2000);	//milliseconds
			//Datein kopieren mit dem gleiche Namen wie im Download Ordner
			string sourcePath, targetPath;
			string downloadFolder = Path.GetTempPath();
            //DELETE THE OLD FILE IF EXISTS
            if (File.Exists(this.thePath + "\\Preisabfrage.exe"))
            {
                try
                {
                    // Only an IOException, such as a locked file, is caught here; it is shown and
                    // the method continues. UnauthorizedAccessException does not derive from
                    // IOException, so it is not caught.
                    File.Delete(this.thePath + "\\Preisabfrage.exe");
                }
                catch (System.IO.IOException e)
                {
                    MessageBox.Show(e.Message, "Altadex Versandsoftware Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            //ADD NEW FILES
            string newfilesFolder = downloadFolder + "\\newFiles";
			// A missing newFiles folder is not an error. The copy is skipped and only the shortcut
			// is created.
			if (Directory.Exists(newfilesFolder)) {
				// GetFiles lists only the top level of the folder, so subfolders are not copied.
				// Each file keeps its name and overwrites any file with that name in thePath.
				string[] fileArray = Directory.GetFiles(newfilesFolder);
				foreach (string file in fileArray) 
				{
					sourcePath = file;
					targetPath = Path.Combine(thePath, Path.GetFileName(file));
					File.Copy(sourcePath, targetPath, true);
				}
			}
            //CREATE THE Online Preisabfrage SHORTCUT ON THE USER DESKTOP
            {
                // This is the current user's desktop, not the shared public desktop, so other
                // accounts on the machine do not get the shortcut.
                string userDesktopDir = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                {
                    // Uses the Windows Script Host COM object to build the .lnk file. Save writes
                    // it to disk.
                    IWshRuntimeLibrary.WshShell shell = new IWshRuntimeLibrary.WshShellClass();
                    {IWshRuntimeLibrary.IWshShortcut shortcut = (IWshRuntimeLibrary.IWshShortcut)shell.CreateShortcut(userDesktopDir + "\\ALTADEX Preisabfrage [ online ].lnk"); shortcut.TargetPath = this.thePath + "//preisabfrageOnline.exe";
                        shortcut.Description = "ALTADEX online Preisabfrage"; shortcut.Save();
                    }
                }
            }
        }
        // Copies the named backups from BCKs back into the install (ShippingOrder*.pdf into Templates, the others into thePath)
        private void restoreBackup(params string[] fileNames)
        {
            foreach (string fileName in fileNames)
            {
                try
                {
                    // The prefix test must match the backup code, where every file taken from
                    // Templates is named ShippingOrder*. Example: ShippingOrderIm.pdf goes to
                    // thePath\Templates and LZL.mdb goes to thePath. Exception types other than
                    // IOException, such as UnauthorizedAccessException, are not caught and end the
                    // restore.
                    File.Copy(Path.Combine(thePath + "\\BCKs", fileName), Path.Combine(fileName.StartsWith("ShippingOrder") ? thePath + "\\Templates" : thePath, fileName), true);
                }
                catch (IOException)
                {
                    // cannot be put back, e.g. still locked and so never overwritten: go on with the others
                }
            }
        }
        /// <summary>
        /// Returns the FileVersion string from the file's version resource. GetVersionInfo throws
        /// FileNotFoundException for a missing file, and the result can be null when the file has
        /// no version resource.
        /// </summary>
        private string FileVersion(string elPath)
        {
            return FileVersionInfo.GetVersionInfo(elPath).FileVersion;
        }
		
		/// <summary>
		/// Closes the form in every state. The button reads Abbrechen before a run and Schliessen
		/// after a run or an error, with the same effect.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		/// <summary>
		/// Returns the folder part of a path, without a trailing separator, by scanning for
		/// separators from index 1 and keeping the last one found. Example: C:\Apps\Ship\main.exe
		/// has separators at 2, 7 and 12, so Substring(0, 12) gives C:\Apps\Ship. C:\main.exe gives
		/// C:. If there is no separator after index 0, lastPos stays 0 and the result is an empty
		/// string.
		/// </summary>
		private static string getOnlyPath(string pathWithFileName)
		{
			bool exit;
			int n = 1;
			int lastPos = 0;
			int pos;
			string z = "";
			exit = true;
			while (exit)
			{
				// Each search starts at n = pos + 1, so every separator is visited once. On
				// Windows, Path.DirectorySeparatorChar is also a backslash.
				pos = pathWithFileName.IndexOfAny(new[] { '\\', Path.DirectorySeparatorChar }, n);
				if (pos != -1)
				{
					lastPos = pos;
				}
				if (pos == -1)
				{
					// Reached when no further separator is found. lastPos then holds the last
					// separator seen, and everything before it is returned.
					z = pathWithFileName.Substring(0, lastPos);
					exit = false;
				}
				else
				{
					n = pos + 1;
				}
			}
			return z;
		}
    }
}
