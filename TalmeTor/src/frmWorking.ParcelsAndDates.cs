/*
 * Fills and validates the parcel lines and the pickup and delivery scheduling fields of the order
 * form. UpdatePaket reads the envio rows for the order number shown in lblAuftragNr into the
 * parallel m_txt text box arrays, and PaketClear blanks five of those lines. The Leave handlers
 * normalise typed dates and times and check them against the current day or time and against each
 * other. On rejection they restore a value and return focus to the field. The date checks restore
 * the text that the matching Enter handler saved in infoDateAbho or infoDateZust. The delivery
 * date check parses the pickup date field, and the delivery time needs a delivery date, so those
 * fields have to be filled first. KeyPress handlers filter keys in the parcel fields and turn both
 * decimal keys into a comma.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;
using rCalrirex.info.Utilidades;
using garlevikStringHandling;

namespace TalmeTor
{
    public partial class frmWorking : Form
    {
        /// <summary>
        /// Loads the parcel rows of the order whose number is shown in lblAuftragNr and writes each
        /// row into one line of the parallel m_txt text box arrays, row x into line i. Lines past
        /// the last row are not touched, so a caller wanting a clean form runs PaketClear first.
        /// Any failure is shown in a message box, and lines already written keep their text. That
        /// covers a label that is not a number and more rows than the arrays hold.
        /// </summary>
        private void UpdatePaket()
        {
            DataTable tablePaket;
            OleDbDataAdapter adpPaket;
            int i = 0;
            int x = 0;
            DataRow rowPaket = null;

            // cnnMain is replaced on every call with a new connection built from asModule.sCnn.
            // Fill opens and closes a closed connection itself, so no Open call is needed.
            cnnMain = new System.Data.OleDb.OleDbConnection(asModule.sCnn);

            try
            {
                // The OleDb provider binds parameters by position, so the single ? takes the value
                // added below whatever name it is given. Sorting by pos keeps the form lines in
                // the stored parcel order.
                adpPaket = new OleDbDataAdapter("SELECT * FROM envio WHERE numero=? ORDER BY numero, pos", cnnMain);
                // The label text is converted to double for the numero column; a blank or
                // non-numeric label throws here and lands in the catch.
                adpPaket.SelectCommand.Parameters.AddWithValue("@numero", Convert.ToDouble(lblAuftragNr.Text));
                tablePaket = new DataTable();
                adpPaket.Fill(tablePaket);
                // Disposal comes right after Fill because the rows have already been copied into
                // tablePaket, which is read below.
                tablePaket.Dispose();
                adpPaket.Dispose();
                cnnMain.Dispose();
                // max is the row count; x walks the rows and i the form lines, both moving
                // together one step per pass. An order without parcel rows leaves the lines empty.
                int max = tablePaket.Rows.Count;
                // Primes rowPaket with the first row. After each pass the next row is fetched only
                // while one exists, so the loop never indexes past Count.
                if (max > x) rowPaket = tablePaket.Rows[x];
                while (!(x + 1 > max))
                {
                    // Text columns are copied with ToString, so a DBNull value shows as an empty
                    // field.
                    m_txtAnz[i].Text = rowPaket["anz"].ToString();
                    m_txtArt[i].Text = rowPaket["artverp"].ToString();
                    m_txtBez[i].Text = rowPaket["waren"].ToString();
                    // The numeric columns use a custom pattern with the current culture's
                    // separators. Under an English culture 1234.56 shows as 1,234.6 with one
                    // decimal. The weight columns keep two decimals, so 0.5 becomes 0.50.
                    m_txtLcm[i].Text = string.Format("{0:##,##0.0}", rowPaket["lcm"]);
                    m_txtBcm[i].Text = string.Format("{0:##,##0.0}", rowPaket["bcm"]);
                    m_txtHcm[i].Text = string.Format("{0:##,##0.0}", rowPaket["hcm"]);
                    m_txtUnitGew[i].Text = string.Format("{0:##,##0.00}", rowPaket["gewuni"]);
                    m_txtTotalGew[i].Text = string.Format("{0:##,##0.00}", rowPaket["gewkg"]);
                    x++;
                    if (max > x) rowPaket = tablePaket.Rows[x];
                    i++;
                }
            }
            catch (Exception ex)
            {
                // Only the exception text is shown; nothing is rethrown, so the caller cannot tell
                // that loading stopped.
                MessageBox.Show(ex.Message);
            }
        }

        private void PaketClear()
        {
            for (int i = 0; i < 5; i++)
            {
                m_txtAnz[i].Text = "";
                m_txtArt[i].Text = "";
                m_txtBez[i].Text = "";
                m_txtLcm[i].Text = "";
                m_txtBcm[i].Text = "";
                m_txtHcm[i].Text = "";
                m_txtUnitGew[i].Text = "";
                m_txtTotalGew[i].Text = "";
            }
        }

        /// <summary>
        /// Validates the pickup date when focus leaves the field, and accepts an empty field as is.
        /// Otherwise the text must parse as a date and pass asModule.ValidateDate. When
        /// asModule.newOrChangeM is 1 it must also fall on today or later. An accepted date is
        /// rewritten with the full month name, a future date also resets the window to 08:00–10:00,
        /// and focus moves to the start time. Any rejection shows a message, restores the text
        /// saved by txtAbhoDate_Enter and keeps focus in the field.
        /// </summary>
        private void txtAbhoDate_Leave(object sender, EventArgs e)
        {
            if (txtAbhoDate.Text != "")
            {
                DialogResult msg;

                // validate abhodate
                try
                {
                    // Round-trips the input through Convert.ToDateTime under the current culture.
                    // Any form it can parse is normalised to day/month/year digits before
                    // ValidateDate sees it; unparsable text throws to the outer catch.
                    txtAbhoDate.Text = string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(txtAbhoDate.Text));

                    if (asModule.ValidateDate(txtAbhoDate.Text))
                    {
                        // change abhotermin --> nur ab zukünftig möglich!
                        try
                        {
                            // Only the value 1 of asModule.newOrChangeM enforces the
                            // not-before-today rule; any other value skips it.
                            if (asModule.newOrChangeM == 1)
                            {
                                // Formatting now as a date without a time and parsing it back
                                // gives today at midnight, so the comparison is by calendar day.
                                // Today passes and yesterday is rejected, whatever the hour.
                                if (Convert.ToDateTime(txtAbhoDate.Text) >= Convert.ToDateTime(DateTime.Now.ToString("dd MMMM yyyy")))
                                {
                                    txtAbhoDate.Text = string.Format("{0:dd MMMM yyyy}", Convert.ToDateTime(txtAbhoDate.Text));

                                    // Only a strictly later day gets the default window. For today
                                    // the existing start and end are left alone, so
                                    // txtAbhoVon_Leave can still check them against the clock.
                                    if (Convert.ToDateTime(txtAbhoDate.Text) > Convert.ToDateTime(DateTime.Now.ToString("dd MMMM yyyy")))
                                    {
                                        txtAbhoVon.Text = "08:00";
                                        txtAbhoBis.Text = "10:00";
                                    }
                                }
                                else
                                {
                                    msg = theMessageBox.Show(250, 125, "Abholtermin nur ab dem \n" + DateTime.Now.ToString("dd MMMM yyyy") + " möglich", "Ungültiges Abholdatum", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                                    // infoDateAbho holds the text from when the field was entered,
                                    // so the last accepted value comes back.
                                    txtAbhoDate.Text = this.infoDateAbho;
                                    txtAbhoDate.Focus();
                                    return;
                                }
                            }
                            else
                            {
                                // Without the mode check past dates are accepted; only the format
                                // change and the default window for future days apply.
                                txtAbhoDate.Text = string.Format("{0:dd MMMM yyyy}", Convert.ToDateTime(txtAbhoDate.Text));

                                if (Convert.ToDateTime(txtAbhoDate.Text) > Convert.ToDateTime(DateTime.Now.ToString("dd MMMM yyyy")))
                                {
                                    txtAbhoVon.Text = "08:00";
                                    txtAbhoBis.Text = "10:00";
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // Reached when one of the Convert.ToDateTime calls above throws;
                            // recovery is the same as for the other rejections.
                            msg = theMessageBox.Show(250, 125, "Ein ungültiges Datum ist eingegeben worden...", "Falsches Datum", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            txtAbhoDate.Text = this.infoDateAbho;
                            txtAbhoDate.Focus();
                            return;
                        }
                    }
                    else
                    {
                        msg = theMessageBox.Show(250, 125, "Ein ungültiges Datum ist eingegeben worden...", "Falsches Datum", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                        txtAbhoDate.Text = this.infoDateAbho;
                        txtAbhoDate.Focus();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    msg = theMessageBox.Show(250, 125, "Ein ungültiges Datum ist eingegeben worden...", "Falsches Datum", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                    txtAbhoDate.Text = this.infoDateAbho;
                    txtAbhoDate.Focus();
                    return;
                }

                // Reached only when every check passed; each rejection path returns first and
                // leaves focus in the date field.
                txtAbhoVon.Focus();
            }
        }

        /// <summary>
        /// Validates the delivery date on leave with the same parse, reformat and ValidateDate
        /// steps as the pickup date. It then requires a calendar day strictly after the pickup
        /// date. An empty delivery field is accepted, and rejections restore the text saved by
        /// txtZustelDate_Enter.
        /// </summary>
        private void txtZustelDate_Leave(object sender, EventArgs e)
        {
            if (txtZustelDate.Text != "")
            {
                DialogResult msg;

                // validate zustellungstermin
                try
                {
                    txtZustelDate.Text = string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(txtZustelDate.Text));

                    if (asModule.ValidateDate(txtZustelDate.Text))
                    {
                        // change zustellungstermin
                        try
                        {
                            // Both fields parse to midnight of their day, so a delivery on the
                            // pickup day is rejected and the next day is the first one accepted.
                            // An empty pickup field makes Convert.ToDateTime throw, which the
                            // catch below reports as an invalid date.
                            if (Convert.ToDateTime(txtZustelDate.Text) > Convert.ToDateTime(txtAbhoDate.Text))
                            {
                                txtZustelDate.Text = string.Format("{0:dd MMMM yyyy}", Convert.ToDateTime(txtZustelDate.Text));
                            }
                            else
                            {
                                // The earliest allowed day in the message is pickup plus one day,
                                // so a Monday pickup names the Tuesday.
                                msg = theMessageBox.Show(250, 125, "Zustellungstermin nur ab dem \n" + string.Format("{0:dd MMMM yyyy}", Convert.ToDateTime(txtAbhoDate.Text).AddDays(1d)) + " möglich", "Ungültiges Zustelldatum", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                                txtZustelDate.Text = this.infoDateZust;
                                txtZustelDate.Focus();
                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            msg = theMessageBox.Show(250, 125, "Ein ungültiges Datum ist eingegeben worden...", "Falsches Datum", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            txtZustelDate.Text = this.infoDateZust;
                            txtZustelDate.Focus();
                            return;
                        }
                    }
                    else
                    {
                        msg = theMessageBox.Show(250, 125, "Ein ungültiges Datum ist eingegeben worden...", "Falsches Datum", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                        txtZustelDate.Text = this.infoDateZust;
                        txtZustelDate.Focus();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    msg = theMessageBox.Show(250, 125, "Ein ungültiges Datum ist eingegeben worden...", "Falsches Datum", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                    txtZustelDate.Text = this.infoDateZust;
                    txtZustelDate.Focus();
                    return;
                }

                // Reached only after the day check passed; focus then goes to the delivery time.
                txtZustelTime.Focus();
            }
        }

        /// <summary>
        /// Saves the current pickup date text so that txtAbhoDate_Leave can undo a rejected entry.
        /// </summary>
        private void txtAbhoDate_Enter(object sender, EventArgs e)
        {
            this.infoDateAbho = txtAbhoDate.Text;
        }

        /// <summary>
        /// Saves the current delivery date text so that txtZustelDate_Leave can undo a rejected
        /// entry.
        /// </summary>
        private void txtZustelDate_Enter(object sender, EventArgs e)
        {
            this.infoDateZust = txtZustelDate.Text;
        }

        /// <summary>
        /// Normalises the pickup start time and sets the end two hours later. The input must start
        /// and end with a digit. One or two characters, such as 9, are taken as whole hours and get
        /// :00 appended before ConvertStringTimeFormat. Longer input has separators replaced by a
        /// colon, needs the colon as its third character, and is range checked. For a pickup today
        /// or with no date, a start before the current minute is replaced by the current time.
        /// </summary>
        private void txtAbhoVon_Leave(object sender, EventArgs e)
        {
            if (txtAbhoVon.Text != "")
            {
                DialogResult msg;

                // convert TIME FORMAT and set ABHOBIS 2 hours later
                if (StringHandling.IsNumber(StringHandling.StringLeft(txtAbhoVon.Text, 1)) == false | StringHandling.IsNumber(StringHandling.StringRight(txtAbhoVon.Text, 1)) == false)
                {
                    msg = theMessageBox.Show(250, 125, "Eine ungültige Zeit ist eingegeben worden...", "Falsche Zeit", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                    txtAbhoVon.Text = DateTime.Now.ToString("HH:mm");
                    txtAbhoVon.Focus();
                    return;
                }
                else if (txtAbhoVon.Text != "" & StringHandling.StringLen(txtAbhoVon.Text) <= 2)
                {
                    // assumes HH:mm needed
                    txtAbhoVon.Text = txtAbhoVon.Text + ":00";
                    txtAbhoVon.Text = StringHandling.ConvertStringTimeFormat(txtAbhoVon.Text);

                    // For a future pickup date any valid start time is taken and the end is set
                    // two hours later, for example 09:00 gives 11:00. An empty date counts as
                    // today.
                    if (txtAbhoDate.Text != "" && Convert.ToDateTime(txtAbhoDate.Text) > Convert.ToDateTime(DateTime.Now.ToString("dd MMMM yyyy")))
                    {
                        // Convert.ToDateTime puts a bare time on today's date and only HH:mm is
                        // written back, so a start of 23:00 gives an end of 01:00.
                        txtAbhoBis.Text = string.Format("{0:HH:mm}", Convert.ToDateTime(txtAbhoVon.Text).AddHours(2d));
                        txtAbhoBis.Focus();
                    }
                    else if (Convert.ToDateTime(txtAbhoVon.Text) < Convert.ToDateTime(DateTime.Now.ToString("HH:mm")))
                    {
                        msg = theMessageBox.Show(250, 125, "Abholzeit nur ab \n" + DateTime.Now.ToString("HH:mm") + " möglich", "Ungültige Abholzeit", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                        txtAbhoVon.Text = DateTime.Now.ToString("HH:mm");
                        txtAbhoVon.Focus();
                        return;
                    }
                    else
                    {
                        txtAbhoBis.Text = string.Format("{0:HH:mm}", Convert.ToDateTime(txtAbhoVon.Text).AddHours(2d));
                        txtAbhoBis.Focus();
                    }
                }
                else
                {
                    txtAbhoVon.Text = StringHandling.ReplaceCharToColon(txtAbhoVon.Text);
                    txtAbhoVon.Text = StringHandling.ConvertStringTimeFormat(txtAbhoVon.Text);

                    // StringInStr counts from 1, so position 3 means exactly two characters before
                    // the colon, as in 09:30. A converted text of 930 or 9:30 fails this check.
                    if (StringHandling.StringLen(txtAbhoVon.Text) > 2 & StringHandling.StringInStr(1, txtAbhoVon.Text, ":") != 3)
                    {
                        msg = theMessageBox.Show(250, 125, "Eine ungültige Zeit ist eingegeben worden...", "Falsche Zeit", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                        txtAbhoVon.Text = DateTime.Now.ToString("HH:mm");
                        txtAbhoVon.Focus();
                        return;
                    }
                    else
                    {
                        txtAbhoVon.Text = StringHandling.ConvertStringTimeFormat(StringHandling.ReplaceCharToColon(txtAbhoVon.Text));

                        // The first two and last two characters are read as hours and minutes, so
                        // 25:10 fails on the hours and 12:75 on the minutes.
                        if (Convert.ToInt32(StringHandling.StringLeft(txtAbhoVon.Text, 2)) > 23 | Convert.ToInt32(StringHandling.StringRight(txtAbhoVon.Text, 2)) > 59)
                        {
                            // This rejection resets the field to the current time without
                            // returning, so the window rules below then run on that time.
                            msg = theMessageBox.Show(250, 125, "Eine ungültige Zeit ist eingegeben worden...", "Falsche Zeit", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            txtAbhoVon.Text = DateTime.Now.ToString("HH:mm");
                            txtAbhoVon.Focus();
                        }

                        // Same rule as for short input: future dates set the end freely, today (or
                        // no date) rejects a start already past.
                        if (txtAbhoDate.Text != "" && Convert.ToDateTime(txtAbhoDate.Text) > Convert.ToDateTime(DateTime.Now.ToString("dd MMMM yyyy")))
                        {
                            txtAbhoBis.Text = string.Format("{0:HH:mm}", Convert.ToDateTime(txtAbhoVon.Text).AddHours(2d));
                            txtAbhoBis.Focus();
                        }
                        else if (Convert.ToDateTime(txtAbhoVon.Text) < Convert.ToDateTime(DateTime.Now.ToString("HH:mm")))
                        {
                            msg = theMessageBox.Show(250, 125, "Abholzeit nur ab \n" + DateTime.Now.ToString("HH:mm") + " möglich", "Ungültige Abholzeit", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            txtAbhoVon.Text = DateTime.Now.ToString("HH:mm");
                            txtAbhoVon.Focus();
                            return;
                        }
                        else
                        {
                            txtAbhoBis.Text = string.Format("{0:HH:mm}", Convert.ToDateTime(txtAbhoVon.Text).AddHours(2d));
                            txtAbhoBis.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the pickup end time on leave. It must start and end with a digit, pass the same
        /// colon and range checks as the start time, and lie at least two hours after txtAbhoVon.
        /// Every rejection writes start plus two hours into the field, and a passing value moves
        /// focus to txtAbhoBeim.
        /// </summary>
        private void txtAbhoBis_Leave(object sender, EventArgs e)
        {
            // Without a start time there is nothing to check the end against; leaving the start
            // field sets the end anew.
            if (txtAbhoBis.Text != "" & txtAbhoVon.Text != "")
            {
                DialogResult msg;

                // convert TIME FORMAT and require at least 2 hours after ABHOVON
                if (StringHandling.IsNumber(StringHandling.StringLeft(txtAbhoBis.Text, 1)) == false | StringHandling.IsNumber(StringHandling.StringRight(txtAbhoBis.Text, 1)) == false)
                {
                    msg = theMessageBox.Show(250, 125, "Eine ungültige Zeit ist eingegeben worden...", "Falsche Zeit", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                    txtAbhoBis.Text = string.Format("{0:HH:mm}", Convert.ToDateTime(txtAbhoVon.Text).AddHours(2d));
                    txtAbhoBis.Focus();
                    return;
                }
                else if (txtAbhoBis.Text != "" & StringHandling.StringLen(txtAbhoBis.Text) <= 2)
                {
                    // assumes HH:mm needed
                    txtAbhoBis.Text = txtAbhoBis.Text + ":00";
                    txtAbhoBis.Text = StringHandling.ConvertStringTimeFormat(txtAbhoBis.Text);

                    // Both times parse onto today's date. With a start of 09:00, an end of 11:00
                    // passes, while 10:30 is rejected and replaced by 11:00. Windows longer than
                    // two hours are accepted.
                    if (Convert.ToDateTime(txtAbhoBis.Text) >= Convert.ToDateTime(txtAbhoVon.Text).AddHours(2d))
                    {
                        txtAbhoBeim.Focus();
                    }
                    else
                    {
                        msg = theMessageBox.Show(300, 160, "Abholzeit [bis] nur ab " + string.Format("{0:HH:mm}", Convert.ToDateTime(txtAbhoVon.Text).AddHours(2d)) + " möglich. \n\nAbholtermin nur ab 2 Stunden Zeitraum möglich.", "Ungültiger Abholtermin", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                        txtAbhoBis.Text = string.Format("{0:HH:mm}", Convert.ToDateTime(txtAbhoVon.Text).AddHours(2d));
                        txtAbhoBis.Focus();
                    }
                }
                else
                {
                    txtAbhoBis.Text = StringHandling.ReplaceCharToColon(txtAbhoBis.Text);
                    txtAbhoBis.Text = StringHandling.ConvertStringTimeFormat(txtAbhoBis.Text);

                    // The colon position and range checks match txtAbhoVon_Leave, so the same
                    // texts pass or fail here.
                    if (StringHandling.StringLen(txtAbhoBis.Text) > 2 & StringHandling.StringInStr(1, txtAbhoBis.Text, ":") != 3)
                    {
                        msg = theMessageBox.Show(250, 125, "Eine ungültige Zeit ist eingegeben worden...", "Falsche Zeit", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                        txtAbhoBis.Text = string.Format("{0:HH:mm}", Convert.ToDateTime(txtAbhoVon.Text).AddHours(2d));
                        txtAbhoBis.Focus();
                        return;
                    }
                    else
                    {
                        txtAbhoBis.Text = StringHandling.ConvertStringTimeFormat(StringHandling.ReplaceCharToColon(txtAbhoBis.Text));

                        if (Convert.ToInt32(StringHandling.StringLeft(txtAbhoBis.Text, 2)) > 23 | Convert.ToInt32(StringHandling.StringRight(txtAbhoBis.Text, 2)) > 59)
                        {
                            // After a range rejection the field already holds start plus two
                            // hours. The two-hour check below then passes and moves focus on.
                            msg = theMessageBox.Show(250, 125, "Eine ungültige Zeit ist eingegeben worden...", "Falsche Zeit", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            txtAbhoBis.Text = string.Format("{0:HH:mm}", Convert.ToDateTime(txtAbhoVon.Text).AddHours(2d));
                            txtAbhoBis.Focus();
                        }

                        if (Convert.ToDateTime(txtAbhoBis.Text) >= Convert.ToDateTime(txtAbhoVon.Text).AddHours(2d))
                        {
                            txtAbhoBeim.Focus();
                        }
                        else
                        {
                            msg = theMessageBox.Show(300, 160, "Abholzeit [bis] nur ab " + string.Format("{0:HH:mm}", Convert.ToDateTime(txtAbhoVon.Text).AddHours(2d)) + " möglich. \n\nAbholtermin nur ab 2 Stunden Zeitraum möglich.", "Ungültiger Abholtermin", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            txtAbhoBis.Text = string.Format("{0:HH:mm}", Convert.ToDateTime(txtAbhoVon.Text).AddHours(2d));
                            txtAbhoBis.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Normalises the delivery time, refusing it and clearing the field while txtZustelDate is
        /// empty. An empty time is allowed and focus moves to rBtnCautionNo. Other input goes
        /// through the same digit, short-hour, colon-position and range checks as the pickup times.
        /// Any rejection clears the field instead of inserting a default, and the time is not
        /// compared with the clock or the pickup window.
        /// </summary>
        private void txtZustelTime_Leave(object sender, EventArgs e)
        {
            DialogResult msg;

            if (txtZustelDate.Text == "")
            {
                msg = theMessageBox.Show(250, 125, "OHNE ZUSTELLDATUM darf keine zeit eingegeben werden...", "Altadex Versandsoftware", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                // The date test runs before the empty-time test, so leaving an empty time field
                // while the date is blank also shows the message.
                txtZustelTime.Text = "";
                return;
            }

            // convert TIME FORMAT
            if (txtZustelTime.Text != "")
            {
                if (StringHandling.IsNumber(StringHandling.StringLeft(txtZustelTime.Text, 1)) == false | StringHandling.IsNumber(StringHandling.StringRight(txtZustelTime.Text, 1)) == false)
                {
                    msg = theMessageBox.Show(250, 125, "Eine ungültige Zeit ist eingegeben worden...", "Falsche Zeit", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                    txtZustelTime.Text = "";
                    txtZustelTime.Focus();
                    return;
                }
                else if (txtZustelTime.Text != "" & StringHandling.StringLen(txtZustelTime.Text) <= 2)
                {
                    // assumes HH:mm needed
                    txtZustelTime.Text = txtZustelTime.Text + ":00";
                    txtZustelTime.Text = StringHandling.ConvertStringTimeFormat(txtZustelTime.Text);
                    rBtnCautionNo.Focus();
                }
                else
                {
                    txtZustelTime.Text = StringHandling.ReplaceCharToColon(txtZustelTime.Text);
                    txtZustelTime.Text = StringHandling.ConvertStringTimeFormat(txtZustelTime.Text);

                    if (StringHandling.StringLen(txtZustelTime.Text) > 2 & StringHandling.StringInStr(1, txtZustelTime.Text, ":") != 3)
                    {
                        msg = theMessageBox.Show(250, 125, "Eine ungültige Zeit ist eingegeben worden...", "Falsche Zeit", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                        txtZustelTime.Text = "";
                        txtZustelTime.Focus();
                        return;
                    }
                    else
                    {
                        txtZustelTime.Text = StringHandling.ConvertStringTimeFormat(StringHandling.ReplaceCharToColon(txtZustelTime.Text));

                        // Hours above 23 or minutes above 59, as in 24:00 or 18:60, clear the
                        // field and keep focus in it.
                        if (Convert.ToInt32(StringHandling.StringLeft(txtZustelTime.Text, 2)) > 23 | Convert.ToInt32(StringHandling.StringRight(txtZustelTime.Text, 2)) > 59)
                        {
                            msg = theMessageBox.Show(250, 125, "Eine ungültige Zeit ist eingegeben worden...", "Falsche Zeit", theMessageBox.CYButtons.OK, theMessageBox.CYIcon.Information);
                            txtZustelTime.Text = "";
                            txtZustelTime.Focus();
                            return;
                        }
                        else
                        {
                            rBtnCautionNo.Focus();
                        }
                    }
                }
            }
            else
            {
                rBtnCautionNo.Focus();
            }
        }
        #region "arrays controls"
        /// <summary>
        /// Quantity keys take the Handled flag straight from StringHandling.OnlyNumbers. Unlike the
        /// measure and weight fields, no decimal key is let through afterwards. The five txtAnz
        /// handlers are identical apart from the line they belong to.
        /// </summary>
        private void txtAnz_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            SkipToNextTextBox(e);
        }

        private void txtAnz_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            SkipToNextTextBox(e);
        }

        private void txtAnz_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            SkipToNextTextBox(e);
        }

        private void txtAnz_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            SkipToNextTextBox(e);
        }

        private void txtAnz_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            SkipToNextTextBox(e);
        }

        private void txtLcm_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            // The rewrite happens before SkipToNextTextBox, which therefore receives the comma
            // rather than the original key.
            SkipToNextTextBox(e);
        }

        private void txtLcm_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtLcm_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtLcm_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtLcm_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        /// <summary>
        /// Width keys follow the same filter and comma rule as the length fields, for each of the
        /// five lines.
        /// </summary>
        private void txtBcm_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtBcm_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtBcm_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtBcm_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtBcm_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        /// <summary>
        /// Height keys follow the same filter and comma rule as the length and width fields.
        /// </summary>
        private void txtHcm_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtHcm_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtHcm_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtHcm_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtHcm_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        /// <summary>
        /// Unit weight keys follow the same comma rule; UpdatePaket fills these fields with two
        /// decimals.
        /// </summary>
        private void txtUnitGew_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtUnitGew_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtUnitGew_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtUnitGew_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtUnitGew_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        /// <summary>
        /// Total weight keys follow the same comma rule as the unit weight fields.
        /// </summary>
        private void txtTotalGew_0_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtTotalGew_1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtTotalGew_2_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtTotalGew_3_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }

        private void txtTotalGew_4_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = StringHandling.OnlyNumbers(e);
            if (e.KeyChar == '.' | e.KeyChar == ',')
            {
                e.Handled = false;
                e.KeyChar = ',';
            }
            SkipToNextTextBox(e);
        }
        #endregion
        private void txtLcm_0_Leave(object sender, EventArgs e)
        {
            // On leave a length that is a number is formatted with one decimal under the current
            // culture, and focus moves to the width of the same line. Other text stays as typed.
            if (StringHandling.IsNumber(txtLcm_0.Text)) txtLcm_0.Text = Convert.ToDouble(txtLcm_0.Text).ToString("N1");
            txtBcm_0.Focus();
        }

        /// <summary>
        /// Repeats the first line's rule for the second parcel line. Under a German culture 1234,5
        /// becomes 1.234,5, and focus goes to txtBcm_1 whether or not the text was a number.
        /// </summary>
        private void txtLcm_1_Leave(object sender, EventArgs e)
        {
            if (StringHandling.IsNumber(txtLcm_1.Text)) txtLcm_1.Text = Convert.ToDouble(txtLcm_1.Text).ToString("N1");
            txtBcm_1.Focus();
        }
    }
}
