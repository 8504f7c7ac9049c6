/*
 * Exercises AgreementInfo's writes and reads of agreements, properties, buyers, sellers and price
 * lines. Each test starts with TestDatabase.Create, which makes a fresh database copy, so no test
 * sees another's rows. The four private helpers fill the long positional argument lists with fixed
 * values and vary only the keys, names, dates and portions the tests check. Each test writes
 * through the facade and reads back through typed DsAgreement tables, finding rows by their
 * composite keys. The last test uses both call styles: price writes that take one caller-opened
 * OleDbConnection, and later reads and deletes that take none.
 */
extern alias rpgt;
using System;
using System.Data;
using System.Linq;
using RPGT.BusinessFacade;
using RPGT.Common;
using RPGT.Common.Configuration;
using Xunit;
// The program compiles its own Jet stand-in under System.Data's names; the test takes the program's.
using OleDbConnection = rpgt::System.Data.OleDb.OleDbConnection;

namespace RPGT.Tests
{
	/// <summary>
	/// Agreements, their properties, buyers, sellers and prices written and read back through
	/// AgreementInfo, on a new database.
	/// </summary>
	[Collection("Database")]
	public class AgreementTests
	{
		/// <summary>
		/// Parses to the first day of year 1, the smallest DateTime; the facade stores it as a null
		/// date, as IsAgreeDateNull and IsConstructionDateNull show after a write with it.
		/// </summary>
		private static readonly DateTime NoDate = Convert.ToDateTime("1 Jan 0001");

		/// <summary>
		/// Every agreement made here gets the date 4 Mar 2012 and TrackId "track-1", which the
		/// first test passes back as the expected TrackId. The id is looked up by number, so
		/// agreementNo must be unique in the test's database.
		/// </summary>
		private static int NewAgreement(AgreementInfo aInfo, string agreementNo)
		{
			Assert.True(aInfo.AddNew_Agreement(agreementNo, new DateTime(2012, 3, 4), "track-1"));
			return aInfo.GetAgreeId(agreementNo);
		}

		/// <summary>
		/// Lot no becomes "Lot " plus the id, so property 2 gets "Lot 2". LotArea 12.3456 and
		/// MarketValue 350000 are the values read back later; passing NoDate for either date leaves
		/// that column null.
		/// </summary>
		private static bool AddProperty(AgreementInfo aInfo, int agreeId, int propertyId, string title, DateTime constructionDate, DateTime disposalDate)
		{
			return aInfo.AddNew_Property(agreeId, propertyId, "", "Lot " + propertyId, false, title, true, 12.3456m, "sq m", 1, "Town (Bandar)", "Mukim", "Petaling",
				"Selangor", 5, "", "1 Jalan Satu", "40000", "Shah Alam", "Selangor", constructionDate, "Terrace", 0m, 350000m, NoDate, 0m, 0m, disposalDate,
				true, true, false, false);
		}

		/// <summary>
		/// Builds the card number by appending personId, so person 2 gets "800101-01-0002", the
		/// value Exist_Buyer is asked about; only a one-digit id keeps that form. Date of birth is
		/// NoDate, read back as null, and the payment type is "Cash".
		/// </summary>
		private static bool AddBuyer(AgreementInfo aInfo, int agreeId, int personId, string name, decimal portionOfOwnership)
		{
			return aInfo.AddNew_Buyer(agreeId, personId, false, personId, true, name, "B" + personId, 1, "SG 1", 1, "800101-01-000" + personId, "", "", NoDate,
				"03", "1234567", true, false, "1 Jalan Dua", "50000", "Kuala Lumpur", "Wilayah Persekutuan Kuala Lumpur", false, "", 0,
				"", 1, "", "", false, false, "", NoDate, "", "", "", "", "", "", 0, "", new DateTime(2012, 3, 4),
				portionOfOwnership, 0, "", 0m, 0, "", "Cash", false);
		}

		/// <summary>
		/// The portion goes into two argument slots. The slot holding 7 Jun 2005 is the acquired
		/// date, the one Update_Seller clears with NoDate further down.
		/// </summary>
		private static bool AddSeller(AgreementInfo aInfo, int agreeId, int personId, string name, decimal portion)
		{
			return aInfo.AddNew_Seller(agreeId, personId, true, personId, true, name, "S" + personId, 1, "SG 2", 1, "700101-01-000" + personId, "", "", new DateTime(1970, 1, 1),
				"", "", true, false, "3 Jalan Tiga", "40000", "Shah Alam", "Selangor", false, "", 0,
				"", 1, "", "", false, false, "", NoDate, "", "", "", "", "", "", 0, "", new DateTime(2005, 6, 7),
				portion, 0, "", portion, 0, "", false, 0, "", 0m, 0m, false, "");
		}

