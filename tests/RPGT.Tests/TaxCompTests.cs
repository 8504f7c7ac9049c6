/*
 * Tests the TaxComp link end to end against real SQLite files. Each test makes a fresh RPGT
 * database with TestDatabase.Create and saves a TaxComp path through JALRATOServerNameInfo before
 * any look-up, since SuperiorTaxCompInfo queries whatever name was saved, as the
 * unreachable-server test shows. CreateTaxComp builds the TaxComp file beside the RPGT database by
 * piping the schema script plus Rows into the sqlite3 command-line tool. The tests then query
 * through SuperiorTaxCompInfo or drive the seller and buyer forms with JobForms.
 */
using System;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using RPGT.BusinessFacade;
using RPGT.Common;
using Xunit;

namespace RPGT.Tests
{
	/// <summary>
	/// The TaxComp (JALRATO) link: the server name kept in RPGT's database, and the look-ups of an
	/// individual and a company on a TaxComp database made from stubs/SqlClient/TaxComp.sql.
	/// </summary>
	[Collection("Database")]
	public class TaxCompTests
	{
		/// <summary>
		/// Person 1 has tax years 2011 and 2012, so a one-row-per-person search must pick 2012
		/// (TaxId 102). Person 2's IC starts 050315 for the date-of-birth test. The tests show
		/// TaxType 1 reads back as "SG" and TaxType 8 as "C". Each statement ends in a newline
		/// because the text is appended after the schema script.
		/// </summary>
		private const string Rows =
			"INSERT INTO Personal (PersonId, Name, IsPartnership, ICNo0, ICNo1, ICNo2, OldICNo, ResAddress, ResPostCode, ResTown, ResState)"
			+ " VALUES (1, 'AHMAD BIN ALI', 0, '750315', '14', '5123', 'A1234567', 'NO 12 JALAN MAWAR', '50450', 'KUALA LUMPUR', 'WILAYAH PERSEKUTUAN');\n"
			+ "INSERT INTO PersonalTax (TaxId, PersonId, TaxYear, TaxRefNo0, TaxRefNo1, TaxRefNo2, TaxType, FileNo) VALUES (101, 1, 2011, 'SG', '1234567', '0', 1, 'F-001');\n"
			+ "INSERT INTO PersonalTax (TaxId, PersonId, TaxYear, TaxRefNo0, TaxRefNo1, TaxRefNo2, TaxType, FileNo) VALUES (102, 1, 2012, 'SG', '1234567', '0', 1, 'F-001');\n"
			+ "INSERT INTO Personal (PersonId, Name, IsPartnership, ICNo0, ICNo1, ICNo2, OldICNo, ResAddress, ResPostCode, ResTown, ResState)"
			+ " VALUES (2, 'SITI BINTI OMAR', 0, '050315', '10', '5566', '', 'NO 3 JALAN RAYA', '50450', 'KUALA LUMPUR', 'WILAYAH PERSEKUTUAN');\n"
			+ "INSERT INTO PersonalTax (TaxId, PersonId, TaxYear, TaxRefNo0, TaxRefNo1, TaxRefNo2, TaxType, FileNo) VALUES (103, 2, 2012, 'SG', '7654321', '0', 1, 'F-002');\n"
			+ "INSERT INTO Company (CompanyId, Name, BusRegisterNo, RegAddress, RegPostCode, RegTown, RegState)"
			+ " VALUES (1, 'SYARIKAT MAJU SDN BHD', '123456-A', 'LOT 5 JALAN INDUSTRI', '40000', 'SHAH ALAM', 'SELANGOR');\n"
			+ "INSERT INTO CompanyTax (TaxId, CompanyId, TaxYear, TaxRefNo0, TaxRefNo1, TaxRefNo2, TaxType, FileNo) VALUES (201, 1, 2012, 'C', '2345678', '0', 8, 'C-001');\n";

