/*
 * Gives report expressions typed, read-only access to two tables of the DsAgreement dataset and to
 * the parent row linked through a relation. Each property looks up one column by its string name
 * and passes the raw value through StiReport.ChangeType to cast it to the declared type. The two
 * table classes read whichever row the data source is currently positioned on. A GainLossRpt row
 * reaches its parent data through RelationGainLoss, which wraps that parent row in
 * ParentRelationGainLossRelation. That wrapper exposes the same columns as Property2DataSource.
 */
#region Using directives

using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.ComponentModel;
using Stimulsoft.Controls;
using Stimulsoft.Base;
using Stimulsoft.Base.Context;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Units;
using Stimulsoft.Report.CrossTab;
using Stimulsoft.Report.Chart;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Gauge;

#endregion Using directives

namespace Reports
{
	/// <summary>
	/// Summary description for Report.
	/// </summary>
	public partial class Report : StiReport
	{
	
		#region DataSources

		/// <summary>
		/// Wraps one parent row fetched through the RelationGainLoss relation, so its properties
		/// read that fixed row rather than a table's current position.
		/// </summary>
		public class ParentRelationGainLossRelation : StiDataRow
		{
			/// <summary>
			/// The given row is handed to StiDataRow, whose indexer then serves every column lookup
			/// below.
			/// </summary>
			public ParentRelationGainLossRelation(StiDataRow dataRow)
				: base(dataRow) {}

			public virtual int PropertyId
			{
				get
				{
					// Every getter follows this pattern: the string key must match the column name
					// exactly. A renamed column breaks only the getter that names it, and only
					// when that getter runs.
					return (int)StiReport.ChangeType(this["PropertyId"], typeof(int), true);
				}
			}
			public virtual string PropertyName
			{
				get
				{
					return (string)StiReport.ChangeType(this["PropertyName"], typeof(string), true);
				}
			}

			/// <summary>
			/// Keys such as IsAutoAportionDisposal are spelled exactly as the column names, so they
			/// must stay in step with the dataset schema.
			/// </summary>
			public virtual bool IsAutoAportionDisposal
			{
				get
				{
					return (bool)StiReport.ChangeType(this["IsAutoAportionDisposal"], typeof(bool), true);
				}
			}
			public virtual bool IsAutoAportionAcquisetion
			{
				get
				{
					return (bool)StiReport.ChangeType(this["IsAutoAportionAcquisetion"], typeof(bool), true);
				}
			}
			public virtual bool IsAutoSection21B
			{
				get
				{
					return (bool)StiReport.ChangeType(this["IsAutoSection21B"], typeof(bool), true);
				}
			}
			public virtual decimal CashPaymentAmt
			{
				get
				{
					return (decimal)StiReport.ChangeType(this["CashPaymentAmt"], typeof(decimal), true);
				}
			}
			public virtual DateTime Section21BDate
			{
				get
				{
					return (DateTime)StiReport.ChangeType(this["Section21BDate"], typeof(DateTime), true);
				}
			}
			public virtual decimal Section21BAmt
			{
				get
				{
					return (decimal)StiReport.ChangeType(this["Section21BAmt"], typeof(decimal), true);
				}
			}
			public virtual bool IsResidential
			{
				get
				{
					return (bool)StiReport.ChangeType(this["IsResidential"], typeof(bool), true);
				}
			}
			public virtual DateTime PrintDate
			{
				get
				{
					return (DateTime)StiReport.ChangeType(this["PrintDate"], typeof(DateTime), true);
				}
			}
			public virtual string PPropertyDescName
			{
				get
				{
					return (string)StiReport.ChangeType(this["PPropertyDescName"], typeof(string), true);
				}
			}
		}
		/// <summary>
		/// Typed view of the Property2 table. Its columns and getters mirror
		/// ParentRelationGainLossRelation, so a column added to one is usually added to the other.
		/// </summary>
		public class Property2DataSource : StiDataTableSource
		{
			/// <summary>
			/// Binds by name to DsAgreement.Property2 and passes the alias Property2 and the name
			/// Property2, plus a null final argument.
			/// </summary>
			public Property2DataSource()
				: base("DsAgreement.Property2", "Property2", "Property2", null) 
			{
			}
			#region Properties
			/// <summary>
			/// Reads the column from the row the report engine is currently iterating over, so the
			/// value changes as the band advances.
			/// </summary>
			public virtual int PropertyId
			{
				get
				{
					return (int)StiReport.ChangeType(this["PropertyId"], typeof(int), true);
				}
			}
			public virtual string PropertyName
			{
				get
				{
					return (string)StiReport.ChangeType(this["PropertyName"], typeof(string), true);
				}
			}

