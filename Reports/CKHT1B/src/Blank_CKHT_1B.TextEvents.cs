/*
 * Supplies the print-time handlers for page 3 of the Blank_CKHT_1B report. Each *_Conditions
 * handler tests fields of the CKHT1A data source and, when its test holds, sets a red text brush,
 * a transparent fill and an Arial 8 font and then disables its component. The paired *__GetValue
 * handlers return each strike mark as a fixed run of underscores. The TextInCells handlers pass a
 * CKHT1A field, a date formatted as ddMMyyyy, or a value held on the report itself through
 * this.ToString(sender, value, true). No handler keeps state of its own; each reads CKHT1A or the
 * report members when the engine asks for it.
 */
using System;
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Events;

namespace Reports
{
    public partial class Blank_CKHT_1B : StiReport
    {
		/// <summary>
		/// Page 3 continues the buyer's part begun on page 2 (TextInCells27 to 29): the buyer's
		/// identity-type strike marks, card numbers, birth date and telephone, then the buyer's
		/// nominee laid out like the seller's nominee on page 2 (TextInCells15 to 22, Text29 to 33
		/// and Text68), the relationship to the seller, and the shares of the real property
		/// company. Each strike mark prints unless its box is the one that applies, as on page 2.
		/// </summary>
		private void Text44_Conditions(object sender, EventArgs e)
		{
			// Buyer card id 4, between Text41 (3) and Text39 (5).
			if (CKHT1A.BUseCardId == 4)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				// Setting Enabled to false is the step that keeps the mark off the page; the brush
				// and font changes come before it.
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// The text never changes; only Text44_Conditions decides whether these nine underscores
		/// appear.
		/// </summary>
		public void Text44__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "_________";
		}

		private void Text69_Conditions(object sender, EventArgs e)
		{
			// The short second mark for buyer card id 1, like Text40 for the seller.
			if (CKHT1A.BUseCardId == 1)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// A short three-character mark that prints, like Text44's, unless its own card id test
		/// holds.
		/// </summary>
		public void Text69__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "___";
		}

		/// <summary>
		/// Example: with BHaveNominee true and BNorUseCardId 3, only Text36 is disabled, and
		/// Text34, 35, 37, 38 and 70 print. With BHaveNominee false, all six are disabled whatever
		/// the card id is.
		/// </summary>
		private void Text34_Conditions(object sender, EventArgs e)
		{
			// The buyer's nominee boxes follow BNorUseCardId, and none prints without a nominee,
			// as in Text29_Conditions for the seller's nominee.
			if (CKHT1A.BNorUseCardId == 5 || !CKHT1A.BHaveNominee)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		public void Text34__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "____________";
		}

		/// <summary>
		/// Nominee card id 4 suppresses this mark, following the same pattern as Text34 for id 5.
		/// </summary>
		private void Text35_Conditions(object sender, EventArgs e)
		{
			if (CKHT1A.BNorUseCardId == 4 || !CKHT1A.BHaveNominee)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		public void Text35__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "_________";
		}

		/// <summary>
		/// Nominee card id 3.
		/// </summary>
		private void Text36_Conditions(object sender, EventArgs e)
		{
			if (CKHT1A.BNorUseCardId == 3 || !CKHT1A.BHaveNominee)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		public void Text36__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "_________";
		}

		/// <summary>
		/// Nominee card id 2.
		/// </summary>
		private void Text37_Conditions(object sender, EventArgs e)
		{
			if (CKHT1A.BNorUseCardId == 2 || !CKHT1A.BHaveNominee)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		public void Text37__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "______";
		}

		/// <summary>
		/// Nominee card id 1 has two marks, this long one and Text70, and both use the same test.
		/// </summary>
		private void Text38_Conditions(object sender, EventArgs e)
		{
			if (CKHT1A.BNorUseCardId == 1 || !CKHT1A.BHaveNominee)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		public void Text38__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "________________";
		}

		/// <summary>
		/// Kept in step with Text38_Conditions, so that both marks for card id 1 disappear
		/// together.
		/// </summary>
		private void Text70_Conditions(object sender, EventArgs e)
		{
			if (CKHT1A.BNorUseCardId == 1 || !CKHT1A.BHaveNominee)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		public void Text70__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = "___";
		}

		/// <summary>
		/// Together with Text67_Conditions, a relationship id of 0 hides both the code and the
		/// description. An id of 7 shows both. Any other non-zero id shows only the code.
		/// </summary>
		private void Text66_Conditions(object sender, EventArgs e)
		{
			// The relationship code box stays empty when no relationship is recorded.
			if (CKHT1A.BRelationshipId == 0)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		public void Text66__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The numeric id is printed as it is. When it is 0, the Conditions handler above has
			// already disabled this box.
			e.Value = this.ToString(sender, CKHT1A.BRelationshipId, true);
		}

