/*
 * Finishes building the report's component tree in code. It sets up the last cross-tab's column,
 * summary and right title, a bottom-anchored footer band with one text box, and the page margins,
 * watermark and printer settings. It then gives each component its Page and Parent, fills every
 * container's Components collection from the cross-tab cells up to the page, and puts the single
 * page into Pages. Last it adds a data relation and declares the columns of two data sources.
 * Fields such as Page1, HeaderProperty2 and the cells of Cross_Tab1 to Cross_Tab4 are read but not
 * created here, so they must already hold objects before this runs.
 */
#region using

using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Events;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Components.TextFormats;
using Stimulsoft.Report.CrossTab;
using Stimulsoft.Report.Chart;

#endregion

namespace Reports
{
	public partial class Report : StiReport
	{
        /// <summary>
        /// Second stage of setup: it assigns Page, Parent and collection membership on many fields
        /// it does not create, so each of them must be non-null when this is called, or those
        /// assignments throw a NullReferenceException.
        /// </summary>
        public void InitializeComponent2()
        {
            #region Cross_Tab5_Column1.Events
            // A minimum width of 1.2 matches the fixed 1.2 width of Cross_Tab5_Sum1, so the column
            // header cells stay as wide as the amount cells beneath them; a minimum height of 0
            // sets no lower bound on height.
            this.Cross_Tab5_Column1.MinSize = new Stimulsoft.Base.Drawing.SizeD(1.2D, 0D);
            this.Cross_Tab5_Column1.Name = "Cross_Tab5_Column1";
            // The four flags are combined with bitwise OR and AllowDelete is not among them. In
            // the designer the cell can be moved, resized, selected and edited but not deleted.
            // The same combination is used for Sum1 and RightTitle below.
            this.Cross_Tab5_Column1.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)((((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowResize) 
                | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) 
                | Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
            // With ShowTotal false the column field gets no total. SortType None leaves the column
            // headers in the order their values arrive instead of sorting them.
            this.Cross_Tab5_Column1.ShowTotal = false;
            this.Cross_Tab5_Column1.SortType = Stimulsoft.Report.CrossTab.Core.StiSortType.None;
            // GetValue and GetCrossValue are event hooks. While the cross-tab is built, the engine
            // raises them and the subscribed handler methods supply this header's value.
            this.Cross_Tab5_Column1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Cross_Tab5_Column1__GetValue);
            this.Cross_Tab5_Column1.TotalGuid = "9eeba631dc7c4e3e99306ef53f140bb7";
            this.Cross_Tab5_Column1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.Cross_Tab5_Column1__GetCrossValue);
            // StiBorderSides.None draws no side. The gray colour (alpha 255, red, green and blue
            // 155) and the width of 1 only take effect if sides are switched on. The false after
            // Solid turns the drop shadow off, so the shadow size of 4 and the black shadow brush
            // go unused.
            this.Cross_Tab5_Column1.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Cross_Tab5_Column1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            this.Cross_Tab5_Column1.Font = new System.Drawing.Font("Arial", 9F);
            this.Cross_Tab5_Column1.Indicator = null;
            this.Cross_Tab5_Column1.Interaction = null;
            this.Cross_Tab5_Column1.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            // A fully transparent TextBrush paints the header text invisibly on the white
            // background. The header cells still take up their width, but their values do not
            // show.
            this.Cross_Tab5_Column1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // The arguments turn off right-to-left, the line limit and word wrap, set a 0 degree
            // angle, and use no hotkey prefix and no trimming. A value wider than the cell is
            // therefore neither wrapped nor shortened with an ellipsis.
            this.Cross_Tab5_Column1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            #endregion

