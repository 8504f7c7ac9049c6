#pragma warning disable 1591

namespace Reports {
    using System;
    using System.Drawing.Printing;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dialogs;
    using Stimulsoft.Report.Components;
    
    
    public partial class Computation : Stimulsoft.Report.StiReport {
        
        public class ParentRelationDisposalRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            public ParentRelationDisposalRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            public virtual int AgreeId {
                get {
                    return ((int)(StiReport.ChangeType(this["AgreeId"], typeof(int), true)));
                }
            }
            
            public virtual int PropertyId {
                get {
                    return ((int)(StiReport.ChangeType(this["PropertyId"], typeof(int), true)));
                }
            }
            
            public virtual int SPersonId {
                get {
                    return ((int)(StiReport.ChangeType(this["SPersonId"], typeof(int), true)));
                }
            }
            
            public virtual decimal RPGTRate {
                get {
                    return ((decimal)(StiReport.ChangeType(this["RPGTRate"], typeof(decimal), true)));
                }
            }
            
            public virtual string AgreementNo {
                get {
                    return ((string)(StiReport.ChangeType(this["AgreementNo"], typeof(string), true)));
                }
            }
            
            public virtual bool SIsTaxExemption {
                get {
                    return ((bool)(StiReport.ChangeType(this["SIsTaxExemption"], typeof(bool), true)));
                }
            }
            