		private void Text67_Conditions(object sender, EventArgs e)
		{
			// The description is asked only for relationship 7 (other), as in frmBuyer.
			if (CKHT1A.BRelationshipId != 7)
			{
				((IStiTextBrush)sender).TextBrush = new StiSolidBrush(System.Drawing.Color.Red);
				((IStiBrush)sender).Brush = new StiSolidBrush(System.Drawing.Color.Transparent);
				StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial",8),(StiConditionPermissions)(255));
				((StiComponent)sender).Enabled = false;
			}
		}

		public void Text67__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.BRelationshipDesc, true);
		}

		public void TextInCells33__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.BCardNo, true);
		}

		public void TextInCells34__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.BOldICNo, true);
		}

		public void TextInCells72__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The ddMMyyyy format gives eight digits. For example, 5 March 1980 gives 05031980.
			e.Value = this.ToString(sender, CKHT1A.BDateOfBirth.ToString("ddMMyyyy"), true);
		}

		public void TextInCells35__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The buyer's telephone is split over two cell groups, BTelNo0 here and BTelNo1 in
			// TextInCells36.
			e.Value = this.ToString(sender, CKHT1A.BTelNo0, true);
		}

		public void TextInCells36__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.BTelNo1, true);
		}

		public void TextInCells30__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The nominee name is printed in capitals, like the company name in TextInCells49.
			e.Value = this.ToString(sender, CKHT1A.BNomineeName.ToUpper(), true);
		}

		public void TextInCells31__GetValue(object sender, StiGetValueEventArgs e)
		{
			// BNorTaxTypeStr is a member of this report, not a CKHT1A column, so it is worked out
			// elsewhere in the class before page 3 prints.
			e.Value = this.ToString(sender, BNorTaxTypeStr, true);
		}

		public void TextInCells32__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.BNorTaxRefNo, true);
		}

		public void TextInCells37__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.BNorCardNo, true);
		}

		public void TextInCells38__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.BNorOldICNo, true);
		}

		public void TextInCells39__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Uses the same ddMMyyyy format as the buyer's own birth date in TextInCells72, so the
			// two dates fill their cells the same way.
			e.Value = this.ToString(sender, CKHT1A.BNorDateOfBirth.ToString("ddMMyyyy"), true);
		}

		public void TextInCells41__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.BNorTelNo0, true);
		}

		public void TextInCells40__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.BNorTelNo1, true);
		}

		public void TextInCells49__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The shares part: the company, its issued shares and market value, the shares acquired
			// and disposed of, the date it became a real property company, and the share values, in
			// the order the program fills them.
			e.Value = this.ToString(sender, CKHT1A.PRealPropertyCompName.ToUpper(), true);
		}

		public void TextInCells58__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.PIssuedShare, true);
		}

		public void TextInCells43__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.PMarketValue, true);
		}

		public void TextInCells42__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The acquired date printed here is the property's PAcquiredDate, not a seller's
			// acquired date.
			e.Value = this.ToString(sender, CKHT1A.PAcquiredDate.ToString("ddMMyyyy"), true);
		}

		public void TextInCells44__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.PAcquiredShare, true);
		}

		public void TextInCells45__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.PDisposedShare, true);
		}

		public void TextInCells48__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The RPC date uses the same eight-digit layout as the other dates on this page.
			e.Value = this.ToString(sender, CKHT1A.PRPCDate.ToString("ddMMyyyy"), true);
		}

		public void TextInCells46__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.PValueOfPropertyShare, true);
		}

		public void TextInCells47__GetValue(object sender, StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, CKHT1A.PTangibleAsset, true);
		}

		public void TextInCells56__GetValue(object sender, StiGetValueEventArgs e)
		{
			// The disposal date follows the share values, even though it is a date, and uses the
			// same ddMMyyyy layout.
			e.Value = this.ToString(sender, CKHT1A.PDisposalDate.ToString("ddMMyyyy"), true);
		}

		public void TextInCells125__GetValue(object sender, StiGetValueEventArgs e)
		{
			// D2 is read directly from CKHT1A, unlike the page 4 amounts that follow, which the
			// report computes itself.
			e.Value = this.ToString(sender, CKHT1A.D2, true);
		}

		public void TextInCells75__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Page 4 amounts: the report's own sums of the acquisition lines.
			e.Value = this.ToString(sender, D7AddD8All, true);
		}

		public void TextInCells77__GetValue(object sender, StiGetValueEventArgs e)
		{
			// Like D7AddD8All, this is a report member rather than a CKHT1A column, so its value
			// depends on the report's own summing code.
			e.Value = this.ToString(sender, D7AddD8allMinusD10to12, true);
		}
    }
}
