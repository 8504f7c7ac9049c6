extern alias ZenveViaExe;

using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;
using ZenveViaForm = ZenveViaExe::ZenveVia.frmMain;

namespace RPGT.Tests
{
	/// <summary>
	/// The service pack (ZenveVia.exe) through its own form: the version read, the 2024 upgrade
	/// steps on an older database, and the refusal while RPGT holds its named mutex.
	/// </summary>
	[Collection("Database")]
	public class ZenveViaTests
	{
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

		/// <summary>Runs SQL on the database file with the sqlite3 tool the build uses; returns its output.</summary>
		private static string Sqlite(string path, string sql)
		{
			ProcessStartInfo start = new ProcessStartInfo("sqlite3", "-bail \"" + path + "\"");
			start.UseShellExecute = false;
			start.RedirectStandardInput = true;
			start.RedirectStandardOutput = true;
			using (Process sqlite = Process.Start(start))
			{
				sqlite.StandardInput.WriteLine(sql);
				sqlite.StandardInput.Close();
				string output = sqlite.StandardOutput.ReadToEnd().Trim();
				sqlite.WaitForExit();
				Assert.Equal(0, sqlite.ExitCode);
				return output;
			}
		}

		private static ZenveViaForm FormOn(string databasePath)
		{
			ZenveViaForm form = new ZenveViaForm();
			typeof(ZenveViaForm).GetField("databasePath_and_Name", Private).SetValue(form, databasePath);
			return form;
		}

		private static int Field(ZenveViaForm form, string name)
		{
			return (int)typeof(ZenveViaForm).GetField(name, Private).GetValue(form);
		}

		private static bool GetDBVersion(ZenveViaForm form)
		{
			return (bool)typeof(ZenveViaForm).GetMethod("GetDBVersion", Private).Invoke(form, null);
		}

		[Fact]
		public void A2023DatabaseGetsTheRentOutColumnsAndThe2024Stamp()
		{
			// A 2023 database: the current one without the two columns the 2024 steps add.
			string path = TestDatabase.Create();
			Sqlite(path, "ALTER TABLE Property DROP COLUMN IsRentOut; ALTER TABLE Property DROP COLUMN IsOwnOccupiedB4Disposal;"
				+ "UPDATE Version SET Major = 2023, Revision = 0;"
				+ "INSERT INTO Property (AgreeId, PropertyId, IsShare, IsResidential, IsOwnOccupied) VALUES (1, 1, 0, 1, 0), (1, 2, 0, 1, 1);");

			using (ZenveViaForm form = FormOn(path))
			{
				Assert.True(GetDBVersion(form));
				Assert.Equal(2023, Field(form, "dbMajor"));
				Assert.Equal(0, Field(form, "dbRevision"));

				// The steps of block "dbMajor < 2024" in Process(), in its order. ADD COLUMN reports
				// no row count, so only the back-fill and the stamp return true.
				form.Add_IsRentOut_in_Property();
				form.Add_IsOwnOccupiedB4Disposal_in_Property();
				Assert.True(form.SetIsRentOut_ToTrue_When_IsResidential_N_IsOwnOccupied_Is_False());
				Assert.True(form.UpdateDBVersion());

				// The columns exist, and only the residential property its owner did not live in
				// is marked as rented out.
				Assert.Equal("1|1|0\n2|0|0", Sqlite(path, "SELECT PropertyId, IsRentOut, IsOwnOccupiedB4Disposal FROM Property ORDER BY PropertyId;"));

				Assert.True(GetDBVersion(form));
				Assert.Equal(2024, Field(form, "dbMajor"));
				Assert.Equal(1, Field(form, "dbRevision"));
			}
		}

