/*
 * Tests the watch list, dataSet2's watchTable, and its file watchlist.txt: loading at start,
 * adding from the thread list and from Form2, deleting, and writing the checks back on close and
 * on timer3. Expected file contents are built with Ui.List and Ui.Row and compared with the file
 * read as code page 932. Watch returns a copy made on the UI thread, so assertions read a
 * snapshot.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace misaren.Tests
{
	public class WatchListTests
	{
		static DataTable Watch(Form1 form)
		{
			// The copy is made on the form's thread; the test thread then reads it without
			// touching the bound table.
			return Ui.Run(delegate() { return form.dataSet2.Tables["watchTable"].Copy(); });
		}

		static string Saved()
		{
			return File.ReadAllText("watchlist.txt", Encoding.GetEncoding(932));
		}

		[Fact]
		public void StartCreatesAnEmptyWatchListThenLoadsIt()
		{
			Form1 form = Ui.Start();
			// With no watchlist.txt at start, an empty one is created and nothing is loaded.
			Assert.Equal("", Saved());
			Assert.Equal(0, Watch(form).Rows.Count);
			Ui.Run(delegate() { form.Close(); });
			// Written while the form is closed, then loaded by a new form: rows keep file order,
			// and checks read back as booleans.
			File.WriteAllText("watchlist.txt", Ui.List(Ui.Row(true, "http://a.example/~ss.jpg"), Ui.Row(false, "http://b.example/~ss.jpg")));
			form = Ui.Restart();
			DataTable watch = Watch(form);
			Assert.Equal(2, watch.Rows.Count);
			Assert.Equal("http://b.example/~ss.jpg", watch.Rows[1]["url"]);
			Assert.Equal(false, watch.Rows[1]["check"]);
			Ui.Run(delegate() { form.Close(); });
		}

		[Fact]
		public void AddPutsTheSelectedUrlCheckedFirst()
		{
			Form1 form = Ui.Start(Ui.Row(false, "http://old.example/~ss.jpg"));
			Ui.Run(delegate()
			{
				DataTable threads = Ui.Get<DataSet>(form, "dataSet1").Tables["UrlListTable"];
				threads.Rows.Add(new object[] { "", "http://a.example/~ss.jpg" });
				threads.Rows.Add(new object[] { "", "http://b.example/~ss.jpg" });
				// Row 1, the b URL, becomes the grid's current row, the one the add button takes.
				Ui.Get<DataGrid>(form, "dataGrid1").CurrentCell = new DataGridCell(1, 0);
			});
			Ui.Click(form, "button1");
			// The add is written at once: the picked URL goes to the top, checked, and the old row
			// follows.
			Assert.Equal(Ui.List(Ui.Row(true, "http://b.example/~ss.jpg"), Ui.Row(false, "http://old.example/~ss.jpg")), Saved());
			DataTable watch = Watch(form);
			Assert.Equal(2, watch.Rows.Count);
			Assert.Equal("http://b.example/~ss.jpg", watch.Rows[0]["url"]);
			Ui.Run(delegate() { form.Close(); });
		}

		[Fact]
		public void DeleteRemovesTheSelectedRowDownToTheOnlyOne()
		{
			// Row 0 starts unchecked: Mono's DataGridBoolColumn can clear row 0's check when the
			// bound list is reloaded, which is the runtime's and not the program's.
			Form1 form = Ui.Start(Ui.Row(false, "http://a.example/"), Ui.Row(false, "http://b.example/"), Ui.Row(true, "http://c.example/"));
			DataGrid grid = Ui.Run(delegate() { return Ui.Get<DataGrid>(form, "dataGrid2"); });
			// Selects row 1, the b URL, for deletion.
			Ui.Run(delegate() { grid.CurrentCell = new DataGridCell(1, 1); });
			Ui.Click(form, "button3");
			Assert.Equal(Ui.List(Ui.Row(false, "http://a.example/"), Ui.Row(true, "http://c.example/")), Saved());
			Assert.Equal(2, Watch(form).Rows.Count);
			Ui.Run(delegate() { grid.CurrentCell = new DataGridCell(0, 1); });
			// Deletes row 0; a third delete then takes the only row left.
			Ui.Click(form, "button3");
			Assert.Equal(new object[] { "http://c.example/" }, Array.ConvertAll(Watch(form).Select(), delegate(DataRow row) { return row["url"]; }));
			Ui.Click(form, "button3");
			// An empty list is still written with its root element.
			Assert.Equal("<NewDataTable>\r\n</NewDataTable>", Saved());
			Assert.Equal(0, Watch(form).Rows.Count);
			Ui.Run(delegate() { form.Close(); });
		}

		[Fact]
		public void Form2AddsTheTypedUrlCheckedAndAnEmptyBoxNothing()
		{
			Form1 form = Ui.Start();
			foreach (string typed in new string[] { "http://typed.example/~ss.jpg", "" })
			{
				// Form2 is modal, so the click is posted and the dialog is found by its title.
				Ui.ClickModal(form, "menuItem8");
				Form dialog = Ui.Window("URL追加");
				Ui.Run(delegate()
				{
					Ui.Get<TextBox>(dialog, "textBox1").Text = typed;
					Ui.Get<Button>(dialog, "button1").PerformClick();
				});
				// Each round waits for the dialog to close before the next opens; the empty second
				// round must add nothing.
				Ui.Until(delegate() { return !dialog.Visible; });
			}
			DataTable watch = Watch(form);
			Assert.Equal(1, watch.Rows.Count);
			Assert.Equal(new object[] { true, "http://typed.example/~ss.jpg" }, watch.Rows[0].ItemArray);
			Ui.Run(delegate() { form.Close(); });
		}

		[Fact]
		public void CloseWritesTheChecksBack()
		{
			// Row 0 unchecked, as in the delete test.
			Form1 form = Ui.Start(Ui.Row(false, "http://a.example/"), Ui.Row(true, "http://b.example/"), Ui.Row(false, "http://c.example/"));
			Ui.Run(delegate()
			{
				// Checks changed on the table alone must reach the file on close.
				form.dataSet2.Tables["watchTable"].Rows[1]["check"] = false;
				form.dataSet2.Tables["watchTable"].Rows[2]["check"] = true;
			});
			Ui.Run(delegate() { form.Close(); });
			Assert.Equal(Ui.List(Ui.Row(false, "http://a.example/"), Ui.Row(false, "http://b.example/"), Ui.Row(true, "http://c.example/")), Saved());
		}

		[Fact]
		public void ASingleRowSurvivesTheTimedSaveAndARestart()
		{
			// Unchecked, as Mono's DataGridBoolColumn can clear row 0's check (see the delete test).
			string one = Ui.List(Ui.Row(false, "http://a.example/"));
			Form1 form = Ui.Start(Ui.Row(false, "http://a.example/"));
			// A timed save of a single row must write it unchanged, close must keep it, and a
			// restart must load it again.
			Ui.Tick(form, "timer3");
			Assert.Equal(one, Saved());
			Ui.Run(delegate() { form.Close(); });
			Assert.Equal(one, Saved());
			form = Ui.Restart();
			Assert.Equal(1, Watch(form).Rows.Count);
			Ui.Run(delegate() { form.Close(); });
		}
	}
}
