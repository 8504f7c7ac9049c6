using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RPGT.BusinessFacade;
using Xunit;

namespace RPGT.Tests
{
	/// <summary>
	/// RPGT.exe copied into a new folder and run in an application domain of its own, as on a first
	/// start after installing: the domain's base is that folder, its configuration RPGT.exe.config
	/// (so MyConfiguration finds Database\RPGT.mdb there) and Mono's registry a folder inside it
	/// (Mono reads MONO_REGISTRY_PATH at a domain's first registry use).
	/// </summary>
	public sealed class FreshInstall : IDisposable
	{
		public readonly string Folder;
		public readonly InstalledProgram Program;
		private readonly AppDomain domain;
		private readonly string registryBefore = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");

		public FreshInstall()
		{
			Folder = Path.Combine(Path.GetTempPath(), "RPGT.Install." + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Folder);
			foreach (string file in Directory.GetFiles(Path.GetDirectoryName(typeof(FreshInstall).Assembly.Location)))
				File.Copy(file, Path.Combine(Folder, Path.GetFileName(file)));
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Folder, "registry"));

			AppDomainSetup setup = new AppDomainSetup();
			setup.ApplicationBase = Folder;
			setup.ConfigurationFile = Path.Combine(Folder, "RPGT.exe.config");
			domain = AppDomain.CreateDomain(Folder, null, setup);
			Program = (InstalledProgram)domain.CreateInstanceAndUnwrap(typeof(InstalledProgram).Assembly.FullName, typeof(InstalledProgram).FullName);
		}

		public void Dispose()
		{
			AppDomain.Unload(domain);
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registryBefore);
		}
	}

	/// <summary>What a start of the main window left behind.</summary>
	[Serializable]
	public class StartState
	{
		public DateTime LicenseExpiredDate;
		public bool StartPanelShown;
		public bool AgreementPanelShown;
		public int PeriodRates;
		public string ApplicationPath;
		public string StoredRenewalCode;
	}

	/// <summary>Runs inside a FreshInstall's domain.</summary>
	public class InstalledProgram : MarshalByRefObject
	{
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>Opens the main window (its OnLoad runs) and closes it again.</summary>
		public StartState Start()
		{
			frmMain.gLicenseExpiredDate = default(DateTime);
			StartState state = new StartState();
			using (frmMain main = new frmMain())
			{
				main.Show();
				state.LicenseExpiredDate = frmMain.gLicenseExpiredDate;
				state.StartPanelShown = ((Control)typeof(frmMain).GetField("panelMain", Any).GetValue(main)).Visible;
				state.AgreementPanelShown = ((Control)typeof(frmMain).GetField("panelControl1", Any).GetValue(main)).Visible;
				state.PeriodRates = ((System.Data.DataSet)typeof(frmMain).GetField("dsPeriodRate", Any).GetValue(main)).Tables["PeriodRate"].Rows.Count;
				main.Hide();
			}
			using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\Superior RPGT"))
				state.ApplicationPath = (string)key.GetValue("Application Path");
			string mdb = Path.Combine(Path.GetDirectoryName(typeof(frmLogin).Assembly.Location), @"Database\RPGT.mdb");
			state.StoredRenewalCode = new PCFirmInfo().Get_ExpiredOn(mdb).ExpiredOn[0].ExpiredDate;
			return state;
		}

		/// <summary>Help > Yearly License Renew: types the code and saves it, answering the message.</summary>
		public DialogResult Renew(string code)
		{
			using (frmYearlyRenew frm = new frmYearlyRenew())
			using (new MessageBoxAnswer(DialogResult.OK))
			{
				((Control)typeof(frmYearlyRenew).GetField("txtRenewCode", Any).GetValue(frm)).Text = code;
				typeof(frmYearlyRenew).GetMethod("btnSave_Click", Any).Invoke(frm, new object[] { frm, EventArgs.Empty });
				return frm.DialogResult;
			}
		}
	}

	/// <summary>Answers each message box that opens while it lives (a timer ticks in its modal loop).</summary>
	public sealed class MessageBoxAnswer : IDisposable
	{
		private readonly Timer timer = new Timer();
		public int Answered;

		public MessageBoxAnswer(DialogResult answer)
		{
			timer.Interval = 100;
			timer.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
				if (box == null) return;
				box.DialogResult = answer;
				Answered++;
			};
			timer.Start();
		}

		public void Dispose()
		{
			timer.Dispose();
		}
	}

	/// <summary>The program's start on a new install folder.</summary>
	[Collection("Database")]
	public class StartTests
	{
		[Fact]
		public void FirstStartCopiesTheDatabaseOutWorksOutTheLicenceAndShowsTheStartPanel()
		{
			using (FreshInstall install = new FreshInstall())
			{
				string mdb = Path.Combine(install.Folder, @"Database\RPGT.mdb");
				Assert.False(File.Exists(mdb));

				StartState state = install.Program.Start();

				Assert.True(File.Exists(mdb));
				// The rates are read after the database is copied out, so a first start has them.
				Assert.True(state.PeriodRates > 0);
				// No key decrypts the stored licence value, so the year falls back.
				Assert.Equal(new DateTime(2012, 12, 31), state.LicenseExpiredDate);
				Assert.True(state.StartPanelShown);
				Assert.False(state.AgreementPanelShown);
				// What ZenveVia reads to find the installed program.
				Assert.Equal(install.Folder, state.ApplicationPath);
			}
		}
	}
}
