/*
 * Previews the printout of the file named by the first argument, then disposes the report.
 */
namespace MedicalBase
{
	using System;
	using System.IO;

	internal class Preview
	{
		[STAThread]
		static void Main(string[] Args)
		{
			SimpleReport Report = new SimpleReport();
			Report.ShowPrintPreviewDocument(File.ReadAllText(Args[0]));
			Report.Dispose();
			return;
		}
	}
}