			public virtual bool IsAutoAportionDisposal
			{
				get
				{
					return (bool)StiReport.ChangeType(this["IsAutoAportionDisposal"], typeof(bool), true);
				}
			}
			public virtual bool IsAutoAportionAcquisetion
			{
				get
				{
					return (bool)StiReport.ChangeType(this["IsAutoAportionAcquisetion"], typeof(bool), true);
				}
			}
			public virtual bool IsAutoSection21B
			{
				get
				{
					return (bool)StiReport.ChangeType(this["IsAutoSection21B"], typeof(bool), true);
				}
			}
			public virtual decimal CashPaymentAmt
			{
				get
				{
					return (decimal)StiReport.ChangeType(this["CashPaymentAmt"], typeof(decimal), true);
				}
			}
			public virtual DateTime Section21BDate
			{
				get
				{
					return (DateTime)StiReport.ChangeType(this["Section21BDate"], typeof(DateTime), true);
				}
			}
			public virtual decimal Section21BAmt
			{
				get
				{
					return (decimal)StiReport.ChangeType(this["Section21BAmt"], typeof(decimal), true);
				}
			}
			public virtual bool IsResidential
			{
				get
				{
					return (bool)StiReport.ChangeType(this["IsResidential"], typeof(bool), true);
				}
			}
			public virtual DateTime PrintDate
			{
				get
				{
					return (DateTime)StiReport.ChangeType(this["PrintDate"], typeof(DateTime), true);
				}
			}
			public virtual string PPropertyDescName
			{
				get
				{
					return (string)StiReport.ChangeType(this["PPropertyDescName"], typeof(string), true);
				}
			}
			#endregion
		}		
		/// <summary>
		/// Typed view of the GainLossRpt table, one row per amount. The Id columns carry the keys,
		/// and the names and Amt are the printable values.
		/// </summary>
		public class GainLossRptDataSource : StiDataTableSource
		{
			/// <summary>
			/// Binds by name to DsAgreement.GainLossRpt and passes the alias GainLossRpt and the
			/// name GainLossRpt, plus a null final argument.
			/// </summary>
			public GainLossRptDataSource()
				: base("DsAgreement.GainLossRpt", "GainLossRpt", "GainLossRpt", null) 
			{
			}
			#region Properties
			public virtual int AgreeId
			{
				get
				{
					return (int)StiReport.ChangeType(this["AgreeId"], typeof(int), true);
				}
			}
			public virtual int PropertyId
			{
				get
				{
					return (int)StiReport.ChangeType(this["PropertyId"], typeof(int), true);
				}
			}
			public virtual int DescId
			{
				get
				{
					return (int)StiReport.ChangeType(this["DescId"], typeof(int), true);
				}
			}
			public virtual int PersonId
			{
				get
				{
					return (int)StiReport.ChangeType(this["PersonId"], typeof(int), true);
				}
			}
			public virtual string Description
			{
				get
				{
					return (string)StiReport.ChangeType(this["Description"], typeof(string), true);
				}
			}
			public virtual string PersonName
			{
				get
				{
					return (string)StiReport.ChangeType(this["PersonName"], typeof(string), true);
				}
			}
			public virtual decimal Amt
			{
				get
				{
					return (decimal)StiReport.ChangeType(this["Amt"], typeof(decimal), true);
				}
			}
			/// <summary>
			/// Navigates from the current GainLossRpt row to its parent through the relation named
			/// RelationGainLoss.
			/// </summary>
			public virtual ParentRelationGainLossRelation RelationGainLoss
			{
				get
				{
					// Builds a new wrapper on every access, so each use looks up the parent row
					// again for the current position.
					return new ParentRelationGainLossRelation(this.GetParentData("RelationGainLoss"));
				}
			}
			#endregion
		}

		#endregion DataSources

	}
}
