/*
 * Builds a Stimulsoft report of six A4 pages, measured in inches. Each page holds one data band
 * bound to the BlankRpt source, and each band holds one image docked to fill it, so every BlankRpt
 * row repeats that page's image. The constructor runs InitializeComponent once, which creates the
 * dictionary variables, pages, bands, images, watermarks, image resource entries and four typed
 * data sources. Nested data-source classes read columns of the current row by name and convert
 * them to typed values. Computed string properties turn CKHT2A tax-type codes into short labels
 * and format share values, and each is mirrored by a dictionary variable expression of the same
 * name.
 */
namespace Reports
{
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Components;
    using Stimulsoft.Report.Dictionary;
    using System;
    using System.Collections;
    using System.Drawing;
    using System.Drawing.Printing;
    
    
    /// <summary>
    /// Summary description for Blank_CKHT_2A.
    /// </summary>
    public class Blank_CKHT_2A : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Report-level flag mirrored by the IncludeTaxAgent dictionary variable.
        /// InitializeComponent registers that variable with the literal value "true", initialised
        /// by value rather than by expression, and then sets this field to true as well, so a new
        /// instance starts with both in agreement. Changing the default means editing the
        /// variable's literal and this assignment together.
        /// </summary>
        public bool IncludeTaxAgent;
        
        /// <summary>
        /// Follows the same pattern as IncludeTaxAgent but defaults to false. The IsPreSign
        /// variable is registered with the literal "false" and initialised by value, and the field
        /// is set to false right after the variable list is built.
        /// </summary>
        public bool IsPreSign;
        
        /// <summary>
        /// First page in print order. It is A4 at 8.27 by 11.69 inches, with margins of 0.65 left
        /// and right and 0.6 top and bottom, which leaves a printable area of 6.97 by 10.49 inches.
        /// DataCKHT2A is exactly that wide. Change the page size or margins together with the band
        /// and image rectangles, or the image stops filling the usable width.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page1New;
        
        /// <summary>
        /// Data band of Page1New, bound to BlankRpt, so it repeats once per BlankRpt row; with no
        /// rows it prints nothing and the page carries no image. It starts 0.16 inches down and
        /// measures 6.97 by 10.32 inches, so its bottom edge is at 0.16 + 10.32 = 10.48, just
        /// inside the 10.49-inch printable height. The empty Sort array and null master component
        /// and relation leave rows in source order, unlinked to any other band.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataCKHT2A;
        
        /// <summary>
        /// Image that fills DataCKHT2A through Fill docking and Stretch, with the same 6.97 by
        /// 10.32 inch rectangle as its band. Its Image is null in code; InitializeComponent adds a
        /// report resource entry that names Image7 and its Image property, so renaming the
        /// component also means renaming that entry.
        /// </summary>
        public Stimulsoft.Report.Components.StiImage Image7;
        
        /// <summary>
        /// Watermark attached to Page1New. It uses 100-point Arial and a black text brush with
        /// alpha 50 of 255, about 20 percent opacity, and no watermark text is set in code. The
        /// other five pages get watermarks built with the same font and brush.
        /// </summary>
        public Stimulsoft.Report.Components.StiWatermark Page1New_Watermark;
        
        /// <summary>
        /// Check-list page, second in print order. It keeps A4 size, with margins of 0.72 left, 0.7
        /// right, 0.9 top and 4 bottom. That leaves 8.27 - 1.42 = 6.85 by 11.69 - 4.9 = 6.79
        /// inches, so this page uses only the upper part of the sheet. DataBand1 matches the
        /// 6.85-inch width.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage PageCheckList;
        
        /// <summary>
        /// Band of PageCheckList over BlankRpt, 6.85 by 6.64 inches and placed 0.16 inches down;
        /// like the other five bands it repeats per BlankRpt row. Image1 is docked to fill it, so
        /// its rectangle and Image1's must change together.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataBand1;
        
        /// <summary>
        /// Fill-docked, stretched image of DataBand1 at 6.85 by 6.64 inches. Its picture is tied to
        /// the Image1 resource entry rather than set in code.
        /// </summary>
        public Stimulsoft.Report.Components.StiImage Image1;
        
        /// <summary>
        /// Watermark for PageCheckList, with the same 100-point Arial and 50-alpha black brush as
        /// Page1New_Watermark.
        /// </summary>
        public Stimulsoft.Report.Components.StiWatermark PageCheckList_Watermark;
        
        /// <summary>
        /// Third page in print order. Margins of 0.5 left and right, 0.6 top and 0.32 bottom give a
        /// printable area of 7.27 by 10.77 inches, wider than Page1New because the side margins are
        /// narrower.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page2New;
        
        /// <summary>
        /// Band of Page2New over BlankRpt, 7.27 by 10.6 inches starting 0.16 down. It ends at 10.76
        /// inches, inside the 10.77-inch printable height.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataCKHT2A2;
        
        /// <summary>
        /// Stretched, Fill-docked image of DataCKHT2A2, sized to the band and tied to the Image8
        /// resource entry.
        /// </summary>
        public Stimulsoft.Report.Components.StiImage Image8;
        
        /// <summary>
        /// Watermark for Page2New, built with the same values as the other page watermarks.
        /// </summary>
        public Stimulsoft.Report.Components.StiWatermark Page2New_Watermark;
        
        /// <summary>
        /// Fourth page, the same as Page2New except for a 0.4-inch bottom margin, which trims the
        /// printable height to 11.69 - 1.0 = 10.69 inches.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage Page3New;
        
        /// <summary>
        /// Band of Page3New over BlankRpt, 7.27 by 10.52 inches starting 0.16 down, so its bottom
        /// is at 10.68, inside the 10.69-inch printable height. It is 0.08 inches shorter than
        /// DataCKHT2A2, matching the 0.08-inch larger bottom margin (0.4 against 0.32).
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand DataCKHT2A3;
        
        /// <summary>
        /// Image of DataCKHT2A3, Fill-docked with Stretch and tied to the Image9 resource entry.
        /// </summary>
        public Stimulsoft.Report.Components.StiImage Image9;
        
        /// <summary>
        /// Watermark for Page3New, with the same font and 50-alpha black brush as the other pages.
        /// </summary>
        public Stimulsoft.Report.Components.StiWatermark Page3New_Watermark;
        
        /// <summary>
        /// Fifth page in print order. Margins of 0.43 on both sides, 0.45 top and 0.25 bottom give
        /// 7.41 by 10.99 printable inches, the widest area of the six pages, shared with
        /// PageLampiran2.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage PageLampiran1;
        
        /// <summary>
        /// Band of PageLampiran1 over BlankRpt, 7.41 by 10.8 inches starting 0.16 down. It ends at
        /// 10.96 inches, within the 10.99-inch printable height.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand Data4;
        
        /// <summary>
        /// Image5 fills Data4 through docking and Stretch, and the Image5 resource entry is tied to
        /// its Image property.
        /// </summary>
        public Stimulsoft.Report.Components.StiImage Image5;
        
        /// <summary>
        /// Watermark for PageLampiran1, with the same settings as every other page watermark.
        /// </summary>
        public Stimulsoft.Report.Components.StiWatermark PageLampiran1_Watermark;
        
        /// <summary>
        /// Last page in print order. It differs from PageLampiran1 only in a 0.46 top and 0.245
        /// bottom margin, leaving 7.41 by 10.985 inches.
        /// </summary>
        public Stimulsoft.Report.Components.StiPage PageLampiran2;
        
        /// <summary>
        /// Band of PageLampiran2 with the same 7.41 by 10.8 rectangle as Data4. It still fits,
        /// because 0.16 + 10.8 = 10.96 is below 10.985 inches.
        /// </summary>
        public Stimulsoft.Report.Components.StiDataBand Data5;
        
        /// <summary>
        /// Image6 is the Fill-docked, stretched image of Data5, tied to the Image6 resource entry.
        /// </summary>
        public Stimulsoft.Report.Components.StiImage Image6;
        
        /// <summary>
        /// Watermark for PageLampiran2, with the same settings as the other five.
        /// </summary>
        public Stimulsoft.Report.Components.StiWatermark PageLampiran2_Watermark;
        
        /// <summary>
        /// Created with default values in InitializeComponent and assigned to the report's
        /// PrinterSettings. Both refer to the same object, so settings changed through this field
        /// apply to the report.
        /// </summary>
        public Stimulsoft.Report.Print.StiPrinterSettings Blank_CKHT_2A_PrinterSettings;
        
        /// <summary>
        /// Typed source for the main CKHT2A table; every tax-type and share property on this report
        /// reads the current row through it. Its columns are registered in two AddRange calls, and
        /// it is the first source added to DataSources.
        /// </summary>
        public Blank_CKHT_2A.CKHT2ADataSource CKHT2A;
        
        /// <summary>
        /// Typed source over CKHT2ADetailSeller rows. Each row holds a PageNo and seven numbered
        /// sets of person fields. It is added to DataSources right after CKHT2A.
        /// </summary>
        public Blank_CKHT_2A.CKHT2ADetailSellerDataSource CKHT2ADetailSeller;
        
        /// <summary>
        /// Has the same columns as CKHT2ADetailSeller, read from the CKHT2ADetailBuyer table, and
        /// is added to DataSources right after the seller source.
        /// </summary>
        public Blank_CKHT_2A.CKHT2ADetailBuyerDataSource CKHT2ADetailBuyer;
        
        /// <summary>
        /// Source that drives all six data bands. Each band names BlankRpt as its DataSourceName,
        /// so its row count sets how many copies of each page's image print. Its only column is
        /// AgreeId.
        /// </summary>
        public Blank_CKHT_2A.BlankRptDataSource BlankRpt;
        
        /// <summary>
        /// Builds the whole layout, dictionary and data sources at construction.
        /// InitializeComponent must run before any computed property is read, because those
        /// properties dereference CKHT2A, which InitializeComponent creates.
        /// </summary>
        public Blank_CKHT_2A()
        {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Stimulsoft's Switch takes condition–value pairs and returns the value paired with the
        /// first true condition. Because it is an ordinary method call, all twelve comparisons run
        /// before it picks one, and each reads STaxType again through the CKHT2A accessor. For
        /// example, STaxType 4 makes the fifth condition the first true one, giving "TC". STaxType
        /// 6 gives " F" with its leading space kept, so any trimming or comparison against these
        /// labels must allow for it.
        /// </summary>
        public virtual string STaxTypeStr
        {
            get
            {
                // Maps the seller tax-type code to the short label printed on the form. Code 11
                // and any code above 12 match no branch and print as empty text; any new code
                // that needs a label needs a branch here and in the matching
                // STaxTypeStr dictionary expression in InitializeComponent.
                return (Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                            ((0 == this.CKHT2A.STaxType)), 
                            "", 
                            ((1 == this.CKHT2A.STaxType)), 
                            "SG", 
                            ((2 == this.CKHT2A.STaxType)), 
                            "OG", 
                            ((3 == this.CKHT2A.STaxType)), 
                            "TA", 
                            ((4 == this.CKHT2A.STaxType)), 
                            "TC", 
                            ((5 == this.CKHT2A.STaxType)), 
                            "TP", 
                            ((6 == this.CKHT2A.STaxType)), 
                            " F", 
                            ((7 == this.CKHT2A.STaxType)), 
                            " J", 
                            ((8 == this.CKHT2A.STaxType)), 
                            "C", 
                            ((9 == this.CKHT2A.STaxType)), 
                            "CS", 
                            ((10 == this.CKHT2A.STaxType)), 
                            " D", 
                            ((12 == this.CKHT2A.STaxType)), 
                            "TR") ?? "").ToString();
            }
        }
        
