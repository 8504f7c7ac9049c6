using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RPGT.BusinessFacade;
using RPGT.Common;
using RPGT.Common.Configuration;
using Xunit;

namespace RPGT.Tests
{
	/// <summary>
	/// A fresh copy of the database RPGT.exe ships (its embedded RPGT.RPGT.mdb, made from
	/// Database/RPGT.sql), in a folder of its own, with MyConfiguration pointed at it. Test classes
	/// that use it go in the "Database" collection, so they never run side by side.
	/// </summary>
	public static class TestDatabase
	{
		public static string Create()
		{
			string folder = Path.Combine(Path.GetTempPath(), "RPGT.Tests." + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string path = Path.Combine(folder, "RPGT.mdb");
			using (Stream resource = typeof(MyConfiguration).Assembly.GetManifestResourceStream("RPGT.RPGT.mdb"))
			using (Stream file = File.Create(path))
				resource.CopyTo(file);
			MyConfiguration.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path;
			return path;
		}
	}

	/// <summary>
	/// The data layer through the program's facades, on the reference rows of a new database.
	/// </summary>
	[Collection("Database")]
	public class DataLayerTests
	{
		[Fact]
		public void LookUpListsComeBackInTheOrderTheFormsShowThem()
		{
			TestDatabase.Create();
			MasterInfo mInfo = new MasterInfo();

			List<DsDefault.StateRow> states = mInfo.Get_State().State.ToList();
			Assert.Equal(16, states.Count);
			Assert.Equal("Johor", states[0].StateName);
			Assert.Equal("Wilayah Persekutuan Putrajaya", states[15].StateName);

			// The property form positions the status list at StatusId - 1.
			DsDefault dsStatus = mInfo.Get_Status();
			Assert.Equal(new[] { 1, 2, 3, 4, 5 }, dsStatus.Status.Select(s => s.StatusId).ToArray());
			Assert.Equal("Bangunan kediaman", mInfo.Get_Status_StatusName(5));
			Assert.Equal(2, mInfo.Get_Status_StatusId("Bangunan komersil"));

			// The buyer and seller forms store the relationship's list position as its id.
			Assert.Equal(Enumerable.Range(0, 8).ToArray(), mInfo.Get_Relationship().Relationship.Select(r => r.RelationshipId).ToArray());

			Assert.Equal(5, mInfo.Get_UseCard_UseCardId("Business Register No"));
			Assert.Equal("New IC No", mInfo.Get_UseCard_UseCardName(1));
			Assert.Equal(4, mInfo.Get_LotAreaDesc().LotAreaDesc.Count);
		}

		[Fact]
		public void TaxTypesAndPortionTypesResolveBothWays()
		{
			TestDatabase.Create();
			TaxTypeInfo ttInfo = new TaxTypeInfo();

			Assert.Equal(new[] { "IG", "OG", "SG" }, ttInfo.Get_TaxTypePersonal_All().TaxType.Select(t => t.TaxTypeName).ToArray());
			Assert.Equal(12, ttInfo.Get_TaxTypePersonalCompany_All().TaxType.Count);
			Assert.Equal("C", ttInfo.Get_TaxTypePersonalCompany_TaxTypeName(8));
			Assert.Equal(10, ttInfo.Get_TaxTypeCompany_TaxTypeId("D"));
			Assert.Equal(15, ttInfo.Get_TaxTypeFirm_TaxTypeId("IG"));

			AportionTypeInfo atInfo = new AportionTypeInfo();
			Assert.Equal(new[] { 0, 1, 2 }, atInfo.Get_All(false).AportionType.Select(a => a.ATypeId).ToArray());
			Assert.Equal(3, atInfo.Get_All(true).AportionType[0].ATypeId);
			// Looked up by its Desc text, the column whose name the SQL must bracket.
			Assert.Equal(2, atInfo.Get_ATypeId(atInfo.Get_Desc(2)));

			// One data-layer instance answers each query with its own rows.
			using (RPGT.DataAccess.AportionTypes aportionTypes = new RPGT.DataAccess.AportionTypes())
			{
				Assert.Equal(3, aportionTypes.Get_All(true).AportionType.Single().ATypeId);
				Assert.Equal(3, aportionTypes.Get_All(false).AportionType.Count);
				Assert.Equal(2, aportionTypes.Get_ATypeId(atInfo.Get_Desc(2)));
				Assert.Equal(atInfo.Get_Desc(1), aportionTypes.Get_Desc(1));
			}
		}

