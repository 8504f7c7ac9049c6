/*
 * Exposes each row of the report's CKHT1A table as typed, read-only properties, so report
 * expressions can use AgreeId, SName, PLotArea and the like instead of raw column lookups. Every
 * getter follows one pattern: it reads the named column from the row the data source is on at that
 * moment, passes it through ChangeType with the target type, and casts the result. Nothing is
 * cached or validated here, so each read reflects whichever row the report engine has moved to.
 * The columns fall into groups by prefix (S, B, P, D), plus a few unprefixed keys and PrintDate.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using Stimulsoft.Controls;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;

#endregion

namespace Reports
{
    public partial class Blank_CKHT_1B : Stimulsoft.Report.StiReport
    {
        public partial class CKHT1ADataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            /// <summary>
            /// Registers this source under the dotted path "DsAgreement.CKHT1A", with "CKHT1A"
            /// passed twice as the second and third arguments and null as the last. The property
            /// getters below only work if the table found under that path has columns spelled
            /// exactly as their string keys, so renaming a dataset, table or column breaks the
            /// binding.
            /// </summary>
            public CKHT1ADataSource()
                : 
                base("DsAgreement.CKHT1A", "CKHT1A", "CKHT1A", null)
            {
            }
            
            /// <summary>
            /// The getter is virtual and has no setter, so a subclass can override how the column
            /// is read, but report code cannot write back through this property.
            /// </summary>
            public virtual int AgreeId
            {
                get
                {
                    // The indexer takes the value from the current row, and ChangeType converts it
                    // to int before the cast unboxes it. Every getter in the class repeats this
                    // shape and passes true as the third argument, so a new column should follow
                    // the same form with its own key and type.
                    return ((int)(ChangeType(this["AgreeId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Plain int key column read the same way as AgreeId. Joining or matching it against
            /// other data is left to the report.
            /// </summary>
            public virtual int PropertyId
            {
                get
                {
                    return ((int)(ChangeType(this["PropertyId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Starts the S-prefixed columns, which run through STaxRelief. The B group later in
            /// the class repeats most of these names field for field, but not all of them.
            /// </summary>
            public virtual int SPersonId
            {
                get
                {
                    return ((int)(ChangeType(this["SPersonId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Decimal keeps base-10 values exact. For example, 0.1 + 0.2 comes out as exactly 0.3,
            /// whereas double would give 0.30000000000000004. That matters when report expressions
            /// add or compare the decimal columns in this class.
            /// </summary>
            public virtual decimal RPGTRate
            {
                get
                {
                    return ((decimal)(ChangeType(this["RPGTRate"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// For string columns the cast cannot throw on a null result, because a null object
            /// casts to a null string. Report expressions that concatenate or measure these values
            /// should therefore allow for null as well as empty text.
            /// </summary>
            public virtual string AgreementNo
            {
                get
                {
                    return ((string)(ChangeType(this["AgreementNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Bool is a value type, so this property only ever yields true or false. A report
            /// cannot tell an unset flag apart from false through this getter.
            /// </summary>
            public virtual bool SIsTaxExemption
            {
                get
                {
                    return ((bool)(ChangeType(this["SIsTaxExemption"], typeof(bool), true)));
                }
            }
            
            public virtual string SName
            {
                get
                {
                    return ((string)(ChangeType(this["SName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// DateTime is a value type and cannot be null here. Any "no date" case has to be
            /// recognised by its value, not by a null check. The same holds for every DateTime
            /// column in the class.
            /// </summary>
            public virtual System.DateTime SAcquiredDate
            {
                get
                {
                    return ((System.DateTime)(ChangeType(this["SAcquiredDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int STaxType
            {
                get
                {
                    return ((int)(ChangeType(this["STaxType"], typeof(int), true)));
                }
            }
            
            public virtual string STaxRefNo
            {
                get
                {
                    return ((string)(ChangeType(this["STaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual int SUseCardId
            {
                get
                {
                    return ((int)(ChangeType(this["SUseCardId"], typeof(int), true)));
                }
            }
            
            public virtual string SCardNo
            {
                get
                {
                    return ((string)(ChangeType(this["SCardNo"], typeof(string), true)));
                }
            }
            
            public virtual string SOldICNo
            {
                get
                {
                    return ((string)(ChangeType(this["SOldICNo"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime SDateOfBirth
            {
                get
                {
                    return ((System.DateTime)(ChangeType(this["SDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// STelNo0 and STelNo1 are two separate string columns numbered from zero. The class
            /// neither joins them nor picks one, so the layout decides how they appear.
            /// </summary>
            public virtual string STelNo0
            {
                get
                {
                    return ((string)(ChangeType(this["STelNo0"], typeof(string), true)));
                }
            }
            
            public virtual string STelNo1
            {
                get
                {
                    return ((string)(ChangeType(this["STelNo1"], typeof(string), true)));
                }
            }
            
            public virtual bool SIsMalaysiaCitizen
            {
                get
                {
                    return ((bool)(ChangeType(this["SIsMalaysiaCitizen"], typeof(bool), true)));
                }
            }
            
            public virtual bool SIsPermanentResident
            {
                get
                {
                    return ((bool)(ChangeType(this["SIsPermanentResident"], typeof(bool), true)));
                }
            }
            
            public virtual string SCorAddress
            {
                get
                {
                    return ((string)(ChangeType(this["SCorAddress"], typeof(string), true)));
                }
            }
            
            public virtual string SCorPostCode
            {
                get
                {
                    return ((string)(ChangeType(this["SCorPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string SCorTown
            {
                get
                {
                    return ((string)(ChangeType(this["SCorTown"], typeof(string), true)));
                }
            }
            
            public virtual string SCorState
            {
                get
                {
                    return ((string)(ChangeType(this["SCorState"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// No range is enforced on the portion values. Whatever decimal the column holds is
            /// returned as is, so any check such as staying within a whole share belongs to the
            /// report or the data that fills the table.
            /// </summary>
            public virtual decimal SPortionOfOwnership
            {
                get
                {
                    return ((decimal)(ChangeType(this["SPortionOfOwnership"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal SPortionOfDisposal
            {
                get
                {
                    return ((decimal)(ChangeType(this["SPortionOfDisposal"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The int type codes here and the matching Desc strings below them are separate
            /// columns. This class does no lookup from code to text, so the two stay consistent
            /// only if the data source fills both.
            /// </summary>
            public virtual int SPOwnershipType
            {
                get
                {
                    return ((int)(ChangeType(this["SPOwnershipType"], typeof(int), true)));
                }
            }
            
            public virtual int SPDisposalType
            {
                get
                {
                    return ((int)(ChangeType(this["SPDisposalType"], typeof(int), true)));
                }
            }
            
            public virtual string SPOwnershipDesc
            {
                get
                {
                    return ((string)(ChangeType(this["SPOwnershipDesc"], typeof(string), true)));
                }
            }
            
            public virtual string SPDisposalDesc
            {
                get
                {
                    return ((string)(ChangeType(this["SPDisposalDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// SHaveNominee is read on its own and does not gate the SNomineeName or SNor columns.
            /// Those are returned whatever the flag says, so hiding them when it is false is up to
            /// the layout.
            /// </summary>
            public virtual bool SHaveNominee
            {
                get
                {
                    return ((bool)(ChangeType(this["SHaveNominee"], typeof(bool), true)));
                }
            }
            
            public virtual string SNomineeName
            {
                get
                {
                    return ((string)(ChangeType(this["SNomineeName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The SNor columns repeat the tax, card, birth date, phone and address set of the S
            /// group with a Nor infix. Each is converted by its own getter, with the same types as
            /// its S counterpart.
            /// </summary>
            public virtual int SNorTaxType
            {
                get
                {
                    return ((int)(ChangeType(this["SNorTaxType"], typeof(int), true)));
                }
            }
            
            public virtual string SNorTaxRefNo
            {
                get
                {
                    return ((string)(ChangeType(this["SNorTaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual int SNorUseCardId
            {
                get
                {
                    return ((int)(ChangeType(this["SNorUseCardId"], typeof(int), true)));
                }
            }
            
            public virtual string SNorCardNo
            {
                get
                {
                    return ((string)(ChangeType(this["SNorCardNo"], typeof(string), true)));
                }
            }
            
            public virtual string SNorOldICNo
            {
                get
                {
                    return ((string)(ChangeType(this["SNorOldICNo"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime SNorDateOfBirth
            {
                get
                {
                    return ((System.DateTime)(ChangeType(this["SNorDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string SNorTelNo0
            {
                get
                {
                    return ((string)(ChangeType(this["SNorTelNo0"], typeof(string), true)));
                }
            }
            
            public virtual string SNorTelNo1
            {
                get
                {
                    return ((string)(ChangeType(this["SNorTelNo1"], typeof(string), true)));
                }
            }
            
            public virtual string SNorCorAddress
            {
                get
                {
                    return ((string)(ChangeType(this["SNorCorAddress"], typeof(string), true)));
                }
            }
            
            public virtual string SNorCorPostCode
            {
                get
                {
                    return ((string)(ChangeType(this["SNorCorPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string SNorCorTown
            {
                get
                {
                    return ((string)(ChangeType(this["SNorCorTown"], typeof(string), true)));
                }
            }
            
            public virtual string SNorCorState
            {
                get
                {
                    return ((string)(ChangeType(this["SNorCorState"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// An id/description pair like the ownership and disposal ones. The int and the string
            /// are independent columns.
            /// </summary>
            public virtual int SRelationshipId
            {
                get
                {
                    return ((int)(ChangeType(this["SRelationshipId"], typeof(int), true)));
                }
            }
            
            public virtual string SRelationshipDesc
            {
                get
                {
                    return ((string)(ChangeType(this["SRelationshipDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// SUnabsorbLosses and STaxRelief appear only in the S group. The B group has no
            /// matching columns, and neither has the portion, ownership or disposal fields or a
            /// tax-exemption flag.
            /// </summary>
            public virtual decimal SUnabsorbLosses
            {
                get
                {
                    return ((decimal)(ChangeType(this["SUnabsorbLosses"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal STaxRelief
            {
                get
                {
                    return ((decimal)(ChangeType(this["STaxRelief"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// PrintDate has no group prefix and sits between the S and B columns. Like every
            /// property here, it comes from the table row and is not taken from the clock at print
            /// time.
            /// </summary>
            public virtual System.DateTime PrintDate
            {
                get
                {
                    return ((System.DateTime)(ChangeType(this["PrintDate"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Starts the B-prefixed columns, which run through BRelationshipDesc. Name, identity,
            /// contact, citizenship, address, nominee and relationship fields mirror the S group
            /// with the same types.
            /// </summary>
            public virtual string BName
            {
                get
                {
                    return ((string)(ChangeType(this["BName"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime BAcquiredDate
            {
                get
                {
                    return ((System.DateTime)(ChangeType(this["BAcquiredDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int BTaxType
            {
                get
                {
                    return ((int)(ChangeType(this["BTaxType"], typeof(int), true)));
                }
            }
            
            public virtual string BTaxRefNo
            {
                get
                {
                    return ((string)(ChangeType(this["BTaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual int BUseCardId
            {
                get
                {
                    return ((int)(ChangeType(this["BUseCardId"], typeof(int), true)));
                }
            }
            
            public virtual string BCardNo
            {
                get
                {
                    return ((string)(ChangeType(this["BCardNo"], typeof(string), true)));
                }
            }
            
            public virtual string BOldICNo
            {
                get
                {
                    return ((string)(ChangeType(this["BOldICNo"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime BDateOfBirth
            {
                get
                {
                    return ((System.DateTime)(ChangeType(this["BDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string BTelNo0
            {
                get
                {
                    return ((string)(ChangeType(this["BTelNo0"], typeof(string), true)));
                }
            }
            
            public virtual string BTelNo1
            {
                get
                {
                    return ((string)(ChangeType(this["BTelNo1"], typeof(string), true)));
                }
            }
            
            public virtual bool BIsMalaysiaCitizen
            {
                get
                {
                    return ((bool)(ChangeType(this["BIsMalaysiaCitizen"], typeof(bool), true)));
                }
            }
            
            public virtual bool BIsPermanentResident
            {
                get
                {
                    return ((bool)(ChangeType(this["BIsPermanentResident"], typeof(bool), true)));
                }
            }
            
            public virtual string BCorAddress
            {
                get
                {
                    return ((string)(ChangeType(this["BCorAddress"], typeof(string), true)));
                }
            }
            
            public virtual string BCorPostCode
            {
                get
                {
                    return ((string)(ChangeType(this["BCorPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string BCorTown
            {
                get
                {
                    return ((string)(ChangeType(this["BCorTown"], typeof(string), true)));
                }
            }
            
            public virtual string BCorState
            {
                get
                {
                    return ((string)(ChangeType(this["BCorState"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// BHaveNominee, like SHaveNominee, does not control whether the BNomineeName and BNor
            /// values are returned.
            /// </summary>
            public virtual bool BHaveNominee
            {
                get
                {
                    return ((bool)(ChangeType(this["BHaveNominee"], typeof(bool), true)));
                }
            }
            
            public virtual string BNomineeName
            {
                get
                {
                    return ((string)(ChangeType(this["BNomineeName"], typeof(string), true)));
                }
            }
            
            public virtual int BNorTaxType
            {
                get
                {
                    return ((int)(ChangeType(this["BNorTaxType"], typeof(int), true)));
                }
            }
            
            public virtual string BNorTaxRefNo
            {
                get
                {
                    return ((string)(ChangeType(this["BNorTaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual int BNorUseCardId
            {
                get
                {
                    return ((int)(ChangeType(this["BNorUseCardId"], typeof(int), true)));
                }
            }
            
            public virtual string BNorCardNo
            {
                get
                {
                    return ((string)(ChangeType(this["BNorCardNo"], typeof(string), true)));
                }
            }
            
            public virtual string BNorOldICNo
            {
                get
                {
                    return ((string)(ChangeType(this["BNorOldICNo"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime BNorDateOfBirth
            {
                get
                {
                    return ((System.DateTime)(ChangeType(this["BNorDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string BNorTelNo0
            {
                get
                {
                    return ((string)(ChangeType(this["BNorTelNo0"], typeof(string), true)));
                }
            }
            
            public virtual string BNorTelNo1
            {
                get
                {
                    return ((string)(ChangeType(this["BNorTelNo1"], typeof(string), true)));
                }
            }
            
            public virtual string BNorCorAddress
            {
                get
                {
                    return ((string)(ChangeType(this["BNorCorAddress"], typeof(string), true)));
                }
            }
            
            public virtual string BNorCorPostCode
            {
                get
                {
                    return ((string)(ChangeType(this["BNorCorPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string BNorCorTown
            {
                get
                {
                    return ((string)(ChangeType(this["BNorCorTown"], typeof(string), true)));
                }
            }
            
            public virtual string BNorCorState
            {
                get
                {
                    return ((string)(ChangeType(this["BNorCorState"], typeof(string), true)));
                }
            }
            
            public virtual int BRelationshipId
            {
                get
                {
                    return ((int)(ChangeType(this["BRelationshipId"], typeof(int), true)));
                }
            }
            
            public virtual string BRelationshipDesc
            {
                get
                {
                    return ((string)(ChangeType(this["BRelationshipDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Starts the P-prefixed columns, which run through PTangibleAsset. They mix text for
            /// names, titles and addresses with decimals for areas, values and shares and DateTime
            /// for the P dates.
            /// </summary>
            public virtual string PRealPropertyCompName
            {
                get
                {
                    return ((string)(ChangeType(this["PRealPropertyCompName"], typeof(string), true)));
                }
            }
            
            public virtual string PLotNo
            {
                get
                {
                    return ((string)(ChangeType(this["PLotNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// PIsShare and PIsLot are independent bool columns. The class does not make them
            /// exclusive, so any rule that only one applies must come from the data.
            /// </summary>
            public virtual bool PIsShare
            {
                get
                {
                    return ((bool)(ChangeType(this["PIsShare"], typeof(bool), true)));
                }
            }
            
            public virtual string PTitle
            {
                get
                {
                    return ((string)(ChangeType(this["PTitle"], typeof(string), true)));
                }
            }
            
            public virtual bool PIsLot
            {
                get
                {
                    return ((bool)(ChangeType(this["PIsLot"], typeof(bool), true)));
                }
            }
            
            /// <summary>
            /// PLotArea is the numeric decimal and PLotAreaDesc is free text beside it. No unit or
            /// conversion is applied here.
            /// </summary>
            public virtual decimal PLotArea
            {
                get
                {
                    return ((decimal)(ChangeType(this["PLotArea"], typeof(decimal), true)));
                }
            }
            
            public virtual string PLotAreaDesc
            {
                get
                {
                    return ((string)(ChangeType(this["PLotAreaDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The section id and its description are separate columns, following the same
            /// id/description layout as the S and B pairs.
            /// </summary>
            public virtual int PSectionId
            {
                get
                {
                    return ((int)(ChangeType(this["PSectionId"], typeof(int), true)));
                }
            }
            
            public virtual string PSectionDesc
            {
                get
                {
                    return ((string)(ChangeType(this["PSectionDesc"], typeof(string), true)));
                }
            }
            
            public virtual string PMukim
            {
                get
                {
                    return ((string)(ChangeType(this["PMukim"], typeof(string), true)));
                }
            }
            
            public virtual string PDistrict
            {
                get
                {
                    return ((string)(ChangeType(this["PDistrict"], typeof(string), true)));
                }
            }
            
            public virtual string PPropertyState
            {
                get
                {
                    return ((string)(ChangeType(this["PPropertyState"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// PStatusId is an int code, and POtherStatus is a separate string. Which one a form
            /// shows for a given row is decided outside this class.
            /// </summary>
            public virtual int PStatusId
            {
                get
                {
                    return ((int)(ChangeType(this["PStatusId"], typeof(int), true)));
                }
            }
            
            public virtual string POtherStatus
            {
                get
                {
                    return ((string)(ChangeType(this["POtherStatus"], typeof(string), true)));
                }
            }
            
            public virtual string PAddress
            {
                get
                {
                    return ((string)(ChangeType(this["PAddress"], typeof(string), true)));
                }
            }
            
            public virtual string PPostCode
            {
                get
                {
                    return ((string)(ChangeType(this["PPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string PTown
            {
                get
                {
                    return ((string)(ChangeType(this["PTown"], typeof(string), true)));
                }
            }
            
            public virtual string PState
            {
                get
                {
                    return ((string)(ChangeType(this["PState"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// PConstructionDate, PDisposalDate, PAcquiredDate and PRPCDate are DateTime columns
            /// that cannot be null, so a missing date shows up only as whatever value the
            /// conversion yields.
            /// </summary>
            public virtual System.DateTime PConstructionDate
            {
                get
                {
                    return ((System.DateTime)(ChangeType(this["PConstructionDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime PDisposalDate
            {
                get
                {
                    return ((System.DateTime)(ChangeType(this["PDisposalDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string PTypeOfBuilding
            {
                get
                {
                    return ((string)(ChangeType(this["PTypeOfBuilding"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The share columns are raw decimals. A ratio such as PAcquiredShare / PIssuedShare,
            /// for example 25 / 100 = 0.25, must be computed by the report, and decimal division
            /// throws DivideByZeroException when PIssuedShare is 0.
            /// </summary>
            public virtual decimal PAcquiredShare
            {
                get
                {
                    return ((decimal)(ChangeType(this["PAcquiredShare"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PIssuedShare
            {
                get
                {
                    return ((decimal)(ChangeType(this["PIssuedShare"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime PAcquiredDate
            {
                get
                {
                    return ((System.DateTime)(ChangeType(this["PAcquiredDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual decimal PMarketValue
            {
                get
                {
                    return ((decimal)(ChangeType(this["PMarketValue"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PDisposedShare
            {
                get
                {
                    return ((decimal)(ChangeType(this["PDisposedShare"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime PRPCDate
            {
                get
                {
                    return ((System.DateTime)(ChangeType(this["PRPCDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual decimal PValueOfPropertyShare
            {
                get
                {
                    return ((decimal)(ChangeType(this["PValueOfPropertyShare"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PTangibleAsset
            {
                get
                {
                    return ((decimal)(ChangeType(this["PTangibleAsset"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Starts the D-prefixed decimal columns, which run to D9. Each is read and converted
            /// independently, and no totals or relations between them are worked out in this class.
            /// </summary>
            public virtual decimal D2
            {
                get
                {
                    return ((decimal)(ChangeType(this["D2"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D3a
            {
                get
                {
                    return ((decimal)(ChangeType(this["D3a"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D3b
            {
                get
                {
                    return ((decimal)(ChangeType(this["D3b"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D3c
            {
                get
                {
                    return ((decimal)(ChangeType(this["D3c"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D3d
            {
                get
                {
                    return ((decimal)(ChangeType(this["D3d"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D3e
            {
                get
                {
                    return ((decimal)(ChangeType(this["D3e"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// D3f is the last decimal of the D3 series and has a string companion, D3fDesc. They
            /// are separate columns, so the text is not derived from the number.
            /// </summary>
            public virtual decimal D3f
            {
                get
                {
                    return ((decimal)(ChangeType(this["D3f"], typeof(decimal), true)));
                }
            }
            
            public virtual string D3fDesc
            {
                get
                {
                    return ((string)(ChangeType(this["D3fDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Like the other D columns, D5 and D7 are plain decimal reads with no rounding applied
            /// here. Any rounding for display is left to report formatting.
            /// </summary>
            public virtual decimal D5
            {
                get
                {
                    return ((decimal)(ChangeType(this["D5"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D7
            {
                get
                {
                    return ((decimal)(ChangeType(this["D7"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// D8a through D8d form another lettered decimal series. As with D3, only the last
            /// member, D8d, has a Desc column beside it.
            /// </summary>
            public virtual decimal D8a
            {
                get
                {
                    return ((decimal)(ChangeType(this["D8a"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D8b
            {
                get
                {
                    return ((decimal)(ChangeType(this["D8b"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D8c
            {
                get
                {
                    return ((decimal)(ChangeType(this["D8c"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D8d
            {
                get
                {
                    return ((decimal)(ChangeType(this["D8d"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Free-text companion to D8d, read as a string that may be null.
            /// </summary>
            public virtual string D8dDesc
            {
                get
                {
                    return ((string)(ChangeType(this["D8dDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Last column of the D group and of the class. Adding a column after it means a new
            /// property that uses its own key and type in the same getter pattern.
            /// </summary>
            public virtual decimal D9
            {
                get
                {
                    return ((decimal)(ChangeType(this["D9"], typeof(decimal), true)));
                }
            }
        }
    }
}
