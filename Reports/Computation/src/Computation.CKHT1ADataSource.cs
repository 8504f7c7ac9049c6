/*
 * Gives a Stimulsoft report typed, read-only access to the columns of the DsAgreement.CKHT1A data
 * and of a related row class. Every property works the same way: it looks up its column by a
 * string key through the indexer, passes the raw value to StiReport.ChangeType with a target type,
 * and casts the result. The getters keep no fields and do no arithmetic, so each read goes back to
 * the underlying row and returns whatever the data set holds at that moment. CKHT1ADataSource
 * binds through its constructor path and carries the agreement keys, the rate and the seller
 * fields. The relation row class repeats several seller columns and adds the nominee, buyer,
 * property, line-amount, agent-firm and date columns.
 */
using System;
namespace Reports
{
    
    public partial class Computation : Stimulsoft.Report.StiReport
    {
        
        public partial class ParentRelationAcquisetionRelation : Stimulsoft.Report.Dictionary.StiDataRow
        {
            
            /// <summary>
            /// Reads the SOldICNo column of this row as a string. CKHT1ADataSource exposes the same
            /// column with the same key and type, so renaming the column means changing the string
            /// in both classes or one of them will stop finding its value.
            /// </summary>
            public virtual string SOldICNo
            {
                // The getter stores nothing, so reading the property twice does the indexer lookup
                // and the conversion twice, and each read shows the row's value at that moment.
                get
                {
                    // The third ChangeType argument is true, which asks for empty database values
                    // to become the type's default instead of throwing. Every getter in both
                    // classes uses that flag, so an empty cell reads as null, zero, false or
                    // DateTime.MinValue rather than failing.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SOldICNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The return type is a non-nullable DateTime, so the report cannot tell a real stored
            /// value from a blank one by type alone; it can only compare against the default value.
            /// </summary>
            public virtual System.DateTime SDateOfBirth
            {
                // The cast unboxes the object that ChangeType returns. Unboxing null into a value
                // type throws in C#, so the DateTime, int, decimal and bool getters all depend on
                // ChangeType handing back a default instead of null.
                get
                {
                    // With the null flag set, an empty birth date comes back as the DateTime
                    // default, not as an absent value. Report expressions that print this date
                    // should test for that default if a blank is wanted.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["SDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// STelNo0 and STelNo1 are two separate columns read one by one. The digit at the end
            /// of each property name has to match its column key exactly, because the indexer looks
            /// the column up by that string.
            /// </summary>
            public virtual string STelNo0
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STelNo0"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// When a layout joins the two telephone strings, a null one does no harm, since C#
            /// string concatenation treats a null operand as an empty string.
            /// </summary>
            public virtual string STelNo1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STelNo1"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The citizenship flag comes from its own column and is not derived from
            /// SIsPermanentResident, so for a given row the two can both be true or both be false,
            /// depending only on the data.
            /// </summary>
            public virtual bool SIsMalaysiaCitizen
            {
                get
                {
                    // An empty value reads as false, so "no data" and "not a citizen" look the
                    // same on the printed report.
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["SIsMalaysiaCitizen"], typeof(bool), true)));
                }
            }
            
            /// <summary>
            /// A separate boolean column that behaves the same way on empty input as
            /// SIsMalaysiaCitizen. Nothing here makes the two flags mutually exclusive.
            /// </summary>
            public virtual bool SIsPermanentResident
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["SIsPermanentResident"], typeof(bool), true)));
                }
            }
            
            /// <summary>
            /// The four SCor* properties return address, post code, town and state as separate
            /// strings. This class never joins them, so any one-line address has to be built in the
            /// report expression.
            /// </summary>
            public virtual string SCorAddress
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SCorAddress"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The post code is typed as string, so a stored code with leading zeros keeps them
            /// instead of being turned into a number.
            /// </summary>
            public virtual string SCorPostCode
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SCorPostCode"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Reads the town text as stored, with no trimming or case change.
            /// </summary>
            public virtual string SCorTown
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SCorTown"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Reads the state text as stored. It is a separate column from the state fields of the
            /// other groups in this row.
            /// </summary>
            public virtual string SCorState
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SCorState"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Decimal keeps fractional portions such as 0.5 or 0.25 exact, with none of the
            /// rounding that binary floating point would add before printing.
            /// </summary>
            public virtual decimal SPortionOfOwnership
            {
                get
                {
                    // An empty ownership portion reads as 0. Any report expression that divides by
                    // this value has to guard against zero itself.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SPortionOfOwnership"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The row also carries SPortionOfDisposalTDecimal, an int column read at the end of
            /// this class. This getter does not use it, so any rounding or formatting of the
            /// portion happens outside this property.
            /// </summary>
            public virtual decimal SPortionOfDisposal
            {
                get
                {
                    // An empty disposal portion reads as 0, the same as a recorded zero disposal.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SPortionOfDisposal"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The ownership code and its text are two independent columns. Nothing here checks
            /// that SPOwnershipDesc matches SPOwnershipType, so the report prints whatever pair the
            /// data set supplies.
            /// </summary>
            public virtual int SPOwnershipType
            {
                get
                {
                    // The ownership type comes as an int code, and SPOwnershipDesc below carries
                    // its text. An empty code reads as 0, so 0 should not be taken as a real code
                    // without checking the data.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SPOwnershipType"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Like the ownership pair, the disposal code and SPDisposalDesc are read separately
            /// and are never cross-checked.
            /// </summary>
            public virtual int SPDisposalType
            {
                get
                {
                    // The disposal type comes as a code paired with SPDisposalDesc. An empty value
                    // reads as 0.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SPDisposalType"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The description is read straight from the row, not looked up from SPOwnershipType,
            /// so editing the code in the data leaves this text as it was.
            /// </summary>
            public virtual string SPOwnershipDesc
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SPOwnershipDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Reads the disposal description text straight from its column, with no lookup from
            /// the code.
            /// </summary>
            public virtual string SPDisposalDesc
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SPDisposalDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The class never clears the nominee columns when this flag is false. A layout that
            /// should hide nominee details has to test SHaveNominee itself before it prints them.
            /// </summary>
            public virtual bool SHaveNominee
            {
                get
                {
                    // When no nominee is recorded this reads false, and the SNor* fields that
                    // follow may then hold defaults rather than nominee data.
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["SHaveNominee"], typeof(bool), true)));
                }
            }
            
            /// <summary>
            /// SNomineeName is returned whatever SHaveNominee holds, so the two columns are only as
            /// consistent as the data behind them.
            /// </summary>
            public virtual string SNomineeName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNomineeName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Reads the nominee tax type code from its own column. It does not depend on the
            /// seller's STaxType.
            /// </summary>
            public virtual int SNorTaxType
            {
                get
                {
                    // The nominee tax type is an int code. An empty value reads as 0.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SNorTaxType"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The reference number is typed as string, so letters, spaces or separators in the
            /// stored value reach the report unchanged.
            /// </summary>
            public virtual string SNorTaxRefNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorTaxRefNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Reads the card-type code that goes with SNorCardNo. Both are plain reads, so a card
            /// number with no matching type, or the reverse, passes through as it is.
            /// </summary>
            public virtual int SNorUseCardId
            {
                get
                {
                    // The card type is an int code that goes with SNorCardNo. An empty value reads
                    // as 0.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SNorUseCardId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The card number is returned as text, and nothing checks it against the SNorUseCardId
            /// code.
            /// </summary>
            public virtual string SNorCardNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorCardNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// SNorOldICNo has its own column and is not derived from SNorCardNo. The nominee can
            /// therefore carry both numbers, one of them, or neither.
            /// </summary>
            public virtual string SNorOldICNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorOldICNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The nominee's birth date is converted on its own, with no reference to SNorOldICNo
            /// or SNorCardNo.
            /// </summary>
            public virtual System.DateTime SNorDateOfBirth
            {
                get
                {
                    // An empty nominee birth date reads as the DateTime default.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["SNorDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// The nominee's two telephone columns mirror STelNo0 and STelNo1 and are read the same
            /// way.
            /// </summary>
            public virtual string SNorTelNo0
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorTelNo0"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The second nominee telephone column, read separately from SNorTelNo0.
            /// </summary>
            public virtual string SNorTelNo1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorTelNo1"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The SNorCor* group repeats the seller's SCor* address layout for the nominee: four
            /// separate strings, none of them combined here.
            /// </summary>
            public virtual string SNorCorAddress
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorCorAddress"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Typed as string like the other post codes, so its stored form is kept.
            /// </summary>
            public virtual string SNorCorPostCode
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorCorPostCode"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Nominee town text, read as stored.
            /// </summary>
            public virtual string SNorCorTown
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorCorTown"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Nominee state text, read as stored and separate from SCorState.
            /// </summary>
            public virtual string SNorCorState
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SNorCorState"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Relationship uses the same code-plus-text pattern as the ownership and disposal
            /// pairs, with the int and its text stored in separate columns.
            /// </summary>
            public virtual int SRelationshipId
            {
                get
                {
                    // The relationship id goes with SRelationshipDesc, which holds its text. An
                    // empty value reads as 0.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SRelationshipId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The relationship text is read directly and is not looked up from SRelationshipId.
            /// </summary>
            public virtual string SRelationshipDesc
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SRelationshipDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The decimal is passed through unchanged. No sign or range check is made, so whatever
            /// value the data holds, negative or positive, reaches the report as stored.
            /// </summary>
            public virtual decimal SUnabsorbLosses
            {
                get
                {
                    // An empty value reads as 0, so a missing loss figure prints as nil losses.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SUnabsorbLosses"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// STaxRelief, L8TaxRelief and TaxReliefCarForward are three different columns. This
            /// class reads each one on its own and does not reconcile them.
            /// </summary>
            public virtual decimal STaxRelief
            {
                get
                {
                    // An empty relief value reads as 0.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["STaxRelief"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Stored in the row like every other value, so each row can carry a different print
            /// date.
            /// </summary>
            public virtual System.DateTime PrintDate
            {
                get
                {
                    // Print date as stored in the data row, not the clock at render time. An empty
                    // value reads as the DateTime default.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["PrintDate"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// BName begins the B* buyer group. It mirrors the seller's S* columns, and the prefix
            /// keeps the two sets of columns apart within one row.
            /// </summary>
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
                    // The buyer's acquisition date; the seller's is SAcquiredDate on
                    // CKHT1ADataSource. An empty value reads as the DateTime default.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["BAcquiredDate"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// The buyer tax type code is independent of the seller's STaxType and the nominee's
            /// SNorTaxType.
            /// </summary>
            public virtual int BTaxType
            {
                get
                {
                    // The buyer tax type is an int code. An empty value reads as 0.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BTaxType"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The buyer tax reference is kept as text, like the seller's and the nominee's.
            /// </summary>
            public virtual string BTaxRefNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BTaxRefNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The buyer card-type code, paired with BCardNo in the same code-plus-value pattern as
            /// the seller and nominee groups.
            /// </summary>
            public virtual int BUseCardId
            {
                get
                {
                    // The buyer card type is an int code that goes with BCardNo.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BUseCardId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Returns the buyer card number as text, with no check against BUseCardId.
            /// </summary>
            public virtual string BCardNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BCardNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The buyer's old identity number, read from its own column.
            /// </summary>
            public virtual string BOldICNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BOldICNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// An age worked out from an empty BDateOfBirth would count from DateTime's minimum
            /// value and come out in the thousands of years. A layout that computes ages should
            /// test for the default first.
            /// </summary>
            public virtual System.DateTime BDateOfBirth
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["BDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// The buyer's first telephone column. It follows the same 0 and 1 naming as the
            /// seller's.
            /// </summary>
            public virtual string BTelNo0
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BTelNo0"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The buyer's second telephone column, read on its own.
            /// </summary>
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
                    // An empty citizenship flag reads as false.
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["BIsMalaysiaCitizen"], typeof(bool), true)));
                }
            }
            
            public virtual bool BIsPermanentResident
            {
                get
                {
                    // An empty permanent-resident flag reads as false, the same as a recorded
                    // "no".
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["BIsPermanentResident"], typeof(bool), true)));
                }
            }
            
            /// <summary>
            /// The BCor* group holds the buyer's address as four separate strings, laid out like
            /// SCor* and SNorCor*.
            /// </summary>
            public virtual string BCorAddress
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BCorAddress"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The buyer post code, kept as a string.
            /// </summary>
            public virtual string BCorPostCode
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BCorPostCode"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The buyer town, read as stored.
            /// </summary>
            public virtual string BCorTown
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BCorTown"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The buyer state, read as stored.
            /// </summary>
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
                    // When this is false, the BNor* fields that follow may hold defaults rather
                    // than nominee data.
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["BHaveNominee"], typeof(bool), true)));
                }
            }
            
            /// <summary>
            /// The buyer nominee name is returned whatever BHaveNominee holds.
            /// </summary>
            public virtual string BNomineeName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNomineeName"], typeof(string), true)));
                }
            }
            
            public virtual int BNorTaxType
            {
                get
                {
                    // The buyer nominee tax type is an int code. An empty value reads as 0.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BNorTaxType"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The buyer nominee tax reference, kept as text.
            /// </summary>
            public virtual string BNorTaxRefNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorTaxRefNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The buyer nominee card-type code. An empty value reads as 0, like the other int
            /// codes, and it goes with BNorCardNo.
            /// </summary>
            public virtual int BNorUseCardId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BNorUseCardId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The buyer nominee card number, read without any check against BNorUseCardId.
            /// </summary>
            public virtual string BNorCardNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorCardNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The buyer nominee's old identity number, in its own column.
            /// </summary>
            public virtual string BNorOldICNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorOldICNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Converted separately from the buyer's BDateOfBirth. The two dates are never compared
            /// here.
            /// </summary>
            public virtual System.DateTime BNorDateOfBirth
            {
                get
                {
                    // An empty buyer nominee birth date reads as the DateTime default.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["BNorDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// The first of the buyer nominee's two telephone columns.
            /// </summary>
            public virtual string BNorTelNo0
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorTelNo0"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The second buyer nominee telephone column.
            /// </summary>
            public virtual string BNorTelNo1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorTelNo1"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The BNorCor* group is the buyer nominee's address, four strings read like the other
            /// address groups.
            /// </summary>
            public virtual string BNorCorAddress
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorCorAddress"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Buyer nominee post code, kept as text.
            /// </summary>
            public virtual string BNorCorPostCode
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorCorPostCode"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Buyer nominee town.
            /// </summary>
            public virtual string BNorCorTown
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BNorCorTown"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Buyer nominee state.
            /// </summary>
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
                    // The buyer relationship id goes with BRelationshipDesc. An empty value reads
                    // as 0.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["BRelationshipId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The buyer relationship text is read directly and not looked up from BRelationshipId.
            /// </summary>
            public virtual string BRelationshipDesc
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["BRelationshipDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// PRealPropertyCompName starts the P* property columns. They live in the same row as
            /// the party fields, so a single row carries both parties and the property.
            /// </summary>
            public virtual string PRealPropertyCompName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PRealPropertyCompName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The lot number is typed as string, so an identifier with letters or separators stays
            /// as stored.
            /// </summary>
            public virtual string PLotNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PLotNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// PIsShare and PIsLot are separate flags. Nothing here makes them exclusive, so a row
            /// may report both of them or neither.
            /// </summary>
            public virtual bool PIsShare
            {
                get
                {
                    // An empty share flag reads as false.
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["PIsShare"], typeof(bool), true)));
                }
            }
            
            /// <summary>
            /// The title text, read as stored.
            /// </summary>
            public virtual string PTitle
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PTitle"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Read separately from PIsShare, with no rule linking the two.
            /// </summary>
            public virtual bool PIsLot
            {
                get
                {
                    // An empty lot flag reads as false.
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["PIsLot"], typeof(bool), true)));
                }
            }
            
            public virtual decimal PLotArea
            {
                get
                {
                    // The lot area as a decimal, with PLotAreaDesc holding its text. An empty
                    // value reads as 0.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PLotArea"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// The lot area text is not formatted from PLotArea. Both come from their own columns,
            /// so the printed text and the number can differ.
            /// </summary>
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
                    // The section id goes with PSectionDesc. An empty value reads as 0.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PSectionId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The section text is read directly and not looked up from PSectionId.
            /// </summary>
            public virtual string PSectionDesc
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PSectionDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// PMukim, PDistrict and PPropertyState are independent location strings for the
            /// property, separate from the PAddress group below.
            /// </summary>
            public virtual string PMukim
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PMukim"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// District text, read as stored.
            /// </summary>
            public virtual string PDistrict
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PDistrict"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// PPropertyState and PState are distinct columns, and this class does not require them
            /// to match.
            /// </summary>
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
                    // The status is an int code, with POtherStatus as free text. An empty value
                    // reads as 0.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PStatusId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// Free-text status, read whatever PStatusId holds.
            /// </summary>
            public virtual string POtherStatus
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["POtherStatus"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// PAddress, PPostCode, PTown and PState make up the property's postal address and are
            /// read the same way as the party address groups.
            /// </summary>
            public virtual string PAddress
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PAddress"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Property post code, kept as text.
            /// </summary>
            public virtual string PPostCode
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PPostCode"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Property town.
            /// </summary>
            public virtual string PTown
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PTown"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Property state within the postal address group.
            /// </summary>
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
                    // An empty construction date reads as the DateTime default, which prints as a
                    // real-looking date unless the layout checks for it.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["PConstructionDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime PDisposalDate
            {
                get
                {
                    // An empty disposal date reads as the DateTime default. Any date difference
                    // worked out from it in the layout will then be very large.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["PDisposalDate"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// The building type is plain text and no code goes with it.
            /// </summary>
            public virtual string PTypeOfBuilding
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PTypeOfBuilding"], typeof(string), true)));
                }
            }
            
            public virtual decimal D2
            {
                get
                {
                    // The D* values are computed line amounts stored in the row. This class only
                    // reads them and does no arithmetic, so any relation between lines is fixed by
                    // whatever filled the data. An empty line reads as 0.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D2"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// D3a to D3f are six separate decimal columns. This class exposes each one and does
            /// not total them, so any subtotal shown on the report comes from the data or from the
            /// layout.
            /// </summary>
            public virtual decimal D3a
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D3a"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// D3b is read on its own, like the rest of its group.
            /// </summary>
            public virtual decimal D3b
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D3b"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// D3c is read on its own, like the rest of its group.
            /// </summary>
            public virtual decimal D3c
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D3c"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// D3d is read on its own, like the rest of its group.
            /// </summary>
            public virtual decimal D3d
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D3d"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// D3e is read on its own, like the rest of its group.
            /// </summary>
            public virtual decimal D3e
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D3e"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// D3f is the last amount in its group and has its text label in D3fDesc.
            /// </summary>
            public virtual decimal D3f
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D3f"], typeof(decimal), true)));
                }
            }
            
            public virtual string D3fDesc
            {
                get
                {
                    // Text label for line D3f, read separately from its amount.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["D3fDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Reads column D5 as a decimal, with an empty cell becoming 0.
            /// </summary>
            public virtual decimal D5
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D5"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// Reads column D7 as a decimal, with an empty cell becoming 0.
            /// </summary>
            public virtual decimal D7
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D7"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// D8a to D8d follow the same pattern as the D3 group, with D8dDesc giving a label for
            /// the last amount.
            /// </summary>
            public virtual decimal D8a
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D8a"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D8b
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D8b"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D8c
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D8c"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D8d
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D8d"], typeof(decimal), true)));
                }
            }
            
            public virtual string D8dDesc
            {
                get
                {
                    // Text label for line D8d, read separately from its amount.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["D8dDesc"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// D9 through D16 each read their own column as a decimal. Because no arithmetic
            /// happens between them here, a change to one stored amount leaves the others exactly
            /// as they were.
            /// </summary>
            public virtual decimal D9
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D9"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D10
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D10"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D11
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D11"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D12
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D12"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D13
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D13"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D14
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D14"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D15
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D15"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D16
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["D16"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PercentB
            {
                get
                {
                    // An empty percentage reads as 0.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PercentB"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L2
            {
                get
                {
                    // The L* values are stored line amounts, read as they are. An empty line reads
                    // as 0.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["L2"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// L3 to L9 follow the pattern of L2: one decimal column each, read with no
            /// calculation.
            /// </summary>
            public virtual decimal L3
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["L3"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L4
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["L4"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L5
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["L5"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L6
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["L6"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L7
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["L7"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L8
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["L8"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L8TaxRelief
            {
                get
                {
                    // An empty value reads as 0.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["L8TaxRelief"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal NetTaxPayable
            {
                get
                {
                    // Net tax payable is read from the row, not derived here from the L* lines.
                    // Changing one field does not update the other.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["NetTaxPayable"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// L9 is declared after NetTaxPayable. Declaration order has no effect, because each
            /// property reads its own key on demand.
            /// </summary>
            public virtual decimal L9
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["L9"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TaxReliefCarForward
            {
                get
                {
                    // An empty carried-forward relief reads as 0.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["TaxReliefCarForward"], typeof(decimal), true)));
                }
            }
            
            public virtual string FFirmName
            {
                get
                {
                    // The F* fields describe the tax-agent firm. Empty strings come through as
                    // defaults rather than errors.
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FFirmName"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// FTelNo1 is declared before FTelNo0, the reverse of the party groups. Nothing depends
            /// on that order, because each property reads by name.
            /// </summary>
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
            /// The firm tax type code sits alongside FTaxRefNo, as the parties' code and reference
            /// do.
            /// </summary>
            public virtual int FTaxType
            {
                get
                {
                    // The firm tax type is an int code. An empty value reads as 0.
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
            
            /// <summary>
            /// The email is returned as stored, and no format check is made.
            /// </summary>
            public virtual string FEmail
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["FEmail"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The firm's address columns are declared from state down to street address. Each one
            /// reads its own key, so they still map correctly.
            /// </summary>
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
            
            public virtual decimal PercentBTaxPayable
            {
                get
                {
                    // An empty value reads as 0.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["PercentBTaxPayable"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L8UsePercentB
            {
                get
                {
                    // An empty value reads as 0.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["L8UsePercentB"], typeof(decimal), true)));
                }
            }
            
            public virtual int AYear
            {
                get
                {
                    // Year, month and day are separate ints rather than one DateTime. An empty
                    // part reads as 0, so a combined date built from them in the layout must allow
                    // for zeros.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["AYear"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// No range check is made, so a stored month of 13 or 0 passes through. Passing it to
            /// the DateTime constructor would then throw ArgumentOutOfRangeException.
            /// </summary>
            public virtual int AMonth
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["AMonth"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The day is also unchecked. With AMonth 2 and ADay 30, building a DateTime from the
            /// three parts would throw, because February never has a 30th day.
            /// </summary>
            public virtual int ADay
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["ADay"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime FromDate
            {
                get
                {
                    // An empty value reads as the DateTime default.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["FromDate"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// Property description name, read as stored text.
            /// </summary>
            public virtual string PPropertyDescName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["PPropertyDescName"], typeof(string), true)));
                }
            }
            
            public virtual bool IsMoreThen5Year
            {
                get
                {
                    // An empty value reads as false, the same as a recorded "no". The property
                    // name and its column string must keep the same spelling for the lookup to
                    // work.
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["IsMoreThen5Year"], typeof(bool), true)));
                }
            }
            
            /// <summary>
            /// Number of decimal places (0 to 4) the disposal portion is printed with.
            /// </summary>
            public virtual int SPortionOfDisposalTDecimal
            {
                // The int is returned exactly as stored, with no clamping. A value outside the
                // range a layout expects reaches the layout unchanged.
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SPortionOfDisposalTDecimal"], typeof(int), true)));
                }
            }
        }
        
        public partial class CKHT1ADataSource : Stimulsoft.Report.Dictionary.StiDataTableSource
        {
            
            /// <summary>
            /// The first argument is the table path the source binds to, and the next two are the
            /// name and alias used in report expressions. Renaming any of them must match the
            /// report dictionary and data set.
            /// </summary>
            public CKHT1ADataSource() : 
                    base("DsAgreement.CKHT1A", "CKHT1A", "CKHT1A", null)
            {
            }
            
            public virtual int AgreeId
            {
                // On the source class the indexer reads through the data source, which supplies
                // the row the report engine is currently on. The same property can therefore
                // return different values as the engine moves through rows.
                get
                {
                    // Key fields are read as int. An empty value reads as 0, which does not
                    // identify a real agreement.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["AgreeId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// PropertyId is read as an int key in the same way as AgreeId. An empty cell gives 0,
            /// so filters or joins on it in the layout would group such rows under key 0.
            /// </summary>
            public virtual int PropertyId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["PropertyId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The seller's person key is read as an int and follows the same empty-as-0 behaviour
            /// as the other keys.
            /// </summary>
            public virtual int SPersonId
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SPersonId"], typeof(int), true)));
                }
            }
            
            public virtual decimal RPGTRate
            {
                get
                {
                    // The rate as a decimal. An empty value reads as 0, so any tax worked out from
                    // it in the layout comes to 0 rather than failing.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["RPGTRate"], typeof(decimal), true)));
                }
            }
            
            /// <summary>
            /// AgreementNo is the text number and AgreeId the numeric key. Both come from the same
            /// current row and are never cross-checked.
            /// </summary>
            public virtual string AgreementNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["AgreementNo"], typeof(string), true)));
                }
            }
            
            public virtual bool SIsTaxExemption
            {
                get
                {
                    // An empty exemption flag reads as false, the same as "not exempt".
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["SIsTaxExemption"], typeof(bool), true)));
                }
            }
            
            /// <summary>
            /// The seller's name, read from the source's current row.
            /// </summary>
            public virtual string SName
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SName"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime SAcquiredDate
            {
                get
                {
                    // The seller's acquisition date. An empty value reads as the DateTime default.
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["SAcquiredDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int STaxType
            {
                get
                {
                    // The seller tax type is an int code. An empty value reads as 0.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["STaxType"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The seller tax reference, kept as text.
            /// </summary>
            public virtual string STaxRefNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual int SUseCardId
            {
                get
                {
                    // The seller card type is an int code that goes with SCardNo.
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["SUseCardId"], typeof(int), true)));
                }
            }
            
            /// <summary>
            /// The seller card number, paired with SUseCardId and not checked against it.
            /// </summary>
            public virtual string SCardNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SCardNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// From SOldICNo down, the seller properties repeat columns that the relation row class
            /// also reads, with identical keys and types. The same value can therefore be reached
            /// from either object.
            /// </summary>
            public virtual string SOldICNo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SOldICNo"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// Converted the same way as on the relation row, so an empty date gives the DateTime
            /// default here too.
            /// </summary>
            public virtual System.DateTime SDateOfBirth
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["SDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            /// <summary>
            /// The first seller telephone column on the source.
            /// </summary>
            public virtual string STelNo0
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STelNo0"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The second seller telephone column on the source.
            /// </summary>
            public virtual string STelNo1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["STelNo1"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// An empty cell reads as false on the source just as it does on the relation row.
            /// </summary>
            public virtual bool SIsMalaysiaCitizen
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["SIsMalaysiaCitizen"], typeof(bool), true)));
                }
            }
            
            /// <summary>
            /// The permanent-resident flag on the source, independent of SIsMalaysiaCitizen.
            /// </summary>
            public virtual bool SIsPermanentResident
            {
                get
                {
                    return ((bool)(Stimulsoft.Report.StiReport.ChangeType(this["SIsPermanentResident"], typeof(bool), true)));
                }
            }
            
            /// <summary>
            /// The seller address group on the source: four strings read separately and never
            /// joined here.
            /// </summary>
            public virtual string SCorAddress
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SCorAddress"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The seller post code on the source, kept as a string.
            /// </summary>
            public virtual string SCorPostCode
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SCorPostCode"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The seller town on the source.
            /// </summary>
            public virtual string SCorTown
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["SCorTown"], typeof(string), true)));
                }
            }
            
            /// <summary>
            /// The seller state on the source.
            /// </summary>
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
                    // An empty value reads as 0. The layout must guard any division by it.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SPortionOfOwnership"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal SPortionOfDisposal
            {
                get
                {
                    // The decimal view of the disposal portion on this source. The relation row
                    // also has an int view of the same column name.
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["SPortionOfDisposal"], typeof(decimal), true)));
                }
            }
        }
    }
}