		/// <summary>
		/// A TaxComp database beside the fresh RPGT database, holding one individual (two tax
		/// years) and one company, made with sqlite3 from the stand-in's script.
		/// </summary>
		private static string CreateTaxComp(string rpgtPath)
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			// Walks up from the test binary folder to the first ancestor holding the schema
			// script; if none has it, GetDirectoryName returns null at the root and Path.Combine
			// throws.
			while (!File.Exists(Path.Combine(dir, "stubs", "SqlClient", "TaxComp.sql")))
				dir = Path.GetDirectoryName(dir);
			// Sharing the RPGT database's folder keeps each test's TaxComp file with its own fresh
			// database.
			string path = Path.Combine(Path.GetDirectoryName(rpgtPath), "TaxComp.db");
			// With -bail, sqlite3 stops at the first failing statement and exits non-zero, which
			// the exit-code assert turns into a test failure; the path is quoted so spaces
			// survive.
			ProcessStartInfo start = new ProcessStartInfo("sqlite3", "-bail \"" + path + "\"");
			start.UseShellExecute = false;
			start.RedirectStandardInput = true;
			using (Process sqlite = Process.Start(start))
			{
				sqlite.StandardInput.Write(File.ReadAllText(Path.Combine(dir, "stubs", "SqlClient", "TaxComp.sql")) + Rows);
				// Closing stdin ends sqlite3's input so it exits; without it WaitForExit would
				// block forever.
				sqlite.StandardInput.Close();
				sqlite.WaitForExit();
				Assert.Equal(0, sqlite.ExitCode);
			}
			return path;
		}

		[Fact]
		public void ServerNameRoundTrip()
		{
			TestDatabase.Create();
			JALRATOServerNameInfo serverInfo = new JALRATOServerNameInfo();

			// A fresh RPGT database holds no name yet: an empty string and no link.
			Assert.Equal("", serverInfo.Get_ServerName());
			Assert.False(serverInfo.Get_HaveLink());

			// The second argument is what Get_HaveLink later returns, independent of the name.
			serverInfo.Update_ServerName("/srv/taxcomp/TaxComp.db", true);
			Assert.Equal("/srv/taxcomp/TaxComp.db", serverInfo.Get_ServerName());
			Assert.True(serverInfo.Get_HaveLink());

			// One name is kept: saving again replaces it.
			serverInfo.Update_ServerName("/srv/other.db", false);
			Assert.Equal("/srv/other.db", serverInfo.Get_ServerName());
			Assert.False(serverInfo.Get_HaveLink());
		}

		[Fact]
		public void PersonFoundAndReadForTheSellerForm()
		{
			string taxComp = CreateTaxComp(TestDatabase.Create());
			new JALRATOServerNameInfo().Update_ServerName(taxComp, true);
			SuperiorTaxCompInfo jalratoInfo = new SuperiorTaxCompInfo();
			Assert.True(jalratoInfo.Test_Connection());

			// What frmSchJALRATOPersonal does: one row per person, with its latest tax year.
			int personId;
			int taxYear;
			// Only the name filter is set; lower-case "ahmad" matching "AHMAD BIN ALI" shows the
			// match ignores case, and person 2 is not returned.
			using (var dr = jalratoInfo.GetPersonalsDistinctDR("ahmad", "", "", "", "", "", "", "", "", false))
			{
				Assert.True(dr.Read());
				Assert.Equal("AHMAD BIN ALI", dr["Name"]);
				personId = (int)dr["PersonId"];
				taxYear = (int)dr["TaxYear"];
				Assert.False(dr.Read());
			}
			// 2012 is the later of person 1's two tax years, so the distinct row carries the
			// latest year.
			Assert.Equal(2012, taxYear);
			Assert.True(jalratoInfo.ExistPersonal(personId, 2011));
			Assert.False(jalratoInfo.ExistPersonal(personId, 2013));
			// Person 1 plus year 2012 selects PersonalTax row 102.
			int taxId = jalratoInfo.GetTaxId(personId, taxYear);
			Assert.Equal(102, taxId);

			// What frmSeller.SearchJALRATO_ForPersonal reads from it.
			DsPersonal d = jalratoInfo.GetPersonal(taxId);
			Assert.Equal(1, d.JALRATOPersonal.Count);
			DsPersonal.JALRATOPersonalRow row = d.JALRATOPersonal[0];
			// The reference parts concatenate as "SG" + "1234567" + "0".
			Assert.Equal("SG12345670", row.TaxRefNo0 + row.TaxRefNo1 + row.TaxRefNo2);
			Assert.Equal("SG", new TaxTypeInfo().Get_TaxTypePersonalCompany_TaxTypeName(row.TaxType));
			Assert.Equal("750315145123", row.ICNo0 + row.ICNo1 + row.ICNo2);
			// The Personal rows insert no passport, and it reads back as an empty string.
			Assert.Equal("", row.PassportNo);
			Assert.Equal("A1234567", row.OldICNo);
			Assert.Equal("KUALA LUMPUR", row.ResTown);
			Assert.Equal("50450", row.ResPostCode);

			// Not a partnership.
			Assert.Equal(0, jalratoInfo.GetPartnership(taxId).JALRATOPersonal.Count);
		}