            public virtual string SName {
                get {
                    return ((string)(StiReport.ChangeType(this["SName"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime SAcquiredDate {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["SAcquiredDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int STaxType {
                get {
                    return ((int)(StiReport.ChangeType(this["STaxType"], typeof(int), true)));
                }
            }
            
            public virtual string STaxRefNo {
                get {
                    return ((string)(StiReport.ChangeType(this["STaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual int SUseCardId {
                get {
                    return ((int)(StiReport.ChangeType(this["SUseCardId"], typeof(int), true)));
                }
            }
            
            public virtual string SCardNo {
                get {
                    return ((string)(StiReport.ChangeType(this["SCardNo"], typeof(string), true)));
                }
            }
            
            public virtual string SOldICNo {
                get {
                    return ((string)(StiReport.ChangeType(this["SOldICNo"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime SDateOfBirth {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["SDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string STelNo0 {
                get {
                    return ((string)(StiReport.ChangeType(this["STelNo0"], typeof(string), true)));
                }
            }
            
            public virtual string STelNo1 {
                get {
                    return ((string)(StiReport.ChangeType(this["STelNo1"], typeof(string), true)));
                }
            }
            
            public virtual bool SIsMalaysiaCitizen {
                get {
                    return ((bool)(StiReport.ChangeType(this["SIsMalaysiaCitizen"], typeof(bool), true)));
                }
            }
            
            public virtual bool SIsPermanentResident {
                get {
                    return ((bool)(StiReport.ChangeType(this["SIsPermanentResident"], typeof(bool), true)));
                }
            }
            
            public virtual string SCorAddress {
                get {
                    return ((string)(StiReport.ChangeType(this["SCorAddress"], typeof(string), true)));
                }
            }
            
            public virtual string SCorPostCode {
                get {
                    return ((string)(StiReport.ChangeType(this["SCorPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string SCorTown {
                get {
                    return ((string)(StiReport.ChangeType(this["SCorTown"], typeof(string), true)));
                }
            }
            
            public virtual string SCorState {
                get {
                    return ((string)(StiReport.ChangeType(this["SCorState"], typeof(string), true)));
                }
            }
            
            public virtual decimal SPortionOfOwnership {
                get {
                    return ((decimal)(StiReport.ChangeType(this["SPortionOfOwnership"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal SPortionOfDisposal {
                get {
                    return ((decimal)(StiReport.ChangeType(this["SPortionOfDisposal"], typeof(decimal), true)));
                }
            }
            
            public virtual int SPOwnershipType {
                get {
                    return ((int)(StiReport.ChangeType(this["SPOwnershipType"], typeof(int), true)));
                }
            }
            
            public virtual int SPDisposalType {
                get {
                    return ((int)(StiReport.ChangeType(this["SPDisposalType"], typeof(int), true)));
                }
            }
            
            public virtual string SPOwnershipDesc {
                get {
                    return ((string)(StiReport.ChangeType(this["SPOwnershipDesc"], typeof(string), true)));
                }
            }
            
            public virtual string SPDisposalDesc {
                get {
                    return ((string)(StiReport.ChangeType(this["SPDisposalDesc"], typeof(string), true)));
                }
            }
            
            public virtual bool SHaveNominee {
                get {
                    return ((bool)(StiReport.ChangeType(this["SHaveNominee"], typeof(bool), true)));
                }
            }
            
            public virtual string SNomineeName {
                get {
                    return ((string)(StiReport.ChangeType(this["SNomineeName"], typeof(string), true)));
                }
            }
            
            public virtual int SNorTaxType {
                get {
                    return ((int)(StiReport.ChangeType(this["SNorTaxType"], typeof(int), true)));
                }
            }
            
            public virtual string SNorTaxRefNo {
                get {
                    return ((string)(StiReport.ChangeType(this["SNorTaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual int SNorUseCardId {
                get {
                    return ((int)(StiReport.ChangeType(this["SNorUseCardId"], typeof(int), true)));
                }
            }
            
            public virtual string SNorCardNo {
                get {
                    return ((string)(StiReport.ChangeType(this["SNorCardNo"], typeof(string), true)));
                }
            }
            
            public virtual string SNorOldICNo {
                get {
                    return ((string)(StiReport.ChangeType(this["SNorOldICNo"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime SNorDateOfBirth {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["SNorDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string SNorTelNo0 {
                get {
                    return ((string)(StiReport.ChangeType(this["SNorTelNo0"], typeof(string), true)));
                }
            }
            
            public virtual string SNorTelNo1 {
                get {
                    return ((string)(StiReport.ChangeType(this["SNorTelNo1"], typeof(string), true)));
                }
            }
            
            public virtual string SNorCorAddress {
                get {
                    return ((string)(StiReport.ChangeType(this["SNorCorAddress"], typeof(string), true)));
                }
            }
            
            public virtual string SNorCorPostCode {
                get {
                    return ((string)(StiReport.ChangeType(this["SNorCorPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string SNorCorTown {
                get {
                    return ((string)(StiReport.ChangeType(this["SNorCorTown"], typeof(string), true)));
                }
            }
            
            public virtual string SNorCorState {
                get {
                    return ((string)(StiReport.ChangeType(this["SNorCorState"], typeof(string), true)));
                }
            }
            
            public virtual int SRelationshipId {
                get {
                    return ((int)(StiReport.ChangeType(this["SRelationshipId"], typeof(int), true)));
                }
            }
            
            public virtual string SRelationshipDesc {
                get {
                    return ((string)(StiReport.ChangeType(this["SRelationshipDesc"], typeof(string), true)));
                }
            }
            
            public virtual decimal SUnabsorbLosses {
                get {
                    return ((decimal)(StiReport.ChangeType(this["SUnabsorbLosses"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal STaxRelief {
                get {
                    return ((decimal)(StiReport.ChangeType(this["STaxRelief"], typeof(decimal), true)));
                }
            }
            
            public virtual System.DateTime PrintDate {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["PrintDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string BName {
                get {
                    return ((string)(StiReport.ChangeType(this["BName"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime BAcquiredDate {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["BAcquiredDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int BTaxType {
                get {
                    return ((int)(StiReport.ChangeType(this["BTaxType"], typeof(int), true)));
                }
            }
            
            public virtual string BTaxRefNo {
                get {
                    return ((string)(StiReport.ChangeType(this["BTaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual int BUseCardId {
                get {
                    return ((int)(StiReport.ChangeType(this["BUseCardId"], typeof(int), true)));
                }
            }
            
            public virtual string BCardNo {
                get {
                    return ((string)(StiReport.ChangeType(this["BCardNo"], typeof(string), true)));
                }
            }
            
            public virtual string BOldICNo {
                get {
                    return ((string)(StiReport.ChangeType(this["BOldICNo"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime BDateOfBirth {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["BDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string BTelNo0 {
                get {
                    return ((string)(StiReport.ChangeType(this["BTelNo0"], typeof(string), true)));
                }
            }
            
            public virtual string BTelNo1 {
                get {
                    return ((string)(StiReport.ChangeType(this["BTelNo1"], typeof(string), true)));
                }
            }
            
            public virtual bool BIsMalaysiaCitizen {
                get {
                    return ((bool)(StiReport.ChangeType(this["BIsMalaysiaCitizen"], typeof(bool), true)));
                }
            }
            
            public virtual bool BIsPermanentResident {
                get {
                    return ((bool)(StiReport.ChangeType(this["BIsPermanentResident"], typeof(bool), true)));
                }
            }
            
            public virtual string BCorAddress {
                get {
                    return ((string)(StiReport.ChangeType(this["BCorAddress"], typeof(string), true)));
                }
            }
            
            public virtual string BCorPostCode {
                get {
                    return ((string)(StiReport.ChangeType(this["BCorPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string BCorTown {
                get {
                    return ((string)(StiReport.ChangeType(this["BCorTown"], typeof(string), true)));
                }
            }
            
            public virtual string BCorState {
                get {
                    return ((string)(StiReport.ChangeType(this["BCorState"], typeof(string), true)));
                }
            }
            
            public virtual bool BHaveNominee {
                get {
                    return ((bool)(StiReport.ChangeType(this["BHaveNominee"], typeof(bool), true)));
                }
            }
            
            public virtual string BNomineeName {
                get {
                    return ((string)(StiReport.ChangeType(this["BNomineeName"], typeof(string), true)));
                }
            }
            
            public virtual int BNorTaxType {
                get {
                    return ((int)(StiReport.ChangeType(this["BNorTaxType"], typeof(int), true)));
                }
            }
            
            public virtual string BNorTaxRefNo {
                get {
                    return ((string)(StiReport.ChangeType(this["BNorTaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual int BNorUseCardId {
                get {
                    return ((int)(StiReport.ChangeType(this["BNorUseCardId"], typeof(int), true)));
                }
            }
            
            public virtual string BNorCardNo {
                get {
                    return ((string)(StiReport.ChangeType(this["BNorCardNo"], typeof(string), true)));
                }
            }
            
            public virtual string BNorOldICNo {
                get {
                    return ((string)(StiReport.ChangeType(this["BNorOldICNo"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime BNorDateOfBirth {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["BNorDateOfBirth"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string BNorTelNo0 {
                get {
                    return ((string)(StiReport.ChangeType(this["BNorTelNo0"], typeof(string), true)));
                }
            }
            
            public virtual string BNorTelNo1 {
                get {
                    return ((string)(StiReport.ChangeType(this["BNorTelNo1"], typeof(string), true)));
                }
            }
            
            public virtual string BNorCorAddress {
                get {
                    return ((string)(StiReport.ChangeType(this["BNorCorAddress"], typeof(string), true)));
                }
            }
            
            public virtual string BNorCorPostCode {
                get {
                    return ((string)(StiReport.ChangeType(this["BNorCorPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string BNorCorTown {
                get {
                    return ((string)(StiReport.ChangeType(this["BNorCorTown"], typeof(string), true)));
                }
            }
            
            public virtual string BNorCorState {
                get {
                    return ((string)(StiReport.ChangeType(this["BNorCorState"], typeof(string), true)));
                }
            }
            
            public virtual int BRelationshipId {
                get {
                    return ((int)(StiReport.ChangeType(this["BRelationshipId"], typeof(int), true)));
                }
            }
            
            public virtual string BRelationshipDesc {
                get {
                    return ((string)(StiReport.ChangeType(this["BRelationshipDesc"], typeof(string), true)));
                }
            }
            
            public virtual string PRealPropertyCompName {
                get {
                    return ((string)(StiReport.ChangeType(this["PRealPropertyCompName"], typeof(string), true)));
                }
            }
            
            public virtual string PLotNo {
                get {
                    return ((string)(StiReport.ChangeType(this["PLotNo"], typeof(string), true)));
                }
            }
            
            public virtual bool PIsShare {
                get {
                    return ((bool)(StiReport.ChangeType(this["PIsShare"], typeof(bool), true)));
                }
            }
            
            public virtual string PTitle {
                get {
                    return ((string)(StiReport.ChangeType(this["PTitle"], typeof(string), true)));
                }
            }
            
            public virtual bool PIsLot {
                get {
                    return ((bool)(StiReport.ChangeType(this["PIsLot"], typeof(bool), true)));
                }
            }
            
            public virtual decimal PLotArea {
                get {
                    return ((decimal)(StiReport.ChangeType(this["PLotArea"], typeof(decimal), true)));
                }
            }
            
            public virtual string PLotAreaDesc {
                get {
                    return ((string)(StiReport.ChangeType(this["PLotAreaDesc"], typeof(string), true)));
                }
            }
            
            public virtual int PSectionId {
                get {
                    return ((int)(StiReport.ChangeType(this["PSectionId"], typeof(int), true)));
                }
            }
            
            public virtual string PSectionDesc {
                get {
                    return ((string)(StiReport.ChangeType(this["PSectionDesc"], typeof(string), true)));
                }
            }
            
            public virtual string PMukim {
                get {
                    return ((string)(StiReport.ChangeType(this["PMukim"], typeof(string), true)));
                }
            }
            
            public virtual string PDistrict {
                get {
                    return ((string)(StiReport.ChangeType(this["PDistrict"], typeof(string), true)));
                }
            }
            
            public virtual string PPropertyState {
                get {
                    return ((string)(StiReport.ChangeType(this["PPropertyState"], typeof(string), true)));
                }
            }
            
            public virtual int PStatusId {
                get {
                    return ((int)(StiReport.ChangeType(this["PStatusId"], typeof(int), true)));
                }
            }
            
            public virtual string POtherStatus {
                get {
                    return ((string)(StiReport.ChangeType(this["POtherStatus"], typeof(string), true)));
                }
            }
            
            public virtual string PAddress {
                get {
                    return ((string)(StiReport.ChangeType(this["PAddress"], typeof(string), true)));
                }
            }
            
            public virtual string PPostCode {
                get {
                    return ((string)(StiReport.ChangeType(this["PPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string PTown {
                get {
                    return ((string)(StiReport.ChangeType(this["PTown"], typeof(string), true)));
                }
            }
            
            public virtual string PState {
                get {
                    return ((string)(StiReport.ChangeType(this["PState"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime PConstructionDate {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["PConstructionDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual System.DateTime PDisposalDate {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["PDisposalDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string PTypeOfBuilding {
                get {
                    return ((string)(StiReport.ChangeType(this["PTypeOfBuilding"], typeof(string), true)));
                }
            }
            
            public virtual decimal D2 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D2"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D3a {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D3a"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D3b {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D3b"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D3c {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D3c"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D3d {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D3d"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D3e {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D3e"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D3f {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D3f"], typeof(decimal), true)));
                }
            }
            
            public virtual string D3fDesc {
                get {
                    return ((string)(StiReport.ChangeType(this["D3fDesc"], typeof(string), true)));
                }
            }
            
            public virtual decimal D5 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D5"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D7 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D7"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D8a {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D8a"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D8b {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D8b"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D8c {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D8c"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D8d {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D8d"], typeof(decimal), true)));
                }
            }
            
            public virtual string D8dDesc {
                get {
                    return ((string)(StiReport.ChangeType(this["D8dDesc"], typeof(string), true)));
                }
            }
            
            public virtual decimal D9 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D9"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D10 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D10"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D11 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D11"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D12 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D12"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D13 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D13"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D14 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D14"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D15 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D15"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal D16 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["D16"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal PercentB {
                get {
                    return ((decimal)(StiReport.ChangeType(this["PercentB"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L2 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["L2"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L3 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["L3"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L4 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["L4"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L5 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["L5"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L6 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["L6"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L7 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["L7"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L8 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["L8"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L8TaxRelief {
                get {
                    return ((decimal)(StiReport.ChangeType(this["L8TaxRelief"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal NetTaxPayable {
                get {
                    return ((decimal)(StiReport.ChangeType(this["NetTaxPayable"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L9 {
                get {
                    return ((decimal)(StiReport.ChangeType(this["L9"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal TaxReliefCarForward {
                get {
                    return ((decimal)(StiReport.ChangeType(this["TaxReliefCarForward"], typeof(decimal), true)));
                }
            }
            
            public virtual string FFirmName {
                get {
                    return ((string)(StiReport.ChangeType(this["FFirmName"], typeof(string), true)));
                }
            }
            
            public virtual string FTelNo1 {
                get {
                    return ((string)(StiReport.ChangeType(this["FTelNo1"], typeof(string), true)));
                }
            }
            
            public virtual string FTelNo0 {
                get {
                    return ((string)(StiReport.ChangeType(this["FTelNo0"], typeof(string), true)));
                }
            }
            
            public virtual int FTaxType {
                get {
                    return ((int)(StiReport.ChangeType(this["FTaxType"], typeof(int), true)));
                }
            }
            
            public virtual string FTaxRefNo {
                get {
                    return ((string)(StiReport.ChangeType(this["FTaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual string FEmail {
                get {
                    return ((string)(StiReport.ChangeType(this["FEmail"], typeof(string), true)));
                }
            }
            
            public virtual string FState {
                get {
                    return ((string)(StiReport.ChangeType(this["FState"], typeof(string), true)));
                }
            }
            
            public virtual string FTown {
                get {
                    return ((string)(StiReport.ChangeType(this["FTown"], typeof(string), true)));
                }
            }
            
            public virtual string FPostCode {
                get {
                    return ((string)(StiReport.ChangeType(this["FPostCode"], typeof(string), true)));
                }
            }
            
            public virtual string FAddress {
                get {
                    return ((string)(StiReport.ChangeType(this["FAddress"], typeof(string), true)));
                }
            }
            
            public virtual decimal PercentBTaxPayable {
                get {
                    return ((decimal)(StiReport.ChangeType(this["PercentBTaxPayable"], typeof(decimal), true)));
                }
            }
            
            public virtual decimal L8UsePercentB {
                get {
                    return ((decimal)(StiReport.ChangeType(this["L8UsePercentB"], typeof(decimal), true)));
                }
            }
            
            public virtual int AYear {
                get {
                    return ((int)(StiReport.ChangeType(this["AYear"], typeof(int), true)));
                }
            }
            
            public virtual int AMonth {
                get {
                    return ((int)(StiReport.ChangeType(this["AMonth"], typeof(int), true)));
                }
            }
            
            public virtual int ADay {
                get {
                    return ((int)(StiReport.ChangeType(this["ADay"], typeof(int), true)));
                }
            }
            
            public virtual System.DateTime FromDate {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["FromDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual string PPropertyDescName {
                get {
                    return ((string)(StiReport.ChangeType(this["PPropertyDescName"], typeof(string), true)));
                }
            }
            
            public virtual bool IsMoreThen5Year {
                get {
                    return ((bool)(StiReport.ChangeType(this["IsMoreThen5Year"], typeof(bool), true)));
                }
            }
            
            public virtual int SPortionOfDisposalTDecimal {
                get {
                    return ((int)(StiReport.ChangeType(this["SPortionOfDisposalTDecimal"], typeof(int), true)));
                }
            }
        }
        
        public partial class ParentRelationAcquisetionRelation : Stimulsoft.Report.Dictionary.StiDataRow {
            public ParentRelationAcquisetionRelation(Stimulsoft.Report.Dictionary.StiDataRow dataRow) : 
                    base(dataRow) {
            }
            
            public virtual int AgreeId {
                get {
                    return ((int)(StiReport.ChangeType(this["AgreeId"], typeof(int), true)));
                }
            }
            
            public virtual int PropertyId {
                get {
                    return ((int)(StiReport.ChangeType(this["PropertyId"], typeof(int), true)));
                }
            }
            
            public virtual int SPersonId {
                get {
                    return ((int)(StiReport.ChangeType(this["SPersonId"], typeof(int), true)));
                }
            }
            
            public virtual decimal RPGTRate {
                get {
                    return ((decimal)(StiReport.ChangeType(this["RPGTRate"], typeof(decimal), true)));
                }
            }
            
            public virtual string AgreementNo {
                get {
                    return ((string)(StiReport.ChangeType(this["AgreementNo"], typeof(string), true)));
                }
            }
            
            public virtual bool SIsTaxExemption {
                get {
                    return ((bool)(StiReport.ChangeType(this["SIsTaxExemption"], typeof(bool), true)));
                }
            }
            
            public virtual string SName {
                get {
                    return ((string)(StiReport.ChangeType(this["SName"], typeof(string), true)));
                }
            }
            
            public virtual System.DateTime SAcquiredDate {
                get {
                    return ((System.DateTime)(StiReport.ChangeType(this["SAcquiredDate"], typeof(System.DateTime), true)));
                }
            }
            
            public virtual int STaxType {
                get {
                    return ((int)(StiReport.ChangeType(this["STaxType"], typeof(int), true)));
                }
            }
            
            public virtual string STaxRefNo {
                get {
                    return ((string)(StiReport.ChangeType(this["STaxRefNo"], typeof(string), true)));
                }
            }
            
            public virtual int SUseCardId {
                get {
                    return ((int)(StiReport.ChangeType(this["SUseCardId"], typeof(int), true)));
                }
            }
            
            public virtual string SCardNo {
                get {
                    return ((string)(StiReport.ChangeType(this["SCardNo"], typeof(string), true)));
                }
            }
        }
    }
}
#pragma warning restore 1591