		[Fact]
		public void AgreementIsAddedFoundChangedAndDeleted()
		{
			// Must run before the first facade call, so every call goes to this test's copy.
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();

			int agreeId = NewAgreement(aInfo, "SPA/2012/001");
			Assert.True(agreeId > 0);
			// The lookup matches the whole number, so a number differing only in its last digit is
			// not found.
			Assert.True(aInfo.Exist_AgreementNo("SPA/2012/001"));
			Assert.False(aInfo.Exist_AgreementNo("SPA/2012/002"));

			DsAgreement ds = aInfo.GetRecord_Agreement(agreeId);
			Assert.Equal(1, ds.Agreement.Count);
			Assert.Equal(new DateTime(2012, 3, 4), ds.Agreement[0].AgreeDate);
			Assert.False(ds.Agreement[0].IsCompleted);

			// The edit goes through only while the row still holds the caller's TrackId; "1 Jan 0001" clears the date.
			Assert.False(aInfo.Update_Agreement(agreeId, "SPA/2012/001A", NoDate, "stale", "track-2"));
			// After this edit the row carries "track-2", so any further Update_Agreement must pass
			// "track-2" as the expected TrackId.
			Assert.True(aInfo.Update_Agreement(agreeId, "SPA/2012/001A", NoDate, "track-1", "track-2"));
			ds = aInfo.GetRecord_Agreement(agreeId);
			Assert.Equal("SPA/2012/001A", ds.Agreement[0].AgreementNo);
			Assert.True(ds.Agreement[0].IsAgreeDateNull());
			Assert.Equal("track-2", aInfo.GetAgreement_TrackId(agreeId));

			Assert.True(aInfo.Update_Agreement_IsCompleted(agreeId, true));
			Assert.True(aInfo.Get_Agreement_IsCompleted(agreeId));
			// The seller and buyer edit flags are kept apart: setting the seller flag leaves the
			// buyer flag false.
			Assert.True(aInfo.Update_Agreement_IsEditedSeller(agreeId, true));
			Assert.True(aInfo.GetAgreement_IsEditedSeller(agreeId));
			Assert.False(aInfo.GetAgreement_IsEditedBuyer(agreeId));

			// Search status: 0 all, 1 not completed, 2 completed.
			Assert.Equal(1, aInfo.Search_AgreementNo("001A", 0).Agreement.Count);
			// "001A" finds "SPA/2012/001A" as part of the number. Status 1 now finds nothing,
			// because the agreement was marked completed above.
			Assert.Equal(0, aInfo.Search_AgreementNo("001A", 1).Agreement.Count);
			Assert.Equal(1, aInfo.Search_AgreementNo("001A", 2).Agreement.Count);

			// The property is added only to show that Delete_Agreement also removes the
			// agreement's properties.
			Assert.True(AddProperty(aInfo, agreeId, 1, "GRN 1", NoDate, NoDate));
			Assert.True(aInfo.Delete_Agreement(agreeId));
			Assert.Equal(0, aInfo.GetRecord_Agreement(agreeId).Agreement.Count);
			Assert.Equal(0, aInfo.GetRecord_Property(agreeId).Property.Count);
		}

		[Fact]
		public void PropertiesShareOneDisposalDateAndListForPricing()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo, "SPA/P/1");

			// With no properties the maximum id is 0; after two adds it is the higher PropertyId,
			// 2.
			Assert.Equal(0, aInfo.Get_PropertyMaxId(agreeId));
			Assert.True(AddProperty(aInfo, agreeId, 1, "GRN 100", NoDate, new DateTime(2012, 5, 6)));
			Assert.True(AddProperty(aInfo, agreeId, 2, "GRN 200", new DateTime(2000, 1, 2), NoDate));
			Assert.Equal(2, aInfo.Get_PropertyMaxId(agreeId));

			DsAgreement ds = aInfo.GetRecord_Property(agreeId);
			DsAgreement.PropertyRow row = ds.Property.FindByAgreeIdPropertyId(agreeId, 1);
			Assert.Equal(12.3456m, row.LotArea);
			Assert.Equal(350000m, row.MarketValue);
			Assert.True(row.IsConstructionDateNull());
			Assert.Equal(new DateTime(2000, 1, 2), ds.Property.FindByAgreeIdPropertyId(agreeId, 2).ConstructionDate);

