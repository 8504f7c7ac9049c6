/*
 * Supplies the event handlers of a Stimulsoft report. The report engine calls them with the
 * component as sender. Conditions handlers compare a CKHT1A field with a fixed value and, on a
 * match, give the sender red text on a transparent fill and Arial 8, then set Enabled to false.
 * GetValue handlers either assign a fixed run of underscores or build text from CKHT1A values.
 * They uppercase text, write dates as ddMMyyyy and map booleans to "1" or "2" before passing the
 * result through the report's ToString helper. Each handler works only from CKHT1A members, the
 * sender and base helpers, and keeps no state between calls.
 */
using System;
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    public partial class Blank_CKHT_1B : Stimulsoft.Report.StiReport
    {
        #region Conditions
        /// <summary>
        /// Disables the Text22 placeholder when SUseCardId is 5. For any other value the component
        /// is left exactly as the designer set it. Example: SUseCardId 3 skips this block and trips
        /// Text24_Conditions instead.
        /// </summary>
        private void Text22_Conditions(object sender, System.EventArgs e)
        {
            // On a match the steps run in this order: red text brush, fill brush, font, then
            // Enabled = false. The component is switched off, not only restyled.
            if (CKHT1A.SUseCardId == 5)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                // Arial 8 regular is applied only to the properties the flags allow: face, size,
                // the four style flags, text colour and back colour. The brushes just above are
                // opaque red (alpha 255) text on white with alpha 0, so the fill is fully
                // transparent.
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text22__GetValue
        /// <summary>
        /// The value does not depend on any data. Only Text22_Conditions changes Text22's state.
        /// </summary>
        public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "____________";
        }
        #endregion Text22__GetValue

        #region Conditions
        /// <summary>
        /// Same block as Text22_Conditions, keyed to SUseCardId 4. Text22 to Text26 each take one
        /// value from 5 down to 1. So at most one of the five is disabled for a given SUseCardId,
        /// and a value outside 1 to 5 disables none of them.
        /// </summary>
        private void Text23_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SUseCardId == 4)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text23__GetValue
        /// <summary>
        /// Fixed underscore run for Text23, assigned without going through ToString.
        /// </summary>
        public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "_________";
        }
        #endregion Text23__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to SUseCardId 3. For example, with SUseCardId 3, Text24 is disabled while Text22,
        /// Text23, Text25 and Text26 keep their designer settings.
        /// </summary>
        private void Text24_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SUseCardId == 3)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text24__GetValue
        /// <summary>
        /// Fixed underscore run for Text24. It has the same length as Text23's.
        /// </summary>
        public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "_________";
        }
        #endregion Text24__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to SUseCardId 2. This is the only Conditions handler in the file that tests
        /// SUseCardId against 2.
        /// </summary>
        private void Text25_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SUseCardId == 2)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text25__GetValue
        /// <summary>
        /// Fixed underscore run for Text25, a little shorter than those of Text23 and Text24.
        /// </summary>
        public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "________";
        }
        #endregion Text25__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to SUseCardId 1. Text40_Conditions tests the same value, so Text26 and Text40 are
        /// disabled together.
        /// </summary>
        private void Text26_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SUseCardId == 1)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text26__GetValue
        /// <summary>
        /// Fixed underscore run for Text26, the longest placeholder in the SUseCardId group.
        /// </summary>
        public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "________________";
        }
        #endregion Text26__GetValue

        #region TextInCells7__GetValue
        /// <summary>
        /// Passes SCardNo unchanged to the report's ToString helper along with the sender. Every
        /// ToString call in this file passes true as its third argument.
        /// </summary>
        public void TextInCells7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, CKHT1A.SCardNo, true);
        }
        #endregion TextInCells7__GetValue

        #region TextInCells6__GetValue
        public void TextInCells6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // SOldICNo goes to the helper as is, with no case change, unlike the name and address
            // cells further down.
            e.Value = ToString(sender, CKHT1A.SOldICNo, true);
        }
        #endregion TextInCells6__GetValue

        #region TextInCells8__GetValue
        public void TextInCells8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The date is formatted as day, month and four-digit year with no separators before
            // the helper sees it. For example, 7 March 1985 becomes "07031985", always eight
            // characters.
            e.Value = ToString(sender, CKHT1A.SDateOfBirth.ToString("ddMMyyyy"), true);
        }
        #endregion TextInCells8__GetValue

        #region TextInCells10__GetValue
        public void TextInCells10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The cell and field numbers cross here: TextInCells10 shows STelNo1, while
            // TextInCells9 below shows STelNo0.
            e.Value = ToString(sender, CKHT1A.STelNo1, true);
        }
        #endregion TextInCells10__GetValue

        #region TextInCells9__GetValue
        public void TextInCells9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // STelNo0 is passed through without reformatting.
            e.Value = ToString(sender, CKHT1A.STelNo0, true);
        }
        #endregion TextInCells9__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to SUseCardId 5, the same test as Text22_Conditions and Text28_Conditions. All
        /// three components are disabled together when SUseCardId is 5.
        /// </summary>
        private void Text27_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SUseCardId == 5)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text27__GetValue
        public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // IIF picks "1" when SIsMalaysiaCitizen is true and "2" when it is false, and that
            // digit goes to ToString. Example: a citizen prints "1". Text71 below prints the same
            // digit under the opposite condition.
            e.Value = ToString(sender, base.IIF(CKHT1A.SIsMalaysiaCitizen,"1","2"), true);
        }
        #endregion Text27__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to SUseCardId 5 as well, so Text28 follows Text27's enabled state exactly.
        /// </summary>
        private void Text28_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SUseCardId == 5)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text28__GetValue
        public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same "1"/"2" mapping as Text27, applied to SIsPermanentResident.
            e.Value = ToString(sender, base.IIF(CKHT1A.SIsPermanentResident, "1", "2"), true);
        }
        #endregion Text28__GetValue

        #region TextInCells11__GetValue
        public void TextInCells11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // ToUpper is called on SCorAddress directly, so SCorAddress must not be null. ToUpper
            // also uses the current culture's casing rules.
            e.Value = ToString(sender, CKHT1A.SCorAddress.ToUpper(), true);
        }
        #endregion TextInCells11__GetValue

        #region TextInCells12__GetValue
        public void TextInCells12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The postcode is passed through without ToUpper, so a null value reaches the helper
            // as is instead of failing here.
            e.Value = ToString(sender, CKHT1A.SCorPostCode, true);
        }
        #endregion TextInCells12__GetValue

        #region TextInCells13__GetValue
        public void TextInCells13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Town is uppercased, with the same non-null precondition as the address.
            e.Value = ToString(sender, CKHT1A.SCorTown.ToUpper(), true);
        }
        #endregion TextInCells13__GetValue

        #region TextInCells14__GetValue
        public void TextInCells14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // State is uppercased, with the same non-null precondition.
            e.Value = ToString(sender, CKHT1A.SCorState.ToUpper(), true);
        }
        #endregion TextInCells14__GetValue

        #region TextInCells15__GetValue
        public void TextInCells15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The nominee name is uppercased, so SNomineeName must be set even when other handlers
            // test SHaveNominee as false.
            e.Value = ToString(sender, CKHT1A.SNomineeName.ToUpper(), true);
        }
        #endregion TextInCells15__GetValue

        #region TextInCells16__GetValue
        public void TextInCells16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads SNorTaxTypeStr from this class rather than from CKHT1A.
            e.Value = ToString(sender, SNorTaxTypeStr, true);
        }
        #endregion TextInCells16__GetValue

        #region TextInCells17__GetValue
        public void TextInCells17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The nominee tax reference goes through unchanged.
            e.Value = ToString(sender, CKHT1A.SNorTaxRefNo, true);
        }
        #endregion TextInCells17__GetValue

        #region TextInCells18__GetValue
        public void TextInCells18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The nominee card number goes through unchanged, like SCardNo for the first party.
            e.Value = ToString(sender, CKHT1A.SNorCardNo, true);
        }
        #endregion TextInCells18__GetValue

        #region TextInCells19__GetValue
        public void TextInCells19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The nominee old IC number goes through unchanged.
            e.Value = ToString(sender, CKHT1A.SNorOldICNo, true);
        }
        #endregion TextInCells19__GetValue

        #region Conditions
        /// <summary>
        /// Two independent checks run in turn: SNorUseCardId equal to 5, then the converted
        /// SHaveNominee flag. Either check alone disables Text29. When both hold, the second block
        /// reapplies the same brushes and sets the font with wider permissions, so its settings are
        /// the last ones applied. Example: SNorUseCardId 2 with SHaveNominee false skips the first
        /// block and still disables Text29 through the second.
        /// </summary>
        private void Text29_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SNorUseCardId == 5)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
            // SHaveNominee is converted to bool by StiReport.ChangeType, unboxed through object
            // and negated. The block therefore runs when the converted value is false.
            if (!((bool)(object)Stimulsoft.Report.StiReport.ChangeType(CKHT1A.SHaveNominee, typeof(bool), true)))
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                // Unlike the card-id block, this call passes StiConditionPermissions.All, so
                // ApplyFont is not limited to the listed subset of properties.
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.All);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text29__GetValue
        /// <summary>
        /// Fixed underscore run for Text29, matching Text22's length.
        /// </summary>
        public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "____________";
        }
        #endregion Text29__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to SNorUseCardId 4, plus the same nominee check. With SHaveNominee false, every
        /// one of Text29 to Text33 is disabled whatever SNorUseCardId holds.
        /// </summary>
        private void Text30_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SNorUseCardId == 4)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
            // Same conversion and negation of SHaveNominee as in Text29_Conditions.
            if (!((bool)(object)Stimulsoft.Report.StiReport.ChangeType(CKHT1A.SHaveNominee, typeof(bool), true)))
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.All);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text30__GetValue
        /// <summary>
        /// Fixed underscore run for Text30.
        /// </summary>
        public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "_________";
        }
        #endregion Text30__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to SNorUseCardId 3, followed by the nominee check.
        /// </summary>
        private void Text31_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SNorUseCardId == 3)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
            // Runs even when the card-id block above has already disabled the component. It only
            // repeats the styling and the disable.
            if (!((bool)(object)Stimulsoft.Report.StiReport.ChangeType(CKHT1A.SHaveNominee, typeof(bool), true)))
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.All);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text31__GetValue
        /// <summary>
        /// Fixed underscore run for Text31.
        /// </summary>
        public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "_________";
        }
        #endregion Text31__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to SNorUseCardId 2, followed by the nominee check.
        /// </summary>
        private void Text32_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SNorUseCardId == 2)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
            // Same nominee test as the other nominee placeholders.
            if (!((bool)(object)Stimulsoft.Report.StiReport.ChangeType(CKHT1A.SHaveNominee, typeof(bool), true)))
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.All);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text32__GetValue
        /// <summary>
        /// Text32's run is shorter than Text25's, its counterpart in the SUseCardId group.
        /// </summary>
        public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "______";
        }
        #endregion Text32__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to SNorUseCardId 1, the same test Text68_Conditions makes, so Text33 and Text68
        /// are disabled together.
        /// </summary>
        private void Text33_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SNorUseCardId == 1)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
            // Nominee test repeated, so Text33 is also disabled whenever the flag converts to
            // false.
            if (!((bool)(object)Stimulsoft.Report.StiReport.ChangeType(CKHT1A.SHaveNominee, typeof(bool), true)))
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.All);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text33__GetValue
        /// <summary>
        /// Fixed underscore run for Text33, the same length as Text26's.
        /// </summary>
        public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "________________";
        }
        #endregion Text33__GetValue

        #region TextInCells20__GetValue
        public void TextInCells20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same ddMMyyyy formatting as SDateOfBirth. For example, 31 December 2000 gives
            // "31122000".
            e.Value = ToString(sender, CKHT1A.SNorDateOfBirth.ToString("ddMMyyyy"), true);
        }
        #endregion TextInCells20__GetValue

        #region TextInCells22__GetValue
        public void TextInCells22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The cell and field numbers cross as in the first party's phone cells: TextInCells22
            // shows SNorTelNo0.
            e.Value = ToString(sender, CKHT1A.SNorTelNo0, true);
        }
        #endregion TextInCells22__GetValue

        #region TextInCells21__GetValue
        public void TextInCells21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // TextInCells21 shows SNorTelNo1.
            e.Value = ToString(sender, CKHT1A.SNorTelNo1, true);
        }
        #endregion TextInCells21__GetValue

        #region TextInCells23__GetValue
        public void TextInCells23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The nominee address is uppercased, so it must not be null.
            e.Value = ToString(sender, CKHT1A.SNorCorAddress.ToUpper(), true);
        }
        #endregion TextInCells23__GetValue

        #region TextInCells24__GetValue
        public void TextInCells24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The nominee postcode is not uppercased.
            e.Value = ToString(sender, CKHT1A.SNorCorPostCode, true);
        }
        #endregion TextInCells24__GetValue
        
        #region TextInCells25__GetValue
        public void TextInCells25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The nominee town is uppercased and must not be null.
            e.Value = ToString(sender, CKHT1A.SNorCorTown.ToUpper(), true);
        }
        #endregion TextInCells25__GetValue

        #region TextInCells26__GetValue
        public void TextInCells26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The nominee state is uppercased and must not be null.
            e.Value = ToString(sender, CKHT1A.SNorCorState.ToUpper(), true);
        }
        #endregion TextInCells26__GetValue

        #region TextInCells27__GetValue
        public void TextInCells27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // BName is uppercased before formatting and must not be null.
            e.Value = ToString(sender, CKHT1A.BName.ToUpper(), true);
        }
        #endregion TextInCells27__GetValue

        #region TextInCells28__GetValue
        public void TextInCells28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Reads BTaxTypeStr from this class, just as TextInCells16 reads SNorTaxTypeStr.
            e.Value = ToString(sender, BTaxTypeStr, true);
        }
        #endregion TextInCells28__GetValue

        #region TextInCells29__GetValue
        public void TextInCells29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // BTaxRefNo goes through unchanged.
            e.Value = ToString(sender, CKHT1A.BTaxRefNo, true);
        }
        #endregion TextInCells29__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to SUseCardId 1, matching Text26_Conditions. Unlike Text68, there is no nominee
        /// check here.
        /// </summary>
        private void Text40_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SUseCardId == 1)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text40__GetValue
        /// <summary>
        /// A short fixed underscore run, the same length as Text68's.
        /// </summary>
        public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "___";
        }
        #endregion Text40__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to SNorUseCardId 1 plus the nominee check, so Text68 tracks Text33's state in
        /// every case.
        /// </summary>
        private void Text68_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SNorUseCardId == 1)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
            // Same SHaveNominee conversion and negation as the other nominee handlers.
            if (!((bool)(object)Stimulsoft.Report.StiReport.ChangeType(CKHT1A.SHaveNominee, typeof(bool), true)))
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.All);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text68__GetValue
        /// <summary>
        /// A short fixed underscore run, as for Text40.
        /// </summary>
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "___";
        }
        #endregion Text68__GetValue

        #region Text92__GetValue
        public void Text92__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Maps SClaimInputTax to "1" when true and "2" when false.
            e.Value = ToString(sender, base.IIF(CKHT1A.SClaimInputTax,"1","2"), true);
        }
        #endregion Text92__GetValue

        #region TextInCells118__GetValue
        public void TextInCells118__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Shows SGSTRegisterNo when SClaimInputTax is true and an empty string otherwise. IIF
            // is an ordinary method call, so both arguments are evaluated before the choice is
            // made, and SGSTRegisterNo is read even when the flag is false.
            e.Value = ToString(sender, base.IIF(CKHT1A.SClaimInputTax,CKHT1A.SGSTRegisterNo,""), true);
        }
        #endregion TextInCells118__GetValue

        #region Conditions
        /// <summary>
        /// Here the test is inverted: Text71 is disabled for every SUseCardId except 5. Text27 is
        /// disabled only at 5 and prints the same citizen digit, so exactly one of the two stays
        /// enabled. Example: SUseCardId 5 leaves Text71 and disables Text27, while 2 does the
        /// opposite.
        /// </summary>
        private void Text71_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.SUseCardId != 5)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text71__GetValue
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Same IIF mapping of SIsMalaysiaCitizen as Text27__GetValue.
            e.Value = ToString(sender, base.IIF(CKHT1A.SIsMalaysiaCitizen,"1","2"), true);
        }
        #endregion Text71__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to BUseCardId 5. Across the file, Conditions handlers test BUseCardId against 5,
        /// 2, 1 and 3, so a value of 4 disables none of Text39, Text41, Text42 or Text43.
        /// </summary>
        private void Text39_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.BUseCardId == 5)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text39__GetValue
        public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed underscore run for Text39.
            e.Value = "____________";
        }
        #endregion Text39__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to BUseCardId 2.
        /// </summary>
        private void Text42_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.BUseCardId == 2)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions  

        #region Text42__GetValue
        public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed underscore run for Text42.
            e.Value = "________";
        }
        #endregion Text42__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to BUseCardId 1.
        /// </summary>
        private void Text43_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.BUseCardId == 1)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text43__GetValue
        public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Text43's literal differs from the underscore runs used elsewhere. Like them, it is
            // assigned directly without going through ToString.
            e.Value = "̅̅¯̅̅¯̅̅¯̅̅¯̅̅¯̅̅¯̅̅¯̅̅¯̅̅¯̅̅¯̅̅¯̅̅¯̅̅¯";
        }
        #endregion Text43__GetValue

        #region Conditions
        /// <summary>
        /// Keyed to BUseCardId 3. The same block applies: red text, transparent fill, Arial 8, then
        /// disable.
        /// </summary>
        private void Text41_Conditions(object sender, System.EventArgs e)
        {
            if (CKHT1A.BUseCardId == 3)
            {
                ((IStiTextBrush)sender).TextBrush = new StiSolidBrush(Color.FromArgb(255, 255, 0, 0));
                ((IStiBrush)sender).Brush = new StiSolidBrush(Color.FromArgb(0, 255, 255, 255));
                StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Regular), StiConditionPermissions.Font | StiConditionPermissions.FontSize | StiConditionPermissions.FontStyleBold | StiConditionPermissions.FontStyleItalic | StiConditionPermissions.FontStyleUnderline | StiConditionPermissions.FontStyleStrikeout | StiConditionPermissions.TextColor | StiConditionPermissions.BackColor);
                ((StiComponent)sender).Enabled = false;
            }
        }
        #endregion Conditions
        
        #region Text41__GetValue
        /// <summary>
        /// Fixed underscore run for Text41, which ends the BUseCardId placeholder group.
        /// </summary>
        public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "_________";
        }
        #endregion Text41__GetValue

    }
}
