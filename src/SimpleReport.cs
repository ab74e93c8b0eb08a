/*
 * Renders an HTML string in a hidden host form sized to the screen, then opens the browser's print
 * preview dialog for it. Each call creates its own WebBrowser, which the completion handler
 * parents to the form, previews and disposes.
 */
namespace MedicalBase
{
	using System;
	using System.Windows.Forms;
	using System.Drawing;
	
	
	internal class SimpleReport : IDisposable
	{
		
		private Form BrowserForm = null;

		public SimpleReport()
		{
			BrowserForm = new Form();
			Rectangle WorkArea = Screen.PrimaryScreen.WorkingArea;
			Size objClientSize = new Size(WorkArea.Width - 10, WorkArea.Height - 10);
			BrowserForm.ClientSize = objClientSize;
			// Showing and then hiding creates the form's window while keeping it invisible.
			BrowserForm.Show();
			BrowserForm.Hide();
			return;
		}


		public void ShowPrintPreviewDocument(string Document)
		{
			WebBrowser Browser = new WebBrowser();
			Browser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(Browser_DocumentCompleted);
			// The page loads asynchronously, so the preview waits for DocumentCompleted.
			Browser.DocumentText = Document;
			return;
		}


		private void Browser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
		{
			((WebBrowser)sender).Parent = BrowserForm;
			((WebBrowser)sender).ShowPrintPreviewDialog();
			if (!((WebBrowser)sender == null))
			{
				((WebBrowser)sender).Dispose();
			}
			return;
		}


		protected virtual void Dispose(bool disposing)
		{
			// The finalizer path releases nothing.
			if (disposing)
			{
				if (!(BrowserForm == null))
				{
					BrowserForm.Dispose();
				}
			}
			return;
		}
		

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
			return;
		}
	}
}
