/*
 * Supplies the Stimulsoft event handlers for this report's text cells and pages. Conditions
 * handlers restyle a component and then switch it off when a flag or value test calls for it.
 * GetValue handlers set e.Value from CKHT1A, CKHT1ADetailSeller or CKHT1ADetailBuyer, passing each
 * value through this.ToString(sender, value, true). Both Conditions and GetValue handlers get the
 * component as sender and cast it to the Stimulsoft interfaces they need. Seller and buyer pages
 * show seven numbered entries each: name, a three-line address and a card number.
 */
using System;
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Preview;

namespace Reports
{
    public partial class Blank_CKHT_1B : StiReport
    {
		/// <summary>
		/// Hides this cell when IncludeTaxAgent is false; TextInCells84, 80 and 82 use the same
		/// test, so the cells tied to that flag appear or vanish together.
		/// </summary>
		private void TextInCells88_Conditions(object sender, EventArgs e)
		{
			if (!this.IncludeTaxAgent)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				// The red text, transparent background and Arial 8 font are set before Enabled is
				// cleared; only Enabled = false takes the cell out of the output.
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// Upper-cases FState before formatting, so the cell gets upper-case text whatever case the
		/// source holds.
		/// </summary>
		public void TextInCells88__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.FState.ToUpper(), true);
		}