		[Fact]
		public void PeriodRatesAreFoundByTheKeyTheComputationUses()
		{
			TestDatabase.Create();
			RateInfo rInfo = new RateInfo();

			DsRate dsPeriodRate = rInfo.Get_PeriodRate();
			DsRate.PeriodRateRow row = dsPeriodRate.PeriodRate.FindByRPGTDateCategoryPeriodYear(Convert.ToDateTime("1 Jan 2010"), 1, 4);
			Assert.NotNull(row);
			Assert.Equal(20m, row.Rate);
			Assert.Equal(10m, dsPeriodRate.PeriodRate.FindByRPGTDateCategoryPeriodYear(Convert.ToDateTime("1 Jan 2010"), 3, 6).Rate);
			Assert.Null(dsPeriodRate.PeriodRate.FindByRPGTDateCategoryPeriodYear(Convert.ToDateTime("1 Jan 2010"), 1, 6));

			// One encrypted rate row; the program decrypts RateStr itself.
			DsRate dsRPGTRate = rInfo.Get_RPGTRate();
			Assert.Equal(1, dsRPGTRate.RPGTRate.Count);
			Assert.False(string.IsNullOrEmpty(dsRPGTRate.RPGTRate[0].RateStr));

			using (RPGT.DataAccess.Rates rates = new RPGT.DataAccess.Rates())
			{
				Assert.Equal(dsPeriodRate.PeriodRate.Count, rates.Get_PeriodRate().PeriodRate.Count);
				Assert.Equal(1, rates.Get_RPGTRate().RPGTRate.Count);
			}
		}

		[Fact]
		public void FirmVersionAndLicenceRowsAreThere()
		{
			string path = TestDatabase.Create();

			DsFirm dsFirm = new FirmInfo().Get_Firm();
			Assert.Equal(1, dsFirm.Firm.Count);
			Assert.Equal(0, dsFirm.Firm[0].TaxType);
			Assert.True(new FirmInfo().Update("1 Jalan Dua", "50000", "Kuala Lumpur", "Selangor", "firm@example.com", "1234567890", 8, "03", "12345678"));
			Assert.Equal("Kuala Lumpur", new FirmInfo().Get_Firm().Firm[0].Town);

			DsDefault dsVersion = new VersionInfo().Get_Version();
			Assert.Equal(1, dsVersion.RPGTVersion.Count);
			Assert.Equal(2024, dsVersion.RPGTVersion[0].Major);
			Assert.Equal(1, dsVersion.RPGTVersion[0].Revision);

			// frmMain reads these two through PCFirmInfo with the database file's path.
			PCFirmInfo pcFInfo = new PCFirmInfo();
			Assert.Equal("", pcFInfo.Get_FirmInfo(path).Firm[0].FirmName.Trim());
			Assert.Equal(1, pcFInfo.Get_ExpiredOn(path).ExpiredOn.Count);
		}

		[Fact]
		public void StateListIsRewrittenAsTheStateSettingFormDoes()
		{
			TestDatabase.Create();
			MasterInfo mInfo = new MasterInfo();

			Assert.True(mInfo.DeleteAll_State());
			Assert.True(mInfo.AddNew_State("Selangor"));
			Assert.True(mInfo.AddNew_State("Johor"));

			DsDefault dsState = mInfo.Get_State();
			Assert.Equal(new[] { "Johor", "Selangor" }, dsState.State.Select(s => s.StateName).ToArray());
			// The typed table holds StateName unique, as the form's grid expects.
			Assert.Throws<System.Data.ConstraintException>(() => dsState.State.AddStateRow("Johor"));
		}
	}
}
