/*
 * Gives the Blank_CKHT_1B report typed, read-only access to three Stimulsoft table data sources
 * nested inside it: a summary source with one wide row of amounts, firm details and flags, and two
 * detail sources bound to the CKHT1ADetailSeller and CKHT1ADetailBuyer tables of the DsAgreement
 * data set. Every property uses the same pattern. It reads the column of the same name from the
 * source's current row through the indexer, converts the raw object with StiReport.ChangeType,
 * then casts it to the declared type, so report expressions work with decimals, ints, strings,
 * dates and bools rather than untyped objects. Nothing is cached. Each read goes back to whatever
 * row the engine has the source positioned on, so the values follow the band that iterates the
 * source. The string key in each getter, not the property name, decides which column is read.
 */
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using System;
using System.Drawing.Printing;

namespace Reports
{
    public partial class Blank_CKHT_1B : StiReport
    {
        #region DataSource

        public partial class CKHT1ADataSource : StiDataTableSource
        {
            /// <summary>
            /// D10 opens the amount columns of the summary source. The getter passes the literal
            /// "D10" to the indexer, so renaming the property leaves the binding alone, but
            /// renaming the column in the data set breaks it. Being virtual, the property can be
            /// overridden by a derived source that computes the value instead of reading it.
            /// </summary>
            public virtual decimal D10
            {
                get
                {
                    // ChangeType is given the raw cell plus the target type and returns an object;
                    // the (decimal) cast then unboxes it. Unboxing needs a boxed decimal exactly,
                    // so the getter relies on ChangeType to produce that type from whatever the
                    // column stores. The third argument, true, is passed identically by every
                    // getter in this file.
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["D10"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// D11 through D16 repeat the D10 pattern with consecutive column names. Each is a
            /// separate column lookup, so a missing number in the table only affects the property
            /// that names it.
            /// </summary>
            public virtual decimal D11
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["D11"], typeof(decimal), true);
                }
            }
            public virtual decimal D12
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["D12"], typeof(decimal), true);
                }
            }
            public virtual decimal D13
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["D13"], typeof(decimal), true);
                }
            }
            public virtual decimal D14
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["D14"], typeof(decimal), true);
                }
            }
            public virtual decimal D15
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["D15"], typeof(decimal), true);
                }
            }
            public virtual decimal D16
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["D16"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// PercentB is read as a decimal like the amounts. No scaling or rounding happens here,
            /// so whatever number the column holds reaches the report unchanged, and any formatting
            /// as a percentage has to be done by the text component that shows it.
            /// </summary>
            public virtual decimal PercentB
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PercentB"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// PercentBTaxPayable is read from its own column rather than derived from PercentB or
            /// the amounts. If the two need to agree, that has to happen where the table is filled.
            /// </summary>
            public virtual decimal PercentBTaxPayable
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["PercentBTaxPayable"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// L2 through L7 are plain decimal reads of the columns with those exact names; the
            /// getter does not combine them with one another or with the D values.
            /// </summary>
            public virtual decimal L2
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["L2"], typeof(decimal), true);
                }
            }
            public virtual decimal L3
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["L3"], typeof(decimal), true);
                }
            }
            public virtual decimal L4
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["L4"], typeof(decimal), true);
                }
            }
            public virtual decimal L5
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["L5"], typeof(decimal), true);
                }
            }
            public virtual decimal L6
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["L6"], typeof(decimal), true);
                }
            }
            public virtual decimal L7
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["L7"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// L8UsePercentB is declared decimal, not bool, so the column is converted to a
            /// decimal. Report expressions that test it must compare it with a number, for example
            /// L8UsePercentB != 0, rather than use it as a condition directly.
            /// </summary>
            public virtual decimal L8UsePercentB
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["L8UsePercentB"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// L8 and L8UsePercentB are independent columns. Reading one never touches the other,
            /// so choosing between them is left to the report expressions that use them.
            /// </summary>
            public virtual decimal L8
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["L8"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// L8TaxRelief is one more decimal column read by name. Like the others it is fetched
            /// again on every access, so several text boxes bound to it all see the current row's
            /// value.
            /// </summary>
            public virtual decimal L8TaxRelief
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["L8TaxRelief"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// NetTaxPayable comes straight from the table as a stored figure. It is not computed
            /// here from L8, L8TaxRelief or the other amounts, so it cannot drift from them through
            /// code in this class.
            /// </summary>
            public virtual decimal NetTaxPayable
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["NetTaxPayable"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// L9 sits between NetTaxPayable and TaxReliefCarForward only in the source text.
            /// Lookup is by name, so the order of members has no effect on which column is read.
            /// </summary>
            public virtual decimal L9
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["L9"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// TaxReliefCarForward is the last decimal amount before the firm text fields. It is
            /// read and cast exactly like D10.
            /// </summary>
            public virtual decimal TaxReliefCarForward
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["TaxReliefCarForward"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// The firm fields are strings. Casting a null object to string yields null rather than
            /// throwing, so unlike the decimal, int, DateTime and bool getters these casts cannot
            /// fail on a null result; expressions that call methods on the value still have to
            /// allow for null.
            /// </summary>
            public virtual string FFirmName
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FFirmName"], typeof(string), true);
                }
            }
            /// <summary>
            /// FTelNo1 is declared before FTelNo0. Each getter asks for its own column by name, so
            /// the two numbers can never be swapped by the order of the properties.
            /// </summary>
            public virtual string FTelNo1
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FTelNo1"], typeof(string), true);
                }
            }
            public virtual string FTelNo0
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FTelNo0"], typeof(string), true);
                }
            }
            /// <summary>
            /// FTaxType comes back as an int. The cast unboxes, so ChangeType must deliver a boxed
            /// int; a column typed as a wider or decimal number still works only through that
            /// conversion.
            /// </summary>
            public virtual int FTaxType
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["FTaxType"], typeof(int), true);
                }
            }
            /// <summary>
            /// FTaxRefNo is kept as a string, so leading zeros or separators in the stored value
            /// survive into the report.
            /// </summary>
            public virtual string FTaxRefNo
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FTaxRefNo"], typeof(string), true);
                }
            }
            /// <summary>
            /// FEmail is returned as stored; there is no trimming or format check in this getter.
            /// </summary>
            public virtual string FEmail
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FEmail"], typeof(string), true);
                }
            }
            /// <summary>
            /// FState, FTown, FPostCode and FAddress are four separate string columns. Joining them
            /// into one address line is left to the report expressions.
            /// </summary>
            public virtual string FState
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FState"], typeof(string), true);
                }
            }
            public virtual string FTown
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FTown"], typeof(string), true);
                }
            }
            /// <summary>
            /// FPostCode is a string, not a number, so a code that begins with zero keeps that
            /// digit.
            /// </summary>
            public virtual string FPostCode
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FPostCode"], typeof(string), true);
                }
            }
            public virtual string FAddress
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["FAddress"], typeof(string), true);
                }
            }
            /// <summary>
            /// E1Amt and E2Amt return to decimal reads after the firm text fields; they use the
            /// same ChangeType and unbox pattern as the L and D columns.
            /// </summary>
            public virtual decimal E1Amt
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["E1Amt"], typeof(decimal), true);
                }
            }
            public virtual decimal E2Amt
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["E2Amt"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// F3ReceiptNo is kept as text even though it is a number field by name, so any leading
            /// characters stored in the column are kept.
            /// </summary>
            public virtual string F3ReceiptNo
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["F3ReceiptNo"], typeof(string), true);
                }
            }
            /// <summary>
            /// Section21BDate is the only DateTime in the file. The (DateTime) cast unboxes, so the
            /// getter depends on ChangeType returning a boxed DateTime for every row the report
            /// reads, including rows where no date was stored.
            /// </summary>
            public virtual DateTime Section21BDate
            {
                get
                {
                    return (DateTime)Stimulsoft.Report.StiReport.ChangeType(this["Section21BDate"], typeof(DateTime), true);
                }
            }
            /// <summary>
            /// F1Amt is a decimal read identical to E1Amt, apart from the column name.
            /// </summary>
            public virtual decimal F1Amt
            {
                get
                {
                    return (decimal)Stimulsoft.Report.StiReport.ChangeType(this["F1Amt"], typeof(decimal), true);
                }
            }
            /// <summary>
            /// SPortionOfOwnershipTDecimal is declared int despite its name. Whatever the column
            /// holds is handed back as an int, so a report that divides by it must force decimal
            /// arithmetic itself; an int divided by an int gives a whole number, for example 1 / 2
            /// gives 0.
            /// </summary>
            public virtual int SPortionOfOwnershipTDecimal
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["SPortionOfOwnershipTDecimal"], typeof(int), true);
                }
            }
            /// <summary>
            /// SPortionOfDisposalTDecimal follows the same int pattern as
            /// SPortionOfOwnershipTDecimal, and the same integer-division caution applies when the
            /// two are combined in an expression.
            /// </summary>
            public virtual int SPortionOfDisposalTDecimal
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["SPortionOfDisposalTDecimal"], typeof(int), true);
                }
            }
            /// <summary>
            /// PSection21BShowInForm is unboxed as bool. Report conditions can use it directly, for
            /// example as a component's Enabled expression, without comparing it to a number.
            /// </summary>
            public virtual bool PSection21BShowInForm
            {
                get
                {
                    return (bool)Stimulsoft.Report.StiReport.ChangeType(this["PSection21BShowInForm"], typeof(bool), true);
                }
            }
            /// <summary>
            /// SClaimInputTax is the second bool column. Like PSection21BShowInForm it is read
            /// fresh from the current row on each evaluation.
            /// </summary>
            public virtual bool SClaimInputTax
            {
                get
                {
                    return (bool)Stimulsoft.Report.StiReport.ChangeType(this["SClaimInputTax"], typeof(bool), true);
                }
            }
            /// <summary>
            /// SGSTRegisterNo ends the summary source. It is a string, so a missing value reaches
            /// the report as whatever ChangeType returns and the cast will not throw.
            /// </summary>
            public virtual string SGSTRegisterNo
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["SGSTRegisterNo"], typeof(string), true);
                }
            }
        }


        /// <summary>
        /// CKHT1ADetailSellerDataSource exposes the seller detail table. Each row carries
        /// identifying ints, a PageNo, and seven numbered slots. For a given slot n the row has
        /// PersonIdn, UseCardIdn, CardNon, CorAddressn, CorStaten, CorTownn, CorPostCoden and
        /// Namen, so a band that prints seven parties per row reads matching suffixes together.
        /// Unlike the summary and buyer sources, this class is not partial, so all of its members
        /// are in this declaration.
        /// </summary>
        public class CKHT1ADetailSellerDataSource : StiDataTableSource
        {
            /// <summary>
            /// The base call binds the source to its table. The first string is the dotted data-set
            /// and table name the engine resolves at run time, and the repeated table name supplies
            /// the name used in the dictionary and in expressions. The final argument is null.
            /// Changing the table name in the data set requires changing this string as well.
            /// </summary>
            public CKHT1ADetailSellerDataSource()
                : base("DsAgreement.CKHT1ADetailSeller", "CKHT1ADetailSeller", "CKHT1ADetailSeller", null)
            {
            }

            /// <summary>
            /// AgreeId, PropertyId and SPersonId are the first three int keys of each seller row.
            /// They are unboxed as int like the summary's FTaxType.
            /// </summary>
            public virtual int AgreeId
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["AgreeId"], typeof(int), true);
                }
            }
            public virtual int PropertyId
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PropertyId"], typeof(int), true);
                }
            }
            public virtual int SPersonId
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["SPersonId"], typeof(int), true);
                }
            }
            /// <summary>
            /// PageNo is read as an int from the row like any other column. The number is stored in
            /// the table, not computed from the engine's own page counter.
            /// </summary>
            public virtual int PageNo
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PageNo"], typeof(int), true);
                }
            }
            /// <summary>
            /// PersonId1 through PersonId7 are seven separate int columns, not a collection. An
            /// eighth party would need its own column and property, and the report text boxes bound
            /// to the numbered names would need matching additions.
            /// </summary>
            public virtual int PersonId1
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId1"], typeof(int), true);
                }
            }
            public virtual int PersonId2
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId2"], typeof(int), true);
                }
            }
            public virtual int PersonId3
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId3"], typeof(int), true);
                }
            }
            public virtual int PersonId4
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId4"], typeof(int), true);
                }
            }
            public virtual int PersonId5
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId5"], typeof(int), true);
                }
            }
            public virtual int PersonId6
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId6"], typeof(int), true);
                }
            }
            public virtual int PersonId7
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId7"], typeof(int), true);
                }
            }
            /// <summary>
            /// UseCardId1 through UseCardId7 line up with PersonId1 through PersonId7 by suffix.
            /// Each is unboxed as int, so every one of the seven columns has to convert to a number
            /// for each row read.
            /// </summary>
            public virtual int UseCardId1
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId1"], typeof(int), true);
                }
            }
            public virtual int UseCardId2
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId2"], typeof(int), true);
                }
            }
            public virtual int UseCardId3
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId3"], typeof(int), true);
                }
            }
            public virtual int UseCardId4
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId4"], typeof(int), true);
                }
            }
            public virtual int UseCardId5
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId5"], typeof(int), true);
                }
            }
            public virtual int UseCardId6
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId6"], typeof(int), true);
                }
            }
            public virtual int UseCardId7
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId7"], typeof(int), true);
                }
            }
            /// <summary>
            /// CardNo1 through CardNo7 are strings. An unused slot yields whatever ChangeType
            /// returns for its cell, and the string cast accepts a null result.
            /// </summary>
            public virtual string CardNo1
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo1"], typeof(string), true);
                }
            }
            public virtual string CardNo2
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo2"], typeof(string), true);
                }
            }
            public virtual string CardNo3
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo3"], typeof(string), true);
                }
            }
            public virtual string CardNo4
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo4"], typeof(string), true);
                }
            }
            public virtual string CardNo5
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo5"], typeof(string), true);
                }
            }
            public virtual string CardNo6
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo6"], typeof(string), true);
                }
            }
            public virtual string CardNo7
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo7"], typeof(string), true);
                }
            }
            /// <summary>
            /// CorAddress1 through CorAddress7 begin the seller-only address group; the buyer
            /// source has no such columns. A layout shared between buyer and seller bands therefore
            /// cannot reference these names on the buyer source.
            /// </summary>
            public virtual string CorAddress1
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorAddress1"], typeof(string), true);
                }
            }
            public virtual string CorAddress2
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorAddress2"], typeof(string), true);
                }
            }
            public virtual string CorAddress3
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorAddress3"], typeof(string), true);
                }
            }
            public virtual string CorAddress4
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorAddress4"], typeof(string), true);
                }
            }
            public virtual string CorAddress5
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorAddress5"], typeof(string), true);
                }
            }
            public virtual string CorAddress6
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorAddress6"], typeof(string), true);
                }
            }
            public virtual string CorAddress7
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorAddress7"], typeof(string), true);
                }
            }
            /// <summary>
            /// CorState1 through CorState7 follow the same seven-slot numbering as CorAddress, so
            /// CorState4 belongs with CorAddress4 and PersonId4.
            /// </summary>
            public virtual string CorState1
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorState1"], typeof(string), true);
                }
            }
            public virtual string CorState2
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorState2"], typeof(string), true);
                }
            }
            public virtual string CorState3
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorState3"], typeof(string), true);
                }
            }
            public virtual string CorState4
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorState4"], typeof(string), true);
                }
            }
            public virtual string CorState5
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorState5"], typeof(string), true);
                }
            }
            public virtual string CorState6
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorState6"], typeof(string), true);
                }
            }
            public virtual string CorState7
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorState7"], typeof(string), true);
                }
            }
            /// <summary>
            /// CorTown1 through CorTown7 continue the per-slot address parts. Each is its own
            /// column lookup on the current row.
            /// </summary>
            public virtual string CorTown1
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorTown1"], typeof(string), true);
                }
            }
            public virtual string CorTown2
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorTown2"], typeof(string), true);
                }
            }
            public virtual string CorTown3
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorTown3"], typeof(string), true);
                }
            }
            public virtual string CorTown4
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorTown4"], typeof(string), true);
                }
            }
            public virtual string CorTown5
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorTown5"], typeof(string), true);
                }
            }
            public virtual string CorTown6
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorTown6"], typeof(string), true);
                }
            }
            public virtual string CorTown7
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorTown7"], typeof(string), true);
                }
            }
            /// <summary>
            /// CorPostCode1 through CorPostCode7 are strings, so codes with a leading zero print as
            /// stored.
            /// </summary>
            public virtual string CorPostCode1
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode1"], typeof(string), true);
                }
            }
            public virtual string CorPostCode2
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode2"], typeof(string), true);
                }
            }
            public virtual string CorPostCode3
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode3"], typeof(string), true);
                }
            }
            public virtual string CorPostCode4
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode4"], typeof(string), true);
                }
            }
            public virtual string CorPostCode5
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode5"], typeof(string), true);
                }
            }
            public virtual string CorPostCode6
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode6"], typeof(string), true);
                }
            }
            public virtual string CorPostCode7
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CorPostCode7"], typeof(string), true);
                }
            }
            /// <summary>
            /// Name1 through Name7 close the seller slots. They are the last columns this source
            /// exposes, and nothing in the class checks that a name is present when its PersonId is
            /// set.
            /// </summary>
            public virtual string Name1
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["Name1"], typeof(string), true);
                }
            }
            public virtual string Name2
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["Name2"], typeof(string), true);
                }
            }
            public virtual string Name3
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["Name3"], typeof(string), true);
                }
            }
            public virtual string Name4
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["Name4"], typeof(string), true);
                }
            }
            public virtual string Name5
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["Name5"], typeof(string), true);
                }
            }
            public virtual string Name6
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["Name6"], typeof(string), true);
                }
            }
            public virtual string Name7
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["Name7"], typeof(string), true);
                }
            }
        }
        #endregion
        #region DataSource

        public partial class CKHT1ADetailBuyerDataSource : StiDataTableSource
        {
            /// <summary>
            /// CKHT1ADetailBuyerDataSource mirrors the seller source for the CKHT1ADetailBuyer
            /// table. It has the same keys, PageNo, PersonId, UseCardId and CardNo slots, but none
            /// of the address or name columns. Its constructor binds it to the buyer table with the
            /// same argument pattern as the seller constructor.
            /// </summary>
            public CKHT1ADetailBuyerDataSource()
                : base("DsAgreement.CKHT1ADetailBuyer", "CKHT1ADetailBuyer", "CKHT1ADetailBuyer", null)
            {
            }
            /// <summary>
            /// AgreeId, PropertyId and SPersonId here read the buyer table. They have the same
            /// names as the seller properties but belong to a different source instance, so each
            /// reflects the row of its own table.
            /// </summary>
            public virtual int AgreeId
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["AgreeId"], typeof(int), true);
                }
            }
            public virtual int PropertyId
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PropertyId"], typeof(int), true);
                }
            }
            public virtual int SPersonId
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["SPersonId"], typeof(int), true);
                }
            }
            /// <summary>
            /// PageNo on the buyer source is independent of the seller's PageNo. Two bands
            /// iterating the two sources each see their own current row.
            /// </summary>
            public virtual int PageNo
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PageNo"], typeof(int), true);
                }
            }
            /// <summary>
            /// PersonId1 through PersonId7 repeat the seller's seven int slots against the buyer
            /// table.
            /// </summary>
            public virtual int PersonId1
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId1"], typeof(int), true);
                }
            }
            public virtual int PersonId2
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId2"], typeof(int), true);
                }
            }
            public virtual int PersonId3
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId3"], typeof(int), true);
                }
            }
            public virtual int PersonId4
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId4"], typeof(int), true);
                }
            }
            public virtual int PersonId5
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId5"], typeof(int), true);
                }
            }
            public virtual int PersonId6
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId6"], typeof(int), true);
                }
            }
            public virtual int PersonId7
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["PersonId7"], typeof(int), true);
                }
            }
            /// <summary>
            /// UseCardId1 through UseCardId7 match the PersonId slots by suffix, as in the seller
            /// source, and are unboxed as int.
            /// </summary>
            public virtual int UseCardId1
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId1"], typeof(int), true);
                }
            }
            public virtual int UseCardId2
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId2"], typeof(int), true);
                }
            }
            public virtual int UseCardId3
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId3"], typeof(int), true);
                }
            }
            public virtual int UseCardId4
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId4"], typeof(int), true);
                }
            }
            public virtual int UseCardId5
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId5"], typeof(int), true);
                }
            }
            public virtual int UseCardId6
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId6"], typeof(int), true);
                }
            }
            public virtual int UseCardId7
            {
                get
                {
                    return (int)Stimulsoft.Report.StiReport.ChangeType(this["UseCardId7"], typeof(int), true);
                }
            }
            /// <summary>
            /// CardNo1 through CardNo7 are the buyer's string card columns. CardNo7 is the last
            /// property of this source, so buyer bands have no per-slot address or name values.
            /// </summary>
            public virtual string CardNo1
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo1"], typeof(string), true);
                }
            }
            public virtual string CardNo2
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo2"], typeof(string), true);
                }
            }
            public virtual string CardNo3
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo3"], typeof(string), true);
                }
            }
            public virtual string CardNo4
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo4"], typeof(string), true);
                }
            }
            public virtual string CardNo5
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo5"], typeof(string), true);
                }
            }
            public virtual string CardNo6
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo6"], typeof(string), true);
                }
            }
            public virtual string CardNo7
            {
                get
                {
                    return (string)Stimulsoft.Report.StiReport.ChangeType(this["CardNo7"], typeof(string), true);
                }
            }
        }
        #endregion
    }
}