		/// <summary>
		/// Same IncludeTaxAgent test as TextInCells88_Conditions, applied to the email cell.
		/// </summary>
		private void TextInCells89_Conditions(object sender, EventArgs e)
		{
			if (!this.IncludeTaxAgent)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// Passes FEmail through unchanged; unlike the name and state cells, it is not upper-cased.
		/// </summary>
		public void TextInCells89__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.FEmail, true);
		}

		/// <summary>
		/// Writes E1Amt into the cell; there is no Conditions handler here, so this value is never
		/// hidden by a flag.
		/// </summary>
		public void TextInCells106__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.E1Amt, true);
		}

		/// <summary>
		/// Like TextInCells106, writes E2Amt with no condition.
		/// </summary>
		public void TextInCells107__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.E2Amt, true);
		}

		/// <summary>
		/// Hides this cell unless CKHT1A.PSection21BShowInForm is true; TextInCells110 and
		/// TextInCells109 use the same flag, so the three Section 21B cells show or hide as a
		/// group.
		/// </summary>
		private void TextInCells108_Conditions(object sender, EventArgs e)
		{
			if (!CKHT1A.PSection21BShowInForm)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// Supplies F1Amt, which stays hidden while PSection21BShowInForm is false.
		/// </summary>
		public void TextInCells108__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.F1Amt, true);
		}

		private void TextInCells110_Conditions(object sender, EventArgs e)
		{
			if (!CKHT1A.PSection21BShowInForm)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// The date cell belongs to the same PSection21BShowInForm group as TextInCells108 and 109.
		/// </summary>
		public void TextInCells110__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The "ddMMyyyy" pattern gives a two-digit day, a two-digit month and a four-digit
			// year with no separators, so the cell receives eight digits.
			e.Value = this.ToString(sender, CKHT1A.Section21BDate.ToString("ddMMyyyy"), true);
		}

		/// <summary>
		/// Third member of the PSection21BShowInForm group; it guards the receipt-number cell.
		/// </summary>
		private void TextInCells109_Conditions(object sender, EventArgs e)
		{
			if (!CKHT1A.PSection21BShowInForm)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// Writes F3ReceiptNo as it is, with no case change.
		/// </summary>
		public void TextInCells109__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.F3ReceiptNo, true);
		}

		/// <summary>
		/// Hides the firm-name cell when IncludeTaxAgent is false.
		/// </summary>
		private void TextInCells84_Conditions(object sender, EventArgs e)
		{
			if (!this.IncludeTaxAgent)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// Upper-cases FFirmName before formatting, as TextInCells88 does for FState.
		/// </summary>
		public void TextInCells84__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.FFirmName.ToUpper(), true);
		}

		/// <summary>
		/// Hides the first telephone cell when IncludeTaxAgent is false.
		/// </summary>
		private void TextInCells80_Conditions(object sender, EventArgs e)
		{
			if (!this.IncludeTaxAgent)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// Writes FTelNo0; the dash in Text80 is governed by FTelNo1, not by this value.
		/// </summary>
		public void TextInCells80__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.FTelNo0, true);
		}

		/// <summary>
		/// Needs both conditions to pass for the dash to show: IncludeTaxAgent must be true and
		/// FTelNo1 must be non-empty. If either fails the component is disabled.
		/// </summary>
		private void Text80_Conditions(object sender, EventArgs e)
		{
			// FTelNo1.Length == 0 sees only an empty string; a value made only of spaces has
			// length above zero and leaves the dash showing.
			if (!this.IncludeTaxAgent || CKHT1A.FTelNo1.Length==0)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// Always yields a literal "-"; whether it appears depends only on Text80_Conditions.
		/// </summary>
		public void Text80__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "-";
		}

		/// <summary>
		/// Hides the tax-type cell when IncludeTaxAgent is false.
		/// </summary>
		private void TextInCells82_Conditions(object sender, EventArgs e)
		{
			if (!this.IncludeTaxAgent)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		public void TextInCells82__GetValue(object sender, StiGetValueEventArgs e)
		{
			// FTaxTypeStr is read from this report instance, not from CKHT1A.
			e.Value = this.ToString(sender, FTaxTypeStr, true);
		}

		/// <summary>
		/// Computes the cell value instead of reading one field.
		/// </summary>
		public void TextInCells57__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The subtraction runs before formatting, so the cell shows the difference; for
			// example D9 = 500 and D12 = 200 give 300.
			e.Value = this.ToString(sender, CKHT1A.D9 - CKHT1A.D12, true);
		}

		/// <summary>
		/// Writes D15 as it is; D15 also drives the visibility of TextInCells65.
		/// </summary>
		public void TextInCells64__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.D15, true);
		}

		/// <summary>
		/// The test is reversed from the flag handlers: the cell is hidden when the value is
		/// positive.
		/// </summary>
		private void TextInCells65_Conditions(object sender, EventArgs e)
		{
			// The cell disappears when D15 is above zero and stays when D15 is zero or less; for
			// example D15 = 120 hides D16, while D15 = 0 shows it.
			if (CKHT1A.D15 > 0)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// Supplies D16, which only appears when TextInCells65_Conditions has left the cell
		/// enabled.
		/// </summary>
		public void TextInCells65__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.D16, true);
		}

		/// <summary>
		/// Disables the whole seller page when the seller source has no rows. Only the brush is
		/// reset here, because a page has no text brush or font to restyle.
		/// </summary>
		private void Page6_Conditions(object sender, EventArgs e)
		{
			// Count == 0 is the only case that hides the page; with one or more rows all seven
			// seller slots stay on it.
			if (CKHT1ADetailSeller.Count == 0)
			{
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				((StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// Seller slot 1 name, upper-cased; Name2 to Name7 follow the same pattern in Text2 to
		/// Text7.
		/// </summary>
		public void Text1__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.Name1.ToUpper(), true);
		}

		/// <summary>
		/// Builds a three-line address for seller slot 1; Text9 to Text14 repeat it for slots 2 to
		/// 7 with matching field suffixes.
		/// </summary>
		public void Text8__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Lines are joined with "\r\n", and the middle line is postcode, a space, an optional
			// comma, a space and the town. The comma is added only when the trimmed town is
			// non-empty. For example, address "A", postcode "12345", town "T" and state "S" give
			// "A", "12345 , T" and "S". A blank or whitespace-only town drops the comma, but the
			// spaces around it remain.
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CorAddress1, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorPostCode1, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailSeller.CorTown1.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailSeller.CorTown1, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorState1, true);
		}

		/// <summary>
		/// Card number for seller slot 1, passed unchanged; Text16 to Text21 cover slots 2 to 7.
		/// </summary>
		public void Text15__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CardNo1, true);
		}

		public void Text2__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.Name2.ToUpper(), true);
		}

		/// <summary>
		/// Seller slot 2 address, with the same comma rule as Text8.
		/// </summary>
		public void Text9__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CorAddress2, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorPostCode2, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailSeller.CorTown2.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailSeller.CorTown2, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorState2, true);
		}

		public void Text16__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CardNo2, true);
		}

		public void Text3__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.Name3.ToUpper(), true);
		}

		public void Text10__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Seller slot 3 address; the comma is added only when CorTown3 trimmed is non-empty.
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CorAddress3, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorPostCode3, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailSeller.CorTown3.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailSeller.CorTown3, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorState3, true);
		}

		public void Text17__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CardNo3, true);
		}

		public void Text4__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.Name4.ToUpper(), true);
		}

		public void Text11__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CorAddress4, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorPostCode4, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailSeller.CorTown4.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailSeller.CorTown4, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorState4, true);
		}

		public void Text18__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CardNo4, true);
		}

		public void Text5__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.Name5.ToUpper(), true);
		}

		public void Text12__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Seller slot 5 address, built the same way as Text8 from the fields ending in 5.
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CorAddress5, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorPostCode5, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailSeller.CorTown5.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailSeller.CorTown5, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorState5, true);
		}

		public void Text19__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CardNo5, true);
		}

		public void Text6__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.Name6.ToUpper(), true);
		}

		public void Text13__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CorAddress6, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorPostCode6, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailSeller.CorTown6.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailSeller.CorTown6, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorState6, true);
		}

		public void Text20__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CardNo6, true);
		}

		public void Text7__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.Name7.ToUpper(), true);
		}

		public void Text14__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Seller slot 7 address, the last seller entry; it reads the fields ending in 7.
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CorAddress7, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorPostCode7, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailSeller.CorTown7.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailSeller.CorTown7, true) + "\r\n" + this.ToString(sender, CKHT1ADetailSeller.CorState7, true);
		}

		public void Text21__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailSeller.CardNo7, true);
		}

		/// <summary>
		/// Disables the buyer page when the buyer source is empty, mirroring Page6_Conditions for
		/// sellers.
		/// </summary>
		private void Page7_Conditions(object sender, EventArgs e)
		{
			// Only a count of zero hides the page; any row count above zero keeps all seven buyer
			// slots.
			if (CKHT1ADetailBuyer.Count == 0)
			{
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				((StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// Buyer slot 1 name, upper-cased. The buyer components are numbered differently from the
		/// seller ones: names are Text45, 48, 49, 50, 57, 58, 59, in slot order.
		/// </summary>
		public void Text45__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.Name1.ToUpper(), true);
		}

		/// <summary>
		/// Buyer slot 1 address. It uses the same three-line layout and comma rule as the seller
		/// address handlers, reading from CKHT1ADetailBuyer.
		/// </summary>
		public void Text46__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CorAddress1, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorPostCode1, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailBuyer.CorTown1.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailBuyer.CorTown1, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorState1, true);
		}

		/// <summary>
		/// Buyer slot 1 card number; slots 2 to 7 use Text54, 55, 56, 63, 64 and 65.
		/// </summary>
		public void Text47__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CardNo1, true);
		}

		public void Text48__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.Name2.ToUpper(), true);
		}

		public void Text51__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Buyer slot 2 address; slots 3 to 7 use Text52, 53, 60, 61 and 62.
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CorAddress2, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorPostCode2, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailBuyer.CorTown2.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailBuyer.CorTown2, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorState2, true);
		}

		public void Text54__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CardNo2, true);
		}

		public void Text49__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.Name3.ToUpper(), true);
		}

		public void Text52__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CorAddress3, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorPostCode3, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailBuyer.CorTown3.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailBuyer.CorTown3, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorState3, true);
		}

		public void Text55__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CardNo3, true);
		}

		public void Text50__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.Name4.ToUpper(), true);
		}

		public void Text53__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CorAddress4, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorPostCode4, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailBuyer.CorTown4.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailBuyer.CorTown4, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorState4, true);
		}

		public void Text56__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CardNo4, true);
		}

		public void Text57__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.Name5.ToUpper(), true);
		}

		public void Text60__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Buyer slot 5 address, built from the fields ending in 5.
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CorAddress5, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorPostCode5, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailBuyer.CorTown5.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailBuyer.CorTown5, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorState5, true);
		}

		public void Text63__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CardNo5, true);
		}

		public void Text58__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.Name6.ToUpper(), true);
		}

		public void Text61__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CorAddress6, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorPostCode6, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailBuyer.CorTown6.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailBuyer.CorTown6, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorState6, true);
		}

		public void Text64__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CardNo6, true);
		}

		public void Text59__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.Name7.ToUpper(), true);
		}

		/// <summary>
		/// Buyer slot 7 address, the last of the seven buyer entries.
		/// </summary>
		public void Text62__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CorAddress7, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorPostCode7, true) + " " + this.ToString(sender,this.IIF((CKHT1ADetailBuyer.CorTown7.Trim().Length > 0), ",", ""), true) + " " + this.ToString(sender, CKHT1ADetailBuyer.CorTown7, true) + "\r\n" + this.ToString(sender, CKHT1ADetailBuyer.CorState7, true);
		}

		/// <summary>
		/// Buyer slot 7 card number, passed through without a case change.
		/// </summary>
		public void Text65__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1ADetailBuyer.CardNo7, true);
		}

	}
}
