/*
 * Tests the agreement jobs by calling frmMain's private handlers through reflection and answering
 * the modal forms those handlers open. A test builds a Dialogs with a queue of steps and then
 * calls a handler. A WinForms timer ticks inside the modal form's message loop and offers the
 * topmost modal form to the step at the head of the queue. Steps made by On post their action back
 * to the form and hold off further steps, through the static pending flag, until that action
 * starts. Every test starts from TestDatabase.Create, and the classes share the "Database"
 * collection so xUnit never runs them in parallel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RPGT.BusinessFacade;
using RPGT.Common;
using Xunit;

namespace RPGT.Tests
{
	/// <summary>
	/// Drives the main window's handlers and the forms they open, for the job tests. The modal
	/// dialogs a handler opens are answered by a timer that ticks inside their message loops.
	/// </summary>
	internal static class JobForms
	{
		/// <summary>
		/// Instance only, so static members such as frmMain.gTrackId are read directly rather than
		/// through Get; NonPublic reaches the designer's private fields and handlers.
		/// </summary>
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// Looks the field up on the runtime type by name. A wrong name gives a null FieldInfo and
		/// a NullReferenceException, and a wrong T gives an InvalidCastException, so a renamed
		/// control fails loudly.
		/// </summary>
		public static T Get<T>(object o, string field)
		{
			return (T)o.GetType().GetField(field, Any).GetValue(o);
		}

		/// <summary>
		/// Matches by name alone, so an overloaded method would throw AmbiguousMatchException.
		/// Anything the method throws arrives wrapped in a TargetInvocationException.
		/// </summary>
		public static object Call(object o, string method, params object[] args)
		{
			return o.GetType().GetMethod(method, Any).Invoke(o, args);
		}

		/// <summary>A button's Click handler.</summary>
		public static void Click(object o, string handler)
		{
			Call(o, handler, o, EventArgs.Empty);
		}

		/// <summary>A tool bar item's ItemClick handler.</summary>
		public static void ClickItem(frmMain main, string handler)
		{
			// Passes null for the ItemClickEventArgs, so this only works for handlers that never
			// read their event argument.
			Call(main, handler, main, null);
		}

		public static void Text(Form f, string field, string text)
		{
			Get<Control>(f, field).Text = text;
		}

		public static string Error(Form f, string field)
		{
			// GetError returns an empty string when the control has no error set, so a passing
			// save reads as "".
			return Get<ErrorProvider>(f, "errorProvider1").GetError(Get<Control>(f, field));
		}

		/// <summary>
		/// Runs each step on the next modal form it accepts (a step returns false for a form it does
		/// not handle). A step made by On runs from the form's message loop rather than inside the
		/// timer's tick, so a message box it opens is answered by the next step. A form no step has
		/// taken within ten seconds is cancelled and noted, so a wrong turn fails the test instead
		/// of hanging it.
		/// </summary>
		public sealed class Dialogs : IDisposable
		{
			/// <summary>
			/// Each step sees a form and returns true once it has dealt with it; a step stays at
			/// the head until it does.
			/// </summary>
			private readonly Queue<Func<Form, bool>> steps;
			/// <summary>
			/// A WinForms timer, so Tick runs on the UI thread from whichever message loop is
			/// pumping, including a ShowDialog loop.
			/// </summary>
			private readonly Timer timer = new Timer();
			/// <summary>
			/// Start of the ten-second wait, reset whenever a step is taken or a form is cancelled.
			/// </summary>
			private DateTime since = DateTime.Now;
			public readonly List<string> Unanswered = new List<string>();

			public Dialogs(params Func<Form, bool>[] steps)
			{
				this.steps = new Queue<Func<Form, bool>>(steps);
				// The flag is static and shared by all instances, so a true value left over from
				// an earlier Dialogs would otherwise block every step here.
				pending = false;
				timer.Interval = 100;
				timer.Tick += Tick;
				timer.Start();
			}

			private void Tick(object sender, EventArgs e)
			{
				// An On action is queued but has not run yet; offering the same form again would
				// let the next step take it.
				if (pending) return;
				// The last visible modal form in OpenForms is taken as the innermost dialog, so a
				// message box wins over the frmAgreement beneath it.
				Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
				if (top == null) return;
				// With the queue empty, every modal form falls through to the timeout. This is how
				// an empty Dialogs catches forms that should not open at all.
				if (steps.Count > 0 && steps.Peek()(top))
				{
					steps.Dequeue();
					since = DateTime.Now;
				}
				else if ((DateTime.Now - since).TotalSeconds > 10)
				{
					Unanswered.Add(top.GetType().Name + " " + top.Text);
					// Setting DialogResult on a modal form ends its ShowDialog, which lets the
					// handler under test return.
					top.DialogResult = DialogResult.Cancel;
					// Gives the next unanswered form its own ten seconds.
					since = DateTime.Now;
				}
			}

			public void Dispose()
			{
				// Disposing stops the ticks. Tests do this only after the handler call has
				// returned, when no modal loop is left.
				timer.Dispose();
			}
		}

		/// <summary>Set while a step's action waits to start; no other step is taken meanwhile.</summary>
		private static bool pending;

		/// <summary>
		/// Accepts by type with "is", so On&lt;Form&gt; takes any form. The action is posted with
		/// BeginInvoke and runs when the form's loop next pumps, outside Tick.
		/// </summary>
		public static Func<Form, bool> On<T>(Action<T> act) where T : Form
		{
			return f =>
			{
				if (!(f is T)) return false;
				pending = true;
				f.BeginInvoke((MethodInvoker)delegate
				{
					// Cleared before act because act may block in a nested message box's loop, and
					// ticks there must be free to take the next step.
					pending = false;
					act((T)f);
				});
				return true;
			};
		}

		/// <summary>Answers a message box and keeps its text in <paramref name="said"/>.</summary>
		public static Func<Form, bool> Answer(DialogResult result, List<string> said = null)
		{
			return f =>
			{
				// Message boxes are recognised by their runtime type name and their text is read
				// from a private field, since the class is not referenced directly.
				if (f.GetType().Name != "MessageBoxForm") return false;
				if (said != null) said.Add(Get<string>(f, "msgbox_text"));
				f.DialogResult = result;
				return true;
			};
		}

		/// <summary>The main window after Create Agreement on the tool bar, as a user makes one.</summary>
		public static frmMain MainWithNewAgreement(string agreementNo, DateTime agreeDate)
		{
			frmMain main = new frmMain();
			// frmMain is never shown. The handler is called directly and opens frmAgreement
			// modally, and the step fills and saves it from inside that loop.
			using (Dialogs d = new Dialogs(On<frmAgreement>(f =>
			{
				Text(f, "txtAgreementNo", agreementNo);
				Get<DateEdit>(f, "dtAgreeDate").DateTime = agreeDate;
				Click(f, "btnSave_Click");
			})))
			{
				ClickItem(main, "barbtnCreateAgreement_ItemClick");
				Assert.Empty(d.Unanswered);
			}
			return main;
		}
	}

	/// <summary>
	/// The agreement jobs from the main window's tool bar: create, change, delete, the three
	/// searches and the completed flag, through frmMain's handlers and frmAgreement /
	/// frmSchAG_*, on a new database.
	/// </summary>
	[Collection("Database")]
	public class AgreementJobTests
	{
		/// <summary>
		/// Equals DateTime.MinValue; used for the date arguments the fixture rows leave empty.
		/// </summary>
		private static readonly DateTime NoDate = Convert.ToDateTime("1 Jan 0001");

		private static string Caption(frmMain main, string item)
		{
			return JobForms.Get<DevExpress.XtraBars.BarStaticItem>(main, item).Caption;
		}

		[Fact]
		public void CreatingFromTheToolBarLoadsTheAgreementAndShowsItsNumberAndDate()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();

			frmMain main = JobForms.MainWithNewAgreement("SPA/2012/001", new DateTime(2012, 3, 15));

			int agreeId = JobForms.Get<int>(main, "agreeId");
			Assert.Equal(aInfo.GetAgreeId("SPA/2012/001"), agreeId);
			Assert.Equal(new DateTime(2012, 3, 15), aInfo.GetRecord_Agreement(agreeId).Agreement[0].AgreeDate);
			Assert.Equal("SPA/2012/001", Caption(main, "barTxtAgreementNo"));
			// The tool bar shows the date as dd-MMM-yyyy.
			Assert.Equal("15-Mar-2012", Caption(main, "barTxtAgreeDate"));
			Assert.False(JobForms.Get<bool>(main, "isStart"));
			Assert.Equal(aInfo.GetAgreement_TrackId(agreeId), frmMain.gTrackId);
			Assert.True(JobForms.Get<CheckEdit>(main, "chkIsCompleted").Enabled);
		}

		[Fact]
		public void ANumberAnotherAgreementHasIsRefusedOnCreateAndOnChange()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			// Added through the facade, so main only ever loads SPA/2.
			Assert.True(aInfo.AddNew_Agreement("SPA/1", new DateTime(2012, 1, 2), "track-1"));
			frmMain main = JobForms.MainWithNewAgreement("SPA/2", new DateTime(2012, 2, 3));

			using (frmAgreement f = new frmAgreement())
			{
				// The form is never shown, so a refused save leaves DialogResult at None instead
				// of closing anything.
				f.Package = frmAgreement.Selection.Create;
				JobForms.Text(f, "txtAgreementNo", "SPA/1");
				JobForms.Click(f, "btnSave_Click");
				Assert.Equal(DialogResult.None, f.DialogResult);
				Assert.Equal("Agreement No already exists", JobForms.Error(f, "txtAgreementNo"));
			}

			// Changing to another's number is refused; keeping its own number with a new date is not.
			string refused = null;
			// The change form opens on the loaded SPA/2. The step first tries SPA/1 and keeps the
			// error, then restores SPA/2 with a new date, which saves.
			using (JobForms.Dialogs d = new JobForms.Dialogs(JobForms.On<frmAgreement>(f =>
			{
				JobForms.Text(f, "txtAgreementNo", "SPA/1");
				JobForms.Click(f, "btnSave_Click");
				refused = JobForms.Error(f, "txtAgreementNo");
				JobForms.Text(f, "txtAgreementNo", "SPA/2");
				JobForms.Get<DateEdit>(f, "dtAgreeDate").DateTime = new DateTime(2012, 2, 4);
				JobForms.Click(f, "btnSave_Click");
			})))
			{
				JobForms.ClickItem(main, "barBtnChangeAgreement_ItemClick");
				Assert.Empty(d.Unanswered);
			}

			Assert.Equal("Agreement No already exists", refused);
			// Still two agreements match "SPA/", so the refused change neither renamed nor added a
			// row.
			Assert.Equal(2, aInfo.Search_AgreementNo("SPA/", 0).Agreement.Count);
			Assert.Equal(new DateTime(2012, 2, 4), aInfo.GetRecord_Agreement(aInfo.GetAgreeId("SPA/2")).Agreement[0].AgreeDate);
		}

		[Fact]
		public void ChangingTheNumberAndDateShowsThemInTheToolBar()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			frmMain main = JobForms.MainWithNewAgreement("SPA/2012/002", new DateTime(2012, 4, 1));
			int agreeId = JobForms.Get<int>(main, "agreeId");
			// gTrackId is static, so its value is copied here to show that the change replaces it.
			string oldTrackId = frmMain.gTrackId;

			using (JobForms.Dialogs d = new JobForms.Dialogs(JobForms.On<frmAgreement>(f =>
			{
				JobForms.Text(f, "txtAgreementNo", "SPA/2012/002A");
				JobForms.Get<DateEdit>(f, "dtAgreeDate").DateTime = new DateTime(2012, 4, 20);
				JobForms.Click(f, "btnSave_Click");
			})))
			{
				JobForms.ClickItem(main, "barBtnChangeAgreement_ItemClick");
				Assert.Empty(d.Unanswered);
			}

			DsAgreement.AgreementRow row = aInfo.GetRecord_Agreement(agreeId).Agreement[0];
			Assert.Equal("SPA/2012/002A", row.AgreementNo);
			Assert.Equal(new DateTime(2012, 4, 20), row.AgreeDate);
			Assert.Equal("SPA/2012/002A", Caption(main, "barTxtAgreementNo"));
			Assert.Equal("20-Apr-2012", Caption(main, "barTxtAgreeDate"));
			Assert.NotEqual(oldTrackId, frmMain.gTrackId);
			Assert.Equal(row.TrackId, frmMain.gTrackId);
		}

		[Fact]
		public void DeletingFromTheChangeFormGoesBackToTheStartPanel()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			frmMain main = JobForms.MainWithNewAgreement("SPA/DEL", new DateTime(2012, 5, 6));
			int agreeId = JobForms.Get<int>(main, "agreeId");

			List<string> said = new List<string>();
			// Two steps: the delete click runs in the posted action and its confirmation box is
			// then taken by Answer, which records the prompt in said.
			using (JobForms.Dialogs d = new JobForms.Dialogs(JobForms.On<frmAgreement>(f => JobForms.Click(f, "btnDelete_Click")),
				JobForms.Answer(DialogResult.Yes, said)))
			{
				JobForms.ClickItem(main, "barBtnChangeAgreement_ItemClick");
				Assert.Empty(d.Unanswered);
			}

			Assert.Equal(new[] { "Delete this Agreement [SPA/DEL]?" }, said);
			Assert.Equal(0, aInfo.GetRecord_Agreement(agreeId).Agreement.Count);
			Assert.Equal(0, JobForms.Get<int>(main, "agreeId"));
			Assert.True(JobForms.Get<bool>(main, "isStart"));
			Assert.False(JobForms.Get<CheckEdit>(main, "chkIsCompleted").Enabled);
		}

		/// <summary>
		/// The main window showing a first agreement, and a second one with a land property and a
		/// buyer, which each search finds and loads.
		/// </summary>
		private static frmMain TwoAgreements(AgreementInfo aInfo, out int second)
		{
			// The first agreement is loaded through the UI. The second is added behind main's
			// back, so each search has to switch to it.
			frmMain main = JobForms.MainWithNewAgreement("SPA/A/1", new DateTime(2012, 1, 2));
			Assert.True(aInfo.AddNew_Agreement("SPA/A/2", new DateTime(2012, 2, 3), "track-2"));
			second = aInfo.GetAgreeId("SPA/A/2");
			// The second agreement gets lot "PT 1234" with title "HSD 5678", which the lot search
			// and the Title check below rely on.
			Assert.True(aInfo.AddNew_Property(second, 1, "", "PT 1234", false, "HSD 5678", true, 150m, "", 1, "", "Damansara", "Petaling",
				"Selangor", 1, "", "", "", "", "", NoDate, "", 0m, 300000m, NoDate, 0m, 0m, new DateTime(2012, 2, 3), false, true, false, false));
			Assert.True(aInfo.AddNew_Buyer(second, 1, false, 1, true, "Ahmad bin Ismail", "R-88", 1, "", 1, "800101-10-5555", "", "", NoDate,
				"", "", true, false, "", "", "", "", false, "", 0, "", 1, "", "", false, false, "", NoDate, "", "", "", "", "", "", 0, "", NoDate,
				100m, 0, "", 0m, 0, "", "", false));
			return main;
		}

		private static void Search<T>(frmMain main, string handler, Action<T> fill) where T : Form
		{
			// Fill, search and OK all run in one posted action on the search form.
			using (JobForms.Dialogs d = new JobForms.Dialogs(JobForms.On<T>(s =>
			{
				fill(s);
				JobForms.Click(s, "btnSearch_Click");
				JobForms.Click(s, "btnOK_Click");
			})))
			{
				JobForms.ClickItem(main, handler);
				Assert.Empty(d.Unanswered);
			}
		}

		[Fact]
		public void SearchingByAgreementNumberLoadsTheChosenAgreement()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int second;
			frmMain main = TwoAgreements(aInfo, out second);

			// "A/2" appears inside "SPA/A/2" but not in "SPA/A/1", so the search matches on part
			// of the number.
			Search<frmSchAG_Agreement>(main, "barBtnSchAgreement_ItemClick", s => JobForms.Text(s, "txtAgreementNo", "A/2"));

			Assert.Equal(second, JobForms.Get<int>(main, "agreeId"));
			Assert.Equal("SPA/A/2", Caption(main, "barTxtAgreementNo"));
			Assert.Equal("03-Feb-2012", Caption(main, "barTxtAgreeDate"));
			Assert.Equal("track-2", frmMain.gTrackId);
		}

		[Fact]
		public void SearchingByLotNoLoadsThePropertysAgreement()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int second;
			frmMain main = TwoAgreements(aInfo, out second);

			Search<frmSchAG_Property>(main, "barBtnSchProperty_ItemClick", s => JobForms.Text(s, "txtLotNo", "1234"));

			Assert.Equal(second, JobForms.Get<int>(main, "agreeId"));
			Assert.Equal("SPA/A/2", Caption(main, "barTxtAgreementNo"));
			Assert.Equal(new[] { "HSD 5678" }, JobForms.Get<DsAgreement>(main, "dsProperty").Property.Select(p => p.Title).ToArray());
		}

		[Fact]
		public void SearchingByAPersonsNameLoadsTheirAgreement()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			int second;
			frmMain main = TwoAgreements(aInfo, out second);

			// The lower-case "ahmad" still finds "Ahmad bin Ismail", so the search has to ignore
			// case.
			Search<frmSchAG_Personal>(main, "barBtnSchPersonal_ItemClick", s => JobForms.Text(s, "txtName", "ahmad"));

			Assert.Equal(second, JobForms.Get<int>(main, "agreeId"));
			Assert.Equal(new[] { "Ahmad bin Ismail" }, JobForms.Get<DsAgreement>(main, "dsBuyer").Buyer.Select(b => b.Name).ToArray());
		}

		[Fact]
		public void ACompletedAgreementIgnoresAddAndDeleteAndOpensItsFormsReadOnly()
		{
			TestDatabase.Create();
			AgreementInfo aInfo = new AgreementInfo();
			frmMain main = JobForms.MainWithNewAgreement("SPA/C/1", new DateTime(2012, 3, 4));
			int agreeId = JobForms.Get<int>(main, "agreeId");
			// A land property and a share, so both edit forms can be opened from the grid.
			Assert.True(aInfo.AddNew_Property(agreeId, 1, "", "PT 1", false, "HSD 1", true, 0m, "", 1, "", "", "", "", 1, "", "", "", "", "",
				NoDate, "", 0m, 0m, NoDate, 0m, 0m, new DateTime(2012, 3, 4), false, true, false, false));
			Assert.True(aInfo.AddNew_Property(agreeId, 2, "Bina Hartanah Bhd", "", true, "", false, 0m, "", 0, "", "", "", "", 1, "", "", "", "", "",
				NoDate, "", 1000m, 0m, NoDate, 0m, 0m, new DateTime(2012, 3, 4), false, true, false, false));
			// Reloads main's property data after the facade inserts, so cmProperty has both rows
			// to position on below.
			JobForms.Call(main, "GetPropertyInfo");

			List<string> said = new List<string>();
			using (JobForms.Dialogs d = new JobForms.Dialogs(JobForms.Answer(DialogResult.Yes, said)))
			{
				// Setting Checked raises the box's change handler, which asks for confirmation;
				// Answer says Yes.
				JobForms.Get<CheckEdit>(main, "chkIsCompleted").Checked = true;
				Assert.Empty(d.Unanswered);
			}
			Assert.Equal(new[] { "Set Completed to this agreement [SPA/C/1]?" }, said);
			Assert.True(aInfo.Get_Agreement_IsCompleted(agreeId));

			// Add and delete open nothing and change nothing.
			using (JobForms.Dialogs d = new JobForms.Dialogs())
			{
				JobForms.Click(main, "btnAddProperty_Click");
				JobForms.Click(main, "btnDeleteProperty_Click");
				Assert.Empty(d.Unanswered);
			}
			Assert.Equal(2, aInfo.GetRecord_Property(agreeId).Property.Count);

			List<string> saveable = new List<string>();
			// The same step is queued three times: once for the agreement form and once for each
			// property edit form. A form whose btnSave is enabled is recorded before it is
			// cancelled.
			Func<Form, bool> look = JobForms.On<Form>(f =>
			{
				if (JobForms.Get<SimpleButton>(f, "btnSave").Enabled) saveable.Add(f.GetType().Name);
				f.DialogResult = DialogResult.Cancel;
			});
			CurrencyManager cm = JobForms.Get<CurrencyManager>(main, "cmProperty");
			using (JobForms.Dialogs d = new JobForms.Dialogs(look, look, look))
			{
				JobForms.ClickItem(main, "barBtnChangeAgreement_ItemClick");
				// Positions 0 and 1 select the land row and the share row, so each edit click
				// opens the form for that kind of property.
				cm.Position = 0;
				JobForms.Click(main, "btnEditProperty_Click");
				cm.Position = 1;
				JobForms.Click(main, "btnEditProperty_Click");
				Assert.Empty(d.Unanswered);
			}
			Assert.Empty(saveable);
		}
	}
}
