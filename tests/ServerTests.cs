/*
 * Runs Form1's network features against StubServer, started as its own mono process on a free
 * loopback port and set as the default web proxy, so the program's real host names reach it. xUnit
 * builds a new instance for each test, so each test gets a fresh server, killed in Dispose.
 * Helpers read one column of the thread table, count changes made off the form's thread, and run
 * an import until it settles. The expected URLs and marks follow the entries of the server's
 * hosts.txt.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace misaren.Tests
{
	/// <summary>
	/// The parts of the program that talk to servers, against the stand-in server started on a
	/// loopback port and set as this process's proxy.
	/// </summary>
	public class ServerTests : IDisposable
	{
		Process server;

		public ServerTests()
		{
			// Port 0 lets the system pick a free port; the listener is stopped again so that
			// StubServer can bind it.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			server = Process.Start(new ProcessStartInfo("mono", "StubServer.exe " + port) { UseShellExecute = false, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
			// Requests that use the default proxy now go to the stub.
			WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
			// The process starts asynchronously, so connections are refused until it listens.
			Ui.Until(delegate()
			{
				try
				{
					new TcpClient("127.0.0.1", port).Close();
					return true;
				}
				catch (SocketException)
				{
					return false;
				}
			});
		}

		public void Dispose()
		{
			// The failure test kills the server itself, so only a server that is still running is
			// killed here.
			if (!server.HasExited)
			{
				server.Kill();
			}
		}

		static object[] Column(Form1 form, string column)
		{
			// An unfiltered Select returns every row in table order; it is read on the UI thread
			// because the table is bound to the form's grid.
			return Ui.Run(delegate() { return Array.ConvertAll(Ui.Get<DataSet>(form, "dataSet1").Tables[0].Select(), delegate(DataRow row) { return row[column]; }); });
		}

		/// <summary>
		/// Counts the changes to the thread list's table, label4 and the two buttons that are made
		/// off the form's thread, from now on.
		/// </summary>
		static int[] OffThreadChanges(Form1 form)
		{
			// An array, so that the handlers below and the caller share one counter that the
			// caller reads after the work is done.
			int[] count = { 0 };
			Ui.Run(delegate()
			{
				EventHandler changed = delegate
				{
					// InvokeRequired is true only when the change comes from a thread other than
					// the form's, which is what gets counted.
					if (form.InvokeRequired)
					{
						count[0]++;
					}
				};
				// RowChanged has its own delegate type, so it is wrapped to reach the shared
				// handler.
				Ui.Get<DataSet>(form, "dataSet1").Tables[0].RowChanged += delegate { changed(null, null); };
				Ui.Get<Label>(form, "label4").TextChanged += changed;
				Ui.Get<Button>(form, "button1").EnabledChanged += changed;
				Ui.Get<Button>(form, "button2").EnabledChanged += changed;
				Ui.Get<Button>(form, "button2").TextChanged += changed;
			});
			return count;
		}

		static void Import(Form1 form)
		{
			Ui.Click(form, "menuItem2");
			// The import counts as finished once label4 is empty again and button1 is enabled.
			Ui.Until(delegate() { return Ui.Get<Label>(form, "label4").Text == "" && Ui.Get<Button>(form, "button1").Enabled; });
		}

		[Fact]
		public void ImportListsEachHostOnceInReverseOrder()
		{
			Form1 form = Ui.Start();
			int[] offThread = OffThreadChanges(form);
			Import(form);
			// The four hosts come back last first, each once, and the import leaves data.txt
			// behind.
			Assert.Equal(new object[] { "http://thumb4.example/~ss.jpg", "http://thumb3.example/~ss.jpg", "http://thumb2.example/~ss.jpg", "http://thumb1.example/~ss.jpg" }, Column(form, "url"));
			Assert.True(File.Exists("data.txt"));
			// Zero means every update of the table, label and buttons was made on the form's
			// thread.
			Assert.Equal(0, offThread[0]);
			Ui.Run(delegate() { form.Close(); });
		}

		[Fact]
		public void ImportFailureSaysSoAndLoadsNothing()
		{
			// With the server gone the proxy refuses connections, so the import must fail, show
			// the error box, and leave no data.txt and no rows.
			server.Kill();
			server.WaitForExit();
			Form1 form = Ui.Start();
			Ui.Click(form, "menuItem2");
			Form message = Ui.Window("取得失敗");
			Ui.Press(message, "OK");
			Assert.False(File.Exists("data.txt"));
			Assert.Empty(Column(form, "url"));
			Ui.Run(delegate() { form.Close(); });
		}

		[Fact]
		public void AliveCheckMarksEachRow()
		{
			Form1 form = Ui.Start();
			Import(form);
			// Counting starts after the import, so only the alive check's changes are counted.
			int[] offThread = OffThreadChanges(form);
			Ui.Click(form, "button2");
			// The check is done when button2 shows its idle caption again.
			Ui.Until(delegate() { return Ui.Get<Button>(form, "button2").Text == "生存確認"; });
			// One mark per row, in the table order thumb4 to thumb1; thumb2, the gone host of the
			// watch test, gets "*".
			Assert.Equal(new object[] { "（´・ω・）ｽ", "-", "*", "（´・ω・）ｽ" }, Column(form, "alive"));
			Assert.Equal(0, offThread[0]);
			Ui.Run(delegate() { form.Close(); });
		}

		[Fact]
		public void ServerListFillsTheMenuAndAPickIsAskedNext()
		{
			Form1 form = Ui.Start();
			// The server list comes from svlist.txt, which the stub writes with each board server
			// once, in file order.
			Ui.Click(form, "menuItem27");
			Ui.Run(delegate()
			{
				Assert.Equal("tmp5.2ch.net", Ui.Get<MenuItem>(form, "svr_menu01").Text);
				Assert.Equal("tmp6.2ch.net", Ui.Get<MenuItem>(form, "svr_menu02").Text);
				Assert.True(Ui.Get<MenuItem>(form, "svr_menu02").Visible);
			});
			Ui.Click(form, "svr_menu02");
			Ui.Run(delegate()
			{
				Assert.Equal("tmp6.2ch.net", form.svr_add_txt);
				// Picking svr_menu02 stores its text and leaves that item the only one checked
				// among svr_menu00 to svr_menu50.
				for (int n = 0; n <= 50; n++)
				{
					Assert.Equal(n == 2, Ui.Get<MenuItem>(form, "svr_menu" + n.ToString("00")).Checked);
				}
			});
			// The next import asks the picked server, whose listing holds only thumb5 and thumb6.
			Import(form);
			Assert.Equal(new object[] { "http://thumb6.example/~ss.jpg", "http://thumb5.example/~ss.jpg" }, Column(form, "url"));
			Ui.Run(delegate() { form.Close(); });
		}

		static bool Placeholder(Form1 form, int slot)
		{
			Image image = Ui.Get<PictureBox>(form, "pictureBox" + slot).Image;
			// The stub's thumbnails are navy, with red 0, at this pixel, since their text is drawn
			// at the top left; the placeholder has red above 200 there.
			return image != null && ((Bitmap)image).GetPixel(80, 110).R > 200;
		}

		static bool Thumbnail(Form1 form, int slot)
		{
			Image image = Ui.Get<PictureBox>(form, "pictureBox" + slot).Image;
			return image != null && ((Bitmap)image).GetPixel(80, 110).R < 100;
		}

		[Fact]
		public void WatchModeShowsTheFirstSixCheckedRows()
		{
			// Row 0 unchecked: Mono's DataGridBoolColumn can clear row 0's check on a reload.
			string[] hosts = { "thumb1", "thumb1", "thumb4", "thumb2", "thumb4", "thumb5", "thumb6", "thumb1", "thumb4" };
			bool[] checks = { false, true, false, true, true, true, true, true, true };
			string[] rows = new string[hosts.Length];
			for (int i = 0; i < rows.Length; i++)
			{
				rows[i] = Ui.Row(checks[i], "http://" + hosts[i] + ".example/~ss.jpg?row=" + i);
			}
			Form1 form = Ui.Start(rows);
			Ui.Click(form, "button4");
			// Slot 2 is a gone host: the placeholder, and no 2.jpg.
			Ui.Until(delegate() { return Thumbnail(form, 1) && Placeholder(form, 2) && Thumbnail(form, 3) && Thumbnail(form, 4) && Thumbnail(form, 5) && Thumbnail(form, 6); });
			// The last character of each slot's URL is its row index.
			Assert.Equal(new string[] { "1", "3", "4", "5", "6", "7" }, Array.ConvertAll(form.UrlStrPub, delegate(string url) { return url.Substring(url.Length - 1); }));
			Assert.True(File.Exists("1.jpg") && File.Exists("6.jpg"));
			Assert.False(File.Exists("2.jpg"));
			// Fewer checked rows at the next refresh leave the last slots empty. The pictures are
			// cleared first so that the wait below sees every loader of that refresh done.
			Ui.Run(delegate()
			{
				for (int slot = 1; slot <= 6; slot++)
				{
					Ui.Get<PictureBox>(form, "pictureBox" + slot).Image = null;
				}
				// Unchecking rows 5 to 8 leaves rows 1, 3 and 4, so slots 4 to 6 must fall back to
				// the placeholder.
				for (int i = 5; i < rows.Length; i++)
				{
					form.dataSet2.Tables["watchTable"].Rows[i]["check"] = false;
				}
			});
			// Fires timer1's refresh at once instead of waiting for its interval.
			Ui.Tick(form, "timer1");
			Ui.Until(delegate() { return Thumbnail(form, 1) && Placeholder(form, 2) && Thumbnail(form, 3) && Placeholder(form, 4) && Placeholder(form, 5) && Placeholder(form, 6); });
			// A second click leaves watch mode: the caption returns and every slot shows the
			// placeholder.
			Ui.Click(form, "button4");
			Ui.Run(delegate()
			{
				Assert.Equal("ヲチモード", Ui.Get<Button>(form, "button4").Text);
				for (int slot = 1; slot <= 6; slot++)
				{
					Assert.True(Placeholder(form, slot));
				}
			});
			Ui.Run(delegate() { form.Close(); });
		}
	}
}
