using System;
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Events;

namespace Reports
{
    public partial class Computation : StiReport
    {
        #region Class InitializeComponent
        /// <summary>
        /// First part of the layout: the data sources and their relations, the report settings,
        /// Page1 and every band and text above Child31 (group headers, the disposal lines, the
        /// other-item bands and the acquisition lines up to Text37), each with its handlers. The
        /// later parts finish Text37, build Child31 onward and hang everything on Page1, so they
        /// run after this, in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.CKHT1A = new CKHT1ADataSource();
            this.DisposalOtherItem = new DisposalOtherItemDataSource();
            this.AcquisetionOtherItem = new AcquisetionOtherItemDataSource();
            // One seller's other items belong to that seller's CKHT1A row.
            this.ParentRelationDisposal = new StiDataRelation("RelationDisposal", "RelationDisposal", "RelationDisposal", this.CKHT1A, this.DisposalOtherItem, new string[] {
                        "AgreeId",
                        "PropertyId",
                        "SPersonId"}, new string[] {
                        "AgreeId",
                        "PropertyId",
                        "SPersonId"});
            this.ParentRelationAcquisetion = new StiDataRelation("RelationAcquisetion", "RelationAcquisetion", "RelationAcquisetion", this.CKHT1A, this.AcquisetionOtherItem, new string[] {
                        "AgreeId",
                        "PropertyId",
                        "SPersonId"}, new string[] {
                        "AgreeId",
                        "PropertyId",
                        "SPersonId"});
            this.NeedsCompiling = false;
            this.ReportAlias = "Computation";
            this.ReportName = "Computation";
            this.ReportUnit = StiReportUnitType.Inches;
            this.ScriptLanguage = StiReportLanguageType.CSharp;
            this.Page1 = new StiPage();
            this.Page1.Name = "Page1";
            this.Page1.PageHeight = 11.69D;
            this.Page1.PageWidth = 8.27D;
            this.Page1.PaperSize = System.Drawing.Printing.PaperKind.A4;
            this.GroupHeader1 = new StiGroupHeaderBand();
            this.GroupHeader1.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.GroupHeader1.Name = "GroupHeader1";
            this.GroupHeader1.GetValue += new StiValueEventHandler(this.GroupHeader1__GetValue);
            this.GroupHeader2 = new StiGroupHeaderBand();
            this.GroupHeader2.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 1.4D);
            this.GroupHeader2.Name = "GroupHeader2";
            this.GroupHeader2.GetValue += new StiValueEventHandler(this.GroupHeader2__GetValue);
            this.Text3 = new StiText();
            this.Text3.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text3.Name = "Text3";
            this.Text3.GetValue += new StiGetValueEventHandler(this.Text3__GetValue);
            this.Text1 = new StiText();
            this.Text1.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 0.2D);
            this.Text1.Name = "Text1";
            this.Text1.GetValue += new StiGetValueEventHandler(this.Text1__GetValue);
            this.Text2 = new StiText();
            this.Text2.ClientRectangle = new RectangleD(0D, 0.4D, 6.97D, 0.2D);
            this.Text2.Name = "Text2";
            this.Text2.GetValue += new StiGetValueEventHandler(this.Text2__GetValue);
            this.Text5 = new StiText();
            this.Text5.ClientRectangle = new RectangleD(0D, 0.6D, 6.97D, 0.2D);
            this.Text5.Name = "Text5";
            this.Text5.GetValue += new StiGetValueEventHandler(this.Text5__GetValue);
            this.Text6 = new StiText();
            this.Text6.ClientRectangle = new RectangleD(0D, 0.8D, 6.97D, 0.2D);
            this.Text6.Name = "Text6";
            this.Text6.GetValue += new StiGetValueEventHandler(this.Text6__GetValue);
            this.Text71 = new StiText();
            this.Text71.ClientRectangle = new RectangleD(0D, 1D, 6.97D, 0.2D);
            this.Text71.Name = "Text71";
            this.Text71.GetValue += new StiGetValueEventHandler(this.Text71__GetValue);
            this.Text63 = new StiText();
            this.Text63.ClientRectangle = new RectangleD(0D, 1.2D, 6.97D, 0.2D);
            this.Text63.Name = "Text63";
            this.Text63.GetValue += new StiGetValueEventHandler(this.Text63__GetValue);
            this.HorizontalLine15 = new StiHorizontalLinePrimitive();
            this.HorizontalLine15.ClientRectangle = new RectangleD(0D, 1.4D, 6.97D, 0.01D);
            this.HorizontalLine15.Color = Color.Black;
            this.HorizontalLine15.Name = "HorizontalLine15";
            this.DataCKHT1AMain = new StiDataBand();
            this.DataCKHT1AMain.ClientRectangle = new RectangleD(0D, 1.6D, 6.97D, 0.8D);
            this.DataCKHT1AMain.Name = "DataCKHT1AMain";
            this.DataCKHT1AMain.DataSourceName = "CKHT1A";
            this.Text4 = new StiText();
            this.Text4.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text4.Name = "Text4";
            this.Text4.GetValue += new StiGetValueEventHandler(this.Text4__GetValue);
            this.Text7 = new StiText();
            this.Text7.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 0.2D);
            this.Text7.Name = "Text7";
            this.Text7.BeforePrint += new EventHandler(this.Text7_Conditions);
            this.Text7.GetValue += new StiGetValueEventHandler(this.Text7__GetValue);
            this.Text22 = new StiText();
            this.Text22.ClientRectangle = new RectangleD(0D, 0.4D, 6.97D, 0.2D);
            this.Text22.Name = "Text22";
            this.Text22.BeforePrint += new EventHandler(this.Text22_Conditions);
            this.Text22.GetValue += new StiGetValueEventHandler(this.Text22__GetValue);
            this.Text21 = new StiText();
            this.Text21.ClientRectangle = new RectangleD(0D, 0.6D, 6.97D, 0.2D);
            this.Text21.Name = "Text21";
            this.Text21.BeforePrint += new EventHandler(this.Text21_Conditions);
            this.Text21.GetValue += new StiGetValueEventHandler(this.Text21__GetValue);
            this.Child2 = new StiChildBand();
            this.Child2.ClientRectangle = new RectangleD(0D, 2.4D, 6.97D, 0.2D);
            this.Child2.Name = "Child2";
            this.Child2.BeforePrint += new EventHandler(this.Child2_Conditions);
            this.Text9 = new StiText();
            this.Text9.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text9.Name = "Text9";
            this.Text9.GetValue += new StiGetValueEventHandler(this.Text9__GetValue);
            this.Child1 = new StiChildBand();
            this.Child1.ClientRectangle = new RectangleD(0D, 2.6D, 6.97D, 0.4D);
            this.Child1.Name = "Child1";
            this.Child1.BeforePrint += new EventHandler(this.Child1_Conditions);
            this.Text10 = new StiText();
            this.Text10.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text10.Name = "Text10";
            this.Text10.GetValue += new StiGetValueEventHandler(this.Text10__GetValue);
            this.Text8 = new StiText();
            this.Text8.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 0.2D);
            this.Text8.Name = "Text8";
            this.Text8.GetValue += new StiGetValueEventHandler(this.Text8__GetValue);
            this.Child3 = new StiChildBand();
            this.Child3.ClientRectangle = new RectangleD(0D, 3D, 6.97D, 0.4D);
            this.Child3.Name = "Child3";
            this.Child3.BeforePrint += new EventHandler(this.Child3_Conditions);
            this.Text11 = new StiText();
            this.Text11.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text11.Name = "Text11";
            this.Text11.GetValue += new StiGetValueEventHandler(this.Text11__GetValue);
            this.Text12 = new StiText();
            this.Text12.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 0.2D);
            this.Text12.Name = "Text12";
            this.Text12.GetValue += new StiGetValueEventHandler(this.Text12__GetValue);
            this.Child4 = new StiChildBand();
            this.Child4.ClientRectangle = new RectangleD(0D, 3.4D, 6.97D, 0.4D);
            this.Child4.Name = "Child4";
            this.Child4.BeforePrint += new EventHandler(this.Child4_Conditions);
            this.Text13 = new StiText();
            this.Text13.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text13.Name = "Text13";
            this.Text13.GetValue += new StiGetValueEventHandler(this.Text13__GetValue);
            this.Text14 = new StiText();
            this.Text14.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 0.2D);
            this.Text14.Name = "Text14";
            this.Text14.GetValue += new StiGetValueEventHandler(this.Text14__GetValue);
            this.Child5 = new StiChildBand();
            this.Child5.ClientRectangle = new RectangleD(0D, 3.8D, 6.97D, 0.4D);
            this.Child5.Name = "Child5";
            this.Child5.BeforePrint += new EventHandler(this.Child5_Conditions);
            this.Text15 = new StiText();
            this.Text15.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text15.Name = "Text15";
            this.Text15.GetValue += new StiGetValueEventHandler(this.Text15__GetValue);
            this.Text16 = new StiText();
            this.Text16.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 0.2D);
            this.Text16.Name = "Text16";
            this.Text16.GetValue += new StiGetValueEventHandler(this.Text16__GetValue);
            this.Child6 = new StiChildBand();
            this.Child6.ClientRectangle = new RectangleD(0D, 4.2D, 6.97D, 0.4D);
            this.Child6.Name = "Child6";
            this.Child6.BeforePrint += new EventHandler(this.Child6_Conditions);
            this.Text17 = new StiText();
            this.Text17.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text17.Name = "Text17";
            this.Text17.GetValue += new StiGetValueEventHandler(this.Text17__GetValue);
            this.Text18 = new StiText();
            this.Text18.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 0.2D);
            this.Text18.Name = "Text18";
            this.Text18.GetValue += new StiGetValueEventHandler(this.Text18__GetValue);
            this.Child8 = new StiChildBand();
            this.Child8.ClientRectangle = new RectangleD(0D, 4.6D, 6.97D, 0.4D);
            this.Child8.Name = "Child8";
            this.Child8.BeforePrint += new EventHandler(this.Child8_Conditions);
            this.Panel1 = new StiPanel();
            this.Panel1.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.4D);
            this.Panel1.Name = "Panel1";
            this.DataDisposalOtherItem = new StiDataBand();
            this.DataDisposalOtherItem.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.4D);
            this.DataDisposalOtherItem.DataSourceName = "DisposalOtherItem";
            this.DataDisposalOtherItem.DataRelationName = "RelationDisposal";
            this.DataDisposalOtherItem.Name = "DataDisposalOtherItem";
            this.DataDisposalOtherItem.GetFilter += new StiFilterEventHandler(this.DataDisposalOtherItem__GetFilter);
            this.Text23 = new StiText();
            this.Text23.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text23.Name = "Text23";
            this.Text23.GetValue += new StiGetValueEventHandler(this.Text23__GetValue);
            this.Text24 = new StiText();
            this.Text24.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 0.2D);
            this.Text24.Name = "Text24";
            this.Text24.GetValue += new StiGetValueEventHandler(this.Text24__GetValue);
            this.Child7 = new StiChildBand();
            this.Child7.ClientRectangle = new RectangleD(0D, 5D, 6.97D, 0.4D);
            this.Child7.Name = "Child7";
            this.Child7.BeforePrint += new EventHandler(this.Child7_Conditions);
            this.Text19 = new StiText();
            this.Text19.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text19.Name = "Text19";
            this.Text19.GetValue += new StiGetValueEventHandler(this.Text19__GetValue);
            this.Text20 = new StiText();
            this.Text20.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 0.2D);
            this.Text20.Name = "Text20";
            this.Text20.GetValue += new StiGetValueEventHandler(this.Text20__GetValue);
            this.HorizontalLine2 = new StiHorizontalLinePrimitive();
            this.HorizontalLine2.ClientRectangle = new RectangleD(0D, 0.4D, 6.97D, 0.01D);
            this.HorizontalLine2.Color = Color.Black;
            this.HorizontalLine2.Name = "HorizontalLine2";
            this.Child9 = new StiChildBand();
            this.Child9.ClientRectangle = new RectangleD(0D, 5.4D, 6.97D, 0.2D);
            this.Child9.Name = "Child9";
            this.Text25 = new StiText();
            this.Text25.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text25.Name = "Text25";
            this.Text25.GetValue += new StiGetValueEventHandler(this.Text25__GetValue);
            this.Child10 = new StiChildBand();
            this.Child10.ClientRectangle = new RectangleD(0D, 5.6D, 6.97D, 0.8D);
            this.Child10.Name = "Child10";
            this.Text27 = new StiText();
            this.Text27.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text27.Name = "Text27";
            this.Text27.GetValue += new StiGetValueEventHandler(this.Text27__GetValue);
            this.Text26 = new StiText();
            this.Text26.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 0.2D);
            this.Text26.Name = "Text26";
            this.Text26.BeforePrint += new EventHandler(this.Text26_Conditions);
            this.Text26.GetValue += new StiGetValueEventHandler(this.Text26__GetValue);
            this.Text28 = new StiText();
            this.Text28.ClientRectangle = new RectangleD(0D, 0.4D, 6.97D, 0.2D);
            this.Text28.Name = "Text28";
            this.Text28.BeforePrint += new EventHandler(this.Text28_Conditions);
            this.Text28.GetValue += new StiGetValueEventHandler(this.Text28__GetValue);
            this.Text29 = new StiText();
            this.Text29.ClientRectangle = new RectangleD(0D, 0.6D, 6.97D, 0.2D);
            this.Text29.Name = "Text29";
            this.Text29.BeforePrint += new EventHandler(this.Text29_Conditions);
            this.Text29.GetValue += new StiGetValueEventHandler(this.Text29__GetValue);
            this.Child14 = new StiChildBand();
            this.Child14.ClientRectangle = new RectangleD(0D, 6.4D, 6.97D, 0.2D);
            this.Child14.Name = "Child14";
            this.Child14.BeforePrint += new EventHandler(this.Child14_Conditions);
            this.Text36 = new StiText();
            this.Text36.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text36.Name = "Text36";
            this.Text36.GetValue += new StiGetValueEventHandler(this.Text36__GetValue);
            this.Child11 = new StiChildBand();
            this.Child11.ClientRectangle = new RectangleD(0D, 6.6D, 6.97D, 0.4D);
            this.Child11.Name = "Child11";
            this.Child11.BeforePrint += new EventHandler(this.Child11_Conditions);
            this.Text30 = new StiText();
            this.Text30.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text30.Name = "Text30";
            this.Text30.GetValue += new StiGetValueEventHandler(this.Text30__GetValue);
            this.Text31 = new StiText();
            this.Text31.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 0.2D);
            this.Text31.Name = "Text31";
            this.Text31.GetValue += new StiGetValueEventHandler(this.Text31__GetValue);
            this.Child12 = new StiChildBand();
            this.Child12.ClientRectangle = new RectangleD(0D, 7D, 6.97D, 0.4D);
            this.Child12.Name = "Child12";
            this.Child12.BeforePrint += new EventHandler(this.Child12_Conditions);
            this.Text32 = new StiText();
            this.Text32.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text32.Name = "Text32";
            this.Text32.GetValue += new StiGetValueEventHandler(this.Text32__GetValue);
            this.Text33 = new StiText();
            this.Text33.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 0.2D);
            this.Text33.Name = "Text33";
            this.Text33.GetValue += new StiGetValueEventHandler(this.Text33__GetValue);
            this.Child13 = new StiChildBand();
            this.Child13.ClientRectangle = new RectangleD(0D, 7.4D, 6.97D, 0.4D);
            this.Child13.Name = "Child13";
            this.Child13.BeforePrint += new EventHandler(this.Child13_Conditions);
            this.Text34 = new StiText();
            this.Text34.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text34.Name = "Text34";
            this.Text34.GetValue += new StiGetValueEventHandler(this.Text34__GetValue);
            this.Text35 = new StiText();
            this.Text35.ClientRectangle = new RectangleD(0D, 0.2D, 6.97D, 0.2D);
            this.Text35.Name = "Text35";
            this.Text35.GetValue += new StiGetValueEventHandler(this.Text35__GetValue);
            this.Child15 = new StiChildBand();
            this.Child15.ClientRectangle = new RectangleD(0D, 7.8D, 6.97D, 0.2D);
            this.Child15.Name = "Child15";
            this.Child15.BeforePrint += new EventHandler(this.Child15_Conditions);
            this.Panel2 = new StiPanel();
            this.Panel2.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Panel2.Name = "Panel2";
            this.Data1 = new StiDataBand();
            this.Data1.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Data1.DataSourceName = "AcquisetionOtherItem";
            this.Data1.DataRelationName = "RelationAcquisetion";
            this.Data1.Name = "Data1";
            this.Data1.GetFilter += new StiFilterEventHandler(this.Data1__GetFilter);
            this.Text37 = new StiText();
            this.Text37.ClientRectangle = new RectangleD(0D, 0D, 6.97D, 0.2D);
            this.Text37.Name = "Text37";
            this.Text37.GetValue += new StiGetValueEventHandler(this.Text37__GetValue);
            this.InitializeComponent2();
            this.InitializeComponent3();
        }
        #endregion
    }
}
