/*
 * Supplies the text and visibility rules for the rows of a gain computation report. Each
 * `*__GetValue` handler puts a fixed label or a formatted amount into `e.Value`. Each
 * `*_Conditions` handler disables its sender when its test holds, and for text cells it also
 * paints the text opaque red on a fully transparent background in Arial 8. All figures are read
 * from `CKHT1A`, `AcquisetionOtherItem` and report-level totals such as `D2MinusD3all` and
 * `D7AddD8allMinusD10to12`, and no handler here writes to them. Most amounts use a three-section
 * pattern that prints negatives in parentheses and zero as "-", and deductions are negated first
 * so they print in parentheses.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Controls;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Books;
    using Stimulsoft.Report.Chart;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Components.TextFormats;
    using Stimulsoft.Report.CrossTab;
    using Stimulsoft.Report.Dashboard;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Events;
    using Stimulsoft.Report.Export;
    using Stimulsoft.Report.Export.Tools;
    using Stimulsoft.Report.Print;

    public partial class Computation : StiReport
    {
        /// <summary>
        /// The test uses `== 0` on all seven of `D8a` to `D12`, so one negative amount keeps this
        /// cell enabled just as a positive one does. Before the cell is disabled,
        /// `FromArgb(255,255,0,0)` gives opaque red text and `FromArgb(0,255,255,255)` gives a
        /// background with zero alpha, which is fully transparent.
        /// </summary>
        private void Text26_Conditions(object sender, System.EventArgs e)
        {
            if ((this.CKHT1A.D12 == 0) && (this.CKHT1A.D11 == 0) && (this.CKHT1A.D10 == 0) && (this.CKHT1A.D8d == 0) && (this.CKHT1A.D8c == 0) && (this.CKHT1A.D8b == 0) && (this.CKHT1A.D8a == 0))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                // `StiConditionPermissions.All` lets the condition apply every attribute of the
                // new Arial 8 font, not only its size or style.
                StiConditionHelper.ApplyFont(sender, new Font("Arial", 8f), StiConditionPermissions.All);
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // A single-section pattern ending in `##0` always keeps one digit. 1234567 gives
            // "1,234,567" and 0 gives "0", and a negative value gets a leading minus sign rather
            // than parentheses.
            e.Value = this.ToString(sender, this.CKHT1A.D7.ToString("###,###,###,###,##0"), true);
        }

        private void Text28_Conditions(object sender, System.EventArgs e)
        {
            // The "-" placeholder in `Text28` is disabled once `D7` is above zero, so it stays
            // only when `D7` is zero or negative.
            if ((this.CKHT1A.D7 > 0))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new Font("Arial", 8f), StiConditionPermissions.All);
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "-";
        }

        private void Text29_Conditions(object sender, System.EventArgs e)
        {
            // This is the mirror of `Text26_Conditions`: the cell is disabled as soon as any of
            // the seven amounts is above zero. When they are all zero, `Text29` stays and `Text26`
            // is disabled.
            if ((this.CKHT1A.D12 > 0) || (this.CKHT1A.D11 > 0) || (this.CKHT1A.D10 > 0) || (this.CKHT1A.D8d > 0) || (this.CKHT1A.D8c > 0) || (this.CKHT1A.D8b > 0) || (this.CKHT1A.D8a > 0))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new Font("Arial", 8f), StiConditionPermissions.All);
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Every digit placeholder here is `#`, so a `D7` of 0 formats to an empty string
            // instead of "0". 2500 gives "2,500".
            e.Value = this.ToString(sender, this.CKHT1A.D7.ToString("###,###,###,###,###"), true);
        }

        private void Child14_Conditions(object sender, System.EventArgs e)
        {
            // The band uses the same all-zero test as `Text26`. Its background is set transparent
            // before it is disabled, so no fill shows.
            if ((this.CKHT1A.D12 == 0) && (this.CKHT1A.D11 == 0) && (this.CKHT1A.D10 == 0) && (this.CKHT1A.D8d == 0) && (this.CKHT1A.D8c == 0) && (this.CKHT1A.D8b == 0) && (this.CKHT1A.D8a == 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Add:";
        }

        private void Child11_Conditions(object sender, System.EventArgs e)
        {
            // Each single-amount child band (`D8a`, `D8b`, `D8c`, and `D10`, `D11`, `D12` further
            // down) is disabled when its amount is exactly zero. This leaves only the nonzero
            // lines of the block.
            if ((this.CKHT1A.D8a == 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The three sections cover positive, negative and zero values. 12500 gives "12,500",
            // -800 gives "(800)" and 0 gives "-", so no minus sign is ever printed.
            e.Value = this.ToString(sender, this.CKHT1A.D8a.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Legal Fee";
        }

        private void Child12_Conditions(object sender, System.EventArgs e)
        {
            if ((this.CKHT1A.D8b == 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.D8b.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Stamp Duty";
        }

        private void Child13_Conditions(object sender, System.EventArgs e)
        {
            if ((this.CKHT1A.D8c == 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.D8c.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Commission Fee";
        }

        private void Child15_Conditions(object sender, System.EventArgs e)
        {
            // This band depends on the row count of `AcquisetionOtherItem`, and it is disabled
            // when that source has no rows at all.
            if ((this.AcquisetionOtherItem.Count == 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Data1__GetFilter(object sender, Stimulsoft.Report.Events.StiFilterEventArgs e)
        {
            // A row passes the data band filter only when `TotalAmt` is strictly positive, so rows
            // of zero or negative amount are not printed.
            e.Value = (this.AcquisetionOtherItem.TotalAmt > 0);
        }

        public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.AcquisetionOtherItem.AcquisetionDesc, true);
        }

        public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The format matches the other amounts, so an item of 1500 prints as "1,500" in the
            // same column as the fixed add-on lines.
            e.Value = this.ToString(sender, this.AcquisetionOtherItem.TotalAmt.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        private void Child31_Conditions(object sender, System.EventArgs e)
        {
            // This subtotal band checks only `D8a` to `D8d`. `D10` to `D12` play no part, so the
            // band can be disabled while the deduction rows below still print.
            if ((((this.CKHT1A.D8d == 0) && (this.CKHT1A.D8c == 0)) && (this.CKHT1A.D8b == 0)) && (this.CKHT1A.D8a == 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // `D7AddD8All` is a report-level value read as it stands. The shared pattern prints 0
            // as "-".
            e.Value = this.ToString(sender, this.D7AddD8All.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        private void Child22_Conditions(object sender, System.EventArgs e)
        {
            if ((this.CKHT1A.D10 == 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // `D10` is negated before formatting so a positive amount reads as a deduction. `D10`
            // = 3000 gives "(3,000)", while a negative `D10` would print without parentheses.
            e.Value = this.ToString(sender, (-this.CKHT1A.D10).ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Compensation Received";
        }

        private void Child23_Conditions(object sender, System.EventArgs e)
        {
            if ((this.CKHT1A.D11 == 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This uses the same negation as `Text49`. `D11` = 750 prints "(750)".
            e.Value = this.ToString(sender, (-this.CKHT1A.D11).ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Insurance Compensation";
        }

        private void Child24_Conditions(object sender, System.EventArgs e)
        {
            if ((this.CKHT1A.D12 == 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This uses the same negation as `Text49`. `D12` = 10000 prints "(10,000)".
            e.Value = this.ToString(sender, (-this.CKHT1A.D12).ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Deposit Forfeited";
        }

        private void Child17_Conditions(object sender, System.EventArgs e)
        {
            // The seven-way test here is the same as in `Child14` and `Text26`, written with
            // nested parentheses. The adjusted price row is disabled only when every add-on and
            // deduction amount is zero.
            if (((((((this.CKHT1A.D12 == 0) && (this.CKHT1A.D11 == 0)) && (this.CKHT1A.D10 == 0)) && (this.CKHT1A.D8d == 0)) && (this.CKHT1A.D8c == 0)) && (this.CKHT1A.D8b == 0)) && (this.CKHT1A.D8a == 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This prints the adjusted price total that `Text39` and the `Child18`–`Child30` tests
            // subtract from `D2MinusD3all`.
            e.Value = this.ToString(sender, this.D7AddD8allMinusD10to12.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Acquisition Price";
        }

        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The gain or loss is the difference of two report totals. With `D2MinusD3all` 500000
            // and `D7AddD8allMinusD10to12` 420000 it prints "80,000". With the two values swapped
            // it prints "(80,000)", and with equal values it prints "-".
            e.Value = this.ToString(sender, (this.D2MinusD3all - this.D7AddD8allMinusD10to12).ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Chargeable gain / (Allowable loss)";
        }

        public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The three parts are joined using their default string conversion, with no number
            // format. `AYear` 3, `AMonth` 2 and `ADay` 15 give " - 3 year(s) 2 month(s) 15
            // day(s)", including the leading space and dash.
            e.Value = (((((((" - " + this.CKHT1A.AYear) + " year(s) ") + this.CKHT1A.AMonth) + " month(s) ") + this.CKHT1A.ADay) + " day(s)"));
        }

        private void Child18_Conditions(object sender, System.EventArgs e)
        {
            // `Child18`, `Child19` and `Child27` are disabled only on a strict loss. A difference
            // of exactly zero leaves them enabled.
            if (((this.D2MinusD3all - this.D7AddD8allMinusD10to12) < 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // `L2` is negated so a positive exemption prints in parentheses. `L2` = 10000 gives
            // "(10,000)".
            e.Value = this.ToString(sender, (-this.CKHT1A.L2).ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The embedded "\r\n" breaks the label onto a second line inside the same text cell.
            e.Value = "Less: Exemption under Paragraph 2, Schedule 4 (for individual)\r\nRM10,000 or 10% of chargeable gain - whichever higher";
        }

        private void Child19_Conditions(object sender, System.EventArgs e)
        {
            if (((this.D2MinusD3all - this.D7AddD8allMinusD10to12) < 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // `L3` is printed unnegated, so a positive value shows without parentheses, unlike the
            // deduction rows around it.
            e.Value = this.ToString(sender, this.CKHT1A.L3.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        private void Child20_Conditions(object sender, System.EventArgs e)
        {
            // `PIsShare` disables this band even when there is a gain. `Child21` repeats the same
            // test, so the two bands are always enabled or disabled together.
            if ((this.CKHT1A.PIsShare || ((this.D2MinusD3all - this.D7AddD8allMinusD10to12) < 0)))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // `L4` is negated, as in the allowable loss rows. `L4` = 5000 prints "(5,000)".
            // `Text87` shows the same negated `L4` with two decimals.
            e.Value = this.ToString(sender, (-this.CKHT1A.L4).ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Less: Allowable loss";
        }

        private void Child21_Conditions(object sender, System.EventArgs e)
        {
            if ((this.CKHT1A.PIsShare || ((this.D2MinusD3all - this.D7AddD8allMinusD10to12) < 0)))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        private void Text48_Conditions(object sender, System.EventArgs e)
        {
            // `Text48` and `Text64`/`Text65` are driven by one flag in opposite directions.
            // `Text48` is disabled when `IsMoreThen5Year` is true and the other two when it is
            // false, so exactly one of the two `L5` cells remains.
            if ((this.CKHT1A.IsMoreThen5Year == true))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new Font("Arial", 8f), StiConditionPermissions.All);
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.L5.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        private void Text64_Conditions(object sender, System.EventArgs e)
        {
            if ((this.CKHT1A.IsMoreThen5Year == false))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new Font("Arial", 8f), StiConditionPermissions.All);
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Chargeable gain to be taxed";
        }

        private void Text65_Conditions(object sender, System.EventArgs e)
        {
            if ((this.CKHT1A.IsMoreThen5Year == false))
            {
                ((IStiTextBrush)(sender)).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new Font("Arial", 8f), StiConditionPermissions.All);
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This uses the same `L5` value and pattern as `Text48`. Only the flag test that
            // disables it differs.
            e.Value = this.ToString(sender, this.CKHT1A.L5.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        private void Child25_Conditions(object sender, System.EventArgs e)
        {
            // `Child25`, `Child26`, `Child29` and `Child30` all use this test: the band is
            // disabled when `IsMoreThen5Year` is set or the computation shows a loss.
            if ((this.CKHT1A.IsMoreThen5Year || ((this.D2MinusD3all - this.D7AddD8allMinusD10to12) < 0)))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // `L6` is negated to print as a deduction. `L6` = 2000 gives "(2,000)".
            e.Value = this.ToString(sender, (-this.CKHT1A.L6).ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Less: Exemption Order";
        }

        public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The working is built as text, not computed. `L5` 50000, `PercentB` 10 and `RPGTRate`
            // 5 give "( 50,000 x 10 % ) - ( 50,000 x 5 % )". The `##0` pattern prints the rates
            // without decimals, so any fractional part is rounded away.
            e.Value = "( " + this.ToString(sender, this.CKHT1A.L5.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true) + " x "
                        + this.ToString(sender, this.CKHT1A.PercentB.ToString("##0"), true) + " % ) - ( "
                        + this.ToString(sender, this.CKHT1A.L5.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true) + " x "
                        + this.ToString(sender, this.CKHT1A.RPGTRate.ToString("##0"), true) + " % )";
        }

        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "x";
        }

        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.L5.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        public void Text73__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This shows only the first product of the `Text60` working. `L5` 50000 and `PercentB`
            // 10 give "50,000 x 10 %".
            e.Value = ((this.ToString(sender, this.CKHT1A.L5.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true) + (" x " + (this.ToString(sender, this.CKHT1A.PercentB.ToString("##0"), true) + " %"))));
        }

        private void Child26_Conditions(object sender, System.EventArgs e)
        {
            if ((this.CKHT1A.IsMoreThen5Year || ((this.D2MinusD3all - this.D7AddD8allMinusD10to12) < 0)))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // `L7` is printed with the whole-number pattern here and again inside `Text78`, so the
            // two always agree.
            e.Value = this.ToString(sender, this.CKHT1A.L7.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }

        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Chargeable gain to be taxed";
        }

        private void Child27_Conditions(object sender, System.EventArgs e)
        {
            if (((this.D2MinusD3all - this.D7AddD8allMinusD10to12) < 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Tax amounts use two decimal places in every section. 1234.5 gives "1,234.50",
            // -1234.5 gives "(1,234.50)" and 0 gives "-".
            e.Value = this.ToString(sender, this.CKHT1A.L8UsePercentB.ToString("###,###,###,###,##0.00;(###,###,###,###,##0.00);-"), true);
        }

        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The `L7` part is formatted directly, without passing through `this.ToString` as the
            // other parts do. With `L7` 80000 and `PercentB` 10, the bracketed tail reads "
            // (80,000 x 10 %)" after the `TaxPayableStr` text.
            e.Value = this.ToString(sender, this.TaxPayableStr, true) + " (" + this.CKHT1A.L7.ToString("###,###,###,###,##0;(###,###,###,###,##0);-")
                        + " x "
                        + this.ToString(sender, this.CKHT1A.PercentB.ToString("##0"), true) + " %)";
        }

        private void Child28_Conditions(object sender, System.EventArgs e)
        {
            // This band has a third test on top of the shared flag-or-loss test: it is also
            // disabled when `SIsTaxExemption` is false, so the exemption line needs all three to
            // pass.
            if (((this.CKHT1A.IsMoreThen5Year || ((this.D2MinusD3all - this.D7AddD8allMinusD10to12) < 0)) || (this.CKHT1A.SIsTaxExemption == false)))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Less : Tax Exemption";
        }

        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // This is the same `L8UsePercentB` value that `Text77` shows, negated so it prints as
            // a deduction. 250.5 gives "(250.50)".
            e.Value = this.ToString(sender, (-this.CKHT1A.L8UsePercentB).ToString("###,###,###,###,##0.00;(###,###,###,###,##0.00);-"), true);
        }

        private void Child29_Conditions(object sender, System.EventArgs e)
        {
            if ((this.CKHT1A.IsMoreThen5Year || ((this.D2MinusD3all - this.D7AddD8allMinusD10to12) < 0)))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // `L8TaxRelief` is negated. 120 gives "(120.00)".
            e.Value = this.ToString(sender, (-this.CKHT1A.L8TaxRelief).ToString("###,###,###,###,##0.00;(###,###,###,###,##0.00);-"), true);
        }

        public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Less: Tax relief (disposal made prior to 1.4.2007)";
        }

        private void Child30_Conditions(object sender, System.EventArgs e)
        {
            if ((this.CKHT1A.IsMoreThen5Year || ((this.D2MinusD3all - this.D7AddD8allMinusD10to12) < 0)))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // `NetTaxPayable` is read as given, not derived from the rows above, so it is not
            // checked against them here.
            e.Value = this.ToString(sender, this.CKHT1A.NetTaxPayable.ToString("###,###,###,###,##0.00;(###,###,###,###,##0.00);-"), true);
        }

        public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Net tax payable";
        }

        private void Child33_Conditions(object sender, System.EventArgs e)
        {
            // The unabsorbed loss band is disabled when `SUnabsorbLosses` is exactly zero. A
            // negative balance keeps it enabled.
            if ((this.CKHT1A.SUnabsorbLosses == 0))
            {
                ((IStiBrush)(sender)).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                ((StiComponent)(sender)).Enabled = false;
            }
        }

        public void Text72__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // `IIF` picks "-" for a zero balance before any formatting happens, which gives the
            // same text as the pattern's zero section. 1500 gives "1,500.00".
            e.Value = this.ToString(sender, this.IIF((this.CKHT1A.SUnabsorbLosses == 0), "-", this.CKHT1A.SUnabsorbLosses.ToString("###,###,###,###,##0.00;(###,###,###,###,##0.00);-")), true);
        }

        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Unabsorb Allowable Loss";
        }

        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Balance brought forward";
        }

        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Add : Current year allowable loss";
        }

        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // `CurYearAllowableLoss` is a report-level value. Zero prints "-" through `IIF`, and
            // other values use the two-decimal pattern.
            e.Value = this.ToString(sender, this.IIF((this.CurYearAllowableLoss == 0), "-", this.CurYearAllowableLoss.ToString("###,###,###,###,##0.00;(###,###,###,###,##0.00);-")), true);
        }

        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The balance is `SUnabsorbLosses` plus `CurYearAllowableLoss`, and its text goes
            // through `CheckExcelValue` and `Text85`'s own `TextFormat` rather than
            // `this.ToString`. 1000 + 500 gives "1,500.00", and a sum of zero gives "-".
            e.Value = this.Text85.TextFormat.Format(this.CheckExcelValue(sender, this.IIF(((this.CKHT1A.SUnabsorbLosses + this.CurYearAllowableLoss) == 0), "-", (this.CKHT1A.SUnabsorbLosses + this.CurYearAllowableLoss).ToString("###,###,###,###,##0.00;(###,###,###,###,##0.00);-"))));
        }

        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Less : Current year utilised";
        }

        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The `IIF` test compares the negated `L4` with zero, so `L4` = 0 prints "-" and `L4`
            // = 300 prints "(300.00)". The text is passed through `Text87`'s `TextFormat`.
            e.Value = this.Text87.TextFormat.Format(this.CheckExcelValue(sender, this.IIF((-this.CKHT1A.L4 == 0), "-", (-this.CKHT1A.L4).ToString("###,###,###,###,##0.00;(###,###,###,###,##0.00);-"))));
        }

        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The closing balance is the `Text85` sum minus `L4`. For example, 1000 + 500 - 300
            // gives "1,200.00", an exact zero gives "-", and a result below zero prints in
            // parentheses.
            e.Value = this.Text88.TextFormat.Format(this.CheckExcelValue(sender, this.IIF((((this.CKHT1A.SUnabsorbLosses + this.CurYearAllowableLoss) - this.CKHT1A.L4) == 0), "-", ((this.CKHT1A.SUnabsorbLosses + this.CurYearAllowableLoss) - this.CKHT1A.L4).ToString("###,###,###,###,##0.00;(###,###,###,###,##0.00);-"))));
        }
    }
}