		[Fact]
		public void CompanyFoundAndReadForTheSellerForm()
		{
			string taxComp = CreateTaxComp(TestDatabase.Create());
			new JALRATOServerNameInfo().Update_ServerName(taxComp, true);
			SuperiorTaxCompInfo jalratoInfo = new SuperiorTaxCompInfo();

			int taxId;
			// "maju" matches the one company name, so exactly one row comes back.
			using (var dr = jalratoInfo.GetCompaniesDistrictDR("maju", "", "", "", ""))
			{
				Assert.True(dr.Read());
				Assert.Equal("SYARIKAT MAJU SDN BHD", dr["Name"]);
				taxId = (int)dr["TaxId"];
				Assert.False(dr.Read());
			}

			DsPersonal d = jalratoInfo.GetCompany(taxId);
			Assert.Equal(1, d.JALRATOPersonal.Count);
			DsPersonal.JALRATOPersonalRow row = d.JALRATOPersonal[0];
			Assert.Equal("C23456780", row.TaxRefNo0 + row.TaxRefNo1 + row.TaxRefNo2);
			Assert.Equal("C", new TaxTypeInfo().Get_TaxTypePersonalCompany_TaxTypeName(row.TaxType));
			Assert.Equal("123456-A", row.BusRegisterNo);
			Assert.Equal("LOT 5 JALAN INDUSTRI", row.RegAddress);
			Assert.Equal("SELANGOR", row.RegState);
		}

		/// <summary>
		/// A person born in 2005 (IC 050315...) copied into the seller and buyer forms gets the date
		/// of birth that the IC's first six digits give.
		/// </summary>
		[Fact]
		public void SellerAndBuyerFormsTakeTheDateOfBirthFromTheIC()
		{
			string taxComp = CreateTaxComp(TestDatabase.Create());
			new JALRATOServerNameInfo().Update_ServerName(taxComp, true);
			foreach (Form f in new Form[] { new frmSeller(), new frmBuyer() })
			{
				// Each form is disposed after its pass so the seller and buyer runs don't share
				// state.
				using (f)
				using (JobForms.Dialogs d = new JobForms.Dialogs(JobForms.On<frmSchJALRATOPersonal>(s =>
				{
					// Scripted answer for the search dialog the form opens: type "siti", search,
					// then confirm the single hit (person 2).
					JobForms.Text(s, "txtName", "siti");
					JobForms.Click(s, "btnSearch_Click");
					JobForms.Click(s, "btnOK_Click");
				})))
				{
					JobForms.Call(f, "SearchJALRATO_ForPersonal");
					Assert.Empty(d.Unanswered);
					Assert.Equal("050315105566", JobForms.Get<Control>(f, "txtCardNo").Text);
					// The first six IC digits 050315 read as year, month, day give 15 March 2005.
					Assert.Equal(new DateTime(2005, 3, 15), JobForms.Get<DevExpress.XtraEditors.DateEdit>(f, "dtDateOfBirth").DateTime);
				}
			}
		}

		[Fact]
		public void UnreachableServer()
		{
			string rpgt = TestDatabase.Create();
			string missing = Path.Combine(Path.GetDirectoryName(rpgt), "NoSuchServer.db");
			new JALRATOServerNameInfo().Update_ServerName(missing, true);
			SuperiorTaxCompInfo jalratoInfo = new SuperiorTaxCompInfo();

			// A missing file makes the connection test return false rather than throw.
			Assert.False(jalratoInfo.Test_Connection());
			// SqlException, named through its base: the test sees System.Data's SqlClient types too.
			Assert.ThrowsAny<DbException>(() => jalratoInfo.GetCompaniesDistrictDR("", "", "", "", ""));
			// Opening never makes a database.
			Assert.False(File.Exists(missing));
		}
	}
}