			// One call writes the same disposal date to every property of the agreement. It
			// overwrites property 1's 6 May 2012 and fills property 2's null.
			Assert.True(aInfo.Update_Property(agreeId, new DateTime(2012, 7, 8)));
			Assert.True(aInfo.GetRecord_Property(agreeId).Property.All(p => p.DisposalDate == new DateTime(2012, 7, 8)));

			// Writes Section 21B figures to property 2 only; its 10500 comes back below as
			// Section21BAmt. Afterwards the agreement reports auto Section 21B in use, while auto
			// apportioned disposal stays off.
			Assert.True(aInfo.Update_Property_Section21BInfo(agreeId, 2, 3m, new DateTime(2012, 8, 1), 1000m, 10500m, true, true));
			Assert.True(aInfo.GetProperty_HaveUseAutoSection21B(agreeId));
			Assert.False(aInfo.GetProperty_HaveUseAutoAPortionDisposal(agreeId));

			// Rows come back in PropertyId order. With true as the flag, neither property of this
			// agreement is listed.
			DsAgreement dsPricing = aInfo.GetRecord_Property_for_Pricing(agreeId, false);
			Assert.Equal(new[] { "GRN 100", "GRN 200" }, dsPricing.Property2.Select(p => p.PropertyName).ToArray());
			Assert.Equal(10500m, dsPricing.Property2.FindByPropertyId(2).Section21BAmt);
			Assert.Equal(0, aInfo.GetRecord_Property_for_Pricing(agreeId, true).Property2.Count);

			// frmProperty doubles apostrophes in a new property's lot no and title; one is stored and found.
			Assert.True(aInfo.AddNew_Property(agreeId, 3, "", "PT 7''A", false, "HSD 88012 Kg O''Brien", true, 0m, "", 1, "", "", "", "", 5, "", "", "", "", "",
				NoDate, "", 0m, 0m, NoDate, 0m, 0m, NoDate, false, false, false, false));
			Assert.Equal("HSD 88012 Kg O'Brien", aInfo.Get_Property(agreeId, 3).Property[0].Title);
			// The search takes fragments of lot no and title with single apostrophes and matches
			// them against the stored values. The LotNo column is read by name from the returned
			// row.
			Assert.Equal("PT 7'A", aInfo.Search_Agreement_By_Property("7'A", "O'Brien").Agreement.Single()["LotNo"]);

