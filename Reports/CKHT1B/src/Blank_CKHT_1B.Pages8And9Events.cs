/*
 * Supplies event handlers for a Stimulsoft report. Three page Conditions handlers choose which
 * page stays visible from the year of CKHT1A.PDisposalDate, and the GetValue handlers fill each
 * page's TextInCells boxes from CKHT1A fields. The year bands do not overlap, so at most one of
 * these three pages stays enabled for a given date: 2016 and later keeps Page8, 2014–2015 keeps
 * Page9, and 2010–2013 keeps Page10. The same fields are repeated across pages, so a change to how
 * one figure is shown must be made in each page's handler.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using System.Drawing;
    
    public partial class Blank_CKHT_1B : StiReport
    {
        /// <summary>
        /// The sender is the page itself. It is cast to IStiBrush to clear its fill and to
        /// StiComponent to disable it, so the page is not rendered.
        /// </summary>
        private void Page8_Conditions(object sender, System.EventArgs e)
        {
            // Only disposals in 2016 or later keep this page; for example, a 2015 date makes the
            // test true and hides it.
            if ((this.CKHT1A.PDisposalDate.Year < 2016))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;
            }
        }
        
        /// <summary>
        /// Handlers that read the same field on Page9 and Page10 produce the same text; only the
        /// target box differs.
        /// </summary>
        public void TextInCells90__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.D15, true);
        }
        
        public void TextInCells96__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.L2, true);
        }
        
        public void TextInCells97__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.L3, true);
        }
        
        public void TextInCells100__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Math.Floor drops the fraction before formatting, so 1234.99 prints as 1234, while a
            // negative value moves down, so -0.5 prints as -1.
            e.Value = this.ToString(sender, System.Math.Floor(this.CKHT1A.L8UsePercentB), true);
        }
        
        public void TextInCells104__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, System.Math.Floor(this.CKHT1A.L5), true);
        }
        
        public void TextInCells105__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The value is already a string when passed on. The "##0" pattern shows no decimal
            // places and at least one digit, so 0.3 shows as 0 and 10.4 as 10.
            e.Value = this.ToString(sender, this.CKHT1A.RPGTRate.ToString("##0"), true);
        }
        
        private void Page9_Conditions(object sender, System.EventArgs e)
        {
            // Keeps the page only for 2014 and 2015. A 2016 date fails the first test and a 2013
            // date fails the second, so the page is hidden in both cases.
            if (((this.CKHT1A.PDisposalDate.Year > 2015) 
                        || (this.CKHT1A.PDisposalDate.Year < 2014)))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;
            }
        }
        
        public void TextInCells50__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.D15, true);
        }
        
        public void TextInCells51__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.L2, true);
        }
        
        public void TextInCells52__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.L3, true);
        }
        
        public void TextInCells53__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, System.Math.Floor(this.CKHT1A.L8UsePercentB), true);
        }
        
        public void TextInCells54__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, System.Math.Floor(this.CKHT1A.L5), true);
        }
        
        public void TextInCells59__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.RPGTRate.ToString("##0"), true);
        }
        
        private void Page10_Conditions(object sender, System.EventArgs e)
        {
            // A date before 2010 hides this page, and it also fails the tests for Page8 and Page9,
            // so none of these three pages is rendered for such years.
            if (((this.CKHT1A.PDisposalDate.Year > 2013) 
                        || (this.CKHT1A.PDisposalDate.Year < 2010)))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;
            }
        }
        
        public void TextInCells62__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.D15, true);
        }
        
        public void TextInCells130__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, System.Math.Floor(this.CKHT1A.L7), true);
        }
        
        public void TextInCells131__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Page10 also prints PercentB, L6 and L7, which the Page8 and Page9 handlers do not
            // use.
            e.Value = this.ToString(sender, this.CKHT1A.PercentB.ToString("##0"), true);
        }
        
        public void TextInCells132__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, System.Math.Floor(this.CKHT1A.L8UsePercentB), true);
        }
        
        public void TextInCells127__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, System.Math.Floor(this.CKHT1A.L7), true);
        }
        
        /// <summary>
        /// Boxes 127 and 130 both show the floored L7, so they always print the same number.
        /// </summary>
        public void TextInCells60__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, System.Math.Floor(this.CKHT1A.L6), true);
        }
        
        public void TextInCells61__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.L3, true);
        }
        
        /// <summary>
        /// D15, L2 and L3 are passed without flooring, unlike L5, L6, L7 and L8UsePercentB.
        /// </summary>
        public void TextInCells63__GetValue(System.Object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.CKHT1A.L2, true);
        }
    }
}
