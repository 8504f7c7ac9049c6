/*
 * Supplies the text for a tax relief section of a computation report: relief brought forward, the
 * current year's utilised amount shown as a deduction, and the remaining balance. When
 * brought-forward relief is zero, the condition hides the section's band.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using Stimulsoft.Base;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Painters;
using Stimulsoft.Report.Print;

namespace Reports
{
    public partial class Computation : Stimulsoft.Report.StiReport
    {
		#region Conditions

		private void Child34_Conditions(object sender, System.EventArgs e)
		{
			// Zero relief makes the band transparent and disabled, so nothing from it prints.
			if (CKHT1A.STaxRelief == 0)
			{
				((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);

				((Stimulsoft.Report.Components.StiComponent)sender).Enabled  = false;
			}
		}
		#endregion

		#region Events

		public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The format prints positives as "1,234.50", negatives in parentheses as "(200.00)",
			// and zero as "-".
			e.Value = this.ToString(sender, (CKHT1A.STaxRelief).ToString("###,###,###,###,##0.00;(###,###,###,###,##0.00);-"), true);
		}

		public void Text90__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Tax Relief";
		}

		public void Text91__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Balance brought forward";
		}

		public void Text95__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Less : Current year utilised";
		}

		public void Text96__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The utilised amount is negated so it reads as a deduction, for example 300 prints as
			// "(300.00)".
			e.Value = this.ToString(sender, (-CKHT1A.L8TaxRelief).ToString("###,###,###,###,##0.00;(###,###,###,###,##0.00);-"), true);
		}

		public void Text97__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The balance is relief minus utilised, so 1000 minus 300 prints "700.00".
			e.Value = this.ToString(sender, (CKHT1A.STaxRelief - CKHT1A.L8TaxRelief).ToString("###,###,###,###,##0.00;(###,###,###,###,##0.00);-"), true);
		}
		public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Certified by";
		}

		public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// The name is upper-cased before it is shown.
			e.Value = this.ToString(sender, Stimulsoft.Report.Dictionary.StiFunctionsStrings.ToUpperCase(CKHT1A.SName), true);
		}
		public void ComputationWordsToEnd__EndRender(object sender, System.EventArgs e)
		{
			// After this component renders, Text71 takes its value from Text71_GetValue_End.
			Text71.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text71_GetValue_End));
		}
		#endregion
    }
}
