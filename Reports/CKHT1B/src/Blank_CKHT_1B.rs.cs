/*
 * Builds part of the Blank_CKHT_1B report layout in code, using Stimulsoft components.
 * InitializeComponent2 creates text, cell-grid text, image, band, page and watermark objects and
 * sets their geometry, fonts, borders, brushes and event hooks. It first completes a group of
 * labels and cell fields and the closing settings of Data1, Page2 and Page2's watermark. Next it
 * builds Page3 with its data band Data2, Data2's fields and the closing settings, then opens Page4
 * with DataBand3 and its first fields. Text is not fixed here: the GetValue and BeforePrint
 * handlers wired up below supply it at render time.
 */
namespace Reports
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    
    public partial class Blank_CKHT_1B : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Each component assigned here is a new instance stored in a field, so the +=
        /// subscriptions below attach exactly one handler to each fresh object. Data1 and Page2 are
        /// only dereferenced, not created, so those fields must already hold objects when this
        /// method runs; otherwise their first use throws a NullReferenceException. Statement order
        /// matters only in that a component must be created before its properties are set. Page3 is
        /// given 8.27 by 11.69, which is A4 (210 by 297 mm) in inches, so all coordinates and sizes
        /// below read as inches.
        /// </summary>
        public void InitializeComponent2()
        {
            // Text40 is a bold Arial label. RectangleD takes left, top, width and height in that
            // order, so it sits at left 0.4, top 0.98 and measures 0.4 by 0.18. Its text comes
            // from the Text40__GetValue handler, raised when the report renders. Text40_Conditions
            // is hooked to BeforePrint, which Stimulsoft raises before the component is output, so
            // that handler can change the label for each pass.
            this.Text40 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 0.98, 0.4, 0.18);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).BeforePrint += new System.EventHandler(this.Text40_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Guid = "12b1e0ecb9ad4c1da1bc007f901e756e";
            ((Stimulsoft.Report.StiBase)(this.Text40)).Name = "Text40";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text40)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text40__GetValue);
            // StiBorder takes sides, color, width, pen style, a drop-shadow flag, shadow size,
            // shadow brush and one more flag. Sides is None and the shadow flag is false, so no
            // edge or shadow is drawn. The width of 1 and the black shadow brush only take effect
            // if a side or the shadow is switched on later.
            this.Text40.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            // An empty brush fills no background, so whatever lies beneath the label's rectangle
            // stays visible through it.
            this.Text40.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            // Arial 9 pt bold fits one line in the 0.18-high rectangle. Word wrap is off in the
            // text options below, so longer text is not broken onto further lines.
            this.Text40.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            // Indicator and Interaction are null, so no indicator is drawn and no interactive
            // viewer behaviour is configured for this label.
            this.Text40.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text40)).Interaction = null;
            // Zero inner margins let the text start right at the rectangle edge. This matters
            // because the labels are placed to within a hundredth of an inch.
            this.Text40.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            // Black text on an empty background, the same pairing that every plain label in this
            // method uses.
            this.Text40.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // StiTextOptions takes right-to-left, line limit, word wrap, rotation angle, hotkey
            // prefix and trimming. Here all three flags are false and the angle is 0. A
            // default-constructed HotkeyPrefix is None and a default StringTrimming is None. The
            // result is unwrapped, unrotated left-to-right text with no trimming.
            this.Text40.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text68 copies Text40's left edge, size and font but sits at top 6.23 instead of
            // 0.98. The two labels share one column 5.25 apart, and each has its own GetValue and
            // BeforePrint handlers.
            this.Text68 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text68)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.4, 6.23, 0.4, 0.18);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text68)).BeforePrint += new System.EventHandler(this.Text68_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Guid = "de9cf06b8fce411f94783ea44b20edef";
            ((Stimulsoft.Report.StiBase)(this.Text68)).Name = "Text68";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text68)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text68__GetValue);
            // Same invisible border settings as Text40: no sides and no shadow.
            this.Text68.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text68.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text68.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text68.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text68)).Interaction = null;
            this.Text68.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text68.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text68.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text92 is a 0.2 by 0.2 square at left 1.7, top 4.36, sized for a single character.
            // It has a GetValue handler but no BeforePrint handler. Its appearance is therefore
            // set only by the lines below, and only its text changes at render time.
            this.Text92 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text92)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.7, 4.36, 0.2, 0.2);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text92)).Guid = "33374798e9a243bbba363e53d42882d9";
            ((Stimulsoft.Report.StiBase)(this.Text92)).Name = "Text92";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text92)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text92__GetValue);
            // Type Expression is set on most Courier fields in this method. Among the Arial labels
            // only Text43 and Text36 set it. In every case the displayed value still comes through
            // the GetValue handler.
            this.Text92.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text92.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text92.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            // Courier New is monospaced, so every character has the same advance width. At 12 pt
            // bold it matches the cell-grid fields, which gives single-character boxes and cell
            // rows one consistent look.
            this.Text92.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.Text92.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text92)).Interaction = null;
            this.Text92.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text92.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text92.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells118 prints its text one character per cell across a row of boxes. The
            // rectangle is 2.64 by 0.26 at left 4.04, top 4.44. With cells 0.194 wide, 2.64 /
            // 0.194 is about 13.6, so 13 whole cells fit across.
            this.TextInCells118 = new Stimulsoft.Report.Components.StiTextInCells();
            // Cell height 0.25 in a 0.26-high rectangle. A second row would need 0.25 + 0.06
            // spacing + 0.25 = 0.56, so only one row of cells fits.
            this.TextInCells118.CellHeight = 0.25F;
            // Cell widths vary slightly between fields in this method, from 0.192 to 0.204. Each
            // value goes with its own rectangle width, so changing one changes how many whole
            // cells that field shows.
            this.TextInCells118.CellWidth = 0.194F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells118)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.04, 4.44, 2.64, 0.26);
            // ContinuousText is false here and on every other cell field created in this method.
            this.TextInCells118.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells118)).Guid = "5a40a79dbdaa4715956f2dc91daa0d7f";
            ((Stimulsoft.Report.StiBase)(this.TextInCells118)).Name = "TextInCells118";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells118)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells118__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells118)).Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            // VertSpacing 0.06 is the gap between cell rows. It only matters if the rectangle is
            // tall enough for a second row, which this 0.26-high one is not.
            this.TextInCells118.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells118)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells118)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells118)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells118)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells118)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells118)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells118)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells118)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells118)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text71 is another 0.2-square single-character box, at left 4.9, top 2.16, in Courier
            // 12 bold. Unlike Text92 it has a BeforePrint handler as well as GetValue.
            this.Text71 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text71)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.9, 2.16, 0.2, 0.2);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text71)).BeforePrint += new System.EventHandler(this.Text71_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text71)).Guid = "f7978991d4d842ca93f7d544dba6ba40";
            ((Stimulsoft.Report.StiBase)(this.Text71)).Name = "Text71";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text71)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text71__GetValue);
            // Set to Expression like Text92. The text still comes from Text71__GetValue.
            this.Text71.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text71.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text71.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text71.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.Text71.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text71)).Interaction = null;
            this.Text71.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text71.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text71.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells137 sits at left 6.68, top 2.12 and is 0.52 wide. 0.52 / 0.1952 is about
            // 2.66, so two whole cells fit. Its right edge is at 6.68 + 0.52 = 7.20.
            this.TextInCells137 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells137.CellHeight = 0.25F;
            // 0.1952 is given to four decimals, unlike the three-decimal widths elsewhere. Keep
            // that precision if the field is resized, because the cell count comes from the width
            // divided by this value.
            this.TextInCells137.CellWidth = 0.1952F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells137)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(6.68, 2.12, 0.52, 0.26);
            // ContinuousText is off, matching the rest of the cell fields.
            this.TextInCells137.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells137)).Guid = "63f58163ee2f4a98b506c0ae0f30abd3";
            ((Stimulsoft.Report.StiBase)(this.TextInCells137)).Name = "TextInCells137";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells137)).Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            // Vertical spacing 0.06 again, though a 0.26 height leaves room for only one row of
            // 0.25-high cells.
            this.TextInCells137.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells137)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells137)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells137)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells137)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells137)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells137)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells137)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells137)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells137)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // These lines only dereference Data1, so Data1 must already exist. A null
            // DataRelationName and a null MasterComponent leave Data1 as a standalone band rather
            // than the detail of another band.
            this.Data1.DataRelationName = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data1)).Interaction = null;
            // With no master component, Data1's rows are not filtered by any parent row.
            this.Data1.MasterComponent = null;
            // ExcelSheetValue is null, so no sheet-name expression is attached to Page2.
            this.Page2.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page2)).Interaction = null;
            // StiMargins takes left, right, top and bottom, so Page2 gets left 0.61, right 0.58,
            // top 0.61 and bottom 0.21. The bottom margin is much narrower than the top, so
            // content can reach closer to the foot of the page than to its head.
            this.Page2.Margins = new Stimulsoft.Report.Components.StiMargins(0.61, 0.58, 0.61, 0.21);
            // Each page gets its own watermark instance. The object created here belongs to Page2
            // alone.
            this.Page2_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // Watermark text, if any is set, is drawn in 100 pt Arial, large enough to span much
            // of the sheet.
            this.Page2_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            // No image is set on the watermark, so only watermark text, if set, would show.
            this.Page2_Watermark.Image = null;
            // FromArgb(50, 0, 0, 0) is black with alpha 50 out of 255, about 20 percent opacity.
            // Any watermark text therefore prints as a faint grey over the page content.
            this.Page2_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            // Page3 is created and fully configured in this method, from its size through its data
            // band, fields, margins and watermark.
            this.Page3 = new Stimulsoft.Report.Components.StiPage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Page3)).Guid = "afe1abe5db8b414b86733d404c1ab3b6";
            ((Stimulsoft.Report.StiBase)(this.Page3)).Name = "Page3";
            // 11.69 by 8.27 inches is A4 in portrait orientation. Keep these two numbers and the
            // PaperSize below in agreement when editing.
            this.Page3.PageHeight = 11.69;
            this.Page3.PageWidth = 8.27;
            // PaperKind.A4 is the paper selection matching the 8.27 by 11.69 size above.
            this.Page3.PaperSize = System.Drawing.Printing.PaperKind.A4;
            ((Stimulsoft.Report.Components.StiContainer)(this.Page3)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.Page3)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Data2 is Page3's data band. Its rectangle is 7.3 by 10.56 at left 0, top 0.16.
            // Page3's margins set below leave 8.27 - 0.48 - 0.49 = 7.30 of width and 11.69 - 0.57
            // - 0.38 = 10.74 of height. So the band fills the printable width exactly, and its
            // bottom at 0.16 + 10.56 = 10.72 stays inside the height.
            this.Data2 = new Stimulsoft.Report.Components.StiDataBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.Data2)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.16, 7.3, 10.56);
            // The band is bound by name to the CKHT1A data source, so it is output once for each
            // row of that source. DataBand3 on Page4 uses the same name, so both pages repeat over
            // the same rows.
            this.Data2.DataSourceName = "CKHT1A";
            ((Stimulsoft.Report.Components.StiComponent)(this.Data2)).Guid = "33737a3b02b14a019fabbc1e58bd5e4b";
            ((Stimulsoft.Report.StiBase)(this.Data2)).Name = "Data2";
            // An empty Sort array names no sort columns, so rows are output in the order the
            // source supplies them.
            this.Data2.Sort = new string[0];
            ((Stimulsoft.Report.Components.StiContainer)(this.Data2)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.Data2)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // No business object is bound. Rows come from the named data source alone.
            this.Data2.BusinessObjectGuid = null;
            // Image4 docks with Fill and has the same 7.3 by 10.56 size as Data2, so it covers the
            // whole band. With Stretch true, its picture is scaled to that area instead of being
            // drawn at its natural size.
            this.Image4 = new Stimulsoft.Report.Components.StiImage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Image4)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 7.3, 10.56);
            ((Stimulsoft.Report.Components.StiComponent)(this.Image4)).DockStyle = Stimulsoft.Report.Components.StiDockStyle.Fill;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image4)).Guid = "84fc2491c6464a288c46ce7c8ed318e0";
            ((Stimulsoft.Report.StiBase)(this.Image4)).Name = "Image4";
            ((Stimulsoft.Report.Components.StiView)(this.Image4)).Stretch = true;
            ((Stimulsoft.Report.Components.StiView)(this.Image4)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiView)(this.Image4)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // The image is left null here, so Image4 draws nothing unless an image is assigned to
            // it elsewhere in the report.
            this.Image4.Image = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image4)).Interaction = null;
            // Zero margins let the stretched picture reach every edge of the band.
            this.Image4.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            // Text39 belongs to a column of Arial labels at left 0.52. Text41 is at top 0.18,
            // Text44 at 0.30 and Text39 at 0.43. The steps are 0.12 and 0.13 while the labels are
            // 0.16 to 0.18 tall, so neighbouring rectangles overlap a little. Moving one label
            // means checking its neighbours.
            this.Text39 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.52, 0.43, 1.12, 0.16);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).BeforePrint += new System.EventHandler(this.Text39_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Guid = "0658b5630578442683ac0168749e50c1";
            ((Stimulsoft.Report.StiBase)(this.Text39)).Name = "Text39";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text39)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text39__GetValue);
            // No visible border, like the other labels.
            this.Text39.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text39.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text39.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text39.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text39)).Interaction = null;
            this.Text39.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text39.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text39.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text42, Text43 and Text69 share the top row at top 0.03 to 0.04. Their horizontal
            // spans are 0.84 to 1.84, 0.59 to 1.71 and 0.56 to 0.96, so all three overlap. Any
            // change to one of their positions should be checked against the other two.
            this.Text42 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.84, 0.04, 1, 0.16);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).BeforePrint += new System.EventHandler(this.Text42_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Guid = "38faa291ae4c4368adb48563bf32efc6";
            ((Stimulsoft.Report.StiBase)(this.Text42)).Name = "Text42";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text42)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text42__GetValue);
            this.Text42.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text42.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text42.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text42.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text42)).Interaction = null;
            this.Text42.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text42.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text42.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text43 is 1.12 wide starting at left 0.59, the widest of the three top-row labels.
            // Its GetValue and BeforePrint handlers are separate from those of Text42 and Text69.
            this.Text43 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.59, 0.03, 1.12, 0.16);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).BeforePrint += new System.EventHandler(this.Text43_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Guid = "d7c5db3f61774eef86281e794dd19530";
            ((Stimulsoft.Report.StiBase)(this.Text43)).Name = "Text43";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text43)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text43__GetValue);
            // Text43 and Text36 are the only Arial labels in this method with Type Expression.
            this.Text43.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text43.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text43.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text43.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text43.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text43)).Interaction = null;
            this.Text43.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text43.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text43.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text41 is the top-0.18 label of the left column at 0.52. It is 1.12 wide, like
            // Text39.
            this.Text41 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.52, 0.18, 1.12, 0.16);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).BeforePrint += new System.EventHandler(this.Text41_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Guid = "c52f5c1a1e0f4b2a84242bb17d013887";
            ((Stimulsoft.Report.StiBase)(this.Text41)).Name = "Text41";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text41)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text41__GetValue);
            this.Text41.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text41.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text41.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text41.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text41)).Interaction = null;
            this.Text41.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text41.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text41.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text44 is the top-0.30 label of that column. It is slightly narrower at 1.10 and
            // taller at 0.18, so it overlaps both Text41 above (ends at 0.34) and Text39 below
            // (starts at 0.43 while Text44 ends at 0.48).
            this.Text44 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.52, 0.3, 1.1, 0.18);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).BeforePrint += new System.EventHandler(this.Text44_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Guid = "8d74c0b234ba4babb65a02344d3a016c";
            ((Stimulsoft.Report.StiBase)(this.Text44)).Name = "Text44";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text44)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text44__GetValue);
            this.Text44.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text44.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text44.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text44.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text44)).Interaction = null;
            this.Text44.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text44.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text44.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells33 sits at left 1.88, top 0.09. 2.52 / 0.197 is about 12.8, so 12 whole
            // cells fit. It does not set Type, unlike TextInCells34 on the same row.
            this.TextInCells33 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells33.CellHeight = 0.25F;
            // 0.197 is shared with TextInCells34 and TextInCells36, so those rows have cells of
            // the same width.
            this.TextInCells33.CellWidth = 0.197F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells33)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.88, 0.09, 2.52, 0.26);
            // ContinuousText is off, as on all cell fields here.
            this.TextInCells33.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells33)).Guid = "1f81976c523e40e5bafc8b0c2e74b3e9";
            ((Stimulsoft.Report.StiBase)(this.TextInCells33)).Name = "TextInCells33";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells33)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells33__GetValue);
            // Single row: 0.26 of height holds one 0.25 cell but not 0.25 + 0.06 + 0.25.
            this.TextInCells33.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells33)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells33)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells33)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells33)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells33)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells33)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells33)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells33)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells33)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells34 shares top 0.09 and the 0.197 by 0.25 cells with TextInCells33 and
            // starts at left 5.43. 1.68 / 0.197 is about 8.5, so 8 whole cells fit, and its right
            // edge is at 7.11.
            this.TextInCells34 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells34.CellHeight = 0.25F;
            this.TextInCells34.CellWidth = 0.197F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells34)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.43, 0.09, 1.68, 0.26);
            this.TextInCells34.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells34)).Guid = "72132926d9834479b62a497a4c621cdd";
            ((Stimulsoft.Report.StiBase)(this.TextInCells34)).Name = "TextInCells34";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells34)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells34__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells34)).Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.TextInCells34.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells34)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells34)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells34)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells34)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells34)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells34)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells34)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells34)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells34)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells35 sits at left 4.41, top 0.84 and is 0.64 wide. 0.64 / 0.195 is about
            // 3.3, so three cells fit. Its right edge at 4.41 + 0.64 = 5.05 passes the 5.00 left
            // edge of TextInCells36, so the two rectangles overlap by 0.05.
            this.TextInCells35 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells35.CellHeight = 0.25F;
            this.TextInCells35.CellWidth = 0.195F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells35)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.41, 0.84, 0.64, 0.26);
            // ContinuousText off; this field is set to Expression below.
            this.TextInCells35.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells35)).Guid = "198d2551ffff4b76b1a184915d2184a0";
            ((Stimulsoft.Report.StiBase)(this.TextInCells35)).Name = "TextInCells35";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells35)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells35__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells35)).Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.TextInCells35.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells35)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells35)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells35)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells35)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells35)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells35)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells35)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells35)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells35)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells36 continues the top-0.84 row from left 5.00. 2.08 / 0.197 is about 10.6,
            // so 10 whole cells fit, ending near 7.08. The same pair of shapes recurs at top 3.28
            // as TextInCells41 and TextInCells40.
            this.TextInCells36 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells36.CellHeight = 0.25F;
            this.TextInCells36.CellWidth = 0.197F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells36)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5, 0.84, 2.08, 0.26);
            this.TextInCells36.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells36)).Guid = "45823a6acf784930917489f6e89d35e6";
            ((Stimulsoft.Report.StiBase)(this.TextInCells36)).Name = "TextInCells36";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells36)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells36__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells36)).Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.TextInCells36.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells36)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells36)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells36)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells36)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells36)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells36)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells36)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells36)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells36)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells30 is a wide multi-row grid, 6.16 by 0.78 at left 0.87, top 1.47, in 11
            // pt Courier. 6.16 / 0.202 is about 30.5, so each row holds 30 cells. 0.78 / 0.36 is
            // about 2.2, so two rows fit, which makes about 60 cells in all. Word wrap is on in
            // its options, so text longer than a row continues on the second row.
            this.TextInCells30 = new Stimulsoft.Report.Components.StiTextInCells();
            // Cells here are 0.36 tall, taller than the 0.25 used by the single-row fields. No
            // VertSpacing is set for this field, unlike its single-row siblings.
            this.TextInCells30.CellHeight = 0.36F;
            // 0.202 is also the cell width of TextInCells49, the other 6.16-wide grid. Keep them
            // equal if both should show the same 30 columns.
            this.TextInCells30.CellWidth = 0.202F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells30)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.87, 1.47, 6.16, 0.78);
            // ContinuousText off; with word wrap on, wrapping follows the word-wrap option.
            this.TextInCells30.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells30)).Guid = "9c61c09cb62548598bbf9ae46dcf2681";
            ((Stimulsoft.Report.StiBase)(this.TextInCells30)).Name = "TextInCells30";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells30)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells30__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells30)).Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells30)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells30)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells30)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells30)).Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells30)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells30)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells30)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells30)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells30)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells31 sits at left 1.92, top 2.25 and is 0.52 wide. 0.52 / 0.194 is about
            // 2.7, so two cells fit. It ends at 2.44, leaving a 0.06 gap before TextInCells32 at
            // 2.50.
            this.TextInCells31 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells31.CellHeight = 0.25F;
            this.TextInCells31.CellWidth = 0.194F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells31)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.92, 2.25, 0.52, 0.26);
            this.TextInCells31.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells31)).Guid = "707c1f056fa549ccb8f43c3f9561fa31";
            ((Stimulsoft.Report.StiBase)(this.TextInCells31)).Name = "TextInCells31";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells31)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells31__GetValue);
            this.TextInCells31.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells31)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells31)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells31)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells31)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells31)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells31)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells31)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells31)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells31)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells32 fills most of the top-2.25 row from left 2.50. 2.6 / 0.201 is about
            // 12.9, so 12 cells fit.
            this.TextInCells32 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells32.CellHeight = 0.25F;
            this.TextInCells32.CellWidth = 0.201F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells32)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.5, 2.25, 2.6, 0.26);
            // Right alignment places shorter values toward the right-hand cells, so values of
            // different lengths end in the same cell.
            this.TextInCells32.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells32)).Guid = "eb9888f0399f4c4ea3085f021a621ce7";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells32)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells32)).Name = "TextInCells32";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells32)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells32__GetValue);
            // Vertical spacing is kept at 0.06, but the height still allows only one row.
            this.TextInCells32.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells32)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells32)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells32)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells32)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells32)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells32)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells32)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells32)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells32)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells37 sits at left 1.9, top 2.68. 2.52 / 0.198 is about 12.7, so 12 cells
            // fit. It shares its row with TextInCells38.
            this.TextInCells37 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells37.CellHeight = 0.25F;
            this.TextInCells37.CellWidth = 0.198F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells37)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.9, 2.68, 2.52, 0.26);
            this.TextInCells37.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells37)).Guid = "a37566441258472d997cbe15d6fe5943";
            ((Stimulsoft.Report.StiBase)(this.TextInCells37)).Name = "TextInCells37";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells37)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells37__GetValue);
            this.TextInCells37.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells37)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells37)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells37)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells37)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells37)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells37)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells37)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells37)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells37)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells38 starts at left 5.38 on the top-2.68 row with 0.2-wide cells. 1.68 /
            // 0.2 = 8.4, so 8 cells fit.
            this.TextInCells38 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells38.CellHeight = 0.25F;
            this.TextInCells38.CellWidth = 0.2F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells38)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.38, 2.68, 1.68, 0.26);
            this.TextInCells38.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells38)).Guid = "da5f0c1e8ff74ab2bd6ff3edacd7a1b5";
            ((Stimulsoft.Report.StiBase)(this.TextInCells38)).Name = "TextInCells38";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells38)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells38__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells38)).Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.TextInCells38.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells38)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells38)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells38)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells38)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells38)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells38)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells38)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells38)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells38)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells39 sits at left 1.24, top 3.29 and is 1.74 wide. 1.74 / 0.2 = 8.7, so 8
            // cells fit. The same left edge and width recur in TextInCells72 at top 0.84.
            this.TextInCells39 = new Stimulsoft.Report.Components.StiTextInCells();
            // A cell height of 0.235 is slightly below the 0.25 used nearby. One row still fits in
            // 0.26, since two would need 0.235 + 0.06 + 0.235 = 0.53.
            this.TextInCells39.CellHeight = 0.235F;
            this.TextInCells39.CellWidth = 0.2F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells39)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.24, 3.29, 1.74, 0.26);
            this.TextInCells39.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells39)).Guid = "1d69aba66f6e47c4b97121e838ab9f42";
            ((Stimulsoft.Report.StiBase)(this.TextInCells39)).Name = "TextInCells39";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells39)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells39__GetValue);
            this.TextInCells39.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells39)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells39)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells39)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells39)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells39)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells39)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells39)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells39)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells39)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells41 sits at left 4.4, top 3.28 with 0.2-wide cells. 0.64 / 0.2 = 3.2, so
            // three cells fit. It ends at 5.04, overlapping TextInCells40 (which starts at 5.0) by
            // 0.04. This mirrors the TextInCells35 and TextInCells36 pair at top 0.84.
            this.TextInCells41 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells41.CellHeight = 0.25F;
            this.TextInCells41.CellWidth = 0.2F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells41)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.4, 3.28, 0.64, 0.26);
            this.TextInCells41.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells41)).Guid = "c65cad5451d14aac882c1b05cd118ae8";
            ((Stimulsoft.Report.StiBase)(this.TextInCells41)).Name = "TextInCells41";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells41)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells41__GetValue);
            this.TextInCells41.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells41)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells41)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells41)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells41)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells41)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells41)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells41)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells41)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells41)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells40 continues the top-3.28 row from left 5.0. 2.08 / 0.196 is about 10.6,
            // so 10 cells fit. It does not set Type, whereas its counterpart TextInCells36 does.
            this.TextInCells40 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells40.CellHeight = 0.25F;
            this.TextInCells40.CellWidth = 0.196F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells40)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5, 3.28, 2.08, 0.26);
            this.TextInCells40.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells40)).Guid = "27f2b10b87774530943b95622c4021bc";
            ((Stimulsoft.Report.StiBase)(this.TextInCells40)).Name = "TextInCells40";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells40)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells40__GetValue);
            this.TextInCells40.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells40)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells40)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells40)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells40)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells40)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells40)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells40)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells40)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells40)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text66 is a 0.2-square single-character box at left 2.08, top 3.83, with both
            // GetValue and BeforePrint handlers.
            this.Text66 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text66)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.08, 3.83, 0.2, 0.2);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text66)).BeforePrint += new System.EventHandler(this.Text66_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text66)).Guid = "621fe6ca14364e5e93d2691e11b3aea0";
            ((Stimulsoft.Report.StiBase)(this.Text66)).Name = "Text66";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text66)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text66__GetValue);
            // Expression type, with the value supplied by Text66__GetValue.
            this.Text66.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text66.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text66.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text66.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            this.Text66.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text66)).Interaction = null;
            this.Text66.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text66.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text66.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text67 is the only component in this method with CanGrow set. When its text needs
            // more height than 0.36, the component is made taller instead of being cut off at the
            // rectangle. It sits at left 5.38, top 3.79 and is 1.64 wide.
            this.Text67 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text67)).CanGrow = true;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text67)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.38, 3.79, 1.64, 0.36);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text67)).BeforePrint += new System.EventHandler(this.Text67_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text67)).Guid = "4dc4818601494ecfb4cb2a40caa87d50";
            ((Stimulsoft.Report.StiBase)(this.Text67)).Name = "Text67";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text67)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text67__GetValue);
            // Expression type; Text67__GetValue supplies the text.
            this.Text67.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            // Border width 2 with no sides, so nothing is drawn despite the heavier width.
            this.Text67.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text67.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // 8 pt is the smallest font in the method. It fits more characters per line in the
            // 1.64 width than the 12 pt fields do.
            this.Text67.Font = new System.Drawing.Font("Courier New", 8F, System.Drawing.FontStyle.Bold);
            this.Text67.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text67)).Interaction = null;
            this.Text67.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text67.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // The third option is true, so word wrap is on. Together with CanGrow, long text wraps
            // onto extra lines and the box grows to hold them.
            this.Text67.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text34 is the lowest of a column of Arial labels at left 0.52. Text38 is at 2.45,
            // Text70 at 2.58, Text36 at 2.70, Text35 at 2.83 and Text34 at 2.96. The steps are
            // 0.12 to 0.13 while each label is 0.18 tall, so neighbours overlap by about 0.05.
            this.Text34 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.52, 2.96, 1.1, 0.18);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).BeforePrint += new System.EventHandler(this.Text34_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Guid = "9536cb713ab64fb7874972852a698e2e";
            ((Stimulsoft.Report.StiBase)(this.Text34)).Name = "Text34";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text34)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text34__GetValue);
            this.Text34.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text34.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text34.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text34.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text34)).Interaction = null;
            this.Text34.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text34.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text34.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text35 is at top 2.83 in that column, with its own GetValue and BeforePrint
            // handlers.
            this.Text35 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.52, 2.83, 1.1, 0.18);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).BeforePrint += new System.EventHandler(this.Text35_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Guid = "6bc26a5b42c94182801599f7b26598c3";
            ((Stimulsoft.Report.StiBase)(this.Text35)).Name = "Text35";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text35)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text35__GetValue);
            this.Text35.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text35.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text35.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text35.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text35)).Interaction = null;
            this.Text35.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text35.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text35.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text36 is at top 2.70 in the column. It is the second Arial label set to Expression
            // below.
            this.Text36 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.52, 2.7, 1.1, 0.18);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).BeforePrint += new System.EventHandler(this.Text36_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Guid = "b0ec508c15c74291bdc3b299fb0ba88b";
            ((Stimulsoft.Report.StiBase)(this.Text36)).Name = "Text36";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text36)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text36__GetValue);
            // Expression type, matching Text43.
            this.Text36.Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.Text36.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text36.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text36.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text36.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text36)).Interaction = null;
            this.Text36.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text36.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text36.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text37 shares top 2.58 with Text70 but starts at left 0.88. Text70 spans 0.52 to
            // 0.92, so the two overlap horizontally by 0.04.
            this.Text37 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.88, 2.58, 1.1, 0.18);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).BeforePrint += new System.EventHandler(this.Text37_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Guid = "3b7c551fa7e74de1ab6215779da8272d";
            ((Stimulsoft.Report.StiBase)(this.Text37)).Name = "Text37";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text37)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text37__GetValue);
            this.Text37.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text37.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text37.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text37.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text37)).Interaction = null;
            this.Text37.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text37.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text37.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text38 is the top label of the column, at 2.45.
            this.Text38 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.52, 2.45, 1.1, 0.18);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).BeforePrint += new System.EventHandler(this.Text38_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Guid = "5080569d76e24e45b13178e063b8816d";
            ((Stimulsoft.Report.StiBase)(this.Text38)).Name = "Text38";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text38)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text38__GetValue);
            this.Text38.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text38.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text38.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text38.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text38)).Interaction = null;
            this.Text38.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text38.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text38.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells56 sits near the foot of Page3 at left 2.05, top 9.71. 1.74 / 0.2 = 8.7,
            // so 8 cells fit. It has the same shape as TextInCells39 and TextInCells48.
            this.TextInCells56 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells56.CellHeight = 0.235F;
            this.TextInCells56.CellWidth = 0.2F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells56)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.05, 9.71, 1.74, 0.26);
            this.TextInCells56.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells56)).Guid = "f0f577bc6e3b4361868a17e38ad70733";
            ((Stimulsoft.Report.StiBase)(this.TextInCells56)).Name = "TextInCells56";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells56)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells56__GetValue);
            this.TextInCells56.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells56)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells56)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells56)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells56)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells56)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells56)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells56)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells56)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells56)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells125 is the lowest field on Page3, at top 10.12 and 0.25 tall, so it ends
            // at 10.37, inside Data2's 10.56 height. 2.63 / 0.195 is about 13.5, so 13 cells fit.
            this.TextInCells125 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells125.CellHeight = 0.235F;
            this.TextInCells125.CellWidth = 0.195F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells125)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.3, 10.12, 2.63, 0.25);
            // ContinuousText off; right alignment and Expression type are set on the next lines.
            this.TextInCells125.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells125)).Guid = "6a389547b93242dd8bbd43683259d926";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells125)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells125)).Name = "TextInCells125";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells125)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells125__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells125)).Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells125)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells125)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells125)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells125)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells125)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells125)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells125)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells125)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells125)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells42 sits at left 5.66, top 6.32. 1.7 / 0.204 is about 8.3, so 8 cells fit.
            // It sits on about the same row as TextInCells43 at 6.34.
            this.TextInCells42 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells42.CellHeight = 0.235F;
            this.TextInCells42.CellWidth = 0.204F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells42)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(5.66, 6.32, 1.7, 0.26);
            this.TextInCells42.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells42)).Guid = "90f6b89229a949c8863808119eb29320";
            ((Stimulsoft.Report.StiBase)(this.TextInCells42)).Name = "TextInCells42";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells42)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells42__GetValue);
            this.TextInCells42.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells42)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells42)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells42)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells42)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells42)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells42)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells42)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells42)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells42)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells58 heads a stack of same-sized right-aligned fields, each 2.39 by 0.25
            // with 0.192-wide cells. 2.39 / 0.192 is about 12.4, so each has 12 cells. The stack
            // is 58, 43, 44 and 45 at left 2.04, tops 5.96, 6.34, 6.76 and 7.16, then 46 and 47 at
            // left 2.05, tops 8.08 and 8.48.
            this.TextInCells58 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells58.CellHeight = 0.235F;
            this.TextInCells58.CellWidth = 0.192F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells58)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.04, 5.96, 2.39, 0.25);
            // ContinuousText off. These stacked fields leave VertSpacing and Type unset; with a
            // 0.25 height only one row fits anyway.
            this.TextInCells58.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells58)).Guid = "39bea6fcc3614ade9fae177f7fd2055a";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells58)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells58)).Name = "TextInCells58";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells58)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells58__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells58)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells58)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells58)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells58)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells58)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells58)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells58)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells58)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells58)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells43 is at top 6.34, 0.38 below TextInCells58, with the same size and
            // cells.
            this.TextInCells43 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells43.CellHeight = 0.235F;
            this.TextInCells43.CellWidth = 0.192F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells43)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.04, 6.34, 2.39, 0.25);
            this.TextInCells43.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells43)).Guid = "d29773ca08b44176b1a66a0d86ef149f";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells43)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells43)).Name = "TextInCells43";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells43)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells43__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells43)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells43)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells43)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells43)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells43)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells43)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells43)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells43)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells43)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells44 is at top 6.76, 0.42 below TextInCells43.
            this.TextInCells44 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells44.CellHeight = 0.235F;
            this.TextInCells44.CellWidth = 0.192F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells44)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.04, 6.76, 2.39, 0.25);
            this.TextInCells44.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells44)).Guid = "e4d3216c36054c5a9a21ab0f6f94b81d";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells44)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells44)).Name = "TextInCells44";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells44)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells44__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells44)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells44)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells44)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells44)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells44)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells44)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells44)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells44)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells44)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells45 is at top 7.16, 0.40 below TextInCells44. It is the last of the four
            // at left 2.04.
            this.TextInCells45 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells45.CellHeight = 0.235F;
            this.TextInCells45.CellWidth = 0.192F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells45)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.04, 7.16, 2.39, 0.25);
            this.TextInCells45.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells45)).Guid = "fe9121d0efd1496788a70a96b67a30c9";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells45)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells45)).Name = "TextInCells45";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells45)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells45__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells45)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells45)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells45)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells45)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells45)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells45)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells45)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells45)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells45)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells46 is at left 2.05, top 8.08, lower on the page after TextInCells48 at
            // 7.67.
            this.TextInCells46 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells46.CellHeight = 0.235F;
            this.TextInCells46.CellWidth = 0.192F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells46)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.05, 8.08, 2.39, 0.25);
            this.TextInCells46.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells46)).Guid = "db03375769804caa8c90885e64484312";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells46)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells46)).Name = "TextInCells46";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells46)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells46__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells46)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells46)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells46)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells46)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells46)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells46)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells46)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells46)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells46)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells47 is at top 8.48, 0.40 below TextInCells46, with the same size and right
            // alignment.
            this.TextInCells47 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells47.CellHeight = 0.235F;
            this.TextInCells47.CellWidth = 0.192F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells47)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.05, 8.48, 2.39, 0.25);
            this.TextInCells47.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells47)).Guid = "e620c68f2dda4815a55615baa67b7e95";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells47)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells47)).Name = "TextInCells47";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells47)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells47__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells47)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells47)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells47)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells47)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells47)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells47)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells47)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells47)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells47)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells48 sits at left 2.07, top 7.67, with the same 1.74 width and 0.2 by 0.235
            // cells as TextInCells56 and TextInCells39.
            this.TextInCells48 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells48.CellHeight = 0.235F;
            this.TextInCells48.CellWidth = 0.2F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells48)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.07, 7.67, 1.74, 0.26);
            this.TextInCells48.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells48)).Guid = "da3b6866d8604c6cb878b0e716b28579";
            ((Stimulsoft.Report.StiBase)(this.TextInCells48)).Name = "TextInCells48";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells48)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells48__GetValue);
            this.TextInCells48.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells48)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells48)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells48)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells48)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells48)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells48)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells48)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells48)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells48)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells49 is the second wide grid, 6.16 by 0.88 at left 0.98, top 4.98, in 11
            // pt. 6.16 / 0.202 is about 30.5, so each row holds 30 cells. 0.88 / 0.39 is about
            // 2.3, so two rows fit.
            this.TextInCells49 = new Stimulsoft.Report.Components.StiTextInCells();
            // Cells are 0.39 tall, slightly taller than TextInCells30's 0.36. The rectangle is
            // correspondingly 0.88 tall instead of 0.78.
            this.TextInCells49.CellHeight = 0.39F;
            this.TextInCells49.CellWidth = 0.202F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells49)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.98, 4.98, 6.16, 0.88);
            this.TextInCells49.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells49)).Guid = "cb270f446109460ea220edd2de705b4c";
            ((Stimulsoft.Report.StiBase)(this.TextInCells49)).Name = "TextInCells49";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells49)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells49__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells49)).Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells49)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells49)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells49)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells49)).Font = new System.Drawing.Font("Courier New", 11F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells49)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells49)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells49)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells49)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells49)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text69 is the narrowest top-row label, 0.4 wide at left 0.56. It lies inside the
            // spans of Text43 and Text42.
            this.Text69 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text69)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.56, 0.04, 0.4, 0.16);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text69)).BeforePrint += new System.EventHandler(this.Text69_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text69)).Guid = "8b3ad377135c41d499152f3357e04839";
            ((Stimulsoft.Report.StiBase)(this.Text69)).Name = "Text69";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text69)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text69__GetValue);
            this.Text69.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text69.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text69.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text69.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text69)).Interaction = null;
            this.Text69.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text69.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text69.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Text70 is at left 0.52, top 2.58 and is 0.4 wide. It shares that top with Text37.
            this.Text70 = new Stimulsoft.Report.Components.StiText();
            ((Stimulsoft.Report.Components.StiComponent)(this.Text70)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0.52, 2.58, 0.4, 0.18);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text70)).BeforePrint += new System.EventHandler(this.Text70_Conditions);
            ((Stimulsoft.Report.Components.StiComponent)(this.Text70)).Guid = "cd36251b6b374c67a04f2353d7bd63f6";
            ((Stimulsoft.Report.StiBase)(this.Text70)).Name = "Text70";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.Text70)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text70__GetValue);
            this.Text70.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text70.Brush = new Stimulsoft.Base.Drawing.StiEmptyBrush();
            this.Text70.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.Text70.Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Text70)).Interaction = null;
            this.Text70.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text70.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text70.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells72 sits at left 1.24, top 0.84, on the same row as TextInCells35 and
            // TextInCells36. 1.74 / 0.201 is about 8.7, so 8 cells fit.
            this.TextInCells72 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells72.CellHeight = 0.235F;
            this.TextInCells72.CellWidth = 0.201F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells72)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(1.24, 0.84, 1.74, 0.26);
            this.TextInCells72.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells72)).Guid = "9a071d9c4974401aa91e8e4a8ce6ae7d";
            ((Stimulsoft.Report.StiBase)(this.TextInCells72)).Name = "TextInCells72";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells72)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells72__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells72)).Type = Stimulsoft.Report.Components.StiSystemTextType.Expression;
            this.TextInCells72.VertSpacing = 0.06F;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells72)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells72)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 0, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells72)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells72)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells72)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells72)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells72)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells72)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells72)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // Closes Data2 with the same standalone-band settings as Data1: no relation and no
            // master. Its rows are therefore not tied to any other band.
            this.Data2.DataRelationName = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Data2)).Interaction = null;
            // With no master component, Data2 iterates all CKHT1A rows.
            this.Data2.MasterComponent = null;
            // No Excel sheet-name expression is set for Page3.
            this.Page3.ExcelSheetValue = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Page3)).Interaction = null;
            // Page3 gets left 0.48, right 0.49, top 0.57 and bottom 0.38, which give the 7.30 by
            // 10.74 printable area that Data2 and Image4 are sized to. Changing these without
            // resizing the band and image would make them no longer match the printable width.
            this.Page3.Margins = new Stimulsoft.Report.Components.StiMargins(0.48, 0.49, 0.57, 0.38);
            // Page3's watermark has the same font and colour as Page2's, but is a separate object.
            this.Page3_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page3_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page3_Watermark.Image = null;
            // Again black at alpha 50 of 255, about 20 percent opacity.
            this.Page3_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            // Page4 starts here with the same A4 size, paper kind, invisible border and
            // transparent background as Page3.
            this.Page4 = new Stimulsoft.Report.Components.StiPage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Page4)).Guid = "77d2bf57989949678262e9a574db847e";
            ((Stimulsoft.Report.StiBase)(this.Page4)).Name = "Page4";
            // 11.69 by 8.27 inches, A4 in portrait, matching Page3.
            this.Page4.PageHeight = 11.69;
            this.Page4.PageWidth = 8.27;
            // PaperKind.A4 matches the dimensions above.
            this.Page4.PaperSize = System.Drawing.Printing.PaperKind.A4;
            ((Stimulsoft.Report.Components.StiContainer)(this.Page4)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.Page4)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // DataBand3 is Page4's data band, 7.09 by 10.84 at top 0.16, so its bottom is at
            // 11.00.
            this.DataBand3 = new Stimulsoft.Report.Components.StiDataBand();
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand3)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0.16, 7.09, 10.84);
            // Bound to CKHT1A like Data2, so Page4's band also repeats once per row of that
            // source.
            this.DataBand3.DataSourceName = "CKHT1A";
            ((Stimulsoft.Report.Components.StiComponent)(this.DataBand3)).Guid = "ab64809fcdc24633a395c42836d47b73";
            ((Stimulsoft.Report.StiBase)(this.DataBand3)).Name = "DataBand3";
            // No sort columns, so rows keep their source order, as on Data2.
            this.DataBand3.Sort = new string[0];
            ((Stimulsoft.Report.Components.StiContainer)(this.DataBand3)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiContainer)(this.DataBand3)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // No business object is bound, as on Data2.
            this.DataBand3.BusinessObjectGuid = null;
            // Image10 fills DataBand3 exactly as Image4 fills Data2: Dock Fill, matching size
            // (7.09 by 10.84) and Stretch on.
            this.Image10 = new Stimulsoft.Report.Components.StiImage();
            ((Stimulsoft.Report.Components.StiComponent)(this.Image10)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0, 0, 7.09, 10.84);
            ((Stimulsoft.Report.Components.StiComponent)(this.Image10)).DockStyle = Stimulsoft.Report.Components.StiDockStyle.Fill;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image10)).Guid = "5fb8bfa692954fbea92be1035237a3e7";
            ((Stimulsoft.Report.StiBase)(this.Image10)).Name = "Image10";
            ((Stimulsoft.Report.Components.StiView)(this.Image10)).Stretch = true;
            ((Stimulsoft.Report.Components.StiView)(this.Image10)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiView)(this.Image10)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // No image is set here, as with Image4.
            this.Image10.Image = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.Image10)).Interaction = null;
            this.Image10.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            // TextInCells75 sits on Page4 at left 4.63, top 4.39. 2.47 / 0.202 is about 12.2, so
            // 12 cells fit. It is right aligned, so values end at the right-hand cell.
            this.TextInCells75 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells75.CellHeight = 0.235F;
            this.TextInCells75.CellWidth = 0.202F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells75)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.63, 4.39, 2.47, 0.25);
            // ContinuousText off; no Type is set, matching the other right-aligned stacked fields.
            this.TextInCells75.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells75)).Guid = "c994008f7cc246558530b23fd4759660";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells75)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells75)).Name = "TextInCells75";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells75)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells75__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells75)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells75)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells75)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells75)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells75)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells75)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells75)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells75)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells75)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
            // TextInCells77 sits 0.37 below TextInCells75 at top 4.76, with the same left edge,
            // size, cells and right alignment. The two form a stack like the one on Page3.
            this.TextInCells77 = new Stimulsoft.Report.Components.StiTextInCells();
            this.TextInCells77.CellHeight = 0.235F;
            this.TextInCells77.CellWidth = 0.202F;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells77)).ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(4.63, 4.76, 2.47, 0.25);
            this.TextInCells77.ContinuousText = false;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells77)).Guid = "61341826ac4e485fa3156218179398ef";
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells77)).HorAlignment = Stimulsoft.Base.Drawing.StiTextHorAlignment.Right;
            ((Stimulsoft.Report.StiBase)(this.TextInCells77)).Name = "TextInCells77";
            ((Stimulsoft.Report.Components.StiSimpleText)(this.TextInCells77)).GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.TextInCells77__GetValue);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells77)).WordWrap = true;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells77)).Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells77)).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells77)).Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Bold);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells77)).Indicator = null;
            ((Stimulsoft.Report.Components.StiComponent)(this.TextInCells77)).Interaction = null;
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells77)).Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells77)).TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            ((Stimulsoft.Report.Components.StiText)(this.TextInCells77)).TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, true, 0F, new System.Drawing.Text.HotkeyPrefix(), new System.Drawing.StringTrimming());
        }
    }
}
