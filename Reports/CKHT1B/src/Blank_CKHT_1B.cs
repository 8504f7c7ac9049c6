/*
 * Defines a Stimulsoft report with ten pages, each declaring one data band, one image and one
 * watermark, filled from the record that the CKHT1A data source exposes. Computed properties turn
 * CKHT1A's numeric codes and amounts into printable values. Taxpayer-type codes map through one
 * repeated table, ownership and disposal portions are formatted by a type and a decimal scale, and
 * two decimal totals combine the D fields. GetValue handlers pass these values, upper-cased names
 * and dates written as plain digit runs to the report's ToString helper for text-in-cells boxes.
 * Two Conditions handlers restyle their component only when IsPreSign is true. Every property and
 * GetValue handler reads CKHT1A, so it must be assigned before any of them runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Resources;
using System.Windows.Forms;

using Stimulsoft.Base.Drawing;
using Stimulsoft.Base.Export;
using Stimulsoft.Coders;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.CrossTab;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Gauge;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Design;

namespace Reports
{
    public partial class Blank_CKHT_1B : StiReport
    {
        public Blank_CKHT_1B()
        {
            // The component fields below have no initializers, so any that InitializeComponent
            // does not assign stay null.
            InitializeComponent();
        }
        #region StiReport Designer generated code - do not modify
        /// <summary>
        /// Fields are grouped by page: each page is followed by its data band, its image, its cells
        /// and text components, and finally its watermark. Declaration order alone does not make a
        /// component a child of that page.
        /// </summary>
        public StiPage Page1;
        public StiDataBand DataBlankRpt;
        public StiImage Image2;
        public StiTextInCells TextInCells55;
        public StiTextInCells TextInCells1;
        public StiTextInCells TextInCells172;
        public StiTextInCells TextInCells2;
        public StiTextInCells TextInCells3;
        public StiWatermark Page1_Watermark;
        public StiPage Page2;
        public StiDataBand Data1;
        public StiImage Image3;
        public StiTextInCells TextInCells4;
        public StiTextInCells TextInCells5;
        public StiText Text22;
        public StiText Text23;
        public StiText Text24;
        public StiText Text25;
        public StiText Text26;
        public StiTextInCells TextInCells7;
        public StiTextInCells TextInCells6;
        public StiTextInCells TextInCells8;
        public StiTextInCells TextInCells10;
        public StiTextInCells TextInCells9;
        public StiText Text27;
        public StiText Text28;
        public StiTextInCells TextInCells11;
        public StiTextInCells TextInCells12;
        public StiTextInCells TextInCells13;
        public StiTextInCells TextInCells14;
        public StiTextInCells TextInCells15;
        public StiTextInCells TextInCells16;
        public StiTextInCells TextInCells17;
        public StiTextInCells TextInCells18;
        public StiTextInCells TextInCells19;
        public StiText Text29;
        public StiText Text30;
        public StiText Text31;
        public StiText Text32;
        public StiText Text33;
        public StiTextInCells TextInCells20;
        public StiTextInCells TextInCells22;
        public StiTextInCells TextInCells21;
        public StiTextInCells TextInCells23;
        public StiTextInCells TextInCells24;
        public StiTextInCells TextInCells25;
        public StiTextInCells TextInCells26;
        public StiTextInCells TextInCells27;
        public StiTextInCells TextInCells28;
        public StiTextInCells TextInCells29;
        public StiText Text40;
        public StiText Text68;
        public StiText Text92;
        public StiTextInCells TextInCells118;
        public StiText Text71;
        public StiTextInCells TextInCells137;
        public StiWatermark Page2_Watermark;
        public StiPage Page3;
        public StiDataBand Data2;
        public StiImage Image4;
        public StiText Text39;
        public StiText Text42;
        public StiText Text43;
        public StiText Text41;
        public StiText Text44;
        public StiTextInCells TextInCells33;
        public StiTextInCells TextInCells34;
        public StiTextInCells TextInCells35;
        public StiTextInCells TextInCells36;
        public StiTextInCells TextInCells30;
        public StiTextInCells TextInCells31;
        public StiTextInCells TextInCells32;
        public StiTextInCells TextInCells37;
        public StiTextInCells TextInCells38;
        public StiTextInCells TextInCells39;
        public StiTextInCells TextInCells41;
        public StiTextInCells TextInCells40;
        public StiText Text66;
        public StiText Text67;
        public StiText Text34;
        public StiText Text35;
        public StiText Text36;
        public StiText Text37;
        public StiText Text38;
        public StiTextInCells TextInCells56;
        public StiTextInCells TextInCells125;
        public StiTextInCells TextInCells42;
        public StiTextInCells TextInCells58;
        public StiTextInCells TextInCells43;
        public StiTextInCells TextInCells44;
        public StiTextInCells TextInCells45;
        public StiTextInCells TextInCells46;
        public StiTextInCells TextInCells47;
        public StiTextInCells TextInCells48;
        public StiTextInCells TextInCells49;
        public StiText Text69;
        public StiText Text70;
        public StiTextInCells TextInCells72;
        public StiWatermark Page3_Watermark;
        public StiPage Page4;
        public StiDataBand DataBand3;
        public StiImage Image10;
        public StiTextInCells TextInCells75;
        public StiTextInCells TextInCells77;
        public StiTextInCells TextInCells91;
        public StiText Text72;
        public StiTextInCells TextInCells73;
        public StiTextInCells TextInCells78;
        public StiTextInCells TextInCells76;
        public StiTextInCells TextInCells112;
        public StiTextInCells TextInCells111;
        public StiTextInCells TextInCells74;
        public StiTextInCells TextInCells71;
        public StiTextInCells TextInCells70;
        public StiTextInCells TextInCells66;
        public StiTextInCells TextInCells67;
        public StiTextInCells TextInCells68;
        public StiWatermark Page4_Watermark;
        public StiPage Page5;
        public StiDataBand Data3;
        public StiImage Image5;
        public StiTextInCells TextInCells79;
        public StiTextInCells TextInCells81;
        public StiTextInCells TextInCells83;
        public StiTextInCells TextInCells85;
        public StiTextInCells TextInCells86;
        public StiTextInCells TextInCells87;
        public StiTextInCells TextInCells88;
        public StiTextInCells TextInCells89;
        public StiTextInCells TextInCells106;
        public StiTextInCells TextInCells107;
        public StiTextInCells TextInCells108;
        public StiTextInCells TextInCells110;
        public StiTextInCells TextInCells109;
        public StiTextInCells TextInCells84;
        public StiTextInCells TextInCells80;
        public StiText Text80;
        public StiTextInCells TextInCells82;
        public StiTextInCells TextInCells57;
        public StiTextInCells TextInCells64;
        public StiTextInCells TextInCells65;
        public StiWatermark Page5_Watermark;
        public StiPage Page6;
        public StiDataBand Data4;
        public StiImage Image6;
        public StiText Text1;
        public StiText Text8;
        public StiText Text15;
        public StiText Text2;
        public StiText Text9;
        public StiText Text16;
        public StiText Text3;
        public StiText Text10;
        public StiText Text17;
        public StiText Text4;
        public StiText Text11;
        public StiText Text18;
        public StiText Text5;
        public StiText Text12;
        public StiText Text19;
        public StiText Text6;
        public StiText Text13;
        public StiText Text20;
        public StiText Text7;
        public StiText Text14;
        public StiText Text21;
        public StiWatermark Page6_Watermark;
        public StiPage Page7;
        public StiDataBand Data5;
        public StiImage Image7;
        public StiText Text45;
        public StiText Text46;
        public StiText Text47;
        public StiText Text48;
        public StiText Text51;
        public StiText Text54;
        public StiText Text49;
        public StiText Text52;
        public StiText Text55;
        public StiText Text50;
        public StiText Text53;
        public StiText Text56;
        public StiText Text57;
        public StiText Text60;
        public StiText Text63;
        public StiText Text58;
        public StiText Text61;
        public StiText Text64;
        public StiText Text59;
        public StiText Text62;
        public StiText Text65;
        public StiWatermark Page7_Watermark;
        public StiPage Page8;
        public StiDataBand Data6;
        public StiImage Image8;
        public StiTextInCells TextInCells90;
        public StiTextInCells TextInCells96;
        public StiTextInCells TextInCells97;
        public StiTextInCells TextInCells100;
        public StiTextInCells TextInCells104;
        public StiTextInCells TextInCells105;
        public StiWatermark Page8_Watermark;
        public StiPage Page9;
        public StiDataBand DataBand1;
        public StiImage Image1;
        public StiTextInCells TextInCells50;
        public StiTextInCells TextInCells51;
        public StiTextInCells TextInCells52;
        public StiTextInCells TextInCells53;
        public StiTextInCells TextInCells54;
        public StiTextInCells TextInCells59;
        public StiWatermark Page9_Watermark;
        public StiPage Page10;
        public StiDataBand DataBand2;
        public StiImage Image9;
        public StiTextInCells TextInCells62;
        public StiTextInCells TextInCells130;
        public StiTextInCells TextInCells131;
        public StiTextInCells TextInCells132;
        public StiTextInCells TextInCells127;
        public StiTextInCells TextInCells60;
        public StiTextInCells TextInCells61;
        public StiTextInCells TextInCells63;
        public StiWatermark Page10_Watermark;
        public StiPrinterSettings Blank_CKHT_1B_PrinterSettings;
        /// <summary>
        /// This is the record every computed property and GetValue handler in this class
        /// dereferences. A null value here makes each of them throw NullReferenceException.
        /// </summary>
        public CKHT1ADataSource CKHT1A;
        public CKHT1ADetailSellerDataSource CKHT1ADetailSeller;
        public CKHT1ADetailBuyerDataSource CKHT1ADetailBuyer;
		#endregion StiReport Designer generated code - do not modify

        public bool IncludeTaxAgent;
        /// <summary>
        /// Read by the TextInCells55 and TextInCells172 Conditions handlers; when false, those two
        /// components keep their designed look.
        /// </summary>
        public bool IsPreSign;

        /// <summary>
        /// Maps the seller's numeric taxpayer type to the code printed on the form. Only 0 to 10
        /// and 12 are mapped; 0 and any unmapped type print as empty text. The same table is
        /// repeated in SNorTaxTypeStr, BTaxTypeStr, BNorTaxTypeStr and FTaxTypeStr, so a change to
        /// one code must be made in all five.
        /// </summary>
        public virtual string STaxTypeStr
        {
            get
            {
                // Switch takes condition/value pairs and returns the value paired with the first
                // true condition. Codes 6, 7 and 10 carry a leading space, so they fill two
                // characters like most codes, while code 8 yields a single character.
                return (StiFunctionsProgrammingShortcut.Switch(

                    CKHT1A.STaxType == 0, "",
                    CKHT1A.STaxType == 1, "SG",
                    CKHT1A.STaxType == 2, "OG",
                    CKHT1A.STaxType == 3, "TA",
                    CKHT1A.STaxType == 4, "TC",
                    CKHT1A.STaxType == 5, "TP",
                    CKHT1A.STaxType == 6, " F",
                    CKHT1A.STaxType == 7, " J",
                    CKHT1A.STaxType == 8, "C",
                    CKHT1A.STaxType == 9, "CS",
                    CKHT1A.STaxType == 10, " D",
                    CKHT1A.STaxType == 12, "TR"

                    ) ?? "").ToString();
            }
        }

        /// <summary>
        /// Same table as STaxTypeStr, applied to the seller's SNorTaxType field instead of
        /// STaxType.
        /// </summary>
        public virtual string SNorTaxTypeStr
        {
            get
            {
                return (StiFunctionsProgrammingShortcut.Switch(

                    CKHT1A.SNorTaxType == 0, "",
                    CKHT1A.SNorTaxType == 1, "SG",
                    CKHT1A.SNorTaxType == 2, "OG",
                    CKHT1A.SNorTaxType == 3, "TA",
                    CKHT1A.SNorTaxType == 4, "TC",
                    CKHT1A.SNorTaxType == 5, "TP",
                    CKHT1A.SNorTaxType == 6, " F",
                    CKHT1A.SNorTaxType == 7, " J",
                    CKHT1A.SNorTaxType == 8, "C",
                    CKHT1A.SNorTaxType == 9, "CS",
                    CKHT1A.SNorTaxType == 10, " D",
                    CKHT1A.SNorTaxType == 12, "TR"

                    ) ?? "").ToString();
            }
        }

        /// <summary>
        /// Same table, applied to the buyer's BTaxType field.
        /// </summary>
        public virtual string BTaxTypeStr
        {
            get
            {
                return (StiFunctionsProgrammingShortcut.Switch(

                    CKHT1A.BTaxType == 0, "",
                    CKHT1A.BTaxType == 1, "SG",
                    CKHT1A.BTaxType == 2, "OG",
                    CKHT1A.BTaxType == 3, "TA",
                    CKHT1A.BTaxType == 4, "TC",
                    CKHT1A.BTaxType == 5, "TP",
                    CKHT1A.BTaxType == 6, " F",
                    CKHT1A.BTaxType == 7, " J",
                    CKHT1A.BTaxType == 8, "C",
                    CKHT1A.BTaxType == 9, "CS",
                    CKHT1A.BTaxType == 10, " D",
                    CKHT1A.BTaxType == 12, "TR"

                    ) ?? "").ToString();
            }
        }

        /// <summary>
        /// Same table, applied to the buyer's BNorTaxType field.
        /// </summary>
        public virtual string BNorTaxTypeStr
        {
            get
            {
                return (StiFunctionsProgrammingShortcut.Switch(

                    CKHT1A.BNorTaxType == 0, "",
                    CKHT1A.BNorTaxType == 1, "SG",
                    CKHT1A.BNorTaxType == 2, "OG",
                    CKHT1A.BNorTaxType == 3, "TA",
                    CKHT1A.BNorTaxType == 4, "TC",
                    CKHT1A.BNorTaxType == 5, "TP",
                    CKHT1A.BNorTaxType == 6, " F",
                    CKHT1A.BNorTaxType == 7, " J",
                    CKHT1A.BNorTaxType == 8, "C",
                    CKHT1A.BNorTaxType == 9, "CS",
                    CKHT1A.BNorTaxType == 10, " D",
                    CKHT1A.BNorTaxType == 12, "TR"

                    ) ?? "").ToString();
            }
        }

        /// <summary>
        /// Chooses the text by SPOwnershipType. Type 0 gives the formatted portion followed by "%".
        /// Type 1 gives the same number with no sign. Type 2 gives SPOwnershipDesc as stored.
        /// </summary>
        public virtual string SellerPortionOfOwnership
        {
            get
            {
                // The inner Switch prints "0" for a zero portion whatever the scale, so a zero
                // portion under type 0 reads "0%", not "0.00%". For a nonzero portion,
                // SPortionOfOwnershipTDecimal picks how many decimals to show, and only scales 0
                // to 4 have a format. For example, 1234.5 at scale 2 formats as "1,234.50" under a
                // culture using comma grouping, and type 0 then gives "1,234.50%". Switch is an
                // ordinary method call, so all five format strings are evaluated on every read
                // before one is chosen.
                return StiFunctionsProgrammingShortcut.Switch(

                    CKHT1A.SPOwnershipType == 0, StiFunctionsProgrammingShortcut.Switch(CKHT1A.SPortionOfOwnership == 0, "0",
                                    CKHT1A.SPortionOfOwnershipTDecimal == 0, CKHT1A.SPortionOfOwnership.ToString("#,###,###,##0"),
                                    CKHT1A.SPortionOfOwnershipTDecimal == 1, CKHT1A.SPortionOfOwnership.ToString("#,###,###,##0.0"),
                                    CKHT1A.SPortionOfOwnershipTDecimal == 2, CKHT1A.SPortionOfOwnership.ToString("#,###,###,##0.00"),
                                    CKHT1A.SPortionOfOwnershipTDecimal == 3, CKHT1A.SPortionOfOwnership.ToString("#,###,###,##0.000"),
                                    CKHT1A.SPortionOfOwnershipTDecimal == 4, CKHT1A.SPortionOfOwnership.ToString("#,###,###,##0.0000")).ToString()
                                    + "%",
                    CKHT1A.SPOwnershipType == 1, StiFunctionsProgrammingShortcut.Switch(CKHT1A.SPortionOfOwnership == 0, "0",
                                    CKHT1A.SPortionOfOwnershipTDecimal == 0, CKHT1A.SPortionOfOwnership.ToString("#,###,###,##0"),
                                    CKHT1A.SPortionOfOwnershipTDecimal == 1, CKHT1A.SPortionOfOwnership.ToString("#,###,###,##0.0"),
                                    CKHT1A.SPortionOfOwnershipTDecimal == 2, CKHT1A.SPortionOfOwnership.ToString("#,###,###,##0.00"),
                                    CKHT1A.SPortionOfOwnershipTDecimal == 3, CKHT1A.SPortionOfOwnership.ToString("#,###,###,##0.000"),
                                    CKHT1A.SPortionOfOwnershipTDecimal == 4, CKHT1A.SPortionOfOwnership.ToString("#,###,###,##0.0000")).ToString(),
                    CKHT1A.SPOwnershipType == 2, CKHT1A.SPOwnershipDesc
                    ).ToString();
            }
        }

        /// <summary>
        /// Same shape as SellerPortionOfOwnership, driven by SPDisposalType, SPortionOfDisposal,
        /// SPortionOfDisposalTDecimal and SPDisposalDesc.
        /// </summary>
        public virtual string SellerPortionofDisposal
        {
            get
            {
                // For example, a disposal portion of 50 at scale 0 gives "50%" for type 0 and "50"
                // for type 1. A zero portion always prints as "0", followed by "%" under type 0.
                // The group separator and decimal mark come from the current culture, because the
                // ToString calls pass no culture.
                return StiFunctionsProgrammingShortcut.Switch(

                    CKHT1A.SPDisposalType == 0, StiFunctionsProgrammingShortcut.Switch(CKHT1A.SPortionOfDisposal == 0, "0",
                                    CKHT1A.SPortionOfDisposalTDecimal == 0, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0"),
                                    CKHT1A.SPortionOfDisposalTDecimal == 1, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.0"),
                                    CKHT1A.SPortionOfDisposalTDecimal == 2, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.00"),
                                    CKHT1A.SPortionOfDisposalTDecimal == 3, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.000"),
                                    CKHT1A.SPortionOfDisposalTDecimal == 4, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.0000")).ToString()
                                    + "%",
                    CKHT1A.SPDisposalType == 1, StiFunctionsProgrammingShortcut.Switch(CKHT1A.SPortionOfDisposal == 0, "0",
                                    CKHT1A.SPortionOfDisposalTDecimal == 0, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0"),
                                    CKHT1A.SPortionOfDisposalTDecimal == 1, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.0"),
                                    CKHT1A.SPortionOfDisposalTDecimal == 2, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.00"),
                                    CKHT1A.SPortionOfDisposalTDecimal == 3, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.000"),
                                    CKHT1A.SPortionOfDisposalTDecimal == 4, CKHT1A.SPortionOfDisposal.ToString("#,###,###,##0.0000")).ToString(),
                    CKHT1A.SPDisposalType == 2, CKHT1A.SPDisposalDesc
                    ).ToString();
            }
        }

        /// <summary>
        /// Same taxpayer-type table, applied to CKHT1A.FTaxType.
        /// </summary>
        public virtual string FTaxTypeStr
        {
            get
            {
                return (StiFunctionsProgrammingShortcut.Switch(

                    CKHT1A.FTaxType == 0, "",
                    CKHT1A.FTaxType == 1, "SG",
                    CKHT1A.FTaxType == 2, "OG",
                    CKHT1A.FTaxType == 3, "TA",
                    CKHT1A.FTaxType == 4, "TC",
                    CKHT1A.FTaxType == 5, "TP",
                    CKHT1A.FTaxType == 6, " F",
                    CKHT1A.FTaxType == 7, " J",
                    CKHT1A.FTaxType == 8, "C",
                    CKHT1A.FTaxType == 9, "CS",
                    CKHT1A.FTaxType == 10, " D",
                    CKHT1A.FTaxType == 12, "TR"

                    ) ?? "").ToString();
            }
        }

        /// <summary>
        /// Adds D7 and the four D8 parts. For example, with D7 = 100 and D8a to D8d = 10, 20, 0 and
        /// 5, the result is 135. Decimal addition throws OverflowException if the sum exceeds the
        /// decimal range.
        /// </summary>
        public virtual decimal D7AddD8All
        {
            get
            {
                return CKHT1A.D7 + CKHT1A.D8a + CKHT1A.D8b + CKHT1A.D8c + CKHT1A.D8d;
            }
        }

        /// <summary>
        /// Builds on D7AddD8All, so any change to that sum carries through here. Continuing the
        /// example above, with D10 = 30, D11 = 0 and D12 = 5, the result is 135 − 35 = 100. Nothing
        /// clamps the result, so it goes negative when D10 to D12 exceed the sum.
        /// </summary>
        public virtual decimal D7AddD8allMinusD10to12
        {
            get
            {
                return D7AddD8All - (CKHT1A.D10 + CKHT1A.D11 + CKHT1A.D12);
            }
        }

        /// <summary>
        /// Changes the component only when IsPreSign is true; otherwise the designed brushes, font
        /// and Enabled state stay in place. The casts require the sender to implement IStiTextBrush
        /// and IStiBrush and to be a StiComponent.
        /// </summary>
        private void TextInCells55_Conditions(object sender, System.EventArgs e)
        {
            if (IsPreSign)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                // The font is replaced with 8-point Arial under every permission flag before
                // Enabled is cleared on the next step.
                Stimulsoft.Report.Components.StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8f), Stimulsoft.Report.Components.StiConditionPermissions.All);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = false;
            }
        }

        /// <summary>
        /// Prints only the four-digit year of PDisposalDate; TextInCells172 prints the full date of
        /// the same field.
        /// </summary>
        public void TextInCells55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The third argument, true, is passed unchanged by every GetValue handler in this
            // class.
            e.Value = ToString(sender, CKHT1A.PDisposalDate.ToString("yyyy"), true);
        }

        /// <summary>
        /// ToUpper without arguments uses the current culture's casing rules, so the printed seller
        /// name can differ between machines with different cultures.
        /// </summary>
        public void TextInCells1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, CKHT1A.SName.ToUpper(), true);
        }

        /// <summary>
        /// Identical to TextInCells55_Conditions, so the two components always change together on
        /// the IsPreSign path; keep the two bodies in step.
        /// </summary>
        private void TextInCells172_Conditions(object sender, System.EventArgs e)
        {
            if (IsPreSign)
            {
                ((Stimulsoft.Report.Components.IStiTextBrush)sender).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Red);
                ((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
                Stimulsoft.Report.Components.StiConditionHelper.ApplyFont(sender, new System.Drawing.Font("Arial", 8f), Stimulsoft.Report.Components.StiConditionPermissions.All);
                ((Stimulsoft.Report.Components.StiComponent)sender).Enabled = false;
            }
        }

        public void TextInCells172__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // "ddMMyyyy" writes eight digits with no separators, two each for day and month and
            // four for the year, one digit per cell if the component holds eight cells.
            e.Value = ToString(sender, CKHT1A.PDisposalDate.ToString("ddMMyyyy"), true);
        }

        /// <summary>
        /// Buyer name, upper-cased with current-culture rules like the seller name in TextInCells1.
        /// </summary>
        public void TextInCells2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, CKHT1A.BName.ToUpper(), true);
        }

        public void TextInCells3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Uses the same eight-digit layout as TextInCells172, but with PrintDate in place of
            // PDisposalDate.
            e.Value = ToString(sender, CKHT1A.PrintDate.ToString("ddMMyyyy"), true);
        }

        /// <summary>
        /// Prints the seller's mapped taxpayer code, so unmapped STaxType values show as empty
        /// text.
        /// </summary>
        public void TextInCells4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, STaxTypeStr, true);
        }

        /// <summary>
        /// STaxRefNo is passed as stored, without upper-casing or reformatting.
        /// </summary>
        public void TextInCells5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = ToString(sender, CKHT1A.STaxRefNo, true);
        }

    }

}
