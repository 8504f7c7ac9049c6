/*
 * Lays out a real property gains tax computation as a Stimulsoft report, with one block for each
 * property and seller. Values come from the current row of the CKHT1A source, and extra disposal
 * deductions come from the DisposalOtherItem source. The calculated properties turn row values
 * into labels and net amounts, and the GetValue handlers format those into text components. The
 * Conditions handlers disable components and child bands when the amount they would show is zero,
 * so the printed sheet lists only the deductions that apply. Every handler reads whichever CKHT1A
 * row the engine is on when it calls them, so the output follows band position during rendering.
 */
#region StiGenerator Generated Code

namespace Reports
{
	using System;
	using Stimulsoft.Controls;
	using Stimulsoft.Base.Drawing;
	using Stimulsoft.Report;
	using Stimulsoft.Report.Dialogs;
	using Stimulsoft.Report.Components;
	using Stimulsoft.Report.Dictionary;
	using Stimulsoft.Report.Print;
	using Stimulsoft.Report.Chart;
	using Stimulsoft.Report.Styles;
	using Stimulsoft.Report.Design;
	using System.Windows.Forms;
	using Stimulsoft.Report.Events;
	
	public partial class Computation : StiReport
	{
		/// <summary>
		/// Data relations between report data sources, kept as fields so the report can refer to
		/// them by name.
		/// </summary>
		public StiDataRelation ParentRelationAcquisetion;
		public StiDataRelation ParentRelationDisposal;
		public StiPage Page1;
		public StiGroupHeaderBand GroupHeader1;
		public StiGroupHeaderBand GroupHeader2;
		public StiText Text3;
		public StiText Text1;
		public StiText Text2;
		public StiText Text5;
		public StiText Text6;
		public StiText Text71;
		public StiText Text63;
		public StiHorizontalLinePrimitive HorizontalLine15;
		/// <summary>
		/// Main data band iterating CKHT1A rows; most handlers below read the row it is currently
		/// positioned on.
		/// </summary>
		public StiDataBand DataCKHT1AMain;
		public StiText Text4;
		public StiText Text7;
		public StiText Text22;
		public StiText Text21;
		public StiChildBand Child2;
		public StiText Text9;
		public StiChildBand Child1;
		public StiText Text10;
		public StiText Text8;
		public StiChildBand Child3;
		public StiText Text11;
		public StiText Text12;
		public StiChildBand Child4;
		public StiText Text13;
		public StiText Text14;
		public StiChildBand Child5;
		public StiText Text15;
		public StiText Text16;
		public StiChildBand Child6;
		public StiText Text17;
		public StiText Text18;
		public StiChildBand Child8;
		public StiPanel Panel1;
		/// <summary>
		/// Band listing additional disposal deductions; its rows pass through
		/// DataDisposalOtherItem__GetFilter before printing.
		/// </summary>
		public StiDataBand DataDisposalOtherItem;
		public StiText Text23;
		public StiText Text24;
		public StiChildBand Child7;
		public StiText Text19;
		public StiText Text20;
		public StiHorizontalLinePrimitive HorizontalLine2;
		public StiChildBand Child9;
		public StiText Text25;
		public StiChildBand Child10;
		public StiText Text27;
		public StiText Text26;
		public StiText Text28;
		public StiText Text29;
		public StiChildBand Child14;
		public StiText Text36;
		public StiChildBand Child11;
		public StiText Text30;
		public StiText Text31;
		public StiChildBand Child12;
		public StiText Text32;
		public StiText Text33;
		public StiChildBand Child13;
		public StiText Text34;
		public StiText Text35;
		public StiChildBand Child15;
		public StiPanel Panel2;
		public StiDataBand Data1;
		public StiText Text37;
		public StiText Text38;
		public StiChildBand Child31;
		public StiText Text66;
		public StiHorizontalLinePrimitive HorizontalLine13;
		public StiChildBand Child22;
		public StiText Text49;
		public StiText Text50;
		public StiChildBand Child23;
		public StiText Text51;
		public StiText Text52;
		public StiChildBand Child24;
		public StiText Text53;
		public StiText Text54;
		public StiChildBand Child17;
		public StiText Text41;
		public StiText Text42;
		public StiHorizontalLinePrimitive HorizontalLine3;
		public StiChildBand Child16;
		public StiText Text39;
		public StiText Text40;
		public StiText Text62;
		public StiHorizontalLinePrimitive HorizontalLine4;
		public StiChildBand Child18;
		public StiText Text43;
		public StiText Text44;
		public StiChildBand Child19;
		public StiText Text45;
		public StiHorizontalLinePrimitive HorizontalLine5;
		public StiChildBand Child20;
		public StiText Text47;
		public StiText Text46;
		public StiChildBand Child21;
		public StiText Text48;
		public StiText Text64;
		public StiText Text65;
		public StiChildBand Child25;
		public StiText Text55;
		public StiText Text56;
		public StiText Text60;
		public StiText Text68;
		public StiText Text69;
		public StiText Text73;
		public StiChildBand Child26;
		public StiText Text75;
		public StiText Text76;
		public StiHorizontalLinePrimitive HorizontalLine9;
		public StiHorizontalLinePrimitive HorizontalLine11;
		public StiChildBand Child27;
		public StiText Text77;
		public StiText Text78;
		public StiChildBand Child28;
		public StiText Text83;
		public StiText Text82;
		public StiChildBand Child29;
		public StiText Text57;
		public StiText Text58;
		public StiChildBand Child30;
		public StiText Text59;
		public StiText Text61;
		public StiHorizontalLinePrimitive HorizontalLine8;
		public StiChildBand Child36;
		public StiHorizontalLinePrimitive HorizontalLine18;
		public StiChildBand Child33;
		public StiText Text72;
		public StiText Text74;
		public StiText Text80;
		public StiText Text81;
		public StiText Text84;
		public StiText Text85;
		public StiText Text86;
		public StiText Text87;
		public StiText Text88;
		public StiHorizontalLinePrimitive HorizontalLine1;
		public StiHorizontalLinePrimitive HorizontalLine16;
		public StiHorizontalLinePrimitive HorizontalLine17;
		public StiChildBand Child34;
		public StiText Text89;
		public StiText Text90;
		public StiText Text91;
		public StiText Text95;
		public StiText Text96;
		public StiText Text97;
		public StiHorizontalLinePrimitive HorizontalLine19;
		public StiHorizontalLinePrimitive HorizontalLine20;
		public StiChildBand Child32;
		public StiText Text70;
		public StiText Text67;
		public StiHorizontalLinePrimitive HorizontalLine14;
		/// <summary>
		/// Watermark settings attached to Page1.
		/// </summary>
		public StiWatermark Page1_Watermark;
		public StiPrinterSettings Computation_PrinterSettings;
		/// <summary>
		/// Data source fields read directly by the calculated properties and handlers; CKHT1A
		/// supplies the per-property computation figures.
		/// </summary>
		public CKHT1ADataSource CKHT1A;
		public DisposalOtherItemDataSource DisposalOtherItem;
		public AcquisetionOtherItemDataSource AcquisetionOtherItem;