		/// <summary>
		/// The full upgrade (Process) on a 2022 database that lacks the IG tax type: the IG rows are
		/// added before the 2024 stamp, so a later run, which only copies files, finds them there.
		/// </summary>
		[Fact]
		public void A2022DatabaseGetsTheIGTaxTypeBeforeThe2024Stamp()
		{
			string path = TestDatabase.Create();
			Sqlite(path, "ALTER TABLE Property DROP COLUMN IsRentOut; ALTER TABLE Property DROP COLUMN IsOwnOccupiedB4Disposal;"
				+ "DELETE FROM TaxTypePersonal WHERE TaxTypeId = 15; DELETE FROM TaxTypePersonalCompany WHERE TaxTypeId = 15;"
				+ "DELETE FROM TaxTypeFirm WHERE TaxTypeId = 15; UPDATE Version SET Major = 2022, Revision = 3;");
			// The installed copy, and an empty UpdateFiles folder beside the service pack.
			string installed = Directory.CreateDirectory(Path.Combine(Path.GetDirectoryName(path), "Superior RPGT")).FullName;
			File.WriteAllText(Path.Combine(installed, "RPGT.exe"), "");
			string updateFiles = Path.Combine(Path.GetDirectoryName(typeof(ZenveViaForm).Assembly.Location), "UpdateFiles");
			bool madeUpdateFiles = !Directory.Exists(updateFiles);
			Directory.CreateDirectory(updateFiles);
			try
			{
				using (ZenveViaForm form = FormOn(path))
				{
					typeof(ZenveViaForm).GetField("rpgtPath", Private).SetValue(form, installed);
					Assert.True(GetDBVersion(form));
					Assert.True((bool)typeof(ZenveViaForm).GetMethod("Process", Private).Invoke(form, null));

					Assert.Equal("15|IG\n15|IG\n15|IG", Sqlite(path, "SELECT TaxTypeId, TaxTypeName FROM TaxTypePersonal WHERE TaxTypeId = 15;"
						+ "SELECT TaxTypeId, TaxTypeName FROM TaxTypePersonalCompany WHERE TaxTypeId = 15;"
						+ "SELECT TaxTypeId, TaxTypeName FROM TaxTypeFirm WHERE TaxTypeId = 15;"));
					Assert.True(GetDBVersion(form));
					Assert.Equal(2024, Field(form, "dbMajor"));
				}
			}
			finally
			{
				if (madeUpdateFiles) Directory.Delete(updateFiles);
			}
		}

		[Fact]
		public void TheServicePackRefusesWhileRPGTHoldsItsMutex()
		{
			string zenveVia = new Uri(typeof(ZenveViaForm).Assembly.CodeBase).LocalPath;
			// The mutex stand-in keeps its lock files in TMPDIR: a folder of this test's own keeps a
			// copy of RPGT running elsewhere on the machine out of it.
			string tmpDir = Environment.GetEnvironmentVariable("TMPDIR");
			Environment.SetEnvironmentVariable("TMPDIR", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName);
			try
			{
			using (ZenveViaForm form = new ZenveViaForm())
			{
				MethodInfo checkAppRuning = typeof(ZenveViaForm).GetMethod("CheckAppRuning", Private);

				// Another process holds the mutex RPGT.exe holds for its lifetime (startup.cs).
				ProcessStartInfo start = new ProcessStartInfo("csharp", "-r:\"" + zenveVia + "\" -e "
					+ "'bool n; var m = new Util.Threading.NamedMutex(\"RPGT83E2-804A-43f9-97F6-C3A7EF34F28A\", false, out n); "
					+ "print(n); System.Threading.Thread.Sleep(60000);'");
				start.UseShellExecute = false;
				start.RedirectStandardOutput = true;
				using (Process holder = Process.Start(start))
				{
					try
					{
						Assert.Equal("True", holder.StandardOutput.ReadLine());
						Assert.True((bool)checkAppRuning.Invoke(form, null));
					}
					finally
					{
						holder.Kill();
						holder.WaitForExit();
					}
				}
				Assert.False((bool)checkAppRuning.Invoke(form, null));
			}
			}
			finally
			{
				Environment.SetEnvironmentVariable("TMPDIR", tmpDir);
			}
		}
	}
}
