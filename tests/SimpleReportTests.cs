/*
 * Checks that SimpleReport keeps a hidden form sized to the working area, holds one browser only
 * while the preview shows, and disposes the form. The tick records that child count and closes the
 * modal preview so the call returns; the exit code is the failure count.
 */
namespace MedicalBase
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	internal class SimpleReportTests
	{
		static int Passed = 0;
		static int Failed = 0;
		static Form Hidden = null;
		static bool HeldBrowser = false;

		static void Check(bool Condition, string Name)
		{
			if (Condition) Passed++;
			else { Failed++; Console.WriteLine("FAILED: " + Name); }
			return;
		}

		[STAThread]
		static int Main()
		{
			SimpleReport Report = new SimpleReport();
			Hidden = Application.OpenForms[0];
			Check(!Hidden.Visible, "form hidden");
			Check(Hidden.ClientSize == Screen.PrimaryScreen.WorkingArea.Size - new Size(10, 10), "form size");
			Timer Closer = new Timer();
			Closer.Tick += new EventHandler(Closer_Tick);
			// Ticks fire from the preview dialog's message loop, so they run while the call below
			// still blocks.
			Closer.Start();
			Report.ShowPrintPreviewDocument("<p>Jane Roe</p>");
			Closer.Stop();
			Check(HeldBrowser, "preview");
			Check(Hidden.Controls.Count == 0, "browser disposed");
			Report.Dispose();
			Check(Hidden.IsDisposed, "form disposed");
			Console.WriteLine(Passed + " passed, " + Failed + " failed");
			return Failed;
		}

		static void Closer_Tick(object sender, EventArgs e)
		{
			foreach (Form Open in Application.OpenForms)
			{
				if (Open is PrintPreviewDialog)
				{
					HeldBrowser = Hidden.Controls.Count == 1;
					Open.Close();
					break;
				}
			}
			return;
		}
	}
}