		#region PropertyMethod
		
        public virtual String PropertyName
        {
            get
            {
                // IIF returns an object, so ToString turns the chosen value into text: the company
                // name when PIsShare is true, otherwise the lot number.
                return IIF(CKHT1A.PIsShare, CKHT1A.PRealPropertyCompName, CKHT1A.PLotNo).ToString();
            }
        }
        
        public virtual String DisposalPriceStr
        {
            get
            {
                // The label reads "Disposal Price" only when all six deductions D3a to D3f are
                // zero; if any one is non-zero it becomes "Consideration received". For example,
                // D3d = 5000 alone switches it to the second label.
                return IIF(CKHT1A.D3a == 0 && CKHT1A.D3b == 0 && CKHT1A.D3c == 0 && CKHT1A.D3d == 0 && CKHT1A.D3e == 0 && CKHT1A.D3f == 0, "Disposal Price", "Consideration received").ToString();
            }
        }
        
        public virtual Decimal D2MinusD3all
        {
            get
            {
                // Gross disposal value D2 less the sum of the six deductions. For example, D2 =
                // 500000, D3a = 10000 and D3d = 5000 give 485000; the result is negative if
                // deductions exceed D2.
                return CKHT1A.D2 - (CKHT1A.D3a + CKHT1A.D3b + CKHT1A.D3c + CKHT1A.D3d + CKHT1A.D3e + CKHT1A.D3f);
            }
        }
        