			// Properties 2 and 3 remain.
			Assert.True(aInfo.Delete_Property(agreeId, 1));
			Assert.Equal(2, aInfo.GetRecord_Property(agreeId).Property.Count);
		}

		[Fact]
		public void BuyersAndSellersKeepTheirOrderAndPortions()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo, "SPA/B/1");

			Assert.True(AddBuyer(aInfo, agreeId, 1, "Ali bin Abu", 60m));
			// The two buyers' portions, 60 and 40, make the 100 that the sum below checks.
			Assert.True(AddBuyer(aInfo, agreeId, 2, "Tan Ah Kow", 40m));
			Assert.True(aInfo.Exist_Buyer(agreeId, "Tan Ah Kow", "800101-01-0002"));
			Assert.Equal(2, aInfo.Get_Buyer_PersonMaxId(agreeId));
			// Person 1 has order id 1: the next order id is 2, and 0 means there is none before
			// it.
			Assert.Equal(2, aInfo.Get_Buyer_NextOrderId(agreeId, 1));
			Assert.Equal(0, aInfo.Get_Buyer_PreviousOrderId(agreeId, 1));

			// Moving the second buyer up swaps the two order ids, as frmMain does.
			Assert.True(aInfo.Update_Buyer_OrderId(agreeId, 1, 2));
			// The two calls together give person 1 order 2 and person 2 order 1. The buyers come
			// back sorted by order id, so Tan now comes first.
			Assert.True(aInfo.Update_Buyer_OrderId(agreeId, 2, 1));
			DsAgreement ds = aInfo.GetRecord_Buyer(agreeId);
			Assert.Equal(new[] { "Tan Ah Kow", "Ali bin Abu" }, ds.Buyer.Select(b => b.Name).ToArray());
			// Compute adds PortionOfOwnership over this agreement's rows: 60 + 40 = 100.
			Assert.Equal(100m, (decimal)ds.Buyer.Compute("SUM(PortionOfOwnership)", string.Format("AgreeId = {0}", agreeId)));
			Assert.True(ds.Buyer[0].IsDateOfBirthNull());
			Assert.Equal("Cash", ds.Buyer[0].TypeOfPayment);

			Assert.True(AddSeller(aInfo, agreeId, 1, "Siti binti Ahmad", 33.3333m));
			// 33.3333 + 66.6667 = 100.0000, so the disposal portions add to exactly 100.
			Assert.True(AddSeller(aInfo, agreeId, 2, "Wong Mei Ling", 66.6667m));
			Assert.Equal(100m, aInfo.Get_Seller_SumofPortionOfDisposal(agreeId));
			Assert.Equal(1, aInfo.Get_Seller_MinOrderId(agreeId));
			// Update_Seller rewrites the whole seller row from its arguments. Passing NoDate in
			// the acquired-date slot clears that date; the fields checked below are the ones that
			// differ from AddSeller's values.
			Assert.True(aInfo.Update_Seller(agreeId, 1, true, true, "Siti binti Ahmad", "S1", 1, "SG 2", 1, "700101-01-0001", "siti@example.com", "", new DateTime(1970, 1, 1),
				"", "", true, false, "3 Jalan Tiga", "40000", "Shah Alam", "Selangor", true, "Ahmad bin Ali", 1,
				"SG 3", 1, "500101-01-0001", "", true, false, "", new DateTime(1950, 1, 1), "", "", "", "", "", "", 1, "", NoDate,
				33.3333m, 0, "", 33.3333m, 0, "", true, 5, "Exemption Order", 1000m, 5000m, true, "GST-1"));
			// The seller table's key includes the IsSeller flag along with agreement and person.
			DsAgreement.SellerRow seller = aInfo.GetRecord_Seller(agreeId).Seller.FindByAgreeIdPersonIdIsSeller(agreeId, 1, true);
			Assert.Equal("siti@example.com", seller.Email);
			Assert.Equal("Ahmad bin Ali", seller.NomineeName);
			Assert.True(seller.IsAcquiredDateNull());
			Assert.Equal(5, seller.TaxExemptionId);
			Assert.Equal(1000m, seller.UnabsorbLosses);
			Assert.Equal(5000m, seller.TaxRelief);
			Assert.Equal("GST-1", seller.GSTRegisterNo);

			// A person entered before can be found and copied from another agreement.
			Assert.Equal(1, aInfo.Search_Person("Wong").Personal.Count);
			// The personal record is found by name, the second code ("S2", as AddSeller built it)
			// and the card number together.
			Assert.Equal("Wong Mei Ling", aInfo.GetRecord_Personal("Wong Mei Ling", "S2", "700101-01-0002").Personal[0].Name);
			// Only the name fragment is given; the empty lot and title fragments do not filter
			// anything out.
			Assert.Equal(1, aInfo.Search_Agreement_By_Personal("Tan", "", "").Agreement.Count);

			// Removes buyer 1 and seller 2, leaving one of each.
			Assert.True(aInfo.Delete_Buyer(agreeId, 1));
			Assert.True(aInfo.Delete_Seller(agreeId, 2));
			Assert.Equal(1, aInfo.GetRecord_Buyer(agreeId).Buyer.Count);
			Assert.Equal(1, aInfo.GetRecord_Seller(agreeId).Seller.Count);
		}

		[Fact]
		public void PriceLinesAndSharesAreWrittenOnASharedConnection()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int agreeId = NewAgreement(aInfo, "SPA/D/1");
			// One property, one buyer and one seller, each holding 100, give every price line
			// exactly one per-person row.
			Assert.True(AddProperty(aInfo, agreeId, 1, "GRN 300", NoDate, new DateTime(2012, 5, 6)));
			Assert.True(AddBuyer(aInfo, agreeId, 1, "Ali bin Abu", 100m));
			Assert.True(AddSeller(aInfo, agreeId, 1, "Siti binti Ahmad", 100m));

			// The pricing forms open one connection and pass it to every call; it stays open.
			using (OleDbConnection con = new OleDbConnection(MyConfiguration.ConnectionString))
			{
				// The caller opens the connection; the facade calls below neither open nor close
				// it, as the state check shows.
				con.Open();
				Assert.True(aInfo.AddNew_Disposal(agreeId, 1, 1, "Disposal Price", 500000m, con));
				Assert.True(aInfo.AddNew_DisposalPerson(agreeId, 1, 1, 1, 500000m, con));
				Assert.True(aInfo.Exist_DisposalPerson(agreeId, 1, 1, 1, con));
				// The line total and the person's amount are raised separately, both to 510000.
				// They are read back after the connection is disposed, so the writes are already
				// stored.
				Assert.True(aInfo.Update_Disposal_TotalAmt(agreeId, 1, 1, 510000m, con));
				Assert.True(aInfo.Update_DisposalPerson_Amt(agreeId, 1, 1, 1, 510000m, con));
				// frmAcquisetionPrice doubles apostrophes in the acquisition and received descriptions; one is stored.
				Assert.True(aInfo.AddNew_Acquisetion(agreeId, 1, 1, "Owner''s acquisition price", 300000m, con));
				Assert.True(aInfo.AddNew_AcquisetionPerson(agreeId, 1, 1, 1, 300000m, con));
				Assert.True(aInfo.AddNew_DisposalReceived(agreeId, 1, 1, "Owner''s rights revoked", 2000m, con));
				Assert.True(aInfo.AddNew_DisposalReceivedPerson(agreeId, 1, 1, 1, 2000m, con));
				// One Section 21B row for the pair of seller 1 and buyer 1 on property 1, amount
				// 15300, receipt "R-1".
				Assert.True(aInfo.AddNew_Section21B(agreeId, 1, 1, 1, 15300m, "R-1", con));
				Assert.Equal(1, aInfo.GetRecord_Disposal(agreeId, 1, con).Disposal.Count);
				Assert.Equal(ConnectionState.Open, con.State);
			}

			Assert.Equal(510000m, aInfo.Get_DisposalPrice(agreeId, 1));
			Assert.Equal(510000m, aInfo.GetRecord_Disposal(agreeId, 1).Disposal.FindByAgreeIdDisposalIdPropertyId(agreeId, 1, 1).TotalAmt);
			Assert.Equal(1, aInfo.Get_DisposalMaxId(agreeId, 1));
			Assert.Equal(300000m, aInfo.GetRecord_AcquisetionPerson(agreeId, 1, 1).AcquisetionPerson.FindByAgreeIdPersonIdAcquisetionIdPropertyId(agreeId, 1, 1, 1).Amt);
			Assert.Equal("Owner's acquisition price", aInfo.Get_Acquisetion_Desc(agreeId, 1, 1));
			DsAgreement.DisposalReceivedRow received = aInfo.GetRecord_DisposalReceived(agreeId, 1).DisposalReceived.FindByAgreeIdDisposalRIdPropertyId(agreeId, 1, 1);
			Assert.Equal(2000m, received.TotalAmt);
			Assert.Equal("Owner's rights revoked", received.DisposalRDesc);
			// The Section21B key is agreement, buyer person, seller person and property.
			Assert.Equal("R-1", aInfo.GetRecord_Section21B(agreeId, 1).Section21B.FindByAgreeIdBPersonIdSPersonIdPropertyId(agreeId, 1, 1, 1).ReceiptNo);
			// Each report table holds one row, since one person holds each line.
			Assert.Equal(1, aInfo.GetRecord_DisposalPersonRpt(agreeId).DisposalPersonRpt.Count);
			Assert.Equal(1, aInfo.GetRecord_AcquisetionPersonRpt(agreeId).AcquisetionPersonRpt.Count);

			// Deleting all lines of a property takes their per-person rows with them.
			Assert.True(aInfo.AddNew_Disposal(agreeId, 1, 2, "Renovation Cost", 0m));
			Assert.True(aInfo.AddNew_Acquisetion(agreeId, 1, 2, "Legal Fee", 0m));
			// Removes every disposal and acquisition line of property 1, together with their
			// per-person rows.
			Assert.True(aInfo.Delete_All_Disposal(agreeId, 1));
			Assert.True(aInfo.Delete_All_Acquisetion(agreeId, 1));
			Assert.False(aInfo.Exist_Disposal_In_Agreement(agreeId));
			Assert.False(aInfo.Exist_DisposalPerson(agreeId, 1, 1, 1));
			Assert.False(aInfo.Exist_AcquisetionPerson(agreeId, 1, 1, 1));
			// Lines of money received are kept: the delete-all of disposal lines leaves them.
			Assert.True(aInfo.Exist_DisposalReceived_In_Agreement(agreeId));
		}
	}
}