        /// <summary>
        /// Uses the same code-to-label table as STaxTypeStr, read from SNorTaxType. For example,
        /// SNorTaxType 2 yields "OG". A code such as 13 matches no pair, so Switch yields no value
        /// and the ?? turns that into empty text. The SNorTaxTypeStr dictionary variable holds the
        /// same table as an expression string, so a new code must be added in both places.
        /// </summary>
        public virtual string SNorTaxTypeStr
        {
            get
            {
                return (Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                            ((0 == this.CKHT2A.SNorTaxType)), 
                            "", 
                            ((1 == this.CKHT2A.SNorTaxType)), 
                            "SG", 
                            ((2 == this.CKHT2A.SNorTaxType)), 
                            "OG", 
                            ((3 == this.CKHT2A.SNorTaxType)), 
                            "TA", 
                            ((4 == this.CKHT2A.SNorTaxType)), 
                            "TC", 
                            ((5 == this.CKHT2A.SNorTaxType)), 
                            "TP", 
                            ((6 == this.CKHT2A.SNorTaxType)), 
                            " F", 
                            ((7 == this.CKHT2A.SNorTaxType)), 
                            " J", 
                            ((8 == this.CKHT2A.SNorTaxType)), 
                            "C", 
                            ((9 == this.CKHT2A.SNorTaxType)), 
                            "CS", 
                            ((10 == this.CKHT2A.SNorTaxType)), 
                            " D", 
                            ((12 == this.CKHT2A.SNorTaxType)), 
                            "TR") ?? "").ToString();
            }
        }
        
        /// <summary>
        /// Same code-to-label table, applied to the buyer's tax type. Code 11 and codes above 12
        /// have no branch and print as empty text.
        /// </summary>
        public virtual string BTaxTypeStr
        {
            get
            {
                // Worked case: BTaxType 12 reaches the last pair and yields "TR". BTaxType 0 also
                // yields empty text, but through its own "" pair rather than through the ??
                // fallback, so removing that pair would leave the output unchanged.
                return (Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                            ((0 == this.CKHT2A.BTaxType)), 
                            "", 
                            ((1 == this.CKHT2A.BTaxType)), 
                            "SG", 
                            ((2 == this.CKHT2A.BTaxType)), 
                            "OG", 
                            ((3 == this.CKHT2A.BTaxType)), 
                            "TA", 
                            ((4 == this.CKHT2A.BTaxType)), 
                            "TC", 
                            ((5 == this.CKHT2A.BTaxType)), 
                            "TP", 
                            ((6 == this.CKHT2A.BTaxType)), 
                            " F", 
                            ((7 == this.CKHT2A.BTaxType)), 
                            " J", 
                            ((8 == this.CKHT2A.BTaxType)), 
                            "C", 
                            ((9 == this.CKHT2A.BTaxType)), 
                            "CS", 
                            ((10 == this.CKHT2A.BTaxType)), 
                            " D", 
                            ((12 == this.CKHT2A.BTaxType)), 
                            "TR") ?? "").ToString();
            }
        }
        
        /// <summary>
        /// Label for BNorTaxType, using the same table as the other tax-type properties. For
        /// example, BNorTaxType 8 yields the single letter "C" and 9 yields "CS". Adding a code
        /// means adding a pair here and in the BNorTaxTypeStr expression string that
        /// InitializeComponent registers.
        /// </summary>
        public virtual string BNorTaxTypeStr
        {
            get
            {
                return (Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                            ((0 == this.CKHT2A.BNorTaxType)), 
                            "", 
                            ((1 == this.CKHT2A.BNorTaxType)), 
                            "SG", 
                            ((2 == this.CKHT2A.BNorTaxType)), 
                            "OG", 
                            ((3 == this.CKHT2A.BNorTaxType)), 
                            "TA", 
                            ((4 == this.CKHT2A.BNorTaxType)), 
                            "TC", 
                            ((5 == this.CKHT2A.BNorTaxType)), 
                            "TP", 
                            ((6 == this.CKHT2A.BNorTaxType)), 
                            " F", 
                            ((7 == this.CKHT2A.BNorTaxType)), 
                            " J", 
                            ((8 == this.CKHT2A.BNorTaxType)), 
                            "C", 
                            ((9 == this.CKHT2A.BNorTaxType)), 
                            "CS", 
                            ((10 == this.CKHT2A.BNorTaxType)), 
                            " D", 
                            ((12 == this.CKHT2A.BNorTaxType)), 
                            "TR") ?? "").ToString();
            }
        }
        
        /// <summary>
        /// Builds the buyer's ownership share text from BPOwnershipType: 0 appends "%", 1 gives the
        /// bare number, 2 returns BPOwnershipDesc unchanged, and 3 appends " unit(s)". The number
        /// comes from an inner Switch on BPortionOfOwnershipTDecimal, which picks a format with 0
        /// to 4 decimal places, except that an exact zero always prints "0". Examples: type 0,
        /// share 33.3333 and TDecimal 4 give "33.3333%"; type 3, share 2500 and TDecimal 0 give
        /// "2,500 unit(s)"; type 0 with share 0 gives "0%".
        /// </summary>
        public virtual string BuyerPortionOfOwnership
        {
            get
            {
                // Every argument is built before the outer Switch chooses, so each of the three
                // inner Switch calls formats the share in all five styles on every read. The zero
                // pair comes first, so a share of 0 prints "0", not "0.00", whatever the decimal
                // count. A nonzero share that rounds away, such as 0.4 with TDecimal 0, also
                // prints "0", but through the "#,###,###,##0" format. Grouping follows the current
                // culture's group size, so 12345678901 prints "12,345,678,901" under an English
                // culture.
                return Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                            ((0 == this.CKHT2A.BPOwnershipType)), 
                            (Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                                        (0 == this.CKHT2A.BPortionOfOwnership), 
                                        "0", 
                                        (0 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0"), 
                                        (1 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0.0"), 
                                        (2 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0.00"), 
                                        (3 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0.000"), 
                                        (4 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0.0000")).ToString() 
                            + "%"), 
                            (1 == this.CKHT2A.BPOwnershipType), 
                            Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                                        (0 == this.CKHT2A.BPortionOfOwnership), 
                                        "0", 
                                        (0 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0"), 
                                        (1 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0.0"), 
                                        (2 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0.00"), 
                                        (3 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0.000"), 
                                        (4 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0.0000")).ToString(), 
                            (2 == this.CKHT2A.BPOwnershipType), 
                            this.CKHT2A.BPOwnershipDesc, 
                            (3 == this.CKHT2A.BPOwnershipType), 
                            (Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                                        (0 == this.CKHT2A.BPortionOfOwnership), 
                                        "0", 
                                        (0 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0"), 
                                        (1 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0.0"), 
                                        (2 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0.00"), 
                                        (3 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0.000"), 
                                        (4 == this.CKHT2A.BPortionOfOwnershipTDecimal), 
                                        this.CKHT2A.BPortionOfOwnership.ToString("#,###,###,##0.0000")).ToString() 
                            + " unit(s)")).ToString();
            }
        }
        
        /// <summary>
        /// Builds the buyer's disposal share text from BPDisposalType: 0 gives "%", 1 gives the bare
        /// number, 2 gives BPDisposalDesc, and 3 gives " unit(s)", as in the ownership and seller
        /// properties. Any other type matches no branch and ends in
        /// ToString() on null.
        /// </summary>
        public virtual string BuyerPortionOfDisposal
        {
            get
            {
                // Worked cases for the buyer disposal share. BPDisposalType 1, BPortionOfDisposal
                // 0.5 and BPortionOfDisposalTDecimal 1 pick "#,###,###,##0.0" and print "0.5",
                // since the 0 before the point forces a leading digit. Type 0 with 12.3456 and
                // TDecimal 2 rounds to two places and prints "12.35%". The group and decimal
                // separators come from the current culture, so other cultures print different
                // characters.
                return Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                            ((0 == this.CKHT2A.BPDisposalType)), 
                            (Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                                        (0 == this.CKHT2A.BPortionOfDisposal), 
                                        "0", 
                                        (0 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0"), 
                                        (1 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0.0"), 
                                        (2 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0.00"), 
                                        (3 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0.000"), 
                                        (4 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0.0000")).ToString() 
                            + "%"), 
                            (1 == this.CKHT2A.BPDisposalType), 
                            Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                                        (0 == this.CKHT2A.BPortionOfDisposal), 
                                        "0", 
                                        (0 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0"), 
                                        (1 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0.0"), 
                                        (2 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0.00"), 
                                        (3 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0.000"), 
                                        (4 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0.0000")).ToString(), 
                            (2 == this.CKHT2A.BPDisposalType), 
                            this.CKHT2A.BPDisposalDesc, 
                            (3 == this.CKHT2A.BPDisposalType), 
                            (Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                                        (0 == this.CKHT2A.BPortionOfDisposal), 
                                        "0", 
                                        (0 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0"), 
                                        (1 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0.0"), 
                                        (2 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0.00"), 
                                        (3 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0.000"), 
                                        (4 == this.CKHT2A.BPortionOfDisposalTDecimal), 
                                        this.CKHT2A.BPortionOfDisposal.ToString("#,###,###,##0.0000")).ToString() 
                            + " unit(s)")).ToString();
            }
        }
        
        /// <summary>
        /// Label for the FTaxType column of CKHT2A, using the same twelve pairs as the party tax
        /// types; FTaxType 3 gives "TA" and 5 gives "TP". Codes without a pair fall back to empty
        /// text through ??. The FTaxTypeStr dictionary expression carries the same table as text
        /// and must be edited alongside this one.
        /// </summary>
        public virtual string FTaxTypeStr
        {
            get
            {
                return (Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                            ((0 == this.CKHT2A.FTaxType)), 
                            "", 
                            ((1 == this.CKHT2A.FTaxType)), 
                            "SG", 
                            ((2 == this.CKHT2A.FTaxType)), 
                            "OG", 
                            ((3 == this.CKHT2A.FTaxType)), 
                            "TA", 
                            ((4 == this.CKHT2A.FTaxType)), 
                            "TC", 
                            ((5 == this.CKHT2A.FTaxType)), 
                            "TP", 
                            ((6 == this.CKHT2A.FTaxType)), 
                            " F", 
                            ((7 == this.CKHT2A.FTaxType)), 
                            " J", 
                            ((8 == this.CKHT2A.FTaxType)), 
                            "C", 
                            ((9 == this.CKHT2A.FTaxType)), 
                            "CS", 
                            ((10 == this.CKHT2A.FTaxType)), 
                            " D", 
                            ((12 == this.CKHT2A.FTaxType)), 
                            "TR") ?? "").ToString();
            }
        }
        
        /// <summary>
        /// Seller counterpart of BuyerPortionOfDisposal, reading SPDisposalType,
        /// SPortionOfDisposal, SPortionOfDisposalTDecimal and SPDisposalDesc. Type 0 adds "%", 1
        /// prints the number alone, 2 prints the description text, and 3 adds " unit(s)". The
        /// decimal-count selection, the zero shortcut and the culture-dependent grouping work as in
        /// the buyer share properties.
        /// </summary>
        public virtual string SellerPortionOfDisposal
        {
            get
            {
                // Trace: SPDisposalType 3, SPortionOfDisposal 1234567.891 and TDecimal 3 fail the
                // zero test, skip decimal counts 0, 1 and 2, stop at 3 and give "1,234,567.891",
                // to which the outer Switch appends " unit(s)". With SPDisposalType 2 the result
                // is SPDisposalDesc exactly as stored, and the formatted strings built for the
                // other types are discarded.
                return Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                            ((0 == this.CKHT2A.SPDisposalType)), 
                            (Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                                        (0 == this.CKHT2A.SPortionOfDisposal), 
                                        "0", 
                                        (0 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0"), 
                                        (1 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0.0"), 
                                        (2 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0.00"), 
                                        (3 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0.000"), 
                                        (4 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0.0000")).ToString() 
                            + "%"), 
                            (1 == this.CKHT2A.SPDisposalType), 
                            Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                                        (0 == this.CKHT2A.SPortionOfDisposal), 
                                        "0", 
                                        (0 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0"), 
                                        (1 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0.0"), 
                                        (2 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0.00"), 
                                        (3 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0.000"), 
                                        (4 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0.0000")).ToString(), 
                            (2 == this.CKHT2A.SPDisposalType), 
                            this.CKHT2A.SPDisposalDesc, 
                            (3 == this.CKHT2A.SPDisposalType), 
                            (Stimulsoft.Report.Dictionary.StiFunctionsProgrammingShortcut.Switch(
                                        (0 == this.CKHT2A.SPortionOfDisposal), 
                                        "0", 
                                        (0 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0"), 
                                        (1 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0.0"), 
                                        (2 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0.00"), 
                                        (3 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0.000"), 
                                        (4 == this.CKHT2A.SPortionOfDisposalTDecimal), 
                                        this.CKHT2A.SPortionOfDisposal.ToString("#,###,###,##0.0000")).ToString() 
                            + " unit(s)")).ToString();
            }
        }

        /// <summary>
        /// Builds the whole report object graph in one pass. It creates the data-source objects
        /// first, then the dictionary variables, whose expression strings are the text forms of
        /// this class's computed properties and must be edited with them. Next come report settings
        /// in inches, the six pages with their bands, images and watermarks, the image resources,
        /// and the parent and page links. Last, each container's component list and the page list
        /// are cleared and then filled, so only the listed children remain. Print order follows the
        /// Pages list, from Page1New to PageLampiran2.
        /// </summary>
        private void InitializeComponent()
        {
            this.BlankRpt = new Reports.Blank_CKHT_2A.BlankRptDataSource();
            this.CKHT2ADetailBuyer = new Reports.Blank_CKHT_2A.CKHT2ADetailBuyerDataSource();
            this.CKHT2ADetailSeller = new Reports.Blank_CKHT_2A.CKHT2ADetailSellerDataSource();
            this.CKHT2A = new Reports.Blank_CKHT_2A.CKHT2ADataSource();
            base.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "STaxTypeStr", "STaxTypeStr", "", typeof(string), "(Switch(CKHT2A.STaxType == 0, \"\",CKHT2A.STaxType == 1, \"SG\",CKHT2A.STaxType == 2, \"OG\",C" +
                            "KHT2A.STaxType == 3, \"TA\",CKHT2A.STaxType == 4, \"TC\",CKHT2A.STaxType == 5, \"TP\",CKHT2A.STaxType" +
                            " == 6, \" F\",CKHT2A.STaxType == 7, \" J\",CKHT2A.STaxType == 8, \"C\",CKHT2A.STaxType == 9, \"CS\",C" +
                            "KHT2A.STaxType == 10, \" D\",CKHT2A.STaxType == 12, \"TR\")).ToString()", true, Stimulsoft.Report.Dictionary.StiVariableInitBy.Expression, false, new Stimulsoft.Report.Dictionary.StiDialogInfo(Stimulsoft.Report.Dictionary.StiDateTimeType.DateAndTime, "", true, new string[0], new string[0]), null, false, Stimulsoft.Report.Dictionary.StiSelectionMode.FromVariable));
            base.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "SNorTaxTypeStr", "SNorTaxTypeStr", "", typeof(string), "(Switch(CKHT2A.SNorTaxType == 0, \"\",CKHT2A.SNorTaxType == 1, \"SG\",CKHT2A.SNorTaxType == 2, \"O" +
                            "G\",CKHT2A.SNorTaxType == 3, \"TA\",CKHT2A.SNorTaxType == 4, \"TC\",CKHT2A.SNorTaxType == 5, \"TP\",CK" +
                            "HT2A.SNorTaxType == 6, \" F\",CKHT2A.SNorTaxType == 7, \" J\",CKHT2A.SNorTaxType == 8, \"C\",CKHT2A.SN" +
                            "orTaxType == 9, \"CS\",CKHT2A.SNorTaxType == 10, \" D\",CKHT2A.SNorTaxType == 12, \"TR\")).ToString()" +
                            "", true, Stimulsoft.Report.Dictionary.StiVariableInitBy.Expression, false, new Stimulsoft.Report.Dictionary.StiDialogInfo(Stimulsoft.Report.Dictionary.StiDateTimeType.DateAndTime, "", true, new string[0], new string[0]), null, false, Stimulsoft.Report.Dictionary.StiSelectionMode.FromVariable));
            base.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BTaxTypeStr", "BTaxTypeStr", "", typeof(string), "(Switch(CKHT2A.BTaxType == 0, \"\",CKHT2A.BTaxType == 1, \"SG\",CKHT2A.BTaxType == 2, \"OG\",C" +
                            "KHT2A.BTaxType == 3, \"TA\",CKHT2A.BTaxType == 4, \"TC\",CKHT2A.BTaxType == 5, \"TP\",CKHT2A.BTaxType" +
                            " == 6, \" F\",CKHT2A.BTaxType == 7, \" J\",CKHT2A.BTaxType == 8, \"C\",CKHT2A.BTaxType == 9, \"CS\",CKHT" +
                            "2A.BTaxType == 10, \" D\",CKHT2A.BTaxType == 12, \"TR\")).ToString()", true, Stimulsoft.Report.Dictionary.StiVariableInitBy.Expression, false, new Stimulsoft.Report.Dictionary.StiDialogInfo(Stimulsoft.Report.Dictionary.StiDateTimeType.DateAndTime, "", true, new string[0], new string[0]), null, false, Stimulsoft.Report.Dictionary.StiSelectionMode.FromVariable));
            base.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BNorTaxTypeStr", "BNorTaxTypeStr", "", typeof(string), "(Switch(CKHT2A.BNorTaxType == 0, \"\",CKHT2A.BNorTaxType == 1, \"SG\",CKHT2A.BNorTaxType == 2, \"O" +
                            "G\",CKHT2A.BNorTaxType == 3, \"TA\",CKHT2A.BNorTaxType == 4, \"TC\",CKHT2A.BNorTaxType == 5, \"TP\",CK" +
                            "HT2A.BNorTaxType == 6, \" F\",CKHT2A.BNorTaxType == 7, \" J\",CKHT2A.BNorTaxType == 8, \"C\",CKHT2A.BNo" +
                            "rTaxType == 9, \"CS\",CKHT2A.BNorTaxType == 10, \" D\",CKHT2A.BNorTaxType == 12, \"TR\")).ToString()", true, Stimulsoft.Report.Dictionary.StiVariableInitBy.Expression, false, new Stimulsoft.Report.Dictionary.StiDialogInfo(Stimulsoft.Report.Dictionary.StiDateTimeType.DateAndTime, "", true, new string[0], new string[0]), null, false, Stimulsoft.Report.Dictionary.StiSelectionMode.FromVariable));
            base.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BuyerPortionOfOwnership", "BuyerPortionOfOwnership", "", typeof(string), "(Switch(CKHT2A.BPOwnershipType == 0,(Switch(CKHT2A.BPortionOfOwnership == 0, \"0\", CKHT2A" +
                            ".BPortionOfOwnershipTDecimal == 0, CKHT2A.BPortionOfOwnership.ToString(\"#,###,###,##0\"),CKHT" +
                            "2A.BPortionOfOwnershipTDecimal == 1, CKHT2A.BPortionOfOwnership.ToString(\"#,###,###,##0.0\")" +
                            ",CKHT2A.BPortionOfOwnershipTDecimal == 2, CKHT2A.BPortionOfOwnership.ToString(\"#,###,###,##0" +
                            ".00\"),CKHT2A.BPortionOfOwnershipTDecimal == 3, CKHT2A.BPortionOfOwnership.ToString(\"#,###,##" +
                            "#,##0.000\"),CKHT2A.BPortionOfOwnershipTDecimal == 4, CKHT2A.BPortionOfOwnership.ToString(\"#," +
                            "###,###,##0.0000\"))).ToString() + \"%\", CKHT2A.BPOwnershipType == 1, (Switch(CKHT2A.B" +
                            "PortionOfOwnership == 0, \"0\", CKHT2A.BPortionOfOwnershipTDecimal == 0, CKHT2A.BPortionOfOwn" +
                            "ership.ToString(\"#,###,###,##0\"),CKHT2A.BPortionOfOwnershipTDecimal == 1, CKHT2A.BPortionOf" +
                            "Ownership.ToString(\"#,###,###,##0.0\"),CKHT2A.BPortionOfOwnershipTDecimal == 2, CKHT2A.BPortio" +
                            "nOfOwnership.ToString(\"#,###,###,##0.00\"),CKHT2A.BPortionOfOwnershipTDecimal == 3, CKHT2A.BPort" +
                            "ionOfOwnership.ToString(\"#,###,###,##0.000\"),CKHT2A.BPortionOfOwnershipTDecimal == 4, CKHT2A.BPo" +
                            "rtionOfOwnership.ToString(\"#,###,###,##0.0000\"))).ToString(),CKHT2A.BPOwnershipType == 2, CKHT2" +
                            "A.BPOwnershipDesc,CKHT2A.BPOwnershipType == 3,(Switch(CKHT2A.BPortionOfOwnership == 0, \"0\", CKHT2" +
                            "A.BPortionOfOwnershipTDecimal == 0, CKHT2A.BPortionOfOwnership.ToString(\"#,###,###,##0\"),CKHT2" +
                            "A.BPortionOfOwnershipTDecimal == 1, CKHT2A.BPortionOfOwnership.ToString(\"#,###,###,##0.0\"" +
                            "),CKHT2A.BPortionOfOwnershipTDecimal == 2, CKHT2A.BPortionOfOwnership.ToString(\"#,###,###,##0" +
                            ".00\"),CKHT2A.BPortionOfOwnershipTDecimal == 3, CKHT2A.BPortionOfOwnership.ToString(\"#,###,###" +
                            ",##0.000\"),CKHT2A.BPortionOfOwnershipTDecimal == 4, CKHT2A.BPortionOfOwnership.ToString(\"#,##" +
                            "#,###,##0.0000\"))).ToString() + \" unit(s)\")).ToString()", true, Stimulsoft.Report.Dictionary.StiVariableInitBy.Expression, false, new Stimulsoft.Report.Dictionary.StiDialogInfo(Stimulsoft.Report.Dictionary.StiDateTimeType.DateAndTime, "", true, new string[0], new string[0]), null, false, Stimulsoft.Report.Dictionary.StiSelectionMode.FromVariable));
            base.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "BuyerPortionOfDisposal", "BuyerPortionOfDisposal", "", typeof(string), "(Switch(CKHT2A.BPDisposalType == 0,(Switch(CKHT2A.BPortionOfDisposal == 0, \"0\"," +
                            " CKHT2A.BPortionOfDisposalTDecimal == 0, CKHT2A.BPortionOfDisposal.ToString(\"#,###,###,##" +
                            "0\"),CKHT2A.BPortionOfDisposalTDecimal == 1, CKHT2A.BPortionOfDisposal.ToString(\"#,###,###" +
                            ",##0.0\"),CKHT2A.BPortionOfDisposalTDecimal == 2, CKHT2A.BPortionOfDisposal.ToString(\"#,###" +
                            ",###,##0.00\"),CKHT2A.BPortionOfDisposalTDecimal == 3, CKHT2A.BPortionOfDisposal.ToString(\"#" +
                            ",###,###,##0.000\"),CKHT2A.BPortionOfDisposalTDecimal == 4, CKHT2A.BPortionOfDisposal.ToStrin" +
                            "g(\"#,###,###,##0.0000\"))).ToString() + \"%\", CKHT2A.BPDisposalType == 1, (Switch" +
                            "(CKHT2A.BPortionOfDisposal == 0, \"0\", CKHT2A.BPortionOfDisposalTDecimal == 0, CKHT2" +
                            "A.BPortionOfDisposal.ToString(\"#,###,###,##0\"),CKHT2A.BPortionOfDisposalTDecimal == 1, CKH" +
                            "T2A.BPortionOfDisposal.ToString(\"#,###,###,##0.0\"),CKHT2A.BPortionOfDisposalTDecimal == 2, C" +
                            "KHT2A.BPortionOfDisposal.ToString(\"#,###,###,##0.00\"),CKHT2A.BPortionOfDisposalTDecimal == 3" +
                            ", CKHT2A.BPortionOfDisposal.ToString(\"#,###,###,##0.000\"),CKHT2A.BPortionOfDisposalTDecimal == 4" +
                            ", CKHT2A.BPortionOfDisposal.ToString(\"#,###,###,##0.0000\"))).ToString(),CKHT2A.BP" +
                            "DisposalType == 2, CKHT2A.BPDisposalDesc)).ToString()", true, Stimulsoft.Report.Dictionary.StiVariableInitBy.Expression, false, new Stimulsoft.Report.Dictionary.StiDialogInfo(Stimulsoft.Report.Dictionary.StiDateTimeType.DateAndTime, "", true, new string[0], new string[0]), null, false, Stimulsoft.Report.Dictionary.StiSelectionMode.FromVariable));
            base.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "FTaxTypeStr", "FTaxTypeStr", "", typeof(string), "(Switch(CKHT2A.FTaxType == 0, \"\",CKHT2A.FTaxType == 1, \"SG\",CKHT2A.FTaxType == 2, \"OG\",C" +
                            "KHT2A.FTaxType == 3, \"TA\",CKHT2A.FTaxType == 4, \"TC\",CKHT2A.FTaxType == 5, \"TP\",CKHT2A.FTaxType" +
                            " == 6, \" F\",CKHT2A.FTaxType == 7, \" J\",CKHT2A.FTaxType == 8, \"C\",CKHT2A.FTaxType == 9, \"CS\",CK" +
                            "HT2A.FTaxType == 10, \" D\",CKHT2A.FTaxType == 12, \"TR\")).ToString()", true, Stimulsoft.Report.Dictionary.StiVariableInitBy.Expression, false, new Stimulsoft.Report.Dictionary.StiDialogInfo(Stimulsoft.Report.Dictionary.StiDateTimeType.DateAndTime, "", true, new string[0], new string[0]), null, false, Stimulsoft.Report.Dictionary.StiSelectionMode.FromVariable));
            base.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "IncludeTaxAgent", "IncludeTaxAgent", "", typeof(bool), "true", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false, new Stimulsoft.Report.Dictionary.StiDialogInfo(Stimulsoft.Report.Dictionary.StiDateTimeType.DateAndTime, "", true, new string[0], new string[0]), null, false, Stimulsoft.Report.Dictionary.StiSelectionMode.FromVariable));
            base.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "SellerPortionOfDisposal", "SellerPortionOfDisposal", "", typeof(string), "(Switch(CKHT2A.SPDisposalType == 0,(Switch(CKHT2A.SPortionOfDisposal == 0, \"0\", CKHT2A" +
                            ".SPortionOfDisposalTDecimal == 0, CKHT2A.SPortionOfDisposal.ToString(\"#,###,###,##0\"),CKHT" +
                            "2A.SPortionOfDisposalTDecimal == 1, CKHT2A.SPortionOfDisposal.ToString(\"#,###,###,##0.0\")" +
                            ",CKHT2A.SPortionOfDisposalTDecimal == 2, CKHT2A.SPortionOfDisposal.ToString(\"#,###,###,##0" +
                            ".00\"),CKHT2A.SPortionOfDisposalTDecimal == 3, CKHT2A.SPortionOfDisposal.ToString(\"#,###,###" +
                            ",##0.000\"),CKHT2A.SPortionOfDisposalTDecimal == 4, CKHT2A.SPortionOfDisposal.ToString(\"#,##" +
                            "#,###,##0.0000\"))).ToString() + \"%\", CKHT2A.SPDisposalType == 1, (Switch(CKHT2A" +
                            ".SPortionOfDisposal == 0, \"0\", CKHT2A.SPortionOfDisposalTDecimal == 0, CKHT2A.SPortionOfDisp" +
                            "osal.ToString(\"#,###,###,##0\"),CKHT2A.SPortionOfDisposalTDecimal == 1, CKHT2A.SPortionOfDispos" +
                            "al.ToString(\"#,###,###,##0.0\"),CKHT2A.SPortionOfDisposalTDecimal == 2, CKHT2A.SPortionOfDispo" +
                            "sal.ToString(\"#,###,###,##0.00\"),CKHT2A.SPortionOfDisposalTDecimal == 3, CKHT2A.SPortionOfDispos" +
                            "al.ToString(\"#,###,###,##0.000\"),CKHT2A.SPortionOfDisposalTDecimal == 4, CKHT2A.SPortionOfDispo" +
                            "sal.ToString(\"#,###,###,##0.0000\"))).ToString(),CKHT2A.SPDisposalType == 2, CKHT" +
                            "2A.SPDisposalDesc,CKHT2A.SPDisposalType == 3,(Switch(CKHT2A.SPortionOfDisposal == 0, \"0\", CKHT" +
                            "2A.SPortionOfDisposalTDecimal == 0, CKHT2A.SPortionOfDisposal.ToString(\"#,###,###,##0\"),C" +
                            "KHT2A.SPortionOfDisposalTDecimal == 1, CKHT2A.SPortionOfDisposal.ToString(\"#,###,###,##0.0\"),CKHT2A" +
                            ".SPortionOfDisposalTDecimal == 2, CKHT2A.SPortionOfDisposal.ToString(\"#,###,###,##0.00\"),C" +
                            "KHT2A.SPortionOfDisposalTDecimal == 3, CKHT2A.SPortionOfDisposal.ToString(\"#,###,###,##0.000\"),CKH" +
                            "T2A.SPortionOfDisposalTDecimal == 4, CKHT2A.SPortionOfDisposal.ToString(\"#,###,###,##0.0000\"" +
                            "))).ToString() + \" unit(s)\")).ToString()", true, Stimulsoft.Report.Dictionary.StiVariableInitBy.Expression, false, new Stimulsoft.Report.Dictionary.StiDialogInfo(Stimulsoft.Report.Dictionary.StiDateTimeType.DateAndTime, "", true, new string[0], new string[0]), null, false, Stimulsoft.Report.Dictionary.StiSelectionMode.FromVariable));
            base.Dictionary.Variables.Add(new Stimulsoft.Report.Dictionary.StiVariable("", "IsPreSign", "IsPreSign", "", typeof(bool), "false", false, Stimulsoft.Report.Dictionary.StiVariableInitBy.Value, false, new Stimulsoft.Report.Dictionary.StiDialogInfo(Stimulsoft.Report.Dictionary.StiDateTimeType.DateAndTime, "", true, new string[0], new string[0]), null, false, Stimulsoft.Report.Dictionary.StiSelectionMode.FromVariable));
            this.NeedsCompiling = false;
            this.IncludeTaxAgent = true;
            this.IsPreSign = false;
            this.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReferencedAssemblies = new string[] {
                    "System.Dll",
                    "System.Drawing.Dll",
                    "System.Windows.Forms.Dll",
                    "System.Data.Dll",
                    "System.Xml.Dll",
                    "Stimulsoft.Controls.Dll",
                    "Stimulsoft.Base.Dll",
                    "Stimulsoft.Report.Dll"};
            this.ReportAlias = "Blank CKHT 2A";
            this.ReportChanged = new System.DateTime(2021, 2, 9, 18, 13, 38, 0);
            this.ReportCreated = new System.DateTime(2010, 4, 18, 14, 13, 56, 0);
            this.ReportFile = "D:\\RPGT\\RPGT\\RPGT\\StimulReport\\2021\\BlankCKHT2A.mrt";
            this.ReportGuid = "fb038c47a99845799fe1c72e9453cfe2";
            this.ReportName = "Blank CKHT 2A";
            this.ReportUnit = Stimulsoft.Report.StiReportUnitType.Inches;
            this.ReportVersion = "2016.3.0";
            this.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Page1New = new Stimulsoft.Report.Components.StiPage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1New)).Guid = "057e04ae89c14c38a6fa9b506d153824";
            ((Stimulsoft.Report.StiBase)(this.Page1New)).Name = "Page1New";
            this.Page1New.PageHeight = 11.69;
            this.Page1New.PageWidth = 8.27;
            this.Page1New.PaperSize = System.Drawing.Printing.PaperKind.A4;
            ((Stimulsoft.Report.Components.StiContainer)(this.Page1New)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.Page1New)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataCKHT2A = new Stimulsoft.Report.Components.StiDataBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.16, 6.97, 10.32);
            this.DataCKHT2A.DataSourceName = "BlankRpt";
            ((Stimulsoft.Report.StiBase)(this.DataCKHT2A)).Name = "DataCKHT2A";
            this.DataCKHT2A.Sort = new string[0];
            ((Stimulsoft.Report.Components.StiContainer)(this.DataCKHT2A)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.DataCKHT2A)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataCKHT2A.BusinessObjectGuid = null;
            this.Image7 = new Stimulsoft.Report.Components.StiImage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Image7)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6.97, 10.32);
            ((Stimulsoft.Report.Components.StiComponent)(this.Image7)).DockStyle = Stimulsoft.Report.Components.StiDockStyle.Fill;
            ((Stimulsoft.Report.StiBase)(this.Image7)).Name = "Image7";
            ((Stimulsoft.Report.Components.StiView)(this.Image7)).Stretch = true;
            ((Stimulsoft.Report.Components.StiView)(this.Image7)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiView)(this.Image7)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiComponent)(this.Image7)).Guid = null;
            this.Image7.Image = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image7)).Interaction = null;
            this.Image7.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.DataCKHT2A.DataRelationName = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A)).Interaction = null;
            this.DataCKHT2A.MasterComponent = null;
            this.Page1New.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1New)).Interaction = null;
            this.Page1New.Margins = new Stimulsoft.Report.Components.StiMargins(0.65, 0.65, 0.6, 0.6);
            this.Page1New_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1New_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1New_Watermark.Image = null;
            this.Page1New_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.PageCheckList = new Stimulsoft.Report.Components.StiPage();
            ((Stimulsoft.Report.Components.StiComponent)(this.PageCheckList)).Guid = "53a0b9965bbb4921b5507388a6556ecf";
            ((Stimulsoft.Report.StiBase)(this.PageCheckList)).Name = "PageCheckList";
            this.PageCheckList.PageHeight = 11.69;
            this.PageCheckList.PageWidth = 8.27;
            this.PageCheckList.PaperSize = System.Drawing.Printing.PaperKind.A4;
            ((Stimulsoft.Report.Components.StiContainer)(this.PageCheckList)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.PageCheckList)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataBand1 = new Stimulsoft.Report.Components.StiDataBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.16, 6.85, 6.64);
            this.DataBand1.DataSourceName = "BlankRpt";
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Guid = "30834b487299400e9a02f99b4bef4c94";
            ((Stimulsoft.Report.StiBase)(this.DataBand1)).Name = "DataBand1";
            this.DataBand1.Sort = new string[0];
            ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataBand1.BusinessObjectGuid = null;
            this.Image1 = new Stimulsoft.Report.Components.StiImage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Image1)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 6.85, 6.64);
            ((Stimulsoft.Report.Components.StiComponent)(this.Image1)).DockStyle = Stimulsoft.Report.Components.StiDockStyle.Fill;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image1)).Guid = "0aee3f938a904e70b7bd1ae470323602";
            ((Stimulsoft.Report.StiBase)(this.Image1)).Name = "Image1";
            ((Stimulsoft.Report.Components.StiView)(this.Image1)).Stretch = true;
            ((Stimulsoft.Report.Components.StiView)(this.Image1)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiView)(this.Image1)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Image1.Image = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image1)).Interaction = null;
            this.Image1.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.DataBand1.DataRelationName = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Interaction = null;
            this.DataBand1.MasterComponent = null;
            this.PageCheckList.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageCheckList)).Interaction = null;
            this.PageCheckList.Margins = new Stimulsoft.Report.Components.StiMargins(0.72, 0.7, 0.9, 4);
            this.PageCheckList_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.PageCheckList_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.PageCheckList_Watermark.Image = null;
            this.PageCheckList_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Page2New = new Stimulsoft.Report.Components.StiPage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Page2New)).Guid = "4bbe177dba7340aeb670c831804c85e8";
            ((Stimulsoft.Report.StiBase)(this.Page2New)).Name = "Page2New";
            this.Page2New.PageHeight = 11.69;
            this.Page2New.PageWidth = 8.27;
            this.Page2New.PaperSize = System.Drawing.Printing.PaperKind.A4;
            ((Stimulsoft.Report.Components.StiContainer)(this.Page2New)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.Page2New)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataCKHT2A2 = new Stimulsoft.Report.Components.StiDataBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.16, 7.27, 10.6);
            this.DataCKHT2A2.DataSourceName = "BlankRpt";
            ((Stimulsoft.Report.StiBase)(this.DataCKHT2A2)).Name = "DataCKHT2A2";
            this.DataCKHT2A2.Sort = new string[0];
            ((Stimulsoft.Report.Components.StiContainer)(this.DataCKHT2A2)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.DataCKHT2A2)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataCKHT2A2.BusinessObjectGuid = null;
            this.Image8 = new Stimulsoft.Report.Components.StiImage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Image8)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 7.27, 10.6);
            ((Stimulsoft.Report.Components.StiComponent)(this.Image8)).DockStyle = Stimulsoft.Report.Components.StiDockStyle.Fill;
            ((Stimulsoft.Report.StiBase)(this.Image8)).Name = "Image8";
            ((Stimulsoft.Report.Components.StiView)(this.Image8)).Stretch = true;
            ((Stimulsoft.Report.Components.StiView)(this.Image8)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiView)(this.Image8)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiComponent)(this.Image8)).Guid = null;
            this.Image8.Image = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image8)).Interaction = null;
            this.Image8.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.DataCKHT2A2.DataRelationName = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A2)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A2)).Interaction = null;
            this.DataCKHT2A2.MasterComponent = null;
            this.Page2New.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page2New)).Interaction = null;
            this.Page2New.Margins = new Stimulsoft.Report.Components.StiMargins(0.5, 0.5, 0.6, 0.32);
            this.Page2New_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page2New_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page2New_Watermark.Image = null;
            this.Page2New_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Page3New = new Stimulsoft.Report.Components.StiPage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Page3New)).Guid = "d525022072004973912ca973838bd679";
            ((Stimulsoft.Report.StiBase)(this.Page3New)).Name = "Page3New";
            this.Page3New.PageHeight = 11.69;
            this.Page3New.PageWidth = 8.27;
            this.Page3New.PaperSize = System.Drawing.Printing.PaperKind.A4;
            ((Stimulsoft.Report.Components.StiContainer)(this.Page3New)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.Page3New)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataCKHT2A3 = new Stimulsoft.Report.Components.StiDataBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.16, 7.27, 10.52);
            this.DataCKHT2A3.DataSourceName = "BlankRpt";
            ((Stimulsoft.Report.StiBase)(this.DataCKHT2A3)).Name = "DataCKHT2A3";
            this.DataCKHT2A3.Sort = new string[0];
            ((Stimulsoft.Report.Components.StiContainer)(this.DataCKHT2A3)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.DataCKHT2A3)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.DataCKHT2A3.BusinessObjectGuid = null;
            this.Image9 = new Stimulsoft.Report.Components.StiImage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Image9)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 7.27, 10.52);
            ((Stimulsoft.Report.Components.StiComponent)(this.Image9)).DockStyle = Stimulsoft.Report.Components.StiDockStyle.Fill;
            ((Stimulsoft.Report.StiBase)(this.Image9)).Name = "Image9";
            ((Stimulsoft.Report.Components.StiView)(this.Image9)).Stretch = true;
            ((Stimulsoft.Report.Components.StiView)(this.Image9)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiView)(this.Image9)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiComponent)(this.Image9)).Guid = null;
            this.Image9.Image = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image9)).Interaction = null;
            this.Image9.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.DataCKHT2A3.DataRelationName = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A3)).Guid = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A3)).Interaction = null;
            this.DataCKHT2A3.MasterComponent = null;
            this.Page3New.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page3New)).Interaction = null;
            this.Page3New.Margins = new Stimulsoft.Report.Components.StiMargins(0.5, 0.5, 0.6, 0.4);
            this.Page3New_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page3New_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page3New_Watermark.Image = null;
            this.Page3New_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.PageLampiran1 = new Stimulsoft.Report.Components.StiPage();
            ((Stimulsoft.Report.Components.StiComponent)(this.PageLampiran1)).Guid = "cc9eb2bb5b0044288a27a929ee523e0f";
            ((Stimulsoft.Report.StiBase)(this.PageLampiran1)).Name = "PageLampiran1";
            this.PageLampiran1.PageHeight = 11.69;
            this.PageLampiran1.PageWidth = 8.27;
            this.PageLampiran1.PaperSize = System.Drawing.Printing.PaperKind.A4;
            ((Stimulsoft.Report.Components.StiContainer)(this.PageLampiran1)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.PageLampiran1)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Data4 = new Stimulsoft.Report.Components.StiDataBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.Data4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.16, 7.41, 10.8);
            this.Data4.DataSourceName = "BlankRpt";
            ((Stimulsoft.Report.Components.StiComponent)(this.Data4)).Guid = "a7827e656d6046699e180afd0289cc9a";
            ((Stimulsoft.Report.StiBase)(this.Data4)).Name = "Data4";
            this.Data4.Sort = new string[0];
            ((Stimulsoft.Report.Components.StiContainer)(this.Data4)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.Data4)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Data4.BusinessObjectGuid = null;
            this.Image5 = new Stimulsoft.Report.Components.StiImage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Image5)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 7.41, 10.8);
            ((Stimulsoft.Report.Components.StiComponent)(this.Image5)).DockStyle = Stimulsoft.Report.Components.StiDockStyle.Fill;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image5)).Guid = "0247ee0288034dd2bfb02745606ebb44";
            ((Stimulsoft.Report.StiBase)(this.Image5)).Name = "Image5";
            ((Stimulsoft.Report.Components.StiView)(this.Image5)).Stretch = true;
            ((Stimulsoft.Report.Components.StiView)(this.Image5)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiView)(this.Image5)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Image5.Image = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image5)).Interaction = null;
            this.Image5.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Data4.DataRelationName = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data4)).Interaction = null;
            this.Data4.MasterComponent = null;
            this.PageLampiran1.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageLampiran1)).Interaction = null;
            this.PageLampiran1.Margins = new Stimulsoft.Report.Components.StiMargins(0.43, 0.43, 0.45, 0.25);
            this.PageLampiran1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.PageLampiran1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.PageLampiran1_Watermark.Image = null;
            this.PageLampiran1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.PageLampiran2 = new Stimulsoft.Report.Components.StiPage();
            ((Stimulsoft.Report.Components.StiComponent)(this.PageLampiran2)).Guid = "f8810bdc68494ca1b9f743f6b74674f5";
            ((Stimulsoft.Report.StiBase)(this.PageLampiran2)).Name = "PageLampiran2";
            this.PageLampiran2.PageHeight = 11.69;
            this.PageLampiran2.PageWidth = 8.27;
            this.PageLampiran2.PaperSize = System.Drawing.Printing.PaperKind.A4;
            ((Stimulsoft.Report.Components.StiContainer)(this.PageLampiran2)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.PageLampiran2)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Data5 = new Stimulsoft.Report.Components.StiDataBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.Data5)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.16, 7.41, 10.8);
            this.Data5.DataSourceName = "BlankRpt";
            ((Stimulsoft.Report.Components.StiComponent)(this.Data5)).Guid = "e0e6a7141c614ab190faf85303b8f3ad";
            ((Stimulsoft.Report.StiBase)(this.Data5)).Name = "Data5";
            this.Data5.Sort = new string[0];
            ((Stimulsoft.Report.Components.StiContainer)(this.Data5)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.Data5)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Data5.BusinessObjectGuid = null;
            this.Image6 = new Stimulsoft.Report.Components.StiImage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Image6)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 7.41, 10.8);
            ((Stimulsoft.Report.Components.StiComponent)(this.Image6)).DockStyle = Stimulsoft.Report.Components.StiDockStyle.Fill;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image6)).Guid = "efeec59e14584e378d84b8ea72b81fc4";
            ((Stimulsoft.Report.StiBase)(this.Image6)).Name = "Image6";
            ((Stimulsoft.Report.Components.StiView)(this.Image6)).Stretch = true;
            ((Stimulsoft.Report.Components.StiView)(this.Image6)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiView)(this.Image6)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Image6.Image = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image6)).Interaction = null;
            this.Image6.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Data5.DataRelationName = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data5)).Interaction = null;
            this.Data5.MasterComponent = null;
            this.PageLampiran2.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageLampiran2)).Interaction = null;
            this.PageLampiran2.Margins = new Stimulsoft.Report.Components.StiMargins(0.43, 0.43, 0.46, 0.245);
            this.PageLampiran2_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.PageLampiran2_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.PageLampiran2_Watermark.Image = null;
            this.PageLampiran2_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            this.Blank_CKHT_2A_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportImage = null;
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image7.res", "Image7", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image1.res", "Image1", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image8.res", "Image8", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image9.res", "Image9", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image5.res", "Image5", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.ReportResources.Add(new Stimulsoft.Report.StiReportResource("Image6.res", "Image6", "Image", Stimulsoft.Report.StiReportResourceType.Image));
            this.PrinterSettings = this.Blank_CKHT_2A_PrinterSettings;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page1New)).Report = this;
            this.Page1New.Watermark = this.Page1New_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A)).Page = this.Page1New;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A)).Parent = this.Page1New;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image7)).Page = this.Page1New;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image7)).Parent = this.DataCKHT2A;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageCheckList)).Report = this;
            this.PageCheckList.Watermark = this.PageCheckList_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Page = this.PageCheckList;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand1)).Parent = this.PageCheckList;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image1)).Page = this.PageCheckList;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image1)).Parent = this.DataBand1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page2New)).Report = this;
            this.Page2New.Watermark = this.Page2New_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A2)).Page = this.Page2New;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A2)).Parent = this.Page2New;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image8)).Page = this.Page2New;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image8)).Parent = this.DataCKHT2A2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page3New)).Report = this;
            this.Page3New.Watermark = this.Page3New_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A3)).Page = this.Page3New;
            ((Stimulsoft.Report.Components.StiComponent)(this.DataCKHT2A3)).Parent = this.Page3New;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image9)).Page = this.Page3New;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image9)).Parent = this.DataCKHT2A3;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageLampiran1)).Report = this;
            this.PageLampiran1.Watermark = this.PageLampiran1_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data4)).Page = this.PageLampiran1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data4)).Parent = this.PageLampiran1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image5)).Page = this.PageLampiran1;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image5)).Parent = this.Data4;
            ((Stimulsoft.Report.Components.StiComponent)(this.PageLampiran2)).Report = this;
            this.PageLampiran2.Watermark = this.PageLampiran2_Watermark;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data5)).Page = this.PageLampiran2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data5)).Parent = this.PageLampiran2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image6)).Page = this.PageLampiran2;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image6)).Parent = this.Data5;
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.DataCKHT2A)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.DataCKHT2A)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Image7});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Page1New)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.Page1New)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.DataCKHT2A});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.DataBand1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.DataBand1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Image1});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.PageCheckList)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.PageCheckList)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.DataBand1});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.DataCKHT2A2)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.DataCKHT2A2)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Image8});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Page2New)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.Page2New)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.DataCKHT2A2});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.DataCKHT2A3)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.DataCKHT2A3)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Image9});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Page3New)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.Page3New)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.DataCKHT2A3});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Data4)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.Data4)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Image5});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.PageLampiran1)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.PageLampiran1)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Data4});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.Data5)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.Data5)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Image6});
            ((System.Collections.CollectionBase)(((Stimulsoft.Report.Components.StiContainer)(this.PageLampiran2)).Components)).Clear();
            ((Stimulsoft.Report.Components.StiContainer)(this.PageLampiran2)).Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Data5});
            ((System.Collections.CollectionBase)(this.Pages)).Clear();
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        this.Page1New,
                        this.PageCheckList,
                        this.Page2New,
                        this.Page3New,
                        this.PageLampiran1,
                        this.PageLampiran2});
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.CKHT2A)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("AgreeId", "AgreeId", "AgreeId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PropertyId", "PropertyId", "PropertyId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BPersonId", "BPersonId", "BPersonId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("RPGTRate", "RPGTRate", "RPGTRate", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("AgreementNo", "AgreementNo", "AgreementNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SName", "SName", "SName", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SAcquiredDate", "SAcquiredDate", "SAcquiredDate", typeof(System.DateTime), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("STaxType", "STaxType", "STaxType", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("STaxRefNo", "STaxRefNo", "STaxRefNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SUseCardId", "SUseCardId", "SUseCardId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SCardNo", "SCardNo", "SCardNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SOldICNo", "SOldICNo", "SOldICNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SDateOfBirth", "SDateOfBirth", "SDateOfBirth", typeof(System.DateTime), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("STelNo0", "STelNo0", "STelNo0", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("STelNo1", "STelNo1", "STelNo1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SIsMalaysiaCitizen", "SIsMalaysiaCitizen", "SIsMalaysiaCitizen", typeof(bool), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SIsPermanentResident", "SIsPermanentResident", "SIsPermanentResident", typeof(bool), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SCorAddress", "SCorAddress", "SCorAddress", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SCorPostCode", "SCorPostCode", "SCorPostCode", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SCorTown", "SCorTown", "SCorTown", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SCorState", "SCorState", "SCorState", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SPortionOfOwnership", "SPortionOfOwnership", "SPortionOfOwnership", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SPortionOfDisposal", "SPortionOfDisposal", "SPortionOfDisposal", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SPOwnershipType", "SPOwnershipType", "SPOwnershipType", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SPDisposalType", "SPDisposalType", "SPDisposalType", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SPOwnershipDesc", "SPOwnershipDesc", "SPOwnershipDesc", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SPDisposalDesc", "SPDisposalDesc", "SPDisposalDesc", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SHaveNominee", "SHaveNominee", "SHaveNominee", typeof(bool), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNomineeName", "SNomineeName", "SNomineeName", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorTaxType", "SNorTaxType", "SNorTaxType", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorTaxRefNo", "SNorTaxRefNo", "SNorTaxRefNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorUseCardId", "SNorUseCardId", "SNorUseCardId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorCardNo", "SNorCardNo", "SNorCardNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorOldICNo", "SNorOldICNo", "SNorOldICNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorDateOfBirth", "SNorDateOfBirth", "SNorDateOfBirth", typeof(System.DateTime), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorTelNo0", "SNorTelNo0", "SNorTelNo0", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorTelNo1", "SNorTelNo1", "SNorTelNo1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorCorAddress", "SNorCorAddress", "SNorCorAddress", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorCorPostCode", "SNorCorPostCode", "SNorCorPostCode", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorCorTown", "SNorCorTown", "SNorCorTown", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorCorState", "SNorCorState", "SNorCorState", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SRelationshipId", "SRelationshipId", "SRelationshipId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SRelationshipDesc", "SRelationshipDesc", "SRelationshipDesc", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SUnabsorbLosses", "SUnabsorbLosses", "SUnabsorbLosses", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("STaxRelief", "STaxRelief", "STaxRelief", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PrintDate", "PrintDate", "PrintDate", typeof(System.DateTime), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BName", "BName", "BName", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BAcquiredDate", "BAcquiredDate", "BAcquiredDate", typeof(System.DateTime), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BTaxType", "BTaxType", "BTaxType", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BTaxRefNo", "BTaxRefNo", "BTaxRefNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BUseCardId", "BUseCardId", "BUseCardId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BCardNo", "BCardNo", "BCardNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BOldICNo", "BOldICNo", "BOldICNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BDateOfBirth", "BDateOfBirth", "BDateOfBirth", typeof(System.DateTime), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BTelNo0", "BTelNo0", "BTelNo0", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BTelNo1", "BTelNo1", "BTelNo1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BIsMalaysiaCitizen", "BIsMalaysiaCitizen", "BIsMalaysiaCitizen", typeof(bool), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BIsPermanentResident", "BIsPermanentResident", "BIsPermanentResident", typeof(bool), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BCorAddress", "BCorAddress", "BCorAddress", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BCorPostCode", "BCorPostCode", "BCorPostCode", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BCorTown", "BCorTown", "BCorTown", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BCorState", "BCorState", "BCorState", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BHaveNominee", "BHaveNominee", "BHaveNominee", typeof(bool), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BNomineeName", "BNomineeName", "BNomineeName", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BNorTaxType", "BNorTaxType", "BNorTaxType", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BNorTaxRefNo", "BNorTaxRefNo", "BNorTaxRefNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BNorUseCardId", "BNorUseCardId", "BNorUseCardId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BNorCardNo", "BNorCardNo", "BNorCardNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BNorOldICNo", "BNorOldICNo", "BNorOldICNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BNorDateOfBirth", "BNorDateOfBirth", "BNorDateOfBirth", typeof(System.DateTime), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BNorTelNo0", "BNorTelNo0", "BNorTelNo0", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BNorTelNo1", "BNorTelNo1", "BNorTelNo1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BNorCorAddress", "BNorCorAddress", "BNorCorAddress", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BNorCorPostCode", "BNorCorPostCode", "BNorCorPostCode", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BNorCorTown", "BNorCorTown", "BNorCorTown", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BNorCorState", "BNorCorState", "BNorCorState", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BRelationshipId", "BRelationshipId", "BRelationshipId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BRelationshipDesc", "BRelationshipDesc", "BRelationshipDesc", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BPortionOfOwnership", "BPortionOfOwnership", "BPortionOfOwnership", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BPortionOfDisposal", "BPortionOfDisposal", "BPortionOfDisposal", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BPOwnershipType", "BPOwnershipType", "BPOwnershipType", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BPDisposalType", "BPDisposalType", "BPDisposalType", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BPOwnershipDesc", "BPOwnershipDesc", "BPOwnershipDesc", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BPDisposalDesc", "BPDisposalDesc", "BPDisposalDesc", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PRealPropertyCompName", "PRealPropertyCompName", "PRealPropertyCompName", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PLotNo", "PLotNo", "PLotNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PIsShare", "PIsShare", "PIsShare", typeof(bool), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PTitle", "PTitle", "PTitle", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PIsLot", "PIsLot", "PIsLot", typeof(bool), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PLotArea", "PLotArea", "PLotArea", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PLotAreaDesc", "PLotAreaDesc", "PLotAreaDesc", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PSectionId", "PSectionId", "PSectionId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PSectionDesc", "PSectionDesc", "PSectionDesc", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PMukim", "PMukim", "PMukim", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PDistrict", "PDistrict", "PDistrict", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PPropertyState", "PPropertyState", "PPropertyState", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PStatusId", "PStatusId", "PStatusId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("POtherStatus", "POtherStatus", "POtherStatus", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PAddress", "PAddress", "PAddress", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PPostCode", "PPostCode", "PPostCode", typeof(string), null)});
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.CKHT2A)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PTown", "PTown", "PTown", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PState", "PState", "PState", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PConstructionDate", "PConstructionDate", "PConstructionDate", typeof(System.DateTime), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PDisposalDate", "PDisposalDate", "PDisposalDate", typeof(System.DateTime), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PTypeOfBuilding", "PTypeOfBuilding", "PTypeOfBuilding", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PIssuedShare", "PIssuedShare", "PIssuedShare", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PAcquiredShare", "PAcquiredShare", "PAcquiredShare", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PMarketValue", "PMarketValue", "PMarketValue", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FFirmName", "FFirmName", "FFirmName", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FTelNo1", "FTelNo1", "FTelNo1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FTelNo0", "FTelNo0", "FTelNo0", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FTaxType", "FTaxType", "FTaxType", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FTaxRefNo", "FTaxRefNo", "FTaxRefNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FEmail", "FEmail", "FEmail", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FState", "FState", "FState", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FTown", "FTown", "FTown", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FPostCode", "FPostCode", "FPostCode", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("FAddress", "FAddress", "FAddress", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("TotalSection21BAmt", "TotalSection21BAmt", "TotalSection21BAmt", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("LHDNMAmt", "LHDNMAmt", "LHDNMAmt", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Section21BDate", "Section21BDate", "Section21BDate", typeof(System.DateTime), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Section21BReceiptNo", "Section21BReceiptNo", "Section21BReceiptNo", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BTypeOfPayment", "BTypeOfPayment", "BTypeOfPayment", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SPortionOfDisposalTDecimal", "SPortionOfDisposalTDecimal", "SPortionOfDisposalTDecimal", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BPortionOfDisposalTDecimal", "BPortionOfDisposalTDecimal", "BPortionOfDisposalTDecimal", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BPortionOfOwnershipTDecimal", "BPortionOfOwnershipTDecimal", "BPortionOfOwnershipTDecimal", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PSection21BShowInForm", "PSection21BShowInForm", "PSection21BShowInForm", typeof(bool), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PLotAreaTDecimal", "PLotAreaTDecimal", "PLotAreaTDecimal", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("DisposalPrice", "DisposalPrice", "DisposalPrice", typeof(decimal), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SEmail", "SEmail", "SEmail", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorEmail", "SNorEmail", "SNorEmail", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BEmail", "BEmail", "BEmail", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorIsPermanentResident", "SNorIsPermanentResident", "SNorIsPermanentResident", typeof(bool), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("SNorIsMalaysiaCitizen", "SNorIsMalaysiaCitizen", "SNorIsMalaysiaCitizen", typeof(bool), null)});
            this.DataSources.Add(this.CKHT2A);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.CKHT2ADetailSeller)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("AgreeId", "AgreeId", "AgreeId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PropertyId", "PropertyId", "PropertyId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BPersonId", "BPersonId", "BPersonId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PageNo", "PageNo", "PageNo", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId1", "PersonId1", "PersonId1", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId2", "PersonId2", "PersonId2", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId3", "PersonId3", "PersonId3", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId4", "PersonId4", "PersonId4", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId5", "PersonId5", "PersonId5", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId6", "PersonId6", "PersonId6", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId7", "PersonId7", "PersonId7", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId1", "UseCardId1", "UseCardId1", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId2", "UseCardId2", "UseCardId2", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId3", "UseCardId3", "UseCardId3", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId4", "UseCardId4", "UseCardId4", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId5", "UseCardId5", "UseCardId5", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId6", "UseCardId6", "UseCardId6", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId7", "UseCardId7", "UseCardId7", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo1", "CardNo1", "CardNo1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo2", "CardNo2", "CardNo2", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo3", "CardNo3", "CardNo3", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo4", "CardNo4", "CardNo4", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo5", "CardNo5", "CardNo5", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo6", "CardNo6", "CardNo6", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo7", "CardNo7", "CardNo7", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress1", "CorAddress1", "CorAddress1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress2", "CorAddress2", "CorAddress2", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress3", "CorAddress3", "CorAddress3", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress4", "CorAddress4", "CorAddress4", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress5", "CorAddress5", "CorAddress5", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress6", "CorAddress6", "CorAddress6", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress7", "CorAddress7", "CorAddress7", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState1", "CorState1", "CorState1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState2", "CorState2", "CorState2", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState3", "CorState3", "CorState3", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState4", "CorState4", "CorState4", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState5", "CorState5", "CorState5", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState6", "CorState6", "CorState6", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState7", "CorState7", "CorState7", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown1", "CorTown1", "CorTown1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown2", "CorTown2", "CorTown2", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown3", "CorTown3", "CorTown3", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown4", "CorTown4", "CorTown4", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown5", "CorTown5", "CorTown5", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown6", "CorTown6", "CorTown6", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown7", "CorTown7", "CorTown7", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode1", "CorPostCode1", "CorPostCode1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode2", "CorPostCode2", "CorPostCode2", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode3", "CorPostCode3", "CorPostCode3", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode4", "CorPostCode4", "CorPostCode4", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode5", "CorPostCode5", "CorPostCode5", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode6", "CorPostCode6", "CorPostCode6", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode7", "CorPostCode7", "CorPostCode7", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name1", "Name1", "Name1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name2", "Name2", "Name2", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name3", "Name3", "Name3", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name4", "Name4", "Name4", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name5", "Name5", "Name5", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name6", "Name6", "Name6", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name7", "Name7", "Name7", typeof(string), null)});
            this.DataSources.Add(this.CKHT2ADetailSeller);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.CKHT2ADetailBuyer)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("AgreeId", "AgreeId", "AgreeId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PropertyId", "PropertyId", "PropertyId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("BPersonId", "BPersonId", "BPersonId", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PageNo", "PageNo", "PageNo", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId1", "PersonId1", "PersonId1", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId2", "PersonId2", "PersonId2", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId3", "PersonId3", "PersonId3", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId4", "PersonId4", "PersonId4", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId5", "PersonId5", "PersonId5", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId6", "PersonId6", "PersonId6", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId7", "PersonId7", "PersonId7", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId1", "UseCardId1", "UseCardId1", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId2", "UseCardId2", "UseCardId2", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId3", "UseCardId3", "UseCardId3", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId4", "UseCardId4", "UseCardId4", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId5", "UseCardId5", "UseCardId5", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId6", "UseCardId6", "UseCardId6", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("UseCardId7", "UseCardId7", "UseCardId7", typeof(int), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo1", "CardNo1", "CardNo1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo2", "CardNo2", "CardNo2", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo3", "CardNo3", "CardNo3", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo4", "CardNo4", "CardNo4", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo5", "CardNo5", "CardNo5", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo6", "CardNo6", "CardNo6", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CardNo7", "CardNo7", "CardNo7", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress1", "CorAddress1", "CorAddress1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress2", "CorAddress2", "CorAddress2", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress3", "CorAddress3", "CorAddress3", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress4", "CorAddress4", "CorAddress4", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress5", "CorAddress5", "CorAddress5", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress6", "CorAddress6", "CorAddress6", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorAddress7", "CorAddress7", "CorAddress7", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState1", "CorState1", "CorState1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState2", "CorState2", "CorState2", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState3", "CorState3", "CorState3", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState4", "CorState4", "CorState4", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState5", "CorState5", "CorState5", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState6", "CorState6", "CorState6", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorState7", "CorState7", "CorState7", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown1", "CorTown1", "CorTown1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown2", "CorTown2", "CorTown2", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown3", "CorTown3", "CorTown3", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown4", "CorTown4", "CorTown4", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown5", "CorTown5", "CorTown5", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown6", "CorTown6", "CorTown6", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorTown7", "CorTown7", "CorTown7", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode1", "CorPostCode1", "CorPostCode1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode2", "CorPostCode2", "CorPostCode2", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode3", "CorPostCode3", "CorPostCode3", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode4", "CorPostCode4", "CorPostCode4", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode5", "CorPostCode5", "CorPostCode5", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode6", "CorPostCode6", "CorPostCode6", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("CorPostCode7", "CorPostCode7", "CorPostCode7", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name1", "Name1", "Name1", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name2", "Name2", "Name2", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name3", "Name3", "Name3", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name4", "Name4", "Name4", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name5", "Name5", "Name5", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name6", "Name6", "Name6", typeof(string), null),
                        new Stimulsoft.Report.Dictionary.StiDataColumn("Name7", "Name7", "Name7", typeof(string), null)});
            this.DataSources.Add(this.CKHT2ADetailBuyer);
            ((Stimulsoft.Report.Dictionary.StiDataSource)(this.BlankRpt)).Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                        new Stimulsoft.Report.Dictionary.StiDataColumn("AgreeId", "AgreeId", "AgreeId", typeof(int), null)});
            this.DataSources.Add(this.BlankRpt);
        }
        
        #region Data source class - CKHT2A
        /// <summary>
        /// Typed wrapper over the CKHT2A table. Each accessor reads one column of the current row
        /// by name through the indexer, converts it with StiReport.ChangeType to the declared type,
        /// then casts it. The indexer names are plain string literals, so a name that differs from
        /// the StiDataColumn registered in InitializeComponent is not caught at compile time.
        /// </summary>
        public class CKHT2ADataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            /// <summary>
            /// The first argument is the name in source, the dotted name under which the table's
            /// data is looked up. The next two are the name and alias that expressions such as
            /// CKHT2A.STaxType use, so renaming them breaks every such expression.
            /// </summary>
            public CKHT2ADataSource() : 
                    base("DsAgreement.CKHT2A", "CKHT2A", "CKHT2A", null)
            {
            }

            /// <summary>
            /// Integer key column, read as int. CKHT2ADetailSeller, CKHT2ADetailBuyer and BlankRpt
            /// each declare an AgreeId column of the same name and type.
            /// </summary>
            public virtual int AgreeId
            {
                get
                {
                    // ChangeType returns an object, and the (int) cast unboxes it. The conversion
                    // must therefore produce an int, matching the typeof(int) registered for
                    // AgreeId in the column list.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["AgreeId"], typeof(int), true)));
                }
            }
            
            public virtual int PropertyId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PropertyId"], typeof(int), true)));
                }
            }
            
            public virtual int BPersonId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BPersonId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Decimal column. The typeof(decimal) conversion target matches the type given for
            /// RPGTRate in the column list, and both must change together if the column type
            /// changes.
            /// </summary>
            public virtual decimal RPGTRate
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["RPGTRate"], typeof(decimal), true)));
                }
            }
            
            public virtual string AgreementNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["AgreementNo"], typeof(string), true)));
                }
            }
            
            public virtual string SName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// DateTime column. ChangeType converts the raw value before the unboxing cast, so the
            /// row value must convert to DateTime for the cast to succeed.
            /// </summary>
            public virtual System.DateTime SAcquiredDate
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["SAcquiredDate"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Seller tax-type code. STaxTypeStr compares it against 0 to 10 and 12 to choose a
            /// label, reading this accessor once per comparison.
            /// </summary>
            public virtual int STaxType
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["STaxType"], typeof(int), true)));
                }
            }
            
            public virtual string STaxRefNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STaxRefNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Integer column, converted and unboxed like every int accessor in this class. The
            /// seller nominee and the buyer have parallel columns, SNorUseCardId and BUseCardId.
            /// </summary>
            public virtual int SUseCardId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SUseCardId"], typeof(int), true)));
                }
            }
            
            public virtual string SCardNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SCardNo"], typeof(string), true)));
                }
            }
            
            public virtual string SOldICNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SOldICNo"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime SDateOfBirth
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["SDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string STelNo0
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STelNo0"], typeof(string), true)));
                }
            }
            
            public virtual string STelNo1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STelNo1"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Boolean column; the cast needs ChangeType to return a bool. The same citizen and
            /// permanent-resident pair exists for the buyer and, at the end of the column list, for
            /// the seller nominee.
            /// </summary>
            public virtual bool SIsMalaysiaCitizen
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["SIsMalaysiaCitizen"], typeof(bool), true)));
                }
            }
            
            public virtual bool SIsPermanentResident
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["SIsPermanentResident"], typeof(bool), true)));
                }
            }
            
            public virtual string SCorAddress
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SCorAddress"], typeof(string), true)));
                }
            }
            
            public virtual string SCorPostCode
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SCorPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string SCorTown
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SCorTown"], typeof(string), true)));
                }
            }
            
            public virtual string SCorState
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SCorState"], typeof(string), true)));
                }
            }
            
            public virtual decimal SPortionOfOwnership
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SPortionOfOwnership"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Share value that SellerPortionOfDisposal formats. It is compared with 0 before any
            /// format is chosen, so only an exact decimal zero takes the "0" shortcut.
            /// </summary>
            public virtual decimal SPortionOfDisposal
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SPortionOfDisposal"], typeof(decimal), true)));
                }
            }
            
            public virtual int SPOwnershipType
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SPOwnershipType"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Chooses the seller disposal format in SellerPortionOfDisposal: 0 gives a percentage,
            /// 1 a plain number, 2 the description text, and 3 units.
            /// </summary>
            public virtual int SPDisposalType
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SPDisposalType"], typeof(int), true)));
                }
            }
            
            public virtual string SPOwnershipDesc
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SPOwnershipDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Free text that SellerPortionOfDisposal returns unchanged when SPDisposalType is 2,
            /// in place of any formatted number.
            /// </summary>
            public virtual string SPDisposalDesc
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SPDisposalDesc"], typeof(string), true)));
                }
            }
            
            public virtual bool SHaveNominee
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["SHaveNominee"], typeof(bool), true)));
                }
            }
            
            public virtual string SNomineeName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNomineeName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Seller nominee tax-type code, mapped to a label by SNorTaxTypeStr with the same code
            /// table as STaxType.
            /// </summary>
            public virtual int SNorTaxType
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SNorTaxType"], typeof(int), true)));
                }
            }
            
            public virtual string SNorTaxRefNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorTaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual int SNorUseCardId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SNorUseCardId"], typeof(int), true)));
                }
            }
            
            public virtual string SNorCardNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorCardNo"], typeof(string), true)));
                }
            }
            
            public virtual string SNorOldICNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorOldICNo"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime SNorDateOfBirth
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["SNorDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string SNorTelNo0
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorTelNo0"], typeof(string), true)));
                }
            }
            
            public virtual string SNorTelNo1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorTelNo1"], typeof(string), true)));
                }
            }
            
            public virtual string SNorCorAddress
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorCorAddress"], typeof(string), true)));
                }
            }
            
            public virtual string SNorCorPostCode
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorCorPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string SNorCorTown
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorCorTown"], typeof(string), true)));
                }
            }
            
            public virtual string SNorCorState
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorCorState"], typeof(string), true)));
                }
            }
            
            public virtual int SRelationshipId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SRelationshipId"], typeof(int), true)));
                }
            }
            
            public virtual string SRelationshipDesc
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SRelationshipDesc"], typeof(string), true)));
                }
            }
            
            public virtual decimal SUnabsorbLosses
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SUnabsorbLosses"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal STaxRelief
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["STaxRelief"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime PrintDate
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["PrintDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string BName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BName"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime BAcquiredDate
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["BAcquiredDate"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Buyer tax-type code. BTaxTypeStr maps it to a label, for example 1 to "SG" and 5 to
            /// "TP".
            /// </summary>
            public virtual int BTaxType
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BTaxType"], typeof(int), true)));
                }
            }
            
            public virtual string BTaxRefNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BTaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual int BUseCardId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BUseCardId"], typeof(int), true)));
                }
            }
            
            public virtual string BCardNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BCardNo"], typeof(string), true)));
                }
            }
            
            public virtual string BOldICNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BOldICNo"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime BDateOfBirth
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["BDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string BTelNo0
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BTelNo0"], typeof(string), true)));
                }
            }
            
            public virtual string BTelNo1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BTelNo1"], typeof(string), true)));
                }
            }
            
            public virtual bool BIsMalaysiaCitizen
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["BIsMalaysiaCitizen"], typeof(bool), true)));
                }
            }
            
            public virtual bool BIsPermanentResident
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["BIsPermanentResident"], typeof(bool), true)));
                }
            }
            
            public virtual string BCorAddress
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BCorAddress"], typeof(string), true)));
                }
            }
            
            public virtual string BCorPostCode
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BCorPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string BCorTown
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BCorTown"], typeof(string), true)));
                }
            }
            
            public virtual string BCorState
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BCorState"], typeof(string), true)));
                }
            }
            
            public virtual bool BHaveNominee
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["BHaveNominee"], typeof(bool), true)));
                }
            }
            
            public virtual string BNomineeName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNomineeName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Buyer nominee tax-type code, read once per comparison by BNorTaxTypeStr.
            /// </summary>
            public virtual int BNorTaxType
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BNorTaxType"], typeof(int), true)));
                }
            }
            
            public virtual string BNorTaxRefNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorTaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual int BNorUseCardId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BNorUseCardId"], typeof(int), true)));
                }
            }
            
            public virtual string BNorCardNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorCardNo"], typeof(string), true)));
                }
            }
            
            public virtual string BNorOldICNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorOldICNo"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime BNorDateOfBirth
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["BNorDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string BNorTelNo0
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorTelNo0"], typeof(string), true)));
                }
            }
            
            public virtual string BNorTelNo1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorTelNo1"], typeof(string), true)));
                }
            }
            
            public virtual string BNorCorAddress
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorCorAddress"], typeof(string), true)));
                }
            }
            
            public virtual string BNorCorPostCode
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorCorPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string BNorCorTown
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorCorTown"], typeof(string), true)));
                }
            }
            
            public virtual string BNorCorState
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorCorState"], typeof(string), true)));
                }
            }
            
            public virtual int BRelationshipId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BRelationshipId"], typeof(int), true)));
                }
            }
            
            public virtual string BRelationshipDesc
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BRelationshipDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Buyer ownership share that BuyerPortionOfOwnership formats, with the decimal count
            /// taken from BPortionOfOwnershipTDecimal.
            /// </summary>
            public virtual decimal BPortionOfOwnership
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["BPortionOfOwnership"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Buyer disposal share, formatted by BuyerPortionOfDisposal with the decimal count
            /// taken from BPortionOfDisposalTDecimal.
            /// </summary>
            public virtual decimal BPortionOfDisposal
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["BPortionOfDisposal"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Selector for BuyerPortionOfOwnership: 0 gives a percentage, 1 a plain number, 2
            /// BPOwnershipDesc, and 3 units.
            /// </summary>
            public virtual int BPOwnershipType
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BPOwnershipType"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Selector for BuyerPortionOfDisposal, read once for each outer Switch condition on
            /// every evaluation.
            /// </summary>
            public virtual int BPDisposalType
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BPDisposalType"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Text that BuyerPortionOfOwnership returns unchanged when BPOwnershipType is 2.
            /// </summary>
            public virtual string BPOwnershipDesc
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BPOwnershipDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Text that BuyerPortionOfDisposal returns when BPDisposalType is 2.
            /// </summary>
            public virtual string BPDisposalDesc
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BPDisposalDesc"], typeof(string), true)));
                }
            }
            
            public virtual string PRealPropertyCompName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PRealPropertyCompName"], typeof(string), true)));
                }
            }
            
            public virtual string PLotNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PLotNo"], typeof(string), true)));
                }
            }
            
            public virtual bool PIsShare
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["PIsShare"], typeof(bool), true)));
                }
            }
            
            public virtual string PTitle
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PTitle"], typeof(string), true)));
                }
            }
            
            public virtual bool PIsLot
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["PIsLot"], typeof(bool), true)));
                }
            }
            
            /// <summary>
            /// Decimal lot area. Its companion column, PLotAreaTDecimal, is an int decimal count
            /// like the share TDecimal columns.
            /// </summary>
            public virtual decimal PLotArea
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PLotArea"], typeof(decimal), true)));
                }
            }
            
            public virtual string PLotAreaDesc
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PLotAreaDesc"], typeof(string), true)));
                }
            }
            
            public virtual int PSectionId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PSectionId"], typeof(int), true)));
                }
            }
            
            public virtual string PSectionDesc
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PSectionDesc"], typeof(string), true)));
                }
            }
            
            public virtual string PMukim
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PMukim"], typeof(string), true)));
                }
            }
            
            public virtual string PDistrict
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PDistrict"], typeof(string), true)));
                }
            }
            
            public virtual string PPropertyState
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PPropertyState"], typeof(string), true)));
                }
            }
            
            public virtual int PStatusId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PStatusId"], typeof(int), true)));
                }
            }
            
            public virtual string POtherStatus
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["POtherStatus"], typeof(string), true)));
                }
            }
            
            public virtual string PAddress
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PAddress"], typeof(string), true)));
                }
            }
            
            public virtual string PPostCode
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string PTown
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PTown"], typeof(string), true)));
                }
            }
            
            public virtual string PState
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PState"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime PConstructionDate
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["PConstructionDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime PDisposalDate
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["PDisposalDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string PTypeOfBuilding
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PTypeOfBuilding"], typeof(string), true)));
                }
            }
            
            public virtual decimal PIssuedShare
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PIssuedShare"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PAcquiredShare
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PAcquiredShare"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PMarketValue
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PMarketValue"], typeof(decimal), true)));
                }
            }
            
            public virtual string FFirmName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FFirmName"], typeof(string), true)));
                }
            }
            
            public virtual string FTelNo1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FTelNo1"], typeof(string), true)));
                }
            }
            
            public virtual string FTelNo0
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FTelNo0"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Tax-type code read by FTaxTypeStr, which shares its code table with the seller,
            /// buyer and nominee codes.
            /// </summary>
            public virtual int FTaxType
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["FTaxType"], typeof(int), true)));
                }
            }
            
            public virtual string FTaxRefNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FTaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual string FEmail
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FEmail"], typeof(string), true)));
                }
            }
            
            public virtual string FState
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FState"], typeof(string), true)));
                }
            }
            
            public virtual string FTown
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FTown"], typeof(string), true)));
                }
            }
            
            public virtual string FPostCode
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string FAddress
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FAddress"], typeof(string), true)));
                }
            }
            
            public virtual decimal TotalSection21BAmt
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TotalSection21BAmt"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal LHDNMAmt
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["LHDNMAmt"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime Section21BDate
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["Section21BDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string Section21BReceiptNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Section21BReceiptNo"], typeof(string), true)));
                }
            }
            
            public virtual string BTypeOfPayment
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BTypeOfPayment"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Decimal places for SPortionOfDisposal in SellerPortionOfDisposal. Only 0 to 4 have a
            /// format; for example, 2 selects "#,###,###,##0.00", so 7 prints "7.00".
            /// </summary>
            public virtual int SPortionOfDisposalTDecimal
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SPortionOfDisposalTDecimal"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Decimal count for BPortionOfDisposal in BuyerPortionOfDisposal. A value of 1 selects
            /// one place, so 7 prints "7.0".
            /// </summary>
            public virtual int BPortionOfDisposalTDecimal
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BPortionOfDisposalTDecimal"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Decimal count for BuyerPortionOfOwnership. A value of 4 selects
            /// "#,###,###,##0.0000", so 25 prints "25.0000" before any "%" or " unit(s)" is added.
            /// </summary>
            public virtual int BPortionOfOwnershipTDecimal
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BPortionOfOwnershipTDecimal"], typeof(int), true)));
                }
            }
            
            public virtual bool PSection21BShowInForm
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["PSection21BShowInForm"], typeof(bool), true)));
                }
            }
            
            public virtual int PLotAreaTDecimal
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PLotAreaTDecimal"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Decimal column from the second column batch. Like every accessor here, it reads only
            /// the row the data source is currently positioned on.
            /// </summary>
            public virtual decimal DisposalPrice
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["DisposalPrice"], typeof(decimal), true)));
                }
            }
            
            public virtual string SEmail
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SEmail"], typeof(string), true)));
                }
            }
            
            public virtual string SNorEmail
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorEmail"], typeof(string), true)));
                }
            }
            
            public virtual string BEmail
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BEmail"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Boolean columns for the seller nominee, registered at the end of the second AddRange
            /// batch after the email columns. Accessors read them by name, so their position in the
            /// batch does not affect reading.
            /// </summary>
            public virtual bool SNorIsPermanentResident
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["SNorIsPermanentResident"], typeof(bool), true)));
                }
            }
            
            public virtual bool SNorIsMalaysiaCitizen
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["SNorIsMalaysiaCitizen"], typeof(bool), true)));
                }
            }
        }
        #endregion
        
        #region Data source class - CKHT2ADetailSeller
        /// <summary>
        /// Typed wrapper over per-page seller rows. Each row carries the AgreeId, PropertyId and
        /// BPersonId ids shared with CKHT2A, a PageNo, and seven numbered copies each of PersonId,
        /// UseCardId, CardNo, CorAddress, CorState, CorTown, CorPostCode and Name.
        /// </summary>
        public class CKHT2ADetailSellerDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            /// <summary>
            /// Name in source "DsAgreement.CKHT2ADetailSeller", followed by the name and alias used
            /// in expressions. The buyer class differs from this one only in these strings.
            /// </summary>
            public CKHT2ADetailSellerDataSource() : 
                    base("DsAgreement.CKHT2ADetailSeller", "CKHT2ADetailSeller", "CKHT2ADetailSeller", null)
            {
            }

            public virtual int AgreeId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["AgreeId"], typeof(int), true)));
                }
            }
            
            public virtual int PropertyId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PropertyId"], typeof(int), true)));
                }
            }
            
            public virtual int BPersonId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BPersonId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Integer PageNo of the row, converted and unboxed like the three id columns before
            /// it.
            /// </summary>
            public virtual int PageNo
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PageNo"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// First of the seven PersonId columns. Each numbered accessor converts its own column,
            /// so reading PersonId1 through PersonId7 means seven separate lookups on the same row.
            /// </summary>
            public virtual int PersonId1
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId1"], typeof(int), true)));
                }
            }
            
            public virtual int PersonId2
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId2"], typeof(int), true)));
                }
            }
            
            public virtual int PersonId3
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId3"], typeof(int), true)));
                }
            }
            
            public virtual int PersonId4
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId4"], typeof(int), true)));
                }
            }
            
            public virtual int PersonId5
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId5"], typeof(int), true)));
                }
            }
            
            public virtual int PersonId6
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId6"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Last PersonId column. The numbering stops at 7 for every field group, so a row holds
            /// seven person entries and no more.
            /// </summary>
            public virtual int PersonId7
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId7"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Integer column sharing slot number 1 with PersonId1, CardNo1 and Name1.
            /// </summary>
            public virtual int UseCardId1
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId1"], typeof(int), true)));
                }
            }
            
            public virtual int UseCardId2
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId2"], typeof(int), true)));
                }
            }
            
            public virtual int UseCardId3
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId3"], typeof(int), true)));
                }
            }
            
            public virtual int UseCardId4
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId4"], typeof(int), true)));
                }
            }
            
            public virtual int UseCardId5
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId5"], typeof(int), true)));
                }
            }
            
            public virtual int UseCardId6
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId6"], typeof(int), true)));
                }
            }
            
            public virtual int UseCardId7
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId7"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// String column for slot 1. String accessors also pass through ChangeType before the
            /// cast, as the numeric ones do.
            /// </summary>
            public virtual string CardNo1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo1"], typeof(string), true)));
                }
            }
            
            public virtual string CardNo2
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo2"], typeof(string), true)));
                }
            }
            
            public virtual string CardNo3
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo3"], typeof(string), true)));
                }
            }
            
            public virtual string CardNo4
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo4"], typeof(string), true)));
                }
            }
            
            public virtual string CardNo5
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo5"], typeof(string), true)));
                }
            }
            
            public virtual string CardNo6
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo6"], typeof(string), true)));
                }
            }
            
            public virtual string CardNo7
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo7"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress1"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress2
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress2"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress3
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress3"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress4
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress4"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress5
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress5"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress6
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress6"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress7
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress7"], typeof(string), true)));
                }
            }
            
            public virtual string CorState1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState1"], typeof(string), true)));
                }
            }
            
            public virtual string CorState2
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState2"], typeof(string), true)));
                }
            }
            
            public virtual string CorState3
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState3"], typeof(string), true)));
                }
            }
            
            public virtual string CorState4
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState4"], typeof(string), true)));
                }
            }
            
            public virtual string CorState5
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState5"], typeof(string), true)));
                }
            }
            
            public virtual string CorState6
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState6"], typeof(string), true)));
                }
            }
            
            public virtual string CorState7
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState7"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown1"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown2
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown2"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown3
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown3"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown4
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown4"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown5
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown5"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown6
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown6"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown7
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown7"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode1"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode2
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode2"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode3
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode3"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode4
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode4"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode5
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode5"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode6
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode6"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode7
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode7"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Name for slot 1. Name1 to Name7 are the last columns registered for this source.
            /// </summary>
            public virtual string Name1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name1"], typeof(string), true)));
                }
            }
            
            public virtual string Name2
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name2"], typeof(string), true)));
                }
            }
            
            public virtual string Name3
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name3"], typeof(string), true)));
                }
            }
            
            public virtual string Name4
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name4"], typeof(string), true)));
                }
            }
            
            public virtual string Name5
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name5"], typeof(string), true)));
                }
            }
            
            public virtual string Name6
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name6"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Final accessor of the seller class, matching the last StiDataColumn in its list.
            /// </summary>
            public virtual string Name7
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name7"], typeof(string), true)));
                }
            }
        }
        #endregion
        
        #region Data source class - CKHT2ADetailBuyer
        /// <summary>
        /// Same columns and accessors as CKHT2ADetailSellerDataSource, read from the
        /// CKHT2ADetailBuyer table and added to DataSources after the seller source.
        /// </summary>
        public class CKHT2ADetailBuyerDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            /// <summary>
            /// Only the name in source, name and alias separate this class from the seller class;
            /// expressions refer to it as CKHT2ADetailBuyer.
            /// </summary>
            public CKHT2ADetailBuyerDataSource() : 
                    base("DsAgreement.CKHT2ADetailBuyer", "CKHT2ADetailBuyer", "CKHT2ADetailBuyer", null)
            {
            }

            public virtual int AgreeId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["AgreeId"], typeof(int), true)));
                }
            }
            
            public virtual int PropertyId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PropertyId"], typeof(int), true)));
                }
            }
            
            public virtual int BPersonId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BPersonId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// PageNo of a buyer row, read like the seller PageNo.
            /// </summary>
            public virtual int PageNo
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PageNo"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// First buyer PersonId column, paired by its number with UseCardId1, CardNo1 and the
            /// other slot-1 columns.
            /// </summary>
            public virtual int PersonId1
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId1"], typeof(int), true)));
                }
            }
            
            public virtual int PersonId2
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId2"], typeof(int), true)));
                }
            }
            
            public virtual int PersonId3
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId3"], typeof(int), true)));
                }
            }
            
            public virtual int PersonId4
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId4"], typeof(int), true)));
                }
            }
            
            public virtual int PersonId5
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId5"], typeof(int), true)));
                }
            }
            
            public virtual int PersonId6
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId6"], typeof(int), true)));
                }
            }
            
            public virtual int PersonId7
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PersonId7"], typeof(int), true)));
                }
            }
            
            public virtual int UseCardId1
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId1"], typeof(int), true)));
                }
            }
            
            public virtual int UseCardId2
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId2"], typeof(int), true)));
                }
            }
            
            public virtual int UseCardId3
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId3"], typeof(int), true)));
                }
            }
            
            public virtual int UseCardId4
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId4"], typeof(int), true)));
                }
            }
            
            public virtual int UseCardId5
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId5"], typeof(int), true)));
                }
            }
            
            public virtual int UseCardId6
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId6"], typeof(int), true)));
                }
            }
            
            public virtual int UseCardId7
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["UseCardId7"], typeof(int), true)));
                }
            }
            
            public virtual string CardNo1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo1"], typeof(string), true)));
                }
            }
            
            public virtual string CardNo2
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo2"], typeof(string), true)));
                }
            }
            
            public virtual string CardNo3
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo3"], typeof(string), true)));
                }
            }
            
            public virtual string CardNo4
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo4"], typeof(string), true)));
                }
            }
            
            public virtual string CardNo5
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo5"], typeof(string), true)));
                }
            }
            
            public virtual string CardNo6
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo6"], typeof(string), true)));
                }
            }
            
            public virtual string CardNo7
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CardNo7"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress1"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress2
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress2"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress3
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress3"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress4
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress4"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress5
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress5"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress6
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress6"], typeof(string), true)));
                }
            }
            
            public virtual string CorAddress7
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorAddress7"], typeof(string), true)));
                }
            }
            
            public virtual string CorState1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState1"], typeof(string), true)));
                }
            }
            
            public virtual string CorState2
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState2"], typeof(string), true)));
                }
            }
            
            public virtual string CorState3
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState3"], typeof(string), true)));
                }
            }
            
            public virtual string CorState4
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState4"], typeof(string), true)));
                }
            }
            
            public virtual string CorState5
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState5"], typeof(string), true)));
                }
            }
            
            public virtual string CorState6
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState6"], typeof(string), true)));
                }
            }
            
            public virtual string CorState7
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorState7"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown1"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown2
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown2"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown3
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown3"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown4
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown4"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown5
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown5"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown6
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown6"], typeof(string), true)));
                }
            }
            
            public virtual string CorTown7
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorTown7"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode1"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode2
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode2"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode3
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode3"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode4
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode4"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode5
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode5"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode6
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode6"], typeof(string), true)));
                }
            }
            
            public virtual string CorPostCode7
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode7"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Buyer name for slot 1, a string read through ChangeType.
            /// </summary>
            public virtual string Name1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name1"], typeof(string), true)));
                }
            }
            
            public virtual string Name2
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name2"], typeof(string), true)));
                }
            }
            
            public virtual string Name3
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name3"], typeof(string), true)));
                }
            }
            
            public virtual string Name4
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name4"], typeof(string), true)));
                }
            }
            
            public virtual string Name5
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name5"], typeof(string), true)));
                }
            }
            
            public virtual string Name6
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name6"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Last accessor of the buyer class; like Name7 in the seller class, it ends the
            /// seventh slot.
            /// </summary>
            public virtual string Name7
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Name7"], typeof(string), true)));
                }
            }
        }
        #endregion
        
        #region Data source class - BlankRpt
        /// <summary>
        /// Single-column wrapper. BlankRpt exposes only AgreeId, and its rows drive the six data
        /// bands, each of which prints once per row.
        /// </summary>
        public class BlankRptDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            /// <summary>
            /// Name in source "DsAgreement.BlankRpt". The data bands refer to this source by the
            /// name "BlankRpt", passed next, so renaming it means changing DataSourceName on all
            /// six bands.
            /// </summary>
            public BlankRptDataSource() : 
                    base("DsAgreement.BlankRpt", "BlankRpt", "BlankRpt", null)
            {
            }

            /// <summary>
            /// The only column of this source, with the same name and int type as the AgreeId
            /// columns of the other three sources.
            /// </summary>
            public virtual int AgreeId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["AgreeId"], typeof(int), true)));
                }
            }
        }
        #endregion
    }
}