        public virtual String AcquisitionPriceStr
        {
            get
            {
                // Same rule as DisposalPriceStr, but over the acquisition side: "Acquisition
                // Price" appears only when D8a to D8d and D10 to D12 are all zero, otherwise
                // "Consideration paid".
                return IIF(CKHT1A.D8a == 0 && CKHT1A.D8b == 0 && CKHT1A.D8c == 0 && CKHT1A.D8d == 0 && CKHT1A.D10 == 0 && CKHT1A.D11 == 0 && CKHT1A.D12 == 0, "Acquisition Price", "Consideration paid").ToString();
            }
        }
        
        public virtual Decimal D7AddD8allMinusD10to12
        {
            get
            {
                // Builds on D7AddD8All and then subtracts D10, D11 and D12. For example, D7 =
                // 300000 and D8a = 20000 give 320000, and with D10 = 5000 the result is 315000.
                return D7AddD8All - (CKHT1A.D10 + CKHT1A.D11 + CKHT1A.D12);
            }
        }
        
        public virtual Decimal D7AddD8All
        {
            get
            {
                // Acquisition base D7 plus the four additions D8a to D8d; D7AddD8allMinusD10to12
                // reuses this sum.
                return CKHT1A.D7 + CKHT1A.D8a + CKHT1A.D8b + CKHT1A.D8c + CKHT1A.D8d;
            }
        }
        