            #region Cross_Tab5_Sum1.Events
            // Data cell of Cross_Tab5. Its alias "Amt" is the same name as the decimal Amt column
            // that GainLossRpt declares at the end of this method.
            this.Cross_Tab5_Sum1 = new Stimulsoft.Report.CrossTab.StiCrossSummary();
            this.Cross_Tab5_Sum1.Alias = "Amt";
            // RectangleD takes left, top, width and height. The cell starts at x 2.02, the same
            // left edge as RightTitle. It begins at y 0.36, below RightTitle, which runs from 0 to
            // 0.16.
            this.Cross_Tab5_Sum1.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.02D, 0.36D, 1.2D, 0.2D);
            this.Cross_Tab5_Sum1.Guid = "aca087a90c04420789c121d946d1dbf8";
            // MaxSize and MinSize both use a width of 1.2, which fixes the summary column at
            // exactly 1.2 wide however long the amount is.
            this.Cross_Tab5_Sum1.MaxSize = new Stimulsoft.Base.Drawing.SizeD(1.2D, 0D);
            this.Cross_Tab5_Sum1.MinSize = new Stimulsoft.Base.Drawing.SizeD(1.2D, 0D);
            this.Cross_Tab5_Sum1.Name = "Cross_Tab5_Sum1";
            this.Cross_Tab5_Sum1.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)((((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowResize) 
                | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) 
                | Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
            this.Cross_Tab5_Sum1.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Cross_Tab5_Sum1__GetValue);
            this.Cross_Tab5_Sum1.GetCrossValue += new Stimulsoft.Report.CrossTab.StiGetCrossValueEventHandler(this.Cross_Tab5_Sum1__GetCrossValue);
            // The sides are given in the order top, bottom, left, right: a solid top, a double
            // bottom, and None for left and right, all black and 1 wide. Each amount therefore
            // gets a single rule above it and a double rule below it. The drop shadow is off.
            this.Cross_Tab5_Sum1.Border = new Stimulsoft.Base.Drawing.StiAdvancedBorder(System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Double, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.None, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            // ARGB 255,255,255,255 is opaque white, the same colour as Color.White used for the
            // other cells.
            this.Cross_Tab5_Sum1.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255))));
            this.Cross_Tab5_Sum1.Font = new System.Drawing.Font("Times New Roman", 9.75F);
            this.Cross_Tab5_Sum1.Indicator = null;
            this.Cross_Tab5_Sum1.Interaction = null;
            this.Cross_Tab5_Sum1.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Cross_Tab5_Sum1.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // Zero decimal digits, "." as decimal separator, "," as group separator in groups of
            // 3, an empty symbol, grouping on and local settings off. For example, 1234567.4
            // prints as 1,234,567 with no currency sign. The final " " is the text shown for a
            // null value.
            this.Cross_Tab5_Sum1.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiCurrencyFormatService(0, 0, ".", 0, ",", 3, "", true, false, " ");
            this.Cross_Tab5_Sum1.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            #endregion

            #region Cross_Tab5_RightTitle.Events
            // Enabled is false, so this title strip above the summary column is not rendered. Its
            // rectangle (2.02, 0, 1.2, 0.16) still lines up with Sum1 below it.
            this.Cross_Tab5_RightTitle = new Stimulsoft.Report.CrossTab.StiCrossTitle();
            this.Cross_Tab5_RightTitle.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(2.02D, 0D, 1.2D, 0.16D);
            this.Cross_Tab5_RightTitle.Enabled = false;
            this.Cross_Tab5_RightTitle.Guid = "75b1438538f2482ca06430d09fb4f0aa";
            this.Cross_Tab5_RightTitle.Name = "Cross_Tab5_RightTitle";
            this.Cross_Tab5_RightTitle.Restrictions = ((Stimulsoft.Report.Components.StiRestrictions)((((Stimulsoft.Report.Components.StiRestrictions.AllowMove | Stimulsoft.Report.Components.StiRestrictions.AllowResize) 
                | Stimulsoft.Report.Components.StiRestrictions.AllowSelect) 
                | Stimulsoft.Report.Components.StiRestrictions.AllowChange)));
            this.Cross_Tab5_RightTitle.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Cross_Tab5_RightTitle__GetValue);
            // TypeOfComponent is a plain string naming this title's role. Cross_Tab5_LeftTitle is
            // the other title in this cross-tab.
            this.Cross_Tab5_RightTitle.TypeOfComponent = "RightTitle";
            this.Cross_Tab5_RightTitle.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(155)), ((System.Byte)(155)), ((System.Byte)(155))), 1.0D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Cross_Tab5_RightTitle.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.White);
            // Like the column header, it uses a white background and a transparent TextBrush, so
            // its text would be invisible even if it were enabled.
            this.Cross_Tab5_RightTitle.Font = new System.Drawing.Font("Arial", 8F);
            this.Cross_Tab5_RightTitle.Indicator = null;
            this.Cross_Tab5_RightTitle.Interaction = null;
            this.Cross_Tab5_RightTitle.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Cross_Tab5_RightTitle.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            this.Cross_Tab5_RightTitle.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            #endregion

            #region Cross_Tab5.Interaction
            // Null Interaction leaves the cross-tab and the band that holds it without an
            // interaction settings object.
            this.Cross_Tab5.Interaction = null;
            #endregion

            this.Child4.Interaction = null;

            #region FooterProperty2
            this.FooterProperty2 = new Stimulsoft.Report.Components.StiFooterBand();
            // Within the page, the band spans x 0 to 6.97 and starts at y 6.16 with a height of
            // 0.32. PrintAtBottom moves it to the bottom of the page instead of directly after the
            // preceding bands.
            this.FooterProperty2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 6.16D, 6.97D, 0.32D);
            this.FooterProperty2.Name = "FooterProperty2";
            this.FooterProperty2.PrintAtBottom = true;
            // The border is black, but with sides None nothing is drawn. The transparent brush
            // leaves the area behind the band visible.
            this.FooterProperty2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.FooterProperty2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            #endregion

            #region Text2
            // The only component of FooterProperty2. Its text is supplied at render time by the
            // Text2__GetValue handler subscribed below.
            this.Text2 = new Stimulsoft.Report.Components.StiText();
            // It sits 0.04 below the footer's top and is 0.2 high. That ends at 0.24, leaving 0.08
            // of the footer's 0.32 height empty below it. Its width of 1.52 starts at the left
            // edge x 0.
            this.Text2.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(0D, 0.04D, 1.52D, 0.2D);
            this.Text2.Guid = "988b4cd7698c42e48fa421fed9e9bb1e";
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text2__GetValue);
            // A border width of 2 has no visible effect while the sides are None.
            this.Text2.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 2D, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            this.Text2.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // Same family and size as the Sum1 amounts (Times New Roman 9.75), set bold here.
            this.Text2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.Text2.Indicator = null;
            this.Text2.Interaction = null;
            this.Text2.Margins = new Stimulsoft.Report.Components.StiMargins(0D, 0D, 0D, 0D);
            this.Text2.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            this.Text2.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            #endregion

            #region Data
            // FooterProperty2 gets no Guid, unlike Text2 and the cross-tab cells, which carry
            // fixed identifiers.
            this.FooterProperty2.Guid = null;
            this.FooterProperty2.Interaction = null;
            #endregion End of Data

            #region Page1
            // No expression is set for an Excel sheet name for this page.
            this.Page1.ExcelSheetValue = null;
            this.Page1.Interaction = null;
            // StiMargins takes left, right, top and bottom, so the left margin is 0.8 and the
            // others 0.5. The footer's 6.97 width plus the 0.8 and 0.5 side margins adds up to
            // 8.27.
            this.Page1.Margins = new Stimulsoft.Report.Components.StiMargins(0.8D, 0.5D, 0.5D, 0.5D);
            #endregion

            #region Page1.Watermark
            // The watermark object is created here and attached to Page1 further down. Image is
            // null, so no picture is drawn.
            this.Page1_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            this.Page1_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            this.Page1_Watermark.Image = null;
            // Black with alpha 50 out of 255, about 20% opacity. The large 100 point watermark
            // text therefore shows as light gray behind the content.
            this.Page1_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((System.Byte)(50)), ((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0))));
            #endregion

            #region Report
            // A new StiPrinterSettings is kept in Report_PrinterSettings, and that same instance
            // is assigned to PrinterSettings. A change made through either reference affects the
            // one object.
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            this.ReportImage = null;
            this.PrinterSettings = this.Report_PrinterSettings;
            #endregion

            // Links the page back to this report and attaches the watermark created above.
            this.Page1.Report = this;
            this.Page1.Watermark = this.Page1_Watermark;
            // Each component gets Page, which is always Page1 in this single-page report, and
            // Parent, which is its immediate container. Each Parent must be the container whose
            // Components list receives that component further down. For example, Text1 and
            // HorizontalLine1 have HeaderProperty2 as Parent and are added to
            // HeaderProperty2.Components.
            this.HeaderProperty2.Page = this.Page1;
            this.HeaderProperty2.Parent = this.Page1;
            this.Text1.Page = this.Page1;
            this.Text1.Parent = this.HeaderProperty2;
            this.HorizontalLine1.Page = this.Page1;
            this.HorizontalLine1.Parent = this.HeaderProperty2;
            // The data band DataProperty2 directly holds Text3 and Cross_Tab1. Each later
            // cross-tab sits alone inside its own child band.
            this.DataProperty2.Page = this.Page1;
            this.DataProperty2.Parent = this.Page1;
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.DataProperty2;
            this.Cross_Tab1.Page = this.Page1;
            this.Cross_Tab1.Parent = this.DataProperty2;
            // All eight cells of a cross-tab take the cross-tab itself as Parent, not the band
            // that holds it.
            this.Cross_Tab1_RowTotal1.Page = this.Page1;
            this.Cross_Tab1_RowTotal1.Parent = this.Cross_Tab1;
            this.Cross_Tab1_Row1_Title.Page = this.Page1;
            this.Cross_Tab1_Row1_Title.Parent = this.Cross_Tab1;
            this.Cross_Tab1_ColTotal1.Page = this.Page1;
            this.Cross_Tab1_ColTotal1.Parent = this.Cross_Tab1;
            this.Cross_Tab1_LeftTitle.Page = this.Page1;
            this.Cross_Tab1_LeftTitle.Parent = this.Cross_Tab1;
            this.Cross_Tab1_RightTitle.Page = this.Page1;
            this.Cross_Tab1_RightTitle.Parent = this.Cross_Tab1;
            this.Cross_Tab1_Row1.Page = this.Page1;
            this.Cross_Tab1_Row1.Parent = this.Cross_Tab1;
            this.Cross_Tab1_Column1.Page = this.Page1;
            this.Cross_Tab1_Column1.Parent = this.Cross_Tab1;
            this.Cross_Tab1_Sum1.Page = this.Page1;
            this.Cross_Tab1_Sum1.Parent = this.Cross_Tab1;
            // Child1 to Child4 are parented to the page, as siblings of the data band, and hold
            // Cross_Tab2 to Cross_Tab5 respectively.
            this.Child1.Page = this.Page1;
            this.Child1.Parent = this.Page1;
            this.Cross_Tab2.Page = this.Page1;
            this.Cross_Tab2.Parent = this.Child1;
            this.Cross_Tab2_RowTotal1.Page = this.Page1;
            this.Cross_Tab2_RowTotal1.Parent = this.Cross_Tab2;
            this.Cross_Tab2_Row1_Title.Page = this.Page1;
            this.Cross_Tab2_Row1_Title.Parent = this.Cross_Tab2;
            this.Cross_Tab2_ColTotal1.Page = this.Page1;
            this.Cross_Tab2_ColTotal1.Parent = this.Cross_Tab2;
            this.Cross_Tab2_LeftTitle.Page = this.Page1;
            this.Cross_Tab2_LeftTitle.Parent = this.Cross_Tab2;
            this.Cross_Tab2_RightTitle.Page = this.Page1;
            this.Cross_Tab2_RightTitle.Parent = this.Cross_Tab2;
            this.Cross_Tab2_Row1.Page = this.Page1;
            this.Cross_Tab2_Row1.Parent = this.Cross_Tab2;
            this.Cross_Tab2_Column1.Page = this.Page1;
            this.Cross_Tab2_Column1.Parent = this.Cross_Tab2;
            this.Cross_Tab2_Sum1.Page = this.Page1;
            this.Cross_Tab2_Sum1.Parent = this.Cross_Tab2;
            this.Child2.Page = this.Page1;
            this.Child2.Parent = this.Page1;
            this.Cross_Tab3.Page = this.Page1;
            this.Cross_Tab3.Parent = this.Child2;
            this.Cross_Tab3_RowTotal1.Page = this.Page1;
            this.Cross_Tab3_RowTotal1.Parent = this.Cross_Tab3;
            this.Cross_Tab3_Row1_Title.Page = this.Page1;
            this.Cross_Tab3_Row1_Title.Parent = this.Cross_Tab3;
            this.Cross_Tab3_ColTotal1.Page = this.Page1;
            this.Cross_Tab3_ColTotal1.Parent = this.Cross_Tab3;
            this.Cross_Tab3_LeftTitle.Page = this.Page1;
            this.Cross_Tab3_LeftTitle.Parent = this.Cross_Tab3;
            this.Cross_Tab3_RightTitle.Page = this.Page1;
            this.Cross_Tab3_RightTitle.Parent = this.Cross_Tab3;
            this.Cross_Tab3_Row1.Page = this.Page1;
            this.Cross_Tab3_Row1.Parent = this.Cross_Tab3;
            this.Cross_Tab3_Column1.Page = this.Page1;
            this.Cross_Tab3_Column1.Parent = this.Cross_Tab3;
            this.Cross_Tab3_Sum1.Page = this.Page1;
            this.Cross_Tab3_Sum1.Parent = this.Cross_Tab3;
            this.Child3.Page = this.Page1;
            this.Child3.Parent = this.Page1;
            this.Cross_Tab4.Page = this.Page1;
            this.Cross_Tab4.Parent = this.Child3;
            this.Cross_Tab4_RowTotal1.Page = this.Page1;
            this.Cross_Tab4_RowTotal1.Parent = this.Cross_Tab4;
            this.Cross_Tab4_Row1_Title.Page = this.Page1;
            this.Cross_Tab4_Row1_Title.Parent = this.Cross_Tab4;
            this.Cross_Tab4_ColTotal1.Page = this.Page1;
            this.Cross_Tab4_ColTotal1.Parent = this.Cross_Tab4;
            this.Cross_Tab4_LeftTitle.Page = this.Page1;
            this.Cross_Tab4_LeftTitle.Parent = this.Cross_Tab4;
            // For Cross_Tab4 and Cross_Tab5, RightTitle is assigned last, after Sum1. The same
            // order is used in their Components lists below.
            this.Cross_Tab4_Row1.Page = this.Page1;
            this.Cross_Tab4_Row1.Parent = this.Cross_Tab4;
            this.Cross_Tab4_Column1.Page = this.Page1;
            this.Cross_Tab4_Column1.Parent = this.Cross_Tab4;
            this.Cross_Tab4_Sum1.Page = this.Page1;
            this.Cross_Tab4_Sum1.Parent = this.Cross_Tab4;
            this.Cross_Tab4_RightTitle.Page = this.Page1;
            this.Cross_Tab4_RightTitle.Parent = this.Cross_Tab4;
            this.Child4.Page = this.Page1;
            this.Child4.Parent = this.Page1;
            this.Cross_Tab5.Page = this.Page1;
            this.Cross_Tab5.Parent = this.Child4;
            this.Cross_Tab5_RowTotal1.Page = this.Page1;
            this.Cross_Tab5_RowTotal1.Parent = this.Cross_Tab5;
            this.Cross_Tab5_Row1_Title.Page = this.Page1;
            this.Cross_Tab5_Row1_Title.Parent = this.Cross_Tab5;
            this.Cross_Tab5_ColTotal1.Page = this.Page1;
            this.Cross_Tab5_ColTotal1.Parent = this.Cross_Tab5;
            this.Cross_Tab5_LeftTitle.Page = this.Page1;
            this.Cross_Tab5_LeftTitle.Parent = this.Cross_Tab5;
            this.Cross_Tab5_Row1.Page = this.Page1;
            this.Cross_Tab5_Row1.Parent = this.Cross_Tab5;
            this.Cross_Tab5_Column1.Page = this.Page1;
            this.Cross_Tab5_Column1.Parent = this.Cross_Tab5;
            this.Cross_Tab5_Sum1.Page = this.Page1;
            this.Cross_Tab5_Sum1.Parent = this.Cross_Tab5;
            this.Cross_Tab5_RightTitle.Page = this.Page1;
            this.Cross_Tab5_RightTitle.Parent = this.Cross_Tab5;
            // The footer band hangs off the page, and Text2 hangs off the footer, matching
            // FooterProperty2.Components below.
            this.FooterProperty2.Page = this.Page1;
            this.FooterProperty2.Parent = this.Page1;
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.FooterProperty2;

            #region Events
            // EndRender is raised once rendering has finished. It is subscribed with +=, so each
            // extra call of this method adds the handler again and it then runs once per
            // subscription.
            this.EndRender += new System.EventHandler(this.ReportWordsToEnd__EndRender);
            #endregion


            #region HeaderProperty2.Components
            // Each collection is cleared before AddRange, so running this setup again replaces the
            // children instead of adding a second copy of each.
            this.HeaderProperty2.Components.Clear();
            this.HeaderProperty2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text1,
                    this.HorizontalLine1});
            #endregion

            #region Cross_Tab1.Components
            this.Cross_Tab1.Components.Clear();
            // Eight cells per cross-tab: the row and column totals, the row title, the left and
            // right titles, the row and column headers, and the summary.
            this.Cross_Tab1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Cross_Tab1_RowTotal1,
                    this.Cross_Tab1_Row1_Title,
                    this.Cross_Tab1_ColTotal1,
                    this.Cross_Tab1_LeftTitle,
                    this.Cross_Tab1_RightTitle,
                    this.Cross_Tab1_Row1,
                    this.Cross_Tab1_Column1,
                    this.Cross_Tab1_Sum1});
            #endregion

            #region DataProperty2.Components
            this.DataProperty2.Components.Clear();
            // Text3 is added before Cross_Tab1, matching the parents assigned above.
            this.DataProperty2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text3,
                    this.Cross_Tab1});
            #endregion

            #region Cross_Tab2.Components
            this.Cross_Tab2.Components.Clear();
            this.Cross_Tab2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Cross_Tab2_RowTotal1,
                    this.Cross_Tab2_Row1_Title,
                    this.Cross_Tab2_ColTotal1,
                    this.Cross_Tab2_LeftTitle,
                    this.Cross_Tab2_RightTitle,
                    this.Cross_Tab2_Row1,
                    this.Cross_Tab2_Column1,
                    this.Cross_Tab2_Sum1});
            #endregion

            #region Child1.Components
            this.Child1.Components.Clear();
            // Each child band holds only its cross-tab. The same pattern repeats for Child2,
            // Child3 and Child4.
            this.Child1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Cross_Tab2});
            #endregion

            #region Cross_Tab3.Components
            this.Cross_Tab3.Components.Clear();
            this.Cross_Tab3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Cross_Tab3_RowTotal1,
                    this.Cross_Tab3_Row1_Title,
                    this.Cross_Tab3_ColTotal1,
                    this.Cross_Tab3_LeftTitle,
                    this.Cross_Tab3_RightTitle,
                    this.Cross_Tab3_Row1,
                    this.Cross_Tab3_Column1,
                    this.Cross_Tab3_Sum1});
            #endregion

            #region Child2.Components
            this.Child2.Components.Clear();
            this.Child2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Cross_Tab3});
            #endregion

            #region Cross_Tab4.Components
            this.Cross_Tab4.Components.Clear();
            // The list ends with RightTitle, the same order as the Page and Parent assignments for
            // this cross-tab.
            this.Cross_Tab4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Cross_Tab4_RowTotal1,
                    this.Cross_Tab4_Row1_Title,
                    this.Cross_Tab4_ColTotal1,
                    this.Cross_Tab4_LeftTitle,
                    this.Cross_Tab4_Row1,
                    this.Cross_Tab4_Column1,
                    this.Cross_Tab4_Sum1,
                    this.Cross_Tab4_RightTitle});
            #endregion

            #region Child3.Components
            this.Child3.Components.Clear();
            this.Child3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Cross_Tab4});
            #endregion

            #region Cross_Tab5.Components
            this.Cross_Tab5.Components.Clear();
            this.Cross_Tab5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Cross_Tab5_RowTotal1,
                    this.Cross_Tab5_Row1_Title,
                    this.Cross_Tab5_ColTotal1,
                    this.Cross_Tab5_LeftTitle,
                    this.Cross_Tab5_Row1,
                    this.Cross_Tab5_Column1,
                    this.Cross_Tab5_Sum1,
                    this.Cross_Tab5_RightTitle});
            #endregion

            #region Child4.Components
            this.Child4.Components.Clear();
            this.Child4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Cross_Tab5});
            #endregion

            #region FooterProperty2.Components
            this.FooterProperty2.Components.Clear();
            // The footer's only content is the Text2 box.
            this.FooterProperty2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.Text2});
            #endregion

            #region Page1.Components
            this.Page1.Components.Clear();
            // The bands are listed in page order: header, data band, the four child bands, then
            // the footer. The footer's PrintAtBottom setting places it at the page bottom.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                    this.HeaderProperty2,
                    this.DataProperty2,
                    this.Child1,
                    this.Child2,
                    this.Child3,
                    this.Child4,
                    this.FooterProperty2});
            #endregion

            #region Pages
            this.Pages.Clear();
            // The report ends up with exactly one page, Page1.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                    this.Page1});
            #endregion

            // Registers the relation in the report dictionary. Both data sources declared below
            // have an int PropertyId column.
            this.Dictionary.Relations.Add(this.ParentRelationGainLoss);

            #region DataSources
            // Each column is declared with the same string as its source name, name and alias, so
            // expressions use that exact spelling. The declared types (int, string, bool, decimal,
            // DateTime) must match the data loaded at run time.
            this.Property2.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PropertyId", "PropertyId", "PropertyId", typeof(int), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PropertyName", "PropertyName", "PropertyName", typeof(string), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IsAutoAportionDisposal", "IsAutoAportionDisposal", "IsAutoAportionDisposal", typeof(bool), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IsAutoAportionAcquisetion", "IsAutoAportionAcquisetion", "IsAutoAportionAcquisetion", typeof(bool), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IsAutoSection21B", "IsAutoSection21B", "IsAutoSection21B", typeof(bool), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("CashPaymentAmt", "CashPaymentAmt", "CashPaymentAmt", typeof(decimal), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Section21BDate", "Section21BDate", "Section21BDate", typeof(System.DateTime), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Section21BAmt", "Section21BAmt", "Section21BAmt", typeof(decimal), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("IsResidential", "IsResidential", "IsResidential", typeof(bool), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PrintDate", "PrintDate", "PrintDate", typeof(System.DateTime), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PPropertyDescName", "PPropertyDescName", "PPropertyDescName", typeof(string), null)});

            // Property2 is added to DataSources after its eleven columns are attached, so it is
            // registered with its full schema.
            this.DataSources.Add(this.Property2);
            // GainLossRpt has seven columns: four int identifiers, the Description and PersonName
            // strings, and the decimal Amt column.
            this.GainLossRpt.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("AgreeId", "AgreeId", "AgreeId", typeof(int), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PropertyId", "PropertyId", "PropertyId", typeof(int), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("DescId", "DescId", "DescId", typeof(int), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PersonId", "PersonId", "PersonId", typeof(int), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Description", "Description", "Description", typeof(string), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("PersonName", "PersonName", "PersonName", typeof(string), null),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Amt", "Amt", "Amt", typeof(decimal), null)});

            // With both sources registered, expressions and the cross-tabs can refer to their
            // columns by the names declared above.
            this.DataSources.Add(this.GainLossRpt);
            #endregion
        }
    }
}
