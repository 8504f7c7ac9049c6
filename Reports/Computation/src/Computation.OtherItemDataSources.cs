/*
 * Gives the Computation report typed, read-only access to three of its data sources. Each property
 * reads one named column of the row the source is on through the base indexer, converts the raw
 * cell with StiReport.ChangeType, and casts the result to the property's type. CKHT1ADataSource
 * exposes a wide row of person, property, firm and numeric columns. The disposal and acquisition
 * other-item sources are each bound in their constructors to a DsAgreement table. Both share the
 * same key columns and reach a parent row through a named relation. Nothing is cached, so every
 * read reflects whichever row is current at that moment.
 */
using System.Collections.Generic;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
    /// <summary>
    /// Summary description for Computation.
    /// </summary>
    public partial class Computation : Stimulsoft.Report.StiReport
    {
        public partial class CKHT1ADataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            /// <summary>
            /// Sets the pattern every property below follows. The column name string is passed to
            /// the indexer, StiReport.ChangeType converts the raw value to int and returns it as
            /// object, and the (int) cast unboxes it. Unboxing needs the object to hold exactly an
            /// int, so the requested type and the cast must always be changed together. The name is
            /// matched only at run time, so renaming a column in the data table without changing
            /// this string breaks only when the property is read.
            /// </summary>
            public virtual int SPOwnershipType
            {
                get
                {
                    // The third argument is passed as true on every getter in this file; keep it
                    // consistent when adding columns, so new properties convert the same way as
                    // the existing ones.
                    return (int)StiReport.ChangeType(this["SPOwnershipType"], typeof(int), true);
                }
            }

            public virtual int SPDisposalType
            {
                get
                {
                    return (int)StiReport.ChangeType(this["SPDisposalType"], typeof(int), true);
                }
            }

            /// <summary>
            /// String getters differ from the value-type getters in one edge case. A null result
            /// passes through a (string) cast and reaches the report as null. Unboxing null to int,
            /// bool, decimal or DateTime throws instead, so only the value-type properties can fail
            /// on an empty result.
            /// </summary>
            public virtual string SPOwnershipDesc
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SPOwnershipDesc"], typeof(string), true);
                }
            }

            public virtual string SPDisposalDesc
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SPDisposalDesc"], typeof(string), true);
                }
            }

            /// <summary>
            /// Reads a boolean column. The getter returns the converted value as it is, and whether
            /// the related nominee name column is filled is not checked against this flag here.
            /// </summary>
            public virtual bool SHaveNominee
            {
                get
                {
                    return (bool)StiReport.ChangeType(this["SHaveNominee"], typeof(bool), true);
                }
            }

            public virtual string SNomineeName
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SNomineeName"], typeof(string), true);
                }
            }

            /// <summary>
            /// Begins a run of columns that share the SNor prefix: tax, card, date of birth, phones
            /// and correspondence address. Each getter reads only its own column, so filling one of
            /// them never implies another is present.
            /// </summary>
            public virtual int SNorTaxType
            {
                get
                {
                    return (int)StiReport.ChangeType(this["SNorTaxType"], typeof(int), true);
                }
            }

            public virtual string SNorTaxRefNo
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SNorTaxRefNo"], typeof(string), true);
                }
            }

            public virtual int SNorUseCardId
            {
                get
                {
                    return (int)StiReport.ChangeType(this["SNorUseCardId"], typeof(int), true);
                }
            }

            public virtual string SNorCardNo
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SNorCardNo"], typeof(string), true);
                }
            }

            public virtual string SNorOldICNo
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SNorOldICNo"], typeof(string), true);
                }
            }

            /// <summary>
            /// DateTime is a value type, so this getter unboxes like the int ones. It returns the
            /// stored date with no adjustment for time zone or time of day.
            /// </summary>
            public virtual DateTime SNorDateOfBirth
            {
                get
                {
                    return (DateTime)StiReport.ChangeType(this["SNorDateOfBirth"], typeof(DateTime), true);
                }
            }

            /// <summary>
            /// The two phone columns are numbered from 0. They are read independently, and no
            /// fallback from one to the other happens here.
            /// </summary>
            public virtual string SNorTelNo0
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SNorTelNo0"], typeof(string), true);
                }
            }

            public virtual string SNorTelNo1
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SNorTelNo1"], typeof(string), true);
                }
            }

            /// <summary>
            /// The address, post code, town and state are four separate columns. Any joining into
            /// one printable address has to happen outside this getter.
            /// </summary>
            public virtual string SNorCorAddress
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SNorCorAddress"], typeof(string), true);
                }
            }

            public virtual string SNorCorPostCode
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SNorCorPostCode"], typeof(string), true);
                }
            }

            public virtual string SNorCorTown
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SNorCorTown"], typeof(string), true);
                }
            }

            public virtual string SNorCorState
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SNorCorState"], typeof(string), true);
                }
            }

            /// <summary>
            /// The id and the matching description are stored side by side in the row. The getter
            /// does not look the description up from the id, so the two stay consistent only if the
            /// source data keeps them so.
            /// </summary>
            public virtual int SRelationshipId
            {
                get
                {
                    return (int)StiReport.ChangeType(this["SRelationshipId"], typeof(int), true);
                }
            }

            public virtual string SRelationshipDesc
            {
                get
                {
                    return (string)StiReport.ChangeType(this["SRelationshipDesc"], typeof(string), true);
                }
            }

            /// <summary>
            /// Decimal getters return the stored amount unrounded. Any display precision is left to
            /// the consumer of the value.
            /// </summary>
            public virtual decimal SUnabsorbLosses
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["SUnabsorbLosses"], typeof(decimal), true);
                }
            }

            public virtual decimal STaxRelief
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["STaxRelief"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// This date is read from the row, not from the system clock, so a rerun of the same
            /// data prints the same value.
            /// </summary>
            public virtual DateTime PrintDate
            {
                get
                {
                    return (DateTime)StiReport.ChangeType(this["PrintDate"], typeof(DateTime), true);
                }
            }

            /// <summary>
            /// The B-prefixed columns follow the same layout as the S-prefixed ones: tax, card,
            /// date of birth, phones, correspondence address, nominee and relationship. They add
            /// citizenship flags of their own. The two groups are separate columns and share no
            /// values.
            /// </summary>
            public virtual string BName
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BName"], typeof(string), true);
                }
            }

            /// <summary>
            /// Returns the stored acquisition date. No comparison with any other date column is
            /// made here.
            /// </summary>
            public virtual DateTime BAcquiredDate
            {
                get
                {
                    return (DateTime)StiReport.ChangeType(this["BAcquiredDate"], typeof(DateTime), true);
                }
            }

            public virtual int BTaxType
            {
                get
                {
                    return (int)StiReport.ChangeType(this["BTaxType"], typeof(int), true);
                }
            }

            public virtual string BTaxRefNo
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BTaxRefNo"], typeof(string), true);
                }
            }

            public virtual int BUseCardId
            {
                get
                {
                    return (int)StiReport.ChangeType(this["BUseCardId"], typeof(int), true);
                }
            }

            public virtual string BCardNo
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BCardNo"], typeof(string), true);
                }
            }

            public virtual string BOldICNo
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BOldICNo"], typeof(string), true);
                }
            }

            public virtual DateTime BDateOfBirth
            {
                get
                {
                    return (DateTime)StiReport.ChangeType(this["BDateOfBirth"], typeof(DateTime), true);
                }
            }

            public virtual string BTelNo0
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BTelNo0"], typeof(string), true);
                }
            }

            public virtual string BTelNo1
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BTelNo1"], typeof(string), true);
                }
            }

            /// <summary>
            /// This flag and the permanent-resident flag below are read as two independent
            /// booleans. The code does not prevent both, or neither, being true.
            /// </summary>
            public virtual bool BIsMalaysiaCitizen
            {
                get
                {
                    return (bool)StiReport.ChangeType(this["BIsMalaysiaCitizen"], typeof(bool), true);
                }
            }

            public virtual bool BIsPermanentResident
            {
                get
                {
                    return (bool)StiReport.ChangeType(this["BIsPermanentResident"], typeof(bool), true);
                }
            }

            public virtual string BCorAddress
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BCorAddress"], typeof(string), true);
                }
            }

            public virtual string BCorPostCode
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BCorPostCode"], typeof(string), true);
                }
            }

            public virtual string BCorTown
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BCorTown"], typeof(string), true);
                }
            }

            public virtual string BCorState
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BCorState"], typeof(string), true);
                }
            }

            /// <summary>
            /// Like its S-prefixed counterpart, this flag is not tied here to whether the nominee
            /// name or nominee detail columns hold data.
            /// </summary>
            public virtual bool BHaveNominee
            {
                get
                {
                    return (bool)StiReport.ChangeType(this["BHaveNominee"], typeof(bool), true);
                }
            }

            public virtual string BNomineeName
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BNomineeName"], typeof(string), true);
                }
            }

            /// <summary>
            /// Begins the BNor run, which mirrors the SNor run column for column. Changes to one
            /// run's column names need the same change here if the two are meant to stay aligned.
            /// </summary>
            public virtual int BNorTaxType
            {
                get
                {
                    return (int)StiReport.ChangeType(this["BNorTaxType"], typeof(int), true);
                }
            }

            public virtual string BNorTaxRefNo
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BNorTaxRefNo"], typeof(string), true);
                }
            }

            public virtual int BNorUseCardId
            {
                get
                {
                    return (int)StiReport.ChangeType(this["BNorUseCardId"], typeof(int), true);
                }
            }

            public virtual string BNorCardNo
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BNorCardNo"], typeof(string), true);
                }
            }

            public virtual string BNorOldICNo
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BNorOldICNo"], typeof(string), true);
                }
            }

            public virtual DateTime BNorDateOfBirth
            {
                get
                {
                    return (DateTime)StiReport.ChangeType(this["BNorDateOfBirth"], typeof(DateTime), true);
                }
            }

            public virtual string BNorTelNo0
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BNorTelNo0"], typeof(string), true);
                }
            }

            public virtual string BNorTelNo1
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BNorTelNo1"], typeof(string), true);
                }
            }

            public virtual string BNorCorAddress
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BNorCorAddress"], typeof(string), true);
                }
            }

            public virtual string BNorCorPostCode
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BNorCorPostCode"], typeof(string), true);
                }
            }

            public virtual string BNorCorTown
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BNorCorTown"], typeof(string), true);
                }
            }

            public virtual string BNorCorState
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BNorCorState"], typeof(string), true);
                }
            }

            public virtual int BRelationshipId
            {
                get
                {
                    return (int)StiReport.ChangeType(this["BRelationshipId"], typeof(int), true);
                }
            }

            public virtual string BRelationshipDesc
            {
                get
                {
                    return (string)StiReport.ChangeType(this["BRelationshipDesc"], typeof(string), true);
                }
            }

            /// <summary>
            /// The P-prefixed columns describe the property row: identifiers, lot and title
            /// details, location, status, address and dates.
            /// </summary>
            public virtual string PRealPropertyCompName
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PRealPropertyCompName"], typeof(string), true);
                }
            }

            public virtual string PLotNo
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PLotNo"], typeof(string), true);
                }
            }

            /// <summary>
            /// PIsShare and PIsLot are separate boolean columns. Nothing here makes them mutually
            /// exclusive or derives one from the other.
            /// </summary>
            public virtual bool PIsShare
            {
                get
                {
                    return (bool)StiReport.ChangeType(this["PIsShare"], typeof(bool), true);
                }
            }

            public virtual string PTitle
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PTitle"], typeof(string), true);
                }
            }

            public virtual bool PIsLot
            {
                get
                {
                    return (bool)StiReport.ChangeType(this["PIsLot"], typeof(bool), true);
                }
            }

            /// <summary>
            /// The numeric area and its descriptive text come from two different columns and are
            /// returned separately. The getter does no unit conversion or formatting.
            /// </summary>
            public virtual decimal PLotArea
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["PLotArea"], typeof(decimal), true);
                }
            }

            public virtual string PLotAreaDesc
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PLotAreaDesc"], typeof(string), true);
                }
            }

            public virtual int PSectionId
            {
                get
                {
                    return (int)StiReport.ChangeType(this["PSectionId"], typeof(int), true);
                }
            }

            public virtual string PSectionDesc
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PSectionDesc"], typeof(string), true);
                }
            }

            public virtual string PMukim
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PMukim"], typeof(string), true);
                }
            }

            public virtual string PDistrict
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PDistrict"], typeof(string), true);
                }
            }

            public virtual string PPropertyState
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PPropertyState"], typeof(string), true);
                }
            }

            /// <summary>
            /// Only the status id is exposed, alongside a free-text other-status column. No
            /// description for the id is looked up in this class.
            /// </summary>
            public virtual int PStatusId
            {
                get
                {
                    return (int)StiReport.ChangeType(this["PStatusId"], typeof(int), true);
                }
            }

            public virtual string POtherStatus
            {
                get
                {
                    return (string)StiReport.ChangeType(this["POtherStatus"], typeof(string), true);
                }
            }

            public virtual string PAddress
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PAddress"], typeof(string), true);
                }
            }

            public virtual string PPostCode
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PPostCode"], typeof(string), true);
                }
            }

            public virtual string PTown
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PTown"], typeof(string), true);
                }
            }

            public virtual string PState
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PState"], typeof(string), true);
                }
            }

            /// <summary>
            /// Construction and disposal dates are returned as stored. No ordering between them is
            /// checked, and no duration is computed from them here.
            /// </summary>
            public virtual DateTime PConstructionDate
            {
                get
                {
                    return (DateTime)StiReport.ChangeType(this["PConstructionDate"], typeof(DateTime), true);
                }
            }

            public virtual DateTime PDisposalDate
            {
                get
                {
                    return (DateTime)StiReport.ChangeType(this["PDisposalDate"], typeof(DateTime), true);
                }
            }

            public virtual string PTypeOfBuilding
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PTypeOfBuilding"], typeof(string), true);
                }
            }

            /// <summary>
            /// The D-prefixed decimals are each one stored column. This class performs no
            /// arithmetic among them, so any value that depends on others must already be computed
            /// in the row it reads.
            /// </summary>
            public virtual decimal D2
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D2"], typeof(decimal), true);
                }
            }

            public virtual decimal D3a
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D3a"], typeof(decimal), true);
                }
            }

            public virtual decimal D3b
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D3b"], typeof(decimal), true);
                }
            }

            public virtual decimal D3c
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D3c"], typeof(decimal), true);
                }
            }

            public virtual decimal D3d
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D3d"], typeof(decimal), true);
                }
            }

            public virtual decimal D3e
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D3e"], typeof(decimal), true);
                }
            }

            public virtual decimal D3f
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D3f"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// The description text is held in its own column next to the amount it accompanies. An
            /// empty description does not change the amount returned.
            /// </summary>
            public virtual string D3fDesc
            {
                get
                {
                    return (string)StiReport.ChangeType(this["D3fDesc"], typeof(string), true);
                }
            }

            public virtual decimal D5
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D5"], typeof(decimal), true);
                }
            }

            public virtual decimal D7
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D7"], typeof(decimal), true);
                }
            }

            public virtual decimal D8a
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D8a"], typeof(decimal), true);
                }
            }

            public virtual decimal D8b
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D8b"], typeof(decimal), true);
                }
            }

            public virtual decimal D8c
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D8c"], typeof(decimal), true);
                }
            }

            public virtual decimal D8d
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D8d"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Like the other Desc column above, this is read independently of its paired decimal.
            /// </summary>
            public virtual string D8dDesc
            {
                get
                {
                    return (string)StiReport.ChangeType(this["D8dDesc"], typeof(string), true);
                }
            }

            public virtual decimal D9
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D9"], typeof(decimal), true);
                }
            }

            public virtual decimal D10
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D10"], typeof(decimal), true);
                }
            }

            public virtual decimal D11
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D11"], typeof(decimal), true);
                }
            }

            public virtual decimal D12
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D12"], typeof(decimal), true);
                }
            }

            public virtual decimal D13
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D13"], typeof(decimal), true);
                }
            }

            public virtual decimal D14
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D14"], typeof(decimal), true);
                }
            }

            public virtual decimal D15
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D15"], typeof(decimal), true);
                }
            }

            public virtual decimal D16
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["D16"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Returned as the stored decimal. The getter does not scale it, so whether it holds a
            /// fraction or a whole-number percentage depends on the data, not on this code.
            /// </summary>
            public virtual decimal PercentB
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["PercentB"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// The L-prefixed decimals are read one column each, with no running totals kept
            /// between them. Reading L2 has no effect on what L3 or later columns return.
            /// </summary>
            public virtual decimal L2
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["L2"], typeof(decimal), true);
                }
            }

            public virtual decimal L3
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["L3"], typeof(decimal), true);
                }
            }

            public virtual decimal L4
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["L4"], typeof(decimal), true);
                }
            }

            public virtual decimal L5
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["L5"], typeof(decimal), true);
                }
            }

            public virtual decimal L6
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["L6"], typeof(decimal), true);
                }
            }

            public virtual decimal L7
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["L7"], typeof(decimal), true);
                }
            }

            public virtual decimal L8
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["L8"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// These tax relief and payable figures are stored columns, not results computed from
            /// the L or D columns in this class. Changing how they are derived means changing the
            /// data that fills the row.
            /// </summary>
            public virtual decimal L8TaxRelief
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["L8TaxRelief"], typeof(decimal), true);
                }
            }

            public virtual decimal NetTaxPayable
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["NetTaxPayable"], typeof(decimal), true);
                }
            }

            public virtual decimal L9
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["L9"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Read like any other decimal. No link to the relief column above is kept or enforced
            /// here.
            /// </summary>
            public virtual decimal TaxReliefCarForward
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["TaxReliefCarForward"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// The F-prefixed columns hold firm name, contact and address fields. Each is a plain
            /// string read, and no formatting is applied.
            /// </summary>
            public virtual string FFirmName
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FFirmName"], typeof(string), true);
                }
            }

            /// <summary>
            /// Declared before FTelNo0, but order of declaration has no effect, since each property
            /// looks its column up by name.
            /// </summary>
            public virtual string FTelNo1
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FTelNo1"], typeof(string), true);
                }
            }

            public virtual string FTelNo0
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FTelNo0"], typeof(string), true);
                }
            }

            public virtual int FTaxType
            {
                get
                {
                    return (int)StiReport.ChangeType(this["FTaxType"], typeof(int), true);
                }
            }

            public virtual string FTaxRefNo
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FTaxRefNo"], typeof(string), true);
                }
            }

            public virtual string FEmail
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FEmail"], typeof(string), true);
                }
            }

            public virtual string FState
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FState"], typeof(string), true);
                }
            }

            public virtual string FTown
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FTown"], typeof(string), true);
                }
            }

            public virtual string FPostCode
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FPostCode"], typeof(string), true);
                }
            }

            public virtual string FAddress
            {
                get
                {
                    return (string)StiReport.ChangeType(this["FAddress"], typeof(string), true);
                }
            }

            /// <summary>
            /// A stored decimal, not computed here from the percentage and payable columns above
            /// it.
            /// </summary>
            public virtual decimal PercentBTaxPayable
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["PercentBTaxPayable"], typeof(decimal), true);
                }
            }

            public virtual decimal L8UsePercentB
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["L8UsePercentB"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Year, month and day are three separate int columns. They are not validated as a real
            /// calendar date here, and they are not combined into a DateTime.
            /// </summary>
            public virtual int AYear
            {
                get
                {
                    return (int)StiReport.ChangeType(this["AYear"], typeof(int), true);
                }
            }

            public virtual int AMonth
            {
                get
                {
                    return (int)StiReport.ChangeType(this["AMonth"], typeof(int), true);
                }
            }

            public virtual int ADay
            {
                get
                {
                    return (int)StiReport.ChangeType(this["ADay"], typeof(int), true);
                }
            }

            /// <summary>
            /// A stored date read as-is. The getter does not relate it to AYear, AMonth or ADay.
            /// </summary>
            public virtual DateTime FromDate
            {
                get
                {
                    return (DateTime)StiReport.ChangeType(this["FromDate"], typeof(DateTime), true);
                }
            }

            public virtual string PPropertyDescName
            {
                get
                {
                    return (string)StiReport.ChangeType(this["PPropertyDescName"], typeof(string), true);
                }
            }

            /// <summary>
            /// The flag comes from the row. The getter does no date arithmetic to decide it, so it
            /// stays true or false exactly as stored even if the date columns disagree.
            /// </summary>
            public virtual bool IsMoreThen5Year
            {
                get
                {
                    return (bool)StiReport.ChangeType(this["IsMoreThen5Year"], typeof(bool), true);
                }
            }

            /// <summary>
            /// Number of decimal places (0 to 4) the disposal portion is printed with.
            /// </summary>
            public virtual int SPortionOfDisposalTDecimal
            {
                // Nothing here clamps the value to that range. Whatever integer the column
                // converts to is returned, so any consumer formatting with it receives an
                // out-of-range count unchanged.
                get
                {
                    return (int)StiReport.ChangeType(this["SPortionOfDisposalTDecimal"], typeof(int), true);
                }
            }
        }

        /// <summary>
        /// Typed view over the disposal other-item rows. It exposes three key columns, an item id
        /// with its description and amount, and a link to a parent row.
        /// </summary>
        public class DisposalOtherItemDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            /// <summary>
            /// The first base argument names the source table as data set and table joined by a
            /// dot. The next two repeat the table name, and the last argument is passed as null.
            /// Changing the table name means updating all three strings together.
            /// </summary>
            public DisposalOtherItemDataSource()
                : base("DsAgreement.DisposalOtherItem", "DisposalOtherItem", "DisposalOtherItem", null)
            {
            }

            /// <summary>
            /// AgreeId, PropertyId and SPersonId carry the same names and types in both other-item
            /// sources. This gives disposal and acquisition rows an identical key shape.
            /// </summary>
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

            public virtual int SPersonId
            {
                get
                {
                    return (int)StiReport.ChangeType(this["SPersonId"], typeof(int), true);
                }
            }

            public virtual int DisposalId
            {
                get
                {
                    return (int)StiReport.ChangeType(this["DisposalId"], typeof(int), true);
                }
            }

            public virtual string DisposalDesc
            {
                get
                {
                    return (string)StiReport.ChangeType(this["DisposalDesc"], typeof(string), true);
                }
            }

            /// <summary>
            /// One amount per item row. Summing the rows for an agreement or property is not done
            /// in this class.
            /// </summary>
            public virtual decimal TotalAmt
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["TotalAmt"], typeof(decimal), true);
                }
            }

            /// <summary>
            /// Returns a fresh wrapper on each read rather than holding one, so its contents always
            /// follow the current row.
            /// </summary>
            public virtual ParentRelationDisposalRelation RelationDisposal
            {
                get
                {
                    // The parent row is fetched through the relation name string. That name must
                    // match the relation as registered, because a mismatch is not caught at
                    // compile time.
                    return new ParentRelationDisposalRelation(this.GetParentData("RelationDisposal"));
                }
            }
        }

        /// <summary>
        /// Same shape as the disposal source, bound to the acquisition table. Its item id and
        /// description columns are spelled with the same "Acquisetion" form used in the column name
        /// strings.
        /// </summary>
        public class AcquisetionOtherItemDataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            /// <summary>
            /// As with the disposal source, the dotted data set and table name and the two repeated
            /// names must change together if the table is renamed.
            /// </summary>
            public AcquisetionOtherItemDataSource()
                : base("DsAgreement.AcquisetionOtherItem", "AcquisetionOtherItem", "AcquisetionOtherItem", null)
            {
            }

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

            public virtual int SPersonId
            {
                get
                {
                    return (int)StiReport.ChangeType(this["SPersonId"], typeof(int), true);
                }
            }

            /// <summary>
            /// The column name string here must keep this spelling to match the table. Correcting
            /// the property name alone would leave the lookup unchanged, but correcting the string
            /// would break it.
            /// </summary>
            public virtual int AcquisetionId
            {
                get
                {
                    return (int)StiReport.ChangeType(this["AcquisetionId"], typeof(int), true);
                }
            }

            public virtual string AcquisetionDesc
            {
                get
                {
                    return (string)StiReport.ChangeType(this["AcquisetionDesc"], typeof(string), true);
                }
            }

            /// <summary>
            /// Same column name as in the disposal source, but read from this source's own table,
            /// so the two totals are independent values.
            /// </summary>
            public virtual decimal TotalAmt
            {
                get
                {
                    return (decimal)StiReport.ChangeType(this["TotalAmt"], typeof(decimal), true);
                }
            }

            public virtual ParentRelationAcquisetionRelation RelationAcquisetion
            {
                get
                {
                    // Builds a new wrapper around the parent row found through the relation named
                    // RelationAcquisetion, each time the property is read.
                    return new ParentRelationAcquisetionRelation(this.GetParentData("RelationAcquisetion"));
                }
            }
        }
    }
}
