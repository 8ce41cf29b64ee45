/*
 * Drives two of Form1's picture menu items through Ui's shared message loop and checks what
 * reaches the disk or a started process. The save item must copy the slot's picture file byte for
 * byte to the path typed in the save dialog. The browser item must hand the slot's URL to
 * iexplore.exe, and the other item must start nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace misaren.Tests
{
	public class PictureMenuTests
	{
		[Fact]
		public void SaveCopiesTheSlotsPictureToTheChosenFile()
		{
			Form1 form = Ui.Start();
			// The slot's picture file; the saved copy must hold these same three bytes.
			File.WriteAllBytes("1.jpg", new byte[] { 1, 2, 3 });
			// The dialog opens on a folder with no pictures: Mono's file dialog makes thumbnails of
			// a folder's pictures on a thread that can deadlock with the dialog's closing.
			string folder = Path.Combine(Path.GetTempPath(), "misaren-save");
			string chosen = Path.Combine(folder, "saved.jpg");
			Directory.CreateDirectory(folder);
			File.Delete(chosen);
			Ui.Run(delegate() { Ui.Get<SaveFileDialog>(form, "saveFileDialog1").InitialDirectory = folder; });
			// Posted rather than invoked, so this thread stays free while the message box and the
			// modal dialog hold the loop.
			Ui.ClickModal(form, "menuItem10");
			Form message = Ui.Window("MessageBoxForm");
			Ui.Press(message, "OK");
			Form dialog = Ui.Window("保存先のファイルを選択してください");
			Ui.Run(delegate()
			{
				foreach (Control control in dialog.Controls)
				{
					// The file name box is taken to be a combo box that is still empty; the full
					// path put there makes Save write to it.
					if (control is ComboBox && control.Text == "")
					{
						control.Text = chosen;
					}
				}
			});
			Ui.Press(dialog, "Save");
			Ui.Until(delegate() { return File.Exists(chosen); });
			Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(chosen));
			Ui.Run(delegate() { form.Close(); });
		}

		[Fact]
		public void InternetExplorerGetsTheSlotsUrlAndAnEmptySlotStartsNothing()
		{
			// A recorder in place of iexplore.exe, found first on PATH.
			string folder = Path.Combine(Path.GetTempPath(), "misaren-ie");
			string record = Path.Combine(folder, "opened.txt");
			Directory.CreateDirectory(folder);
			File.Delete(record);
			// The script writes its first argument, plus echo's newline, to opened.txt; hence the
			// trailing newline expected below.
			File.WriteAllText(Path.Combine(folder, "iexplore.exe"), "#!/bin/sh\necho \"$1\" > \"" + record + "\"\n");
			Process.Start("chmod", "+x " + Path.Combine(folder, "iexplore.exe")).WaitForExit();
			Environment.SetEnvironmentVariable("PATH", folder + ":" + Environment.GetEnvironmentVariable("PATH"));
			Form1 form = Ui.Start();
			form.UrlStrPub[0] = "http://thumb1.example/~ss.jpg";
			Ui.Click(form, "menuItem13");
			// A second's grace for any wrongly started process to write its record before the
			// check.
			Thread.Sleep(1000);
			Assert.False(File.Exists(record));
			Ui.Click(form, "menuItem11");
			// The shell's redirect creates the file before echo fills it, so an empty file is not
			// yet the answer.
			Ui.Until(delegate() { return File.Exists(record) && File.ReadAllText(record) != ""; });
			Assert.Equal("http://thumb1.example/~ss.jpg\n", File.ReadAllText(record));
			Ui.Run(delegate() { form.Close(); });
		}
	}
}
