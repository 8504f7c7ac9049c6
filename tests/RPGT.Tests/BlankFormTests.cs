/*
 * Drives frmMain's Blank Form menu item through reflection. ClickItem reads the private bar-item
 * field and invokes DevExpress BarItem's non-public RaiseItemClick on it. Each click is wrapped in
 * a MessageBoxAnswer carrying the dialog result for that step. RPGT_PRINT_DIR points at a new temp
 * folder and is restored in finally, so the printed files can be counted afterwards.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RPGT.Tests
{
	/// <summary>Report > Blank Form through the main window's menu item and its own code.</summary>
	[Collection("Database")]
	public class BlankFormTests
	{
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		private static void ClickItem(frmMain main, string item)
		{
			object barItem = typeof(frmMain).GetField(item, Any).GetValue(main);
			typeof(DevExpress.XtraBars.BarItem).GetMethod("RaiseItemClick", Any).Invoke(barItem, null);
		}

		[Fact]
		public void CancelDoesNothingAndPrintRendersTheBlankRow()
		{
			string printDir = Path.Combine(Path.GetTempPath(), "RPGT.Print." + Guid.NewGuid().ToString("N"));
			string before = Environment.GetEnvironmentVariable("RPGT_PRINT_DIR");
			Environment.SetEnvironmentVariable("RPGT_PRINT_DIR", printDir);
			try
			{
				using (frmMain main = new frmMain())
				{
					using (new MessageBoxAnswer(DialogResult.Cancel))
						ClickItem(main, "barButtonItemBlankFormCKHT1A_2021");
					// After Cancel nothing has been written, so the folder does not exist.
					Assert.False(Directory.Exists(printDir));

					using (new MessageBoxAnswer(DialogResult.No))
						ClickItem(main, "barButtonItemBlankFormCKHT1A_2021");
					// Printing opens no report window.
					Assert.Null(typeof(frmMain).GetField("stiRptForm", Any).GetValue(main));
				}
			}
			finally
			{
				Environment.SetEnvironmentVariable("RPGT_PRINT_DIR", before);
			}

			// Exactly one file is expected, whose name starts with the form's title.
			string[] printed = Directory.GetFiles(printDir);
			Assert.Single(printed);
			Assert.StartsWith("Blank CKHT 1A - 2021 ", Path.GetFileName(printed[0]));
			// The template rendered the one blank row the form registered.
			Assert.Contains("BlankRpt\r\n  AgreeId=1\r\n", File.ReadAllText(printed[0]));
		}
	}
}
