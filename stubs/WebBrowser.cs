// Stand-in for the WebBrowser control, whose HTML engine Mono lacks: it prints the document as text.
namespace MedicalBase
{
	using System;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Windows.Forms;

	internal class WebBrowser : Control
	{
		public event WebBrowserDocumentCompletedEventHandler DocumentCompleted;

		public string DocumentText
		{
			set
			{
				Text = value;
				// As the real control does for a document set by text.
				DocumentCompleted(this, new WebBrowserDocumentCompletedEventArgs(new Uri("about:blank")));
			}
		}

		public void ShowPrintPreviewDialog()
		{
			PrintDocument Document = new PrintDocument();
			Document.PrintPage += new PrintPageEventHandler(Document_PrintPage);
			using (PrintPreviewDialog Dialog = new PrintPreviewDialog())
			{
				Dialog.Document = Document;
				Dialog.ShowDialog();
			}
			return;
		}

		private void Document_PrintPage(object sender, PrintPageEventArgs e)
		{
			e.Graphics.DrawString(Text, Font, Brushes.Black, e.MarginBounds);
			return;
		}
	}
}
