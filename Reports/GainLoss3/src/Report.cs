/*
 * Lays out a gain/loss report that shows a title, a property description and five cross-tabs over
 * the GainLossRpt source, each pivoting Description rows against PersonName columns over Amt. The
 * cross-tabs split GainLossRpt rows by DescId against three boundary fields: Cross_Tab1 takes
 * DescId below Total1LineNo, Cross_Tab2 takes DescId equal to Total1LineNo, Cross_Tab3 takes
 * DescId strictly between Total1LineNo and Total2LineNo, Cross_Tab4 takes Total2LineNo and
 * Cross_Tab5 takes Total3LineNo. The handlers only supply values while the report engine renders:
 * fixed captions, columns of the current data row, or filter results. Page numbering in Text2 is
 * done in two steps: a stored text during rendering, then a getter swapped in by
 * ReportWordsToEnd__EndRender that reads PageNofM.
 */
#region StiGenerator Warning! Do not modify!

using System;
using Stimulsoft.Base;
using Stimulsoft.Report;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.CrossTab;

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region Fields
        /// <summary>
        /// Relation object held for the GainLossRpt source; none of the handlers here read it.
        /// </summary>
        public Stimulsoft.Report.Dictionary.StiDataRelation ParentRelationGainLoss;
        /// <summary>
        /// Total1LineNo, Total2LineNo and Total3LineNo are the DescId boundaries that every
        /// cross-tab filter compares against. Unless assigned they stay at 0, so Cross_Tab1 keeps
        /// only negative DescIds, Cross_Tab3 keeps nothing (no value is both &gt;0 and &lt;0), and
        /// Cross_Tab2, Cross_Tab4 and Cross_Tab5 all take the DescId 0 rows.
        /// </summary>
        public int Total1LineNo;
        public int Total2LineNo;
        public int Total3LineNo;
        public Stimulsoft.Report.Components.StiPage Page1;
        public Stimulsoft.Report.Components.StiHeaderBand HeaderProperty2;
        public Stimulsoft.Report.Components.StiText Text1;
        public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLine1;
        public Stimulsoft.Report.Components.StiDataBand DataProperty2;
        public Stimulsoft.Report.Components.StiText Text3;
        /// <summary>
        /// Each cross-tab has one row field, one column field, one summary, a row total, a column
        /// total and left, right and row titles; the handler names below follow the same prefixes.
        /// </summary>
        public Stimulsoft.Report.CrossTab.StiCrossTab Cross_Tab1;
        public Stimulsoft.Report.CrossTab.StiCrossRowTotal Cross_Tab1_RowTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab1_Row1_Title;
        public Stimulsoft.Report.CrossTab.StiCrossColumnTotal Cross_Tab1_ColTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab1_LeftTitle;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab1_RightTitle;
        public Stimulsoft.Report.CrossTab.StiCrossRow Cross_Tab1_Row1;
        public Stimulsoft.Report.CrossTab.StiCrossColumn Cross_Tab1_Column1;
        public Stimulsoft.Report.CrossTab.StiCrossSummary Cross_Tab1_Sum1;
        /// <summary>
        /// Child bands Child1 to Child4 sit between the cross-tab fields, one after each of the
        /// first four cross-tabs in declaration order.
        /// </summary>
        public Stimulsoft.Report.Components.StiChildBand Child1;
        public Stimulsoft.Report.CrossTab.StiCrossTab Cross_Tab2;
        public Stimulsoft.Report.CrossTab.StiCrossRowTotal Cross_Tab2_RowTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab2_Row1_Title;
        public Stimulsoft.Report.CrossTab.StiCrossColumnTotal Cross_Tab2_ColTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab2_LeftTitle;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab2_RightTitle;
        public Stimulsoft.Report.CrossTab.StiCrossRow Cross_Tab2_Row1;
        public Stimulsoft.Report.CrossTab.StiCrossColumn Cross_Tab2_Column1;
        public Stimulsoft.Report.CrossTab.StiCrossSummary Cross_Tab2_Sum1;
        public Stimulsoft.Report.Components.StiChildBand Child2;
        public Stimulsoft.Report.CrossTab.StiCrossTab Cross_Tab3;
        public Stimulsoft.Report.CrossTab.StiCrossRowTotal Cross_Tab3_RowTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab3_Row1_Title;
        public Stimulsoft.Report.CrossTab.StiCrossColumnTotal Cross_Tab3_ColTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab3_LeftTitle;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab3_RightTitle;
        public Stimulsoft.Report.CrossTab.StiCrossRow Cross_Tab3_Row1;
        public Stimulsoft.Report.CrossTab.StiCrossColumn Cross_Tab3_Column1;
        public Stimulsoft.Report.CrossTab.StiCrossSummary Cross_Tab3_Sum1;
        public Stimulsoft.Report.Components.StiChildBand Child3;
        public Stimulsoft.Report.CrossTab.StiCrossTab Cross_Tab4;
        public Stimulsoft.Report.CrossTab.StiCrossRowTotal Cross_Tab4_RowTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab4_Row1_Title;
        public Stimulsoft.Report.CrossTab.StiCrossColumnTotal Cross_Tab4_ColTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab4_LeftTitle;
        public Stimulsoft.Report.CrossTab.StiCrossRow Cross_Tab4_Row1;
        public Stimulsoft.Report.CrossTab.StiCrossColumn Cross_Tab4_Column1;
        public Stimulsoft.Report.CrossTab.StiCrossSummary Cross_Tab4_Sum1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab4_RightTitle;
        public Stimulsoft.Report.Components.StiChildBand Child4;
        public Stimulsoft.Report.CrossTab.StiCrossTab Cross_Tab5;
        public Stimulsoft.Report.CrossTab.StiCrossRowTotal Cross_Tab5_RowTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab5_Row1_Title;
        public Stimulsoft.Report.CrossTab.StiCrossColumnTotal Cross_Tab5_ColTotal1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab5_LeftTitle;
        public Stimulsoft.Report.CrossTab.StiCrossRow Cross_Tab5_Row1;
        public Stimulsoft.Report.CrossTab.StiCrossColumn Cross_Tab5_Column1;
        public Stimulsoft.Report.CrossTab.StiCrossSummary Cross_Tab5_Sum1;
        public Stimulsoft.Report.CrossTab.StiCrossTitle Cross_Tab5_RightTitle;
        public Stimulsoft.Report.Components.StiFooterBand FooterProperty2;
        public Stimulsoft.Report.Components.StiText Text2;
        /// <summary>
        /// Page watermark and printer settings are configured only through these fields; no handler
        /// here reads or changes them.
        /// </summary>
        public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
        public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
        /// <summary>
        /// Property2 supplies the description shown by Text3, and GainLossRpt supplies every value
        /// fed to the cross-tabs; handlers read the source's current row, so the result depends on
        /// where the engine has positioned it when the event fires.
        /// </summary>
        public Report.Property2DataSource Property2;
        public Report.GainLossRptDataSource GainLossRpt;
        #endregion
    
        public Report()
        {
            // The handlers dereference fields such as Property2, GainLossRpt and Text2, so these
            // must be set by the time rendering starts.
            this.InitializeComponent();
        }

        #region StiReport.Script
        #region Event handlers
        public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed report heading, returned unchanged on every call.
            e.Value = "Computation of Gain/(Loss) on Disposal of Property/Share";
        }

        public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Formats the current Property2 row's PPropertyDescName through the report's ToString
            // helper, so the text follows whichever Property2 row is current when it is evaluated.
            e.Value = this.ToString(sender, this.Property2.PPropertyDescName,true) ;
        }

        public void Cross_Tab1__GetFilter(object sender, Stimulsoft.Report.Events.StiFilterEventArgs e)
        {
            // A true result lets the current GainLossRpt row into Cross_Tab1. The comparison is
            // strict, so the row whose DescId equals Total1LineNo is left out here and is picked
            // up by Cross_Tab2 instead; with Total1LineNo = 10, DescIds 1 to 9 land here.
            e.Value = (GainLossRpt.DescId < Total1LineNo);
        }

        public void Cross_Tab1_RowTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // The total captions, titles and field captions in these handlers are fixed strings
            // repeated across all five cross-tabs; changing one cross-tab's wording does not
            // change the others.
            e.Value = "Total";
        }

        public void Cross_Tab1_Row1_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Description";
        }

        public void Cross_Tab1_ColTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void Cross_Tab1_LeftTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "GainLossRpt";
        }

        public void Cross_Tab1_RightTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PersonId";
        }

        public void Cross_Tab1_Row1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Only what is displayed for a row; the row grouping key comes from
            // Cross_Tab1_Row1__GetCrossValue, which uses DescId.
            e.Value = this.GainLossRpt.Description;
        }

        public void Cross_Tab1_Row1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Description";
        }

        public void Cross_Tab1_Row1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Rows are grouped by the numeric DescId, not by the text, so two descriptions sharing
            // a DescId fall into one row, which shows a Description taken from its rows.
            e.Value = this.GainLossRpt.DescId;
        }

        public void Cross_Tab1_Column1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Columns show PersonName but are grouped by PersonId from
            // Cross_Tab1_Column1__GetCrossValue, so two people with the same name but different
            // ids get separate columns.
            e.Value = this.GainLossRpt.PersonName;
        }

        public void Cross_Tab1_Column1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PersonId";
        }

        public void Cross_Tab1_Column1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.PersonId;
        }

        public void Cross_Tab1_Sum1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed text for the summary cell; the per-row figure for the cross-tab comes from
            // Cross_Tab1_Sum1__GetCrossValue.
            e.Value = "0";
        }

        public void Cross_Tab1_Sum1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Feeds the current row's Amt into the summary cell at the DescId and PersonId
            // intersection.
            e.Value = this.GainLossRpt.Amt;
        }

        public void Cross_Tab2__GetFilter(object sender, Stimulsoft.Report.Events.StiFilterEventArgs e)
        {
            // Keeps only rows whose DescId equals Total1LineNo; with Total1LineNo = 10, just the
            // DescId 10 rows reach this cross-tab.
            e.Value = (GainLossRpt.DescId == Total1LineNo);
        }

        public void Cross_Tab2_RowTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void Cross_Tab2_Row1_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Description";
        }

        public void Cross_Tab2_ColTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void Cross_Tab2_LeftTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "GainLossRpt";
        }

        public void Cross_Tab2_RightTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PersonId";
        }

        public void Cross_Tab2_Row1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.Description;
        }

        public void Cross_Tab2_Row1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Description";
        }

        public void Cross_Tab2_Row1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Unlike Cross_Tab1, the row key here is Description. Every row that passes this
            // filter shares one DescId, so grouping by text is what separates different
            // descriptions at that line.
            e.Value = this.GainLossRpt.Description;
        }

        public void Cross_Tab2_Column1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.PersonName;
        }

        public void Cross_Tab2_Column1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PersonId";
        }

        public void Cross_Tab2_Column1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.PersonId;
        }

        public void Cross_Tab2_Sum1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "0";
        }

        public void Cross_Tab2_Sum1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.Amt;
        }

        public void Cross_Tab3__GetFilter(object sender, Stimulsoft.Report.Events.StiFilterEventArgs e)
        {
            // Both bounds are exclusive: with Total1LineNo = 10 and Total2LineNo = 20, DescIds 11
            // to 19 pass, while 10 and 20 go to Cross_Tab2 and Cross_Tab4. If Total2LineNo is not
            // larger than Total1LineNo + 1, no row passes.
            e.Value = ((GainLossRpt.DescId > Total1LineNo) 
                && (GainLossRpt.DescId < Total2LineNo));
        }

        public void Cross_Tab3_RowTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void Cross_Tab3_Row1_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Description";
        }

        public void Cross_Tab3_ColTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void Cross_Tab3_LeftTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "GainLossRpt";
        }

        public void Cross_Tab3_RightTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PersonId";
        }

        public void Cross_Tab3_Row1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.Description;
        }

        public void Cross_Tab3_Row1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Description";
        }

        public void Cross_Tab3_Row1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Grouped by DescId like Cross_Tab1, so rows come out per line number rather than per
            // distinct text.
            e.Value = this.GainLossRpt.DescId;
        }

        public void Cross_Tab3_Column1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.PersonName;
        }

        public void Cross_Tab3_Column1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PersonId";
        }

        public void Cross_Tab3_Column1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.PersonId;
        }

        public void Cross_Tab3_Sum1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "0";
        }

        public void Cross_Tab3_Sum1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.Amt;
        }

        public void Cross_Tab4__GetFilter(object sender, Stimulsoft.Report.Events.StiFilterEventArgs e)
        {
            // Keeps only rows at Total2LineNo; with Total2LineNo = 20, only DescId 20 rows are
            // included.
            e.Value = (GainLossRpt.DescId == Total2LineNo);
        }

        public void Cross_Tab4_RowTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void Cross_Tab4_Row1_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Description";
        }

        public void Cross_Tab4_ColTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void Cross_Tab4_LeftTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "GainLossRpt";
        }

        public void Cross_Tab4_Row1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.Description;
        }

        public void Cross_Tab4_Row1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Description";
        }

        public void Cross_Tab4_Row1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Row key is Description, as in Cross_Tab2, since all filtered rows share the single
            // DescId Total2LineNo.
            e.Value = this.GainLossRpt.Description;
        }

        public void Cross_Tab4_Column1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.PersonName;
        }

        public void Cross_Tab4_Column1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PersonId";
        }

        public void Cross_Tab4_Column1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.PersonId;
        }

        public void Cross_Tab4_Sum1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "0";
        }

        public void Cross_Tab4_Sum1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Each row that passes the Total2LineNo filter adds its Amt here, keyed by Description
            // and PersonId.
            e.Value = this.GainLossRpt.Amt;
        }

        public void Cross_Tab4_RightTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PersonId";
        }

        public void Cross_Tab5__GetFilter(object sender, Stimulsoft.Report.Events.StiFilterEventArgs e)
        {
            // Matches DescId to Total3LineNo only. With boundaries 10, 20 and 30, a DescId of 25
            // or 40 passes none of the five filters and appears in no cross-tab; if Total3LineNo
            // were below Total1LineNo, its rows would pass both this filter and Cross_Tab1's.
            e.Value = (GainLossRpt.DescId == Total3LineNo);
        }

        public void Cross_Tab5_RowTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void Cross_Tab5_Row1_Title__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Description";
        }

        public void Cross_Tab5_ColTotal1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total";
        }

        public void Cross_Tab5_LeftTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "GainLossRpt";
        }

        public void Cross_Tab5_Row1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.Description;
        }

        public void Cross_Tab5_Row1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Description";
        }

        public void Cross_Tab5_Row1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Same Description-based row key as Cross_Tab2 and Cross_Tab4, because all rows here
            // share the DescId Total3LineNo.
            e.Value = this.GainLossRpt.Description;
        }

        public void Cross_Tab5_Column1__GetDisplayCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.PersonName;
        }

        public void Cross_Tab5_Column1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PersonId";
        }

        public void Cross_Tab5_Column1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            e.Value = this.GainLossRpt.PersonId;
        }

        public void Cross_Tab5_Sum1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "0";
        }

        public void Cross_Tab5_Sum1__GetCrossValue(object sender, Stimulsoft.Report.CrossTab.StiGetCrossValueEventArgs e)
        {
            // Amt of each Total3LineNo row is the figure fed to this last cross-tab's summary.
            e.Value = this.GainLossRpt.Amt;
        }

        public void Cross_Tab5_RightTitle__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "PersonId";
        }

        public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // During rendering Text2 receives this fixed literal rather than a page count.
            e.Value = ("#%#{PageNofM}");
            // StoreToPrinted keeps this value with the printed component, so it can be resolved
            // after rendering by the getter set in ReportWordsToEnd__EndRender.
            e.StoreToPrinted = true;
        }

        public string Text2_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats the report's PageNofM through the same ToString helper used for Text3; it is
            // reached only through the StiGetValue delegate set in ReportWordsToEnd__EndRender,
            // not called directly.
            return this.ToString(sender, PageNofM,true);
        }

        /// <summary>
        /// On EndRender, replaces Text2's text source with a delegate to Text2_GetValue_End so the
        /// page text is produced from PageNofM when read. The cast requires Text2 to be an
        /// StiSimpleText; if it is not, this line throws InvalidCastException.
        /// </summary>
        public void ReportWordsToEnd__EndRender(object sender, System.EventArgs e)
        {
            ((Stimulsoft.Report.Components.StiSimpleText)this.Text2).SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text2_GetValue_End));
        }
        #endregion
        #endregion
    }
}
#endregion StiGenerator Warning! Do not modify!