        public virtual String SellerPortionofDisposal
        {
            get
            {
                // Switch returns the value paired with the first true condition. SPDisposalType
                // picks the shape: 0 gives the formatted portion plus "%", 1 gives the bare
                // formatted number, 2 gives the free-text SPDisposalDesc, and 3 gives the number
                // plus " unit(s)". Inside each branch, a zero portion prints "0" before the
                // decimal setting is checked. Otherwise SPortionOfDisposalTDecimal from 0 to 4
                // selects that many decimals with thousands grouping. For example, type 0 with
                // portion 1234.5 and 2 decimals gives "1,234.50%".
                return StiFunctionsProgrammingShortcut.Switch(CKHT1A.SPDisposalType == 0, "" + StiFunctionsProgrammingShortcut.Switch(CKHT1A.SPortionOfDisposal == 0, "0", CKHT1A.SPortionOfDisposalTDecimal == 0, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0"), CKHT1A.SPortionOfDisposalTDecimal == 1, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.0"), CKHT1A.SPortionOfDisposalTDecimal == 2, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.00"), CKHT1A.SPortionOfDisposalTDecimal == 3, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.000"), CKHT1A.SPortionOfDisposalTDecimal == 4, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.0000")) + "%", CKHT1A.SPDisposalType == 1, StiFunctionsProgrammingShortcut.Switch(CKHT1A.SPortionOfDisposal == 0, "0", CKHT1A.SPortionOfDisposalTDecimal == 0, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0"), CKHT1A.SPortionOfDisposalTDecimal == 1, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.0"), CKHT1A.SPortionOfDisposalTDecimal == 2, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.00"), CKHT1A.SPortionOfDisposalTDecimal == 3, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.000"), CKHT1A.SPortionOfDisposalTDecimal == 4, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.0000")).ToString(), CKHT1A.SPDisposalType == 2, CKHT1A.SPDisposalDesc, CKHT1A.SPDisposalType == 3, "" + StiFunctionsProgrammingShortcut.Switch(CKHT1A.SPortionOfDisposal == 0, "0", CKHT1A.SPortionOfDisposalTDecimal == 0, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0"), CKHT1A.SPortionOfDisposalTDecimal == 1, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.0"), CKHT1A.SPortionOfDisposalTDecimal == 2, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.00"), CKHT1A.SPortionOfDisposalTDecimal == 3, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.000"), CKHT1A.SPortionOfDisposalTDecimal == 4, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.0000")) + " unit(s)").ToString();
            }
        }
        
        public virtual Decimal CurYearAllowableLoss
        {
            get
            {
                // Returns D16 only while the holding period is within five years. AYear above 5
                // gives 0, and exactly 5 years gives 0 as soon as AMonth or ADay is positive. For
                // example, 5 years 0 months 0 days still yields D16, while 5 years 1 month yields
                // 0. The cast unboxes the object that IIF returns.
                return (decimal)IIF(CKHT1A.AYear > 5, 0m, IIF(CKHT1A.AYear == 5 && (CKHT1A.AMonth > 0 || CKHT1A.ADay > 0), 0m, CKHT1A.D16));
            }
        }
        
        public virtual String TaxPayableStr
        {
            get
            {
                // Switches the final line's label on IsMoreThen5Year: "Tax payable" when false,
                // "Amount exempted from RPGT" when true.
                return IIF(!CKHT1A.IsMoreThen5Year, "Tax payable", "Amount exempted from RPGT").ToString();
            }
        }
		#endregion PropertyMethod

        #region Parameters
        #endregion Parameters

        #region Handlers
        #region GroupHeader1_GetValue
        /// <summary>
        /// Group condition: a new GroupHeader1 group starts whenever PropertyId changes between
        /// consecutive rows.
        /// </summary>
        public void GroupHeader1__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = CKHT1A.PropertyId;
        }
        #endregion
        #region GroupHeader2_GetValue
        /// <summary>
        /// Group condition for GroupHeader2: a new group starts whenever the seller id SPersonId
        /// changes.
        /// </summary>
        public void GroupHeader2__GetValue(object sender, StiValueEventArgs e)
        {
            e.Value = CKHT1A.SPersonId;
        }
        #endregion
        #region Text3_GetValue
        public void Text3__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Seller name, upper-cased before conversion to text.
            e.Value = ToString(sender, StiFunctionsStrings.ToUpperCase(CKHT1A.SName), true);
        }
        #endregion
        #region Text1_GetValue
        public void Text1__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, CKHT1A.PPropertyDescName, true);
        }
        #endregion
        #region Text2_GetValue
        public void Text2__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Report title; the year of assessment is the four-digit year of PDisposalDate, placed
            // after a line break.
            e.Value = "REAL PROPERTY GAINS TAX COMPUTATION\r\nYEAR OF ASSESSMENT  " + ToString(sender, CKHT1A.PDisposalDate.ToString("yyyy"), true);
        }
        #endregion
        #region Text5_GetValue
        public void Text5__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "RM";
        }
        #endregion
        #region Text6_GetValue
        public void Text6__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "RM";
        }
        #endregion
        #region Text71_GetValue_End
        /// <summary>
        /// Called by the engine once rendering finishes, when the total page count is known, to
        /// replace the placeholder stored by Text71__GetValue.
        /// </summary>
        public String Text71_GetValue_End(StiComponent sender)
        {
            return ToString(sender, PageNofM, true);
        }

        public void Text71__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The "#%#" prefix marks a deferred expression; StoreToPrinted keeps it on the
            // rendered component so Text71_GetValue_End can resolve "Page N of M" later.
            e.Value = "#%#{PageNofM}";
            e.StoreToPrinted = true;
        }
        #endregion
        #region Text63_GetValue
        public void Text63__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Prefixes the portion text built by SellerPortionofDisposal; see that property for
            // how the disposal type changes the suffix.
            e.Value = "Portion: " + ToString(sender, SellerPortionofDisposal, true);
        }
        #endregion
        #region Text4_GetValue
        public void Text4__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Joins the label chosen by DisposalPriceStr with the disposal date in
            // day-abbreviated-month-year form, in parentheses.
            e.Value = ToString(sender, DisposalPriceStr, true) + "  (" + CKHT1A.PDisposalDate.ToString("dd-MMM-yyyy") + ")";
        }
        #endregion
        #region Text7_Conditions
        private void Text7_Conditions(object sender, System.EventArgs e)
        {
            // When there are no deductions, Text7 is disabled and the gross D2 is shown by Text21
            // instead. When any deduction exists, Text21_Conditions disables Text21, so for
            // non-negative deductions exactly one of the two remains.
            if (CKHT1A.D3f == 0 && CKHT1A.D3e == 0 && CKHT1A.D3d == 0 && CKHT1A.D3c == 0 && CKHT1A.D3b == 0 && CKHT1A.D3a == 0)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                // ApplyFont with All permissions sets every font attribute from the given font.
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8), StiConditionPermissions.All);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion
        #region Text7_GetValue
        public void Text7__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The pattern ends in "0", so D2 = 0 prints "0" here, unlike Text21.
            e.Value = ToString(sender, CKHT1A.D2.ToString("###,###,###,###,##0"), true);
        }
        #endregion
        #region Text22_Conditions
        private void Text22_Conditions(object sender, System.EventArgs e)
        {
            // Hides the dash whenever D2 is positive, so "-" is left only for a zero or negative
            // gross amount.
            if (CKHT1A.D2 > 0)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8), StiConditionPermissions.All);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion
        #region Text22_GetValue
        public void Text22__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "-";
        }
        #endregion
        #region Text21_Conditions
        private void Text21_Conditions(object sender, System.EventArgs e)
        {
            // Counterpart to Text7_Conditions: Text21 is dropped as soon as any single deduction
            // is positive.
            if (CKHT1A.D3f > 0 || CKHT1A.D3e > 0 || CKHT1A.D3d > 0 || CKHT1A.D3c > 0 || CKHT1A.D3b > 0 || CKHT1A.D3a > 0)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8), StiConditionPermissions.All);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion
        #region Text21_GetValue
        public void Text21__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The pattern has no trailing "0", so D2 = 0 formats to an empty string; Text22's dash
            // then fills that case.
            e.Value = ToString(sender, CKHT1A.D2.ToString("###,###,###,###,###"), true);
        }
        #endregion
        #region Child2_Conditions
        private void Child2_Conditions(object sender, System.EventArgs e)
        {
            // The "Less:" heading band is hidden when there are no deductions at all, using the
            // same all-zero test as DisposalPriceStr.
            if (CKHT1A.D3f == 0 && CKHT1A.D3e == 0 && CKHT1A.D3d == 0 && CKHT1A.D3c == 0 && CKHT1A.D3b == 0 && CKHT1A.D3a == 0)
            {
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion
        #region Text9_GetValue
        public void Text9__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Less:";
        }
        #endregion
        #region Child1_Conditions
        private void Child1_Conditions(object sender, System.EventArgs e)
        {
            // Each deduction row is hidden separately when its own amount is zero; Child3, Child4,
            // Child5 and Child6 repeat this for D3b to D3e.
            if (CKHT1A.D3a == 0)
            {
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion
        #region Text10_GetValue
        public void Text10__GetValue(object sender, StiGetValueEventArgs e)
        {
            // The amount is negated before formatting, so the three-section pattern
            // positive;negative;zero shows a deduction of 10000 as "(10,000)" and a zero as "-".
            e.Value = ToString(sender, (-CKHT1A.D3a).ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }
        #endregion
        #region Text8_GetValue
        public void Text8__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Renovation Cost";
        }
        #endregion
        #region Child3_Conditions
        private void Child3_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.D3b == 0)
            {
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion
        #region Text11_GetValue
        public void Text11__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Same negate-and-parenthesise pattern as Text10, applied to D3b.
            e.Value = ToString(sender, (-CKHT1A.D3b).ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }
        #endregion
        #region Text12_GetValue
        public void Text12__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Retaining Cost";
        }
        #endregion
        #region Child4_Conditions
        private void Child4_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.D3c == 0)
            {
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion
        #region Text13_GetValue
        public void Text13__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Same pattern applied to D3c.
            e.Value = ToString(sender, (-CKHT1A.D3c).ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }
        #endregion
        #region Text14_GetValue
        public void Text14__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Legal Fee";
        }
        #endregion
        #region Child5_Conditions
        private void Child5_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.D3d == 0)
            {
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion
        #region Text15_GetValue
        public void Text15__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Same pattern applied to D3d.
            e.Value = ToString(sender, (-CKHT1A.D3d).ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }
        #endregion
        #region Text16_GetValue
        public void Text16__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Sales Commission";
        }
        #endregion
        #region Child6_Conditions
        private void Child6_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.D3e == 0)
            {
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion
        #region Text17_GetValue
        public void Text17__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Same pattern applied to D3e.
            e.Value = ToString(sender, (-CKHT1A.D3e).ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }
        #endregion
        #region Text18_GetValue
        public void Text18__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Administration Fee";
        }
        #endregion
        #region Child8_Conditions
        private void Child8_Conditions(object sender, System.EventArgs e)
        {
            // Hides the band around the other-items list when the DisposalOtherItem source has no
            // rows.
            if (DisposalOtherItem.Count == 0)
            {
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion
        #region DataDisposalOtherItem_GetFilter
        public void DataDisposalOtherItem__GetFilter(object sender, StiFilterEventArgs e)
        {
            // Only items with a positive TotalAmt print; zero or negative rows are skipped by the
            // band.
            e.Value = DisposalOtherItem.TotalAmt > 0;
        }
        #endregion
        #region Text23_GetValue
        public void Text23__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Description of the current other-item row.
            e.Value = ToString(sender, DisposalOtherItem.DisposalDesc, true);
        }
        #endregion
        #region Text24_GetValue
        public void Text24__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Negated like the fixed deductions, so an item of 2500 prints as "(2,500)".
            e.Value = ToString(sender, (-DisposalOtherItem.TotalAmt).ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }
        #endregion
        #region Child7_Conditions
        private void Child7_Conditions(object sender, System.EventArgs e)
        {
            // The net "Disposal Price" subtotal row appears only when at least one deduction
            // exists. Otherwise the gross line already shows the same figure.
            if (CKHT1A.D3f == 0 && CKHT1A.D3e == 0 && CKHT1A.D3d == 0 && CKHT1A.D3c == 0 && CKHT1A.D3b == 0 && CKHT1A.D3a == 0)
            {
                ((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion
        #region Text19_GetValue
        public void Text19__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Net disposal value from D2MinusD3all. For example, 485000 prints "485,000", and a
            // negative net such as -3000 prints "(3,000)".
            e.Value = ToString(sender, D2MinusD3all.ToString("###,###,###,###,##0;(###,###,###,###,##0);-"), true);
        }
        #endregion
        #region Text20_GetValue
        public void Text20__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "Disposal Price";
        }
        #endregion
        #region Text25_GetValue
        public void Text25__GetValue(object sender, StiGetValueEventArgs e)
        {
            e.Value = "LESS:";
        }
        #endregion
        #region Text27_GetValue
        public void Text27__GetValue(object sender, StiGetValueEventArgs e)
        {
            // Acquisition label from AcquisitionPriceStr followed by the FromDate in parentheses.
            e.Value = ToString(sender, AcquisitionPriceStr, true) + " (" + CKHT1A.FromDate.ToString("dd-MMM-yyyy") + ")";
        }
        #endregion
        #endregion Handlers

		#region Methods

		#endregion Methods
		/// <summary>
		/// The constructor's only step is InitializeComponent, which sets up the report's
		/// components.
		/// </summary>
		public Computation()
		{
			this.InitializeComponent();
		}
	}
}
#endregion StiGenerator Generated Code
