using System;
using System.Reflection;
using System.Windows.Forms;
using TalmeTor;
using Xunit;

namespace Tests
{
    // The rules the order form (frmWorking) applies when a field is left or a key typed, through
    // its own handlers.
    public class OrderFormRulesTests
    {
        static void Run(frmWorking frm, string handler, EventArgs e)
        {
            typeof(frmWorking).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { frm, e });
        }

        // Pickup date of a new order (ValidateDate): a later day is taken with the 08:00-10:00
        // window, a past day and a date that does not exist are refused and the date entered
        // before comes back.
        [Fact]
        public void PickupDateOfNewOrder()
        {
            Module1.newOrChangeM = 1;
            string tomorrow = DateTime.Today.AddDays(1).ToString("dd MMMM yyyy");
            using (var answers = new Answers())
            using (var frm = new frmWorking())
            {
                frm.txtAbhoDate.Text = DateTime.Today.AddDays(1).ToString("d");
                Run(frm, "txtAbhoDate_Leave", EventArgs.Empty);
                Assert.Equal(tomorrow, frm.txtAbhoDate.Text);
                Assert.Equal("08:00", frm.txtAbhoVon.Text);
                Assert.Equal("10:00", frm.txtAbhoBis.Text);
                Assert.Empty(answers.Texts);

                Run(frm, "txtAbhoDate_Enter", EventArgs.Empty);
                frm.txtAbhoDate.Text = DateTime.Today.AddDays(-1).ToString("d");
                Run(frm, "txtAbhoDate_Leave", EventArgs.Empty);
                Assert.Contains("Abholtermin nur ab dem", answers.Texts[0]);
                Assert.Equal(tomorrow, frm.txtAbhoDate.Text);

                frm.txtAbhoDate.Text = "31.02." + (DateTime.Today.Year + 1);
                Run(frm, "txtAbhoDate_Leave", EventArgs.Empty);
                Assert.Contains("Ein ungültiges Datum", answers.Texts[1]);
                Assert.Equal(tomorrow, frm.txtAbhoDate.Text);
            }
            Module1.newOrChangeM = 0;
        }

        // Pickup times: short and dotted input becomes HH:mm, the end follows two hours later, an
        // end less than two hours after the start is set to start plus two, 25:00 is refused.
        [Fact]
        public void PickupTimeWindow()
        {
            using (var answers = new Answers())
            using (var frm = new frmWorking())
            {
                frm.txtAbhoDate.Text = DateTime.Today.AddDays(1).ToString("dd MMMM yyyy");
                frm.txtAbhoVon.Text = "9";
                Run(frm, "txtAbhoVon_Leave", EventArgs.Empty);
                Assert.Equal("09:00", frm.txtAbhoVon.Text);
                Assert.Equal("11:00", frm.txtAbhoBis.Text);

                frm.txtAbhoVon.Text = "7.30";
                Run(frm, "txtAbhoVon_Leave", EventArgs.Empty);
                Assert.Equal("07:30", frm.txtAbhoVon.Text);
                Assert.Equal("09:30", frm.txtAbhoBis.Text);
                Assert.Empty(answers.Texts);

                frm.txtAbhoBis.Text = "8,45";
                Run(frm, "txtAbhoBis_Leave", EventArgs.Empty);
                Assert.Contains("Abholzeit [bis] nur ab 09:30", answers.Texts[0]);
                Assert.Equal("09:30", frm.txtAbhoBis.Text);

                frm.txtAbhoVon.Text = "25:00";
                Run(frm, "txtAbhoVon_Leave", EventArgs.Empty);
                Assert.Contains("Eine ungültige Zeit", answers.Texts[1]);

                // an empty date counts as today; an end without a start is left for the start
                frm.txtAbhoDate.Text = "";
                frm.txtAbhoVon.Text = "23:59";
                Run(frm, "txtAbhoVon_Leave", EventArgs.Empty);
                Assert.Equal("01:59", frm.txtAbhoBis.Text);
                frm.txtAbhoVon.Text = "";
                frm.txtAbhoBis.Text = "10";
                Run(frm, "txtAbhoBis_Leave", EventArgs.Empty);
                Assert.Equal("10", frm.txtAbhoBis.Text);
                Assert.Equal(2, answers.Texts.Count);
            }
        }

        // Count fields take digits (and Backspace) only; size fields also a decimal mark, typed
        // as '.' or ',' and kept as ','; a size that is no number stays as typed.
        [Fact]
        public void NumberFieldsDropOtherKeys()
        {
            using (var frm = new frmWorking())
            {
                foreach (char c in "5\b")
                {
                    var digit = new KeyPressEventArgs(c);
                    Run(frm, "txtAnz_0_KeyPress", digit);
                    Assert.False(digit.Handled);
                }
                var letter = new KeyPressEventArgs('a');
                Run(frm, "txtAnz_0_KeyPress", letter);
                Assert.True(letter.Handled);
                var comma = new KeyPressEventArgs(',');
                Run(frm, "txtAnz_0_KeyPress", comma);
                Assert.True(comma.Handled);

                var dot = new KeyPressEventArgs('.');
                Run(frm, "txtLcm_0_KeyPress", dot);
                Assert.False(dot.Handled);
                Assert.Equal(',', dot.KeyChar);
                letter = new KeyPressEventArgs('x');
                Run(frm, "txtLcm_0_KeyPress", letter);
                Assert.True(letter.Handled);

                // two marks are no number: left as typed when the field is left
                Control size = frm.Controls.Find("txtLcm_0", true)[0];
                size.Text = ",,";
                Run(frm, "txtLcm_0_Leave", EventArgs.Empty);
                Assert.Equal(",,", size.Text);
            }
        }
    }
}
