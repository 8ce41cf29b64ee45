/*
 * Builds a list of image URLs from a downloaded index, checks which of them still answer, and
 * shows up to six watched images side by side. The index and the server list are fetched with
 * WebClient into the working directory, and the URL lists are kept as XML text files, data.txt and
 * watchlist.txt, which are read into dataSet1 and dataSet2. The handlers then take URLs out of
 * dataGrid1 and dataGrid2 by row and column index. Network work runs on threads started from click
 * handlers. list_import_func and alive_func change controls through invoke_func, and a finished
 * import is handed to the form's thread through label4's text, which timer2_Tick polls for. Button
 * captions double as on/off state for the alive check and watch mode, and UrlStrPub carries the
 * watched URLs from button4_func to the image loaders and the context-menu handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using System.IO;
using System.Net;
using System.Threading;
using System.Text;

namespace misaren
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.PictureBox pictureBox6;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable UrlListTable;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn2;
		private System.Windows.Forms.Button button2;
		private System.Data.DataTable watchTable;
		private System.Data.DataColumn dataColumn3;
		private System.Data.DataColumn dataColumn4;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle2;
		private System.Windows.Forms.DataGridTextBoxColumn url;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.DataGridBoolColumn check;
		/// <summary>
		/// Each tick runs button4_func again while watch mode is on; button4_Click is what turns it
		/// on and off.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.PictureBox arrow;
		private System.Windows.Forms.MenuItem menuItem7;
		/// <summary>
		/// One URL per picture box, so slot 0 goes with pictureBox1 and 1.jpg, and so on up to slot
		/// 5. button4_func refills it on every pass, the loader threads read it, and the open-URL
		/// menu handlers read it. A slot left null means fewer than that many rows were checked.
		/// </summary>
		public string[] UrlStrPub = new string[6];
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.Label label3;
		public System.Windows.Forms.DataGrid dataGrid2;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.ContextMenu contextMenu2;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.ContextMenu contextMenu3;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.ContextMenu contextMenu4;
		private System.Windows.Forms.MenuItem menuItem18;
		private System.Windows.Forms.MenuItem menuItem19;
		private System.Windows.Forms.MenuItem menuItem20;
		private System.Windows.Forms.ContextMenu contextMenu5;
		private System.Windows.Forms.MenuItem menuItem21;
		private System.Windows.Forms.MenuItem menuItem22;
		private System.Windows.Forms.MenuItem menuItem23;
		private System.Windows.Forms.ContextMenu contextMenu6;
		private System.Windows.Forms.MenuItem menuItem24;
		private System.Windows.Forms.MenuItem menuItem25;
		private System.Windows.Forms.MenuItem menuItem26;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		/// <summary>
		/// Shows import and check progress. list_import_func also uses one of its texts as the
		/// signal timer2_Tick compares against, so the two strings must stay identical.
		/// </summary>
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// Polls label4 during an import and calls data_load_func on the form's thread once the
		/// worker has written data.txt, then turns itself off.
		/// </summary>
		private System.Windows.Forms.Timer timer2;
		/// <summary>
		/// Each tick rewrites watchlist.txt from the rows of dataGrid2 (see timer3_Tick).
		/// </summary>
		private System.Windows.Forms.Timer timer3;
		private System.Windows.Forms.MenuItem menuItem27;
		private System.Windows.Forms.MenuItem menuItem28;
		private System.Windows.Forms.MenuItem menuItem29;
		/// <summary>
		/// Entries 01 to 50 are hidden by Form1_Load and get their text from the downloaded server
		/// list in menuItem27_Click.
		/// </summary>
		private System.Windows.Forms.MenuItem svr_menu01;
		private System.Windows.Forms.MenuItem svr_menu02;
		private System.Windows.Forms.MenuItem svr_menu03;
		private System.Windows.Forms.MenuItem svr_menu04;
		private System.Windows.Forms.MenuItem svr_menu05;
		private System.Windows.Forms.MenuItem svr_menu06;
		private System.Windows.Forms.MenuItem svr_menu07;
		private System.Windows.Forms.MenuItem svr_menu08;
		private System.Windows.Forms.MenuItem svr_menu09;
		private System.Windows.Forms.MenuItem svr_menu10;
		private System.Windows.Forms.MenuItem svr_menu11;
		private System.Windows.Forms.MenuItem svr_menu12;
		private System.Windows.Forms.MenuItem svr_menu13;
		private System.Windows.Forms.MenuItem svr_menu14;
		private System.Windows.Forms.MenuItem svr_menu15;
		private System.Windows.Forms.MenuItem svr_menu16;
		private System.Windows.Forms.MenuItem svr_menu17;
		private System.Windows.Forms.MenuItem svr_menu18;
		private System.Windows.Forms.MenuItem svr_menu19;
		private System.Windows.Forms.MenuItem svr_menu20;
		private System.Windows.Forms.MenuItem svr_menu21;
		private System.Windows.Forms.MenuItem svr_menu22;
		private System.Windows.Forms.MenuItem svr_menu23;
		private System.Windows.Forms.MenuItem svr_menu24;
		private System.Windows.Forms.MenuItem svr_menu25;
		private System.Windows.Forms.MenuItem svr_menu26;
		private System.Windows.Forms.MenuItem svr_menu27;
		private System.Windows.Forms.MenuItem svr_menu28;
		private System.Windows.Forms.MenuItem svr_menu29;
		private System.Windows.Forms.MenuItem svr_menu30;
		private System.Windows.Forms.MenuItem svr_menu31;
		private System.Windows.Forms.MenuItem svr_menu32;
		private System.Windows.Forms.MenuItem svr_menu33;
		private System.Windows.Forms.MenuItem svr_menu34;
		private System.Windows.Forms.MenuItem svr_menu35;
		private System.Windows.Forms.MenuItem svr_menu36;
		private System.Windows.Forms.MenuItem svr_menu37;
		private System.Windows.Forms.MenuItem svr_menu38;
		private System.Windows.Forms.MenuItem svr_menu39;
		private System.Windows.Forms.MenuItem svr_menu40;
		private System.Windows.Forms.MenuItem svr_menu41;
		private System.Windows.Forms.MenuItem svr_menu42;
		private System.Windows.Forms.MenuItem svr_menu43;
		private System.Windows.Forms.MenuItem svr_menu44;
		private System.Windows.Forms.MenuItem svr_menu45;
		private System.Windows.Forms.MenuItem svr_menu46;
		private System.Windows.Forms.MenuItem svr_menu47;
		private System.Windows.Forms.MenuItem svr_menu48;
		private System.Windows.Forms.MenuItem svr_menu49;
		private System.Windows.Forms.MenuItem svr_menu50;
		/// <summary>
		/// Form1_Load and menuItem27_Click leave this entry as it is, but chk_cls clears its check
		/// mark along with the others.
		/// </summary>
		private System.Windows.Forms.MenuItem svr_menu00;
		public string svr_add_txt = "tmp5.2ch.net";

		/// <summary>
		/// Holds the watch list read from watchlist.txt. dataGrid2 rows are read back from it by
		/// index: column 0 is the check flag and column 1 is the URL.
		/// </summary>
		public System.Data.DataSet dataSet2;
		public Form1()
		{
			//
			// Windows フォーム デザイナ サポートに必須です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main()
		{
			// The STA attribute on Main is what Windows Forms and the common dialogs, such as
			// saveFileDialog1, need on the UI thread.
			Application.Run(new Form1());
		}

		// リスト作成
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			// The label turns red for the duration of the import. timer2 then polls it until
			// list_import_func posts the text that means data.txt is ready. The worker is a
			// foreground thread, so the process stays alive until it ends.
			label4.ForeColor = Color.Red;
			label4.Text = "リスト取得中...";
			timer2.Enabled=true;
			Thread thread1 = new Thread( new ThreadStart(list_import_func) );
			thread1.Start();
		}

		// リスト作成
		private void list_import_func()
		{
			// Runs on a worker thread started by menuItem2_Click, so it changes the controls on the
			// form's thread. Both buttons stay disabled until data_load_func turns them back on once
			// data.txt has been loaded, or the download fails.
			invoke_func(delegate
			{
				button2.Enabled = false;
				button1.Enabled = false;
			});
			string Reading_Data_File;
			// Only the host part can change; the path of the index file on the server is fixed.
			Reading_Data_File = "http://"+ svr_add_txt + "/_service/Alrelin20050526.txt";
			// The download is saved in the working directory under the URL's last segment, so
			// ".../_service/Alrelin20050526.txt" becomes "Alrelin20050526.txt". DownloadFile
			// overwrites any earlier copy of that file.
			string fileName = Reading_Data_File.Substring(Reading_Data_File.LastIndexOf("/") + 1);

			WebClient Client = new WebClient();
			try 
			{
				Client.DownloadFile(Reading_Data_File, fileName);
			}
			catch 
			{
				// Back to the state before the import: nothing for timer2_Tick to wait for.
				invoke_func(delegate
				{
					timer2.Enabled = false;
					label4.Text = "";
					button2.Enabled = true;
					button1.Enabled = true;
				});
				MessageBox.Show("取得できませんでした", "取得失敗");
				return ;
			}
			// The index is read as code page 932 text, and data.txt is written in the same code
			// page further down.
			StreamReader Import_sr = new StreamReader(fileName,Encoding.GetEncoding(932));
			string Import_line;
			// The text starts as a line break and the closing root tag and grows at the front. The
			// opening tag is added after the loop.
			string Current_Data_File = "\r\n</MyDataSet>";
			string Current_data = "";
			string Current_line;
			// Only lines that contain imgURL are used. From each of them, the text after the first
			// id marker up to the next idEnd becomes the host-and-path part of an image URL.
			string id = "<><>";
			string idEnd = "<>";
			string imgURL = "~ss.jpg";
			int flag=0;
			// 画像URLが書かれている行のみ切り出す
			while(Import_sr.Peek()>-1)
			{
				Import_line = Import_sr.ReadLine();
				int pos = Import_line.IndexOf( imgURL );
				if (pos != -1)
				{
					// スレッドIDの切り出し
					int idbPos = Import_line.IndexOf(id);
					// Adding 4 skips the four characters of the id marker. If the line has no
					// marker, IndexOf gives -1, so only the first three characters are removed and
					// the search for idEnd starts there.
					idbPos+=4;
					Import_line=Import_line.Remove(0,idbPos);
					int idePos = Import_line.IndexOf( idEnd );
					// A line with no idEnd after the marker adds nothing.
					if (idePos != -1)
					{
						Import_line = Import_line.Substring(0,idePos);
						Current_data = Import_line;
						Import_line = "http://" + Import_line + "/~ss.jpg";
						// Skips an entry whose host-and-path text already occurs on any line
						// gathered so far. The test is a substring match, so "a/1" counts as
						// present once "a/12" has been added.
						StringReader str = new StringReader(Current_Data_File);
						while(str.Peek()>-1)
						{
							Current_line = str.ReadLine();
							int pos2 = Current_line.IndexOf( Current_data );
							if (pos2 != -1)
							{
								flag = 1;
								break;
							}
						}
						if (flag == 0)
						{
							// Each new row is put in front, so the file lists rows in reverse
							// input order: input lines A then B give B's row above A's. The alive
							// element starts empty and is filled later by alive_func.
							Current_Data_File = "<UrlListTable><alive></alive><url>" + Import_line + "</url></UrlListTable>" + '\r' + '\n' + Current_Data_File;
						}
						// Cleared for the next line, because a match above only breaks out of the
						// inner loop.
						flag = 0;
					}
				}
			}
			// The opening root tag goes on last because the text was built from the end backwards.
			Current_Data_File = "<MyDataSet>" + '\r' + '\n' + Current_Data_File;
			StreamWriter srw = new StreamWriter("data.txt",false,Encoding.GetEncoding(932));
			srw.Write(Current_Data_File);
			srw.Close();
			Import_sr.Close();
			// This exact text is what timer2_Tick waits for; once it is set, the import is
			// complete and data.txt is closed.
			invoke_func(delegate { label4.Text = "データロード中"; });
		}

		// データロード
		private void data_load_func()
		{
			// Runs on the form's thread from timer2_Tick. Clearing first keeps rows of an earlier
			// import from staying beside the new ones.
			dataSet1.Clear();
			FileStream fr = new FileStream("data.txt",FileMode.Open);
			XmlTextReader xr = new XmlTextReader(fr);
			// With no resolver, the reader fetches no external DTDs or entities named in the file.
			xr.XmlResolver = null;
			dataSet1.ReadXml(xr);
			xr.Close();
			label4.Text = "";
			// Both buttons come back only here, so they stay disabled from the start of an import
			// until its rows are in dataSet1.
			button1.Enabled=true;
			button2.Enabled=true;
		}

		private void dataGrid1_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
			
		}

		// ヲチ候補追加ボタン
		private void button1_Click(object sender, System.EventArgs e)
		{
			// Copies the URL in column 1 of the current dataGrid1 row into the watch list.
			DataGridCell cell = this.dataGrid1.CurrentCell;
			int RowNum = cell.RowNumber;
			string Reading_data;
			Reading_data = dataGrid1[RowNum,1].ToString();
			string Current_line;
			string Current_data1 = "";
			string NewDataTable = "NewDataTable";
			// Every line that contains the root tag name is dropped and the rest are kept in
			// order, which strips the old opening and closing tags before the file is wrapped
			// again.
			StreamReader Import_sr = new StreamReader("watchlist.txt",Encoding.GetEncoding(932));
			while(Import_sr.Peek()>-1)
			{
				Current_line = Import_sr.ReadLine();
				int pos = Current_line.IndexOf( NewDataTable );
				if (pos == -1)
				{
					if (Current_data1 == "")
					{
						Current_data1 = Current_line;
					}
					else
					{
						Current_data1 = Current_data1 + '\r' + '\n' + Current_line;
					}
				}
			}
			Import_sr.Close();
			// A new entry is always checked and goes at the top of the list.
			Reading_data = "<watchTable><check>true</check><url>" + Reading_data + "</url></watchTable>";
			// With the empty watchlist.txt that Form1_Load creates, this gives the root tag, the
			// new entry, a blank line and the closing tag, which still reads as one row.
			Current_data1 = "<NewDataTable>" + '\r' + '\n' + Reading_data + '\r' + '\n' + Current_data1 + '\r' + '\n' + "</NewDataTable>";
			StreamWriter srw = new StreamWriter("watchlist.txt",false,Encoding.GetEncoding(932));
			srw.Write(Current_data1);
			srw.Close();
			// dataSet2 is reloaded from the file just written, so the grid shows the same list as
			// the file.
			dataSet2.Clear();
			FileStream fr = new FileStream("watchlist.txt",FileMode.Open);
			XmlTextReader xr = new XmlTextReader(fr);
			xr.XmlResolver = null;
			dataSet2.ReadXml(xr);
			xr.Close();
		}

		// 生存確認ボタン
		private void button2_Click(object sender, System.EventArgs e)
		{
			// The caption is the running flag: alive_func reads it before each row and stops once
			// it is back to this text.
			if (button2.Text == "生存確認")
			{
				button2.BackColor=System.Drawing.Color.Red;
				button2.Text = "確認中止";
				// Imports stay blocked while checking, so dataSet1 is not cleared and reloaded
				// under alive_func while it writes into rows by index.
				this.menuItem2.Enabled = false;
				Thread thread1 = new Thread( new ThreadStart(alive_func) );
				thread1.Start();
			}
			else
			{
				// Stopping resets the controls at once. The worker notices at its next row and
				// then resets the same controls again.
				button2.BackColor=System.Drawing.SystemColors.Control;
				button2.Text = "生存確認";
				label4.Text = "";
				this.menuItem2.Enabled = true;
			}
		}

		// 生存確認
		private void alive_func()
		{
			// Runs on a worker thread started by button2_Click. It requests each listed thread in
			// grid order and writes the result into column 0 of that row. The label, the table
			// bound to the grid and the buttons are changed on the form's thread.
			int cnt = dataGrid1.BindingContext[dataGrid1.DataSource,dataGrid1.DataMember].Count;
			// cnt is read once at the start, so rows added to the grid during the run are not
			// checked.
			int RowPar=0;
			for( int i = 0; i < cnt; i++ )
			{
				// The caption is read on the worker thread before each row; clicking the button
				// again ends the loop here.
				if (button2.Text == "生存確認")
				{
					break;
				}
				else
				{
					// Integer percentage of rows already done, shown before row i is checked. With
					// cnt 8 and i 3 it shows 37%, and the last value shown is (cnt-1)*100/cnt, so
					// 100% never appears.
					RowPar = i*100/cnt;
					invoke_func(delegate { label4.Text=RowPar + "%"; });
					string Reading_data;
					Reading_data = dataGrid1[i,1].ToString();
					Reading_data = Reading_data.Replace("~ss.jpg","");

					HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Reading_data);
					HttpWebResponse response = null;
					try
					{
						// Each row waits at most 3000 ms for a response.
						request.Timeout = 3000;					
						response = (HttpWebResponse)request.GetResponse();
						response.Close();
						// A normal response marks column 0 with the success string. invoke_func
						// waits until the delegate has run, so the shared loop variable i still
						// holds this row's index when it runs. Row i of the first table and row i
						// of the grid are the same row only while the grid shows the table in its
						// own order.
						invoke_func(delegate { dataSet1.Tables[0].Rows[i][0] = "（´・ω・）ｽ"; });
					}
					catch (WebException we)
					{
						// ProtocolError means the server answered with an error status. That
						// response is closed and the row gets "*".
						if (we.Status == System.Net.WebExceptionStatus.ProtocolError)
						{
							HttpWebResponse res = (HttpWebResponse)we.Response;
							res.Close();
							invoke_func(delegate { dataSet1.Tables[0].Rows[i][0] = "*"; });
						}
						else
						{
							// Any other failure, such as a timeout or a failed connection, marks
							// the row with "-".
							invoke_func(delegate { dataSet1.Tables[0].Rows[i][0] = "-"; });
						}
					}
					// A short pause between requests.
					Thread.Sleep(10);
				}
			}
			// Reached both when the last row is done and after a stop, so the caption, colour,
			// label and import menu always end in the idle state.
			invoke_func(delegate
			{
				button2.BackColor=System.Drawing.SystemColors.Control;
				button2.Text = "生存確認";
				label4.Text = "";
				this.menuItem2.Enabled = true;
			});
		}

		// alive_func and list_import_func run on worker threads. They change the controls and the
		// table bound to dataGrid1 through this, which waits while the form's thread makes the
		// change. Once the window has closed there is nothing left to change: a change asked for
		// then, or still waiting then, is dropped, and the worker goes on.
		private void invoke_func(MethodInvoker func)
		{
			IAsyncResult result;
			try
			{
				result = this.BeginInvoke(func);
			}
			catch (InvalidOperationException)
			{
				return;
			}
			// Waits in 100 ms steps so that a form disposed while the call is queued ends the wait
			// instead of blocking the worker.
			while (!result.AsyncWaitHandle.WaitOne(100, false))
			{
				if (this.IsDisposed)
				{
					return;
				}
			}
			// EndInvoke passes on any exception the delegate threw, so a failing change surfaces
			// on the worker thread.
			this.EndInvoke(result);
		}

		// 削除
		private void button3_Click(object sender, System.EventArgs e)
		{
			// Removes the current row of dataGrid2 by rewriting watchlist.txt from all other rows
			// and reloading it.
			DataGridCell cell = this.dataGrid2.CurrentCell;
			int RowNum = cell.RowNumber;
			int cnt = dataGrid2.BindingContext[dataGrid2.DataSource,dataGrid2.DataMember].Count;
			string Reading_data="";
			string Reading_data1="";
			string Reading_data2="";
			for( int i = 0; i < cnt; i++ )
			{
				Reading_data = dataGrid2[i,0].ToString();
				Reading_data1 = dataGrid2[i,1].ToString();
				// The check cell gives "True" when set. Anything else, including an empty cell, is
				// written as false.
				if (Reading_data == "True")
				{
					Reading_data = "true";
				}
				else
				{
					Reading_data = "false";
				}
				// The first row kept starts the text without a leading line break. If the selected
				// row is 0, row 1 starts it, because row 0 falls through every branch. Example:
				// rows A, B, C with row 1 selected give A then C.
				if (Reading_data2 == "" && RowNum != 0)
				{
					Reading_data2 = "<watchTable><check>" + Reading_data + "</check><url>" + Reading_data1 + "</url></watchTable>";
				}
				else if (Reading_data2 == "" && RowNum == 0 && i != 0)
				{
					Reading_data2 = "<watchTable><check>" + Reading_data + "</check><url>" + Reading_data1 + "</url></watchTable>";
				}
				else if (i != RowNum)
				{
					Reading_data2 = Reading_data2 + '\r' + '\n' + "<watchTable><check>" + Reading_data + "</check><url>" + Reading_data1 + "</url></watchTable>";
				}
			}
			Reading_data2 = "<NewDataTable>" + '\r' + '\n' + Reading_data2 + '\r' + '\n' + "</NewDataTable>";
			// With a single row there is nothing left to keep, so the file becomes just the root
			// tags.
			if (cnt == 1)
			{
				Reading_data2 = "<NewDataTable>" + '\r' + '\n' + "</NewDataTable>";
			}

			// The file is written first and then read back, so dataSet2 and the grid match the
			// stored list.
			StreamWriter srw = new StreamWriter("watchlist.txt",false,Encoding.GetEncoding(932));
			srw.Write(Reading_data2);
			srw.Close();
			dataSet2.Clear();
			FileStream fr = new FileStream("watchlist.txt",FileMode.Open);
			XmlTextReader xr = new XmlTextReader(fr);
			xr.XmlResolver = null;
			dataSet2.ReadXml(xr);
			xr.Close();
		}

		// ヲチモードボタン
		private void button4_Click(object sender, System.EventArgs e)
		{
			// The caption is the mode flag. This branch stops watch mode, and the other branch
			// starts it.
			if (button4.Text == "停止")
			{
				this.timer1.Enabled = false;
				button4.BackColor=System.Drawing.SystemColors.Control;
				button4.Text = "ヲチモード";
				// Each box is reset to the local placeholder image kawaisosu.jpg, which must be in
				// the working directory.
				FileStream fr1 = new FileStream("kawaisosu.jpg",FileMode.Open,FileAccess.Read);
				pictureBox1.Image = Image.FromStream(fr1);
				fr1.Close();
				FileStream fr2 = new FileStream("kawaisosu.jpg",FileMode.Open,FileAccess.Read);
				pictureBox2.Image = Image.FromStream(fr2);
				fr2.Close();
				FileStream fr3 = new FileStream("kawaisosu.jpg",FileMode.Open,FileAccess.Read);
				pictureBox3.Image = Image.FromStream(fr3);
				fr3.Close();
				FileStream fr4 = new FileStream("kawaisosu.jpg",FileMode.Open,FileAccess.Read);
				pictureBox4.Image = Image.FromStream(fr4);
				fr4.Close();
				FileStream fr5 = new FileStream("kawaisosu.jpg",FileMode.Open,FileAccess.Read);
				pictureBox5.Image = Image.FromStream(fr5);
				fr5.Close();
				FileStream fr6 = new FileStream("kawaisosu.jpg",FileMode.Open,FileAccess.Read);
				pictureBox6.Image = Image.FromStream(fr6);
				fr6.Close();
			}
			else
			{
				// The first pass runs on its own thread straight away, and later passes come from
				// timer1_Tick.
				this.timer1.Enabled = true;
				button4.BackColor=System.Drawing.Color.Red;
				button4.Text = "停止";
				Thread thread1 = new Thread( new ThreadStart(button4_func) );
				thread1.Start();
			}
		}
		private void button4_func()
		{
			// Collects the URLs of the first six checked dataGrid2 rows into UrlStrPub and starts
			// one loader per slot.
			int cnt = dataGrid2.BindingContext[dataGrid2.DataSource,dataGrid2.DataMember].Count;
			string Current_data="";
			string Reading_data="";
			int RowNum = 0;

			// Slots are cleared first so a URL from an earlier pass does not stay once fewer rows
			// are checked.
			for (int i = 0; i < 6; i++)
			{
				UrlStrPub[i] = null;
			}
			// i only moves on when a checked row is found, because the i++ and i-- cancel out and
			// the loop's own i++ then advances it. RowNum moves on every time. Rows checked,
			// unchecked, checked give slot 0 = row 0 and slot 1 = row 2, then RowNum reaches cnt
			// and the loop breaks.
			for (int i = 0; i < 6 && cnt > 0; i++)
			{
				Reading_data = dataGrid2[RowNum,0].ToString();
				if (Reading_data == "True")
				{
					Current_data = dataGrid2[RowNum,1].ToString();
					UrlStrPub[i] = Current_data;
					i++;
				}
				i--;
				RowNum++;
				if (RowNum >= cnt)
				{
					break;
				}
			}
			// Six threads download at the same time, each into its own file and picture box, so
			// they never write to the same file.
			Thread thread1 = new Thread( new ThreadStart(button4_Image_Load_func1) );
			thread1.Start();
			Thread thread2 = new Thread( new ThreadStart(button4_Image_Load_func2) );
			thread2.Start();
			Thread thread3 = new Thread( new ThreadStart(button4_Image_Load_func3) );
			thread3.Start();
			Thread thread4 = new Thread( new ThreadStart(button4_Image_Load_func4) );
			thread4.Start();
			Thread thread5 = new Thread( new ThreadStart(button4_Image_Load_func5) );
			thread5.Start();
			Thread thread6 = new Thread( new ThreadStart(button4_Image_Load_func6) );
			thread6.Start();
		}
		/// <summary>
		/// Downloads slot 0 into 1.jpg and shows it in pictureBox1. Any failure, including a null
		/// slot, which makes DownloadFile throw, shows the placeholder instead.
		/// </summary>
		private void button4_Image_Load_func1()
		{
			string Reading_data = this.UrlStrPub[0];
			string fileName = "1.jpg";
			WebClient Client = new WebClient();
			try 
			{
				Client.DownloadFile(Reading_data, fileName);
				FileStream fr1 = new FileStream("1.jpg",FileMode.Open,FileAccess.Read);
				pictureBox1.Image = Image.FromStream(fr1);
				fr1.Close();
			}
			catch 
			{
				FileStream fr1 = new FileStream("kawaisosu.jpg",FileMode.Open,FileAccess.Read);
				pictureBox1.Image = Image.FromStream(fr1);
				fr1.Close();
			}
		}
		/// <summary>
		/// Does the same as button4_Image_Load_func1 for slot 1, 2.jpg and pictureBox2.
		/// </summary>
		private void button4_Image_Load_func2()
		{
			string Reading_data = this.UrlStrPub[1];
			string fileName = "2.jpg";
			WebClient Client = new WebClient();
			try 
			{
				Client.DownloadFile(Reading_data, fileName);
				FileStream fr2 = new FileStream("2.jpg",FileMode.Open,FileAccess.Read);
				pictureBox2.Image = Image.FromStream(fr2);
				fr2.Close();
			}
			catch 
			{
				FileStream fr2 = new FileStream("kawaisosu.jpg",FileMode.Open,FileAccess.Read);
				pictureBox2.Image = Image.FromStream(fr2);
				fr2.Close();
			}
		}
		/// <summary>
		/// Does the same for slot 2, 3.jpg and pictureBox3.
		/// </summary>
		private void button4_Image_Load_func3()
		{
			string Reading_data = this.UrlStrPub[2];
			string fileName = "3.jpg";
			WebClient Client = new WebClient();
			try 
			{
				Client.DownloadFile(Reading_data, fileName);
				FileStream fr3 = new FileStream("3.jpg",FileMode.Open,FileAccess.Read);
				pictureBox3.Image = Image.FromStream(fr3);
				fr3.Close();
			}
			catch 
			{
				FileStream fr3 = new FileStream("kawaisosu.jpg",FileMode.Open,FileAccess.Read);
				pictureBox3.Image = Image.FromStream(fr3);
				fr3.Close();
			}
		}
		/// <summary>
		/// Does the same for slot 3, 4.jpg and pictureBox4.
		/// </summary>
		private void button4_Image_Load_func4()
		{
			string Reading_data = this.UrlStrPub[3];
			string fileName = "4.jpg";
			WebClient Client = new WebClient();
			try 
			{
				Client.DownloadFile(Reading_data, fileName);
				FileStream fr4 = new FileStream("4.jpg",FileMode.Open,FileAccess.Read);
				pictureBox4.Image = Image.FromStream(fr4);
				fr4.Close();
			}
			catch 
			{
				FileStream fr4 = new FileStream("kawaisosu.jpg",FileMode.Open,FileAccess.Read);
				pictureBox4.Image = Image.FromStream(fr4);
				fr4.Close();
			}
		}
		/// <summary>
		/// Does the same for slot 4, 5.jpg and pictureBox5.
		/// </summary>
		private void button4_Image_Load_func5()
		{
			string Reading_data = this.UrlStrPub[4];
			string fileName = "5.jpg";
			WebClient Client = new WebClient();
			try 
			{
				Client.DownloadFile(Reading_data, fileName);
				FileStream fr5 = new FileStream("5.jpg",FileMode.Open,FileAccess.Read);
				pictureBox5.Image = Image.FromStream(fr5);
				fr5.Close();
			}
			catch 
			{
				FileStream fr5 = new FileStream("kawaisosu.jpg",FileMode.Open,FileAccess.Read);
				pictureBox5.Image = Image.FromStream(fr5);
				fr5.Close();
			}
		}
		/// <summary>
		/// Does the same for slot 5, 6.jpg and pictureBox6.
		/// </summary>
		private void button4_Image_Load_func6()
		{
			string Reading_data = this.UrlStrPub[5];
			string fileName = "6.jpg";
			WebClient Client = new WebClient();
			try 
			{
				Client.DownloadFile(Reading_data, fileName);
				FileStream fr6 = new FileStream("6.jpg",FileMode.Open,FileAccess.Read);
				pictureBox6.Image = Image.FromStream(fr6);
				fr6.Close();
			}
			catch 
			{
				FileStream fr6 = new FileStream("kawaisosu.jpg",FileMode.Open,FileAccess.Read);
				pictureBox6.Image = Image.FromStream(fr6);
				fr6.Close();
			}
		}
		private void Form1_Load(object sender, System.EventArgs e)
		{
				// The fifty server entries stay hidden until menuItem27_Click has filled them from
				// the downloaded list.
				svr_menu01.Visible = false;
				svr_menu02.Visible = false;
				svr_menu03.Visible = false;
				svr_menu04.Visible = false;
				svr_menu05.Visible = false;
				svr_menu06.Visible = false;
				svr_menu07.Visible = false;
				svr_menu08.Visible = false;
				svr_menu09.Visible = false;
				svr_menu10.Visible = false;
				svr_menu11.Visible = false;
				svr_menu12.Visible = false;
				svr_menu13.Visible = false;
				svr_menu14.Visible = false;
				svr_menu15.Visible = false;
				svr_menu16.Visible = false;
				svr_menu17.Visible = false;
				svr_menu18.Visible = false;
				svr_menu19.Visible = false;
				svr_menu20.Visible = false;
				svr_menu21.Visible = false;
				svr_menu22.Visible = false;
				svr_menu23.Visible = false;
				svr_menu24.Visible = false;
				svr_menu25.Visible = false;
				svr_menu26.Visible = false;
				svr_menu27.Visible = false;
				svr_menu28.Visible = false;
				svr_menu29.Visible = false;
				svr_menu30.Visible = false;
				svr_menu31.Visible = false;
				svr_menu32.Visible = false;
				svr_menu33.Visible = false;
				svr_menu34.Visible = false;
				svr_menu35.Visible = false;
				svr_menu36.Visible = false;
				svr_menu37.Visible = false;
				svr_menu38.Visible = false;
				svr_menu39.Visible = false;
				svr_menu40.Visible = false;
				svr_menu41.Visible = false;
				svr_menu42.Visible = false;
				svr_menu43.Visible = false;
				svr_menu44.Visible = false;
				svr_menu45.Visible = false;
				svr_menu46.Visible = false;
				svr_menu47.Visible = false;
				svr_menu48.Visible = false;
				svr_menu49.Visible = false;
				svr_menu50.Visible = false;

			// Existence is checked under the startup folder. The other file names in this class
			// are relative and resolve against the working directory.
			string fileName = "watchlist.txt";
			String pathActProcess = System.Windows.Forms.Application.StartupPath;
			fileName = pathActProcess + "\\" + fileName;
			if(File.Exists(fileName))
			{
				dataSet2.Clear();
				FileStream fr = new FileStream("watchlist.txt",FileMode.Open);
				XmlTextReader xr = new XmlTextReader(fr);
				xr.XmlResolver = null;
				dataSet2.ReadXml(xr);
				xr.Close();
			}
			else
			{
				// Creates an empty watch list so that button1_Click has a file to read.
				StreamWriter srw = new StreamWriter("watchlist.txt",false,Encoding.GetEncoding(932));
				srw.Write("");
				srw.Close();
			}
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// Runs button4_func on the form's thread, and each tick starts six new loader threads.
			button4_func();
		}
		private void watchmode_func()
		{
			// Starts loaders for slots 0 and 1 only.
			Thread thread1 = new Thread( new ThreadStart(button4_Image_Load_func1) );
			thread1.Start();
			Thread thread2 = new Thread( new ThreadStart(button4_Image_Load_func2) );
			thread2.Start();
		}

		private void watchmode_func_bac()
		{
			// Downloads slot 1's image from a fixed URL after a request to that URL succeeds. On
			// any failure the placeholder is copied over 1.jpg, so pictureBox1 always gets a file
			// to show.
			string Reading_data = "http://images.example/src/kawaisosu1068.jpg";
			string fileName = "1.jpg";
			WebClient Client = new WebClient();

			HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Reading_data);
			HttpWebResponse response = null;
			
			try
			{										
				response = (HttpWebResponse)request.GetResponse();
				response.Close();
				Client.DownloadFile(Reading_data, fileName);
			}
			catch 
			{
				File.Copy("kawaisosu.jpg","1.jpg",true);
			}
			FileStream fr1 = new FileStream("1.jpg",FileMode.Open,FileAccess.Read);
			pictureBox1.Image = Image.FromStream(fr1);
			fr1.Close();

			// The remaining slots run in order. A failed download copies the placeholder into that
			// slot's file and returns, so that box is not refreshed and the later slots are not
			// tried.
			Reading_data = this.UrlStrPub[1];
			fileName = "2.jpg";
			try 
			{
				Client.DownloadFile(Reading_data, fileName);
			}
			catch 
			{
				File.Copy("kawaisosu.jpg","2.jpg",true);
				return;
			}
			FileStream fr2 = new FileStream("2.jpg",FileMode.Open,FileAccess.Read);
			pictureBox2.Image = Image.FromStream(fr2);
			fr2.Close();

			Reading_data = this.UrlStrPub[2];
			fileName = "3.jpg";
			try 
			{
				Client.DownloadFile(Reading_data, fileName);
			}
			catch 
			{
				File.Copy("kawaisosu.jpg","3.jpg",true);
				return;
			}
			FileStream fr3 = new FileStream("3.jpg",FileMode.Open,FileAccess.Read);
			pictureBox3.Image = Image.FromStream(fr3);
			fr3.Close();

			Reading_data = this.UrlStrPub[3];
			fileName = "4.jpg";
			try 
			{
				Client.DownloadFile(Reading_data, fileName);
			}
			catch 
			{
				File.Copy("kawaisosu.jpg","4.jpg",true);
				return;
			}
			FileStream fr4 = new FileStream("4.jpg",FileMode.Open,FileAccess.Read);
			pictureBox4.Image = Image.FromStream(fr4);
			fr4.Close();

			Reading_data = this.UrlStrPub[4];
			fileName = "5.jpg";
			try 
			{
				Client.DownloadFile(Reading_data, fileName);
			}
			catch 
			{
				File.Copy("kawaisosu.jpg","5.jpg",true);
				return;
			}
			FileStream fr5 = new FileStream("5.jpg",FileMode.Open,FileAccess.Read);
			pictureBox5.Image = Image.FromStream(fr5);
			fr5.Close();

			Reading_data = this.UrlStrPub[5];
			fileName = "6.jpg";
			try 
			{
				Client.DownloadFile(Reading_data, fileName);
			}
			catch 
			{
				File.Copy("kawaisosu.jpg","6.jpg",true);
				return;
			}
			FileStream fr6 = new FileStream("6.jpg",FileMode.Open,FileAccess.Read);
			pictureBox6.Image = Image.FromStream(fr6);
			fr6.Close();
		}

		private void dataGrid2_Navigate(object sender, System.Windows.Forms.NavigateEventArgs ne)
		{
			
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			// Shows the version text in a message box.
			MessageBox.Show("Ver0.20 α4版");	
		}

		private void menuItem5_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			// The dialog gets this form through its form1 field before it is shown, which gives it
			// access to the public members such as UrlStrPub, dataGrid2, dataSet2 and svr_add_txt.
			Form2 formWindow2 = new Form2();
			formWindow2.form1 = this;
			formWindow2.ShowDialog();
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
			formWindow2.Dispose();
		}

		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			// Opens slot 0's URL with the shell's default handler. It does so only for a non-null,
			// well-formed absolute URL that starts with "http", and does nothing otherwise.
			string url = UrlStrPub[0];
			if(url != null && url.StartsWith("http") && Uri.IsWellFormedUriString(url, UriKind.Absolute))
			{
				System.Diagnostics.Process.Start(url);
			}
		}

		private void menuItem12_Click(object sender, System.EventArgs e)
		{
			// Does the same for slot 1.
			string url = UrlStrPub[1];
			if(url != null && url.StartsWith("http") && Uri.IsWellFormedUriString(url, UriKind.Absolute))
			{
				System.Diagnostics.Process.Start(url);
			}
		}

		private void menuItem15_Click(object sender, System.EventArgs e)
		{
			// Does the same for slot 2.
			string url = UrlStrPub[2];
			if(url != null && url.StartsWith("http") && Uri.IsWellFormedUriString(url, UriKind.Absolute))
			{
				System.Diagnostics.Process.Start(url);
			}
		}

		private void menuItem18_Click(object sender, System.EventArgs e)
		{
			// Does the same for slot 3.
			string url = UrlStrPub[3];
			if(url != null && url.StartsWith("http") && Uri.IsWellFormedUriString(url, UriKind.Absolute))
			{
				System.Diagnostics.Process.Start(url);
			}
		}

		private void menuItem21_Click(object sender, System.EventArgs e)
		{
			// Does the same for slot 4.
			string url = UrlStrPub[4];
			if(url != null && url.StartsWith("http") && Uri.IsWellFormedUriString(url, UriKind.Absolute))
			{
				System.Diagnostics.Process.Start(url);
			}
		}

		private void menuItem24_Click(object sender, System.EventArgs e)
		{
			// Does the same for slot 5.
			string url = UrlStrPub[5];
			if(url != null && url.StartsWith("http") && Uri.IsWellFormedUriString(url, UriKind.Absolute))
			{
				System.Diagnostics.Process.Start(url);
			}
		}

		private void menuItem11_Click(object sender, System.EventArgs e)
		{
			// Checks slot 0's URL the same way, but passes it as the argument of the named
			// executable instead of the default handler.
			string url = UrlStrPub[0];
			if(url != null && url.StartsWith("http") && Uri.IsWellFormedUriString(url, UriKind.Absolute))
			{
				System.Diagnostics.Process.Start("iexplore.exe",url);

			}
		}

		private void menuItem13_Click(object sender, System.EventArgs e)
		{
			// Does the same for slot 1.
			string url = UrlStrPub[1];
			if(url != null && url.StartsWith("http") && Uri.IsWellFormedUriString(url, UriKind.Absolute))
			{
				System.Diagnostics.Process.Start("iexplore.exe",url);

			}
		}

		private void menuItem16_Click(object sender, System.EventArgs e)
		{
			// Does the same for slot 2.
			string url = UrlStrPub[2];
			if(url != null && url.StartsWith("http") && Uri.IsWellFormedUriString(url, UriKind.Absolute))
			{
				System.Diagnostics.Process.Start("iexplore.exe",url);
			}
		}

		private void menuItem19_Click(object sender, System.EventArgs e)
		{
			// Does the same for slot 3.
			string url = UrlStrPub[3];
			if(url != null && url.StartsWith("http") && Uri.IsWellFormedUriString(url, UriKind.Absolute))
			{
				System.Diagnostics.Process.Start("iexplore.exe",url);
			}
		}

		private void menuItem22_Click(object sender, System.EventArgs e)
		{
			// Does the same for slot 4.
			string url = UrlStrPub[4];
			if(url != null && url.StartsWith("http") && Uri.IsWellFormedUriString(url, UriKind.Absolute))
			{
				System.Diagnostics.Process.Start("iexplore.exe",url);
			}
		}

		private void menuItem25_Click(object sender, System.EventArgs e)
		{
			// Does the same for slot 5.
			string url = UrlStrPub[5];
			if(url != null && url.StartsWith("http") && Uri.IsWellFormedUriString(url, UriKind.Absolute))
			{
				System.Diagnostics.Process.Start("iexplore.exe",url);
			}
		}

		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			// Copies the downloaded 1.jpg from the startup folder to a file the user picks,
			// overwriting it if it exists. The full source path is shown first, and nothing
			// happens after that if the file is missing.
			string fileName = "1.jpg";
			string saveName = "";
			string pathActProcess = System.Windows.Forms.Application.StartupPath;
			fileName = pathActProcess + "\\" + fileName;
			MessageBox.Show(fileName);
			if(File.Exists(fileName))
			{
				this.saveFileDialog1.Title = "保存先のファイルを選択してください";
				this.saveFileDialog1.Filter = "JPEGファイル(*.jpg;*.jpeg)|*.jpg;*.jpeg";
				if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					saveName=saveFileDialog1.FileName;
					File.Copy(fileName,saveName,true);
				}
			}
		}

		private void menuItem14_Click(object sender, System.EventArgs e)
		{
			// Does the same for 2.jpg.
			string fileName = "2.jpg";
			string saveName = "";
			string pathActProcess = System.Windows.Forms.Application.StartupPath;
			fileName = pathActProcess + "\\" + fileName;
			MessageBox.Show(fileName);
			if(File.Exists(fileName))
			{
				this.saveFileDialog1.Title = "保存先のファイルを選択してください";
				this.saveFileDialog1.Filter = "JPEGファイル(*.jpg;*.jpeg)|*.jpg;*.jpeg";
				if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					saveName=saveFileDialog1.FileName;
					File.Copy(fileName,saveName,true);
				}
			}
		}

		private void menuItem17_Click(object sender, System.EventArgs e)
		{
			// Does the same for 3.jpg.
			string fileName = "3.jpg";
			string saveName = "";
			string pathActProcess = System.Windows.Forms.Application.StartupPath;
			fileName = pathActProcess + "\\" + fileName;
			MessageBox.Show(fileName);
			if(File.Exists(fileName))
			{
				this.saveFileDialog1.Title = "保存先のファイルを選択してください";
				this.saveFileDialog1.Filter = "JPEGファイル(*.jpg;*.jpeg)|*.jpg;*.jpeg";
				if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					saveName=saveFileDialog1.FileName;
					File.Copy(fileName,saveName,true);
				}
			}
		}

		private void menuItem20_Click(object sender, System.EventArgs e)
		{
			// Does the same for 4.jpg.
			string fileName = "4.jpg";
			string saveName = "";
			string pathActProcess = System.Windows.Forms.Application.StartupPath;
			fileName = pathActProcess + "\\" + fileName;
			MessageBox.Show(fileName);
			if(File.Exists(fileName))
			{
				this.saveFileDialog1.Title = "保存先のファイルを選択してください";
				this.saveFileDialog1.Filter = "JPEGファイル(*.jpg;*.jpeg)|*.jpg;*.jpeg";
				if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					saveName=saveFileDialog1.FileName;
					File.Copy(fileName,saveName,true);
				}
			}
		}

		private void menuItem23_Click(object sender, System.EventArgs e)
		{
			// Does the same for 5.jpg.
			string fileName = "5.jpg";
			string saveName = "";
			string pathActProcess = System.Windows.Forms.Application.StartupPath;
			fileName = pathActProcess + "\\" + fileName;
			MessageBox.Show(fileName);
			if(File.Exists(fileName))
			{
				this.saveFileDialog1.Title = "保存先のファイルを選択してください";
				this.saveFileDialog1.Filter = "JPEGファイル(*.jpg;*.jpeg)|*.jpg;*.jpeg";
				if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					saveName=saveFileDialog1.FileName;
					File.Copy(fileName,saveName,true);
				}
			}
		}

		private void menuItem26_Click(object sender, System.EventArgs e)
		{
			// Does the same for 6.jpg.
			string fileName = "6.jpg";
			string saveName = "";
			string pathActProcess = System.Windows.Forms.Application.StartupPath;
			fileName = pathActProcess + "\\" + fileName;
			MessageBox.Show(fileName);
			if(File.Exists(fileName))
			{
				this.saveFileDialog1.Title = "保存先のファイルを選択してください";
				this.saveFileDialog1.Filter = "JPEGファイル(*.jpg;*.jpeg)|*.jpg;*.jpeg";
				if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					saveName=saveFileDialog1.FileName;
					File.Copy(fileName,saveName,true);
				}
			}
		}

		private void timer2_Tick(object sender, System.EventArgs e)
		{
			// The label is changed before loading, so later ticks no longer match and data.txt is
			// loaded once per import.
			if(label4.Text=="データロード中")
			{
				label4.Text="データロード中...";
				data_load_func();
				timer2.Enabled=false;
			}
		}

		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Saves dataGrid2 to watchlist.txt on close, so check marks changed in the grid are
			// kept for the next start.
			int cnt = dataGrid2.BindingContext[dataGrid2.DataSource,dataGrid2.DataMember].Count;
			string Reading_data="";
			string Reading_data1="";
			string Reading_data2="";
			for( int i = 0; i < cnt; i++ )
			{
				Reading_data = dataGrid2[i,0].ToString();
				Reading_data1 = dataGrid2[i,1].ToString();
				if (Reading_data == "True")
				{
					Reading_data = "true";
				}
				else
				{
					Reading_data = "false";
				}
				// The first row starts the text and every later row is added after a line break.
				if (i == 0)
				{
					Reading_data2 = "<watchTable><check>" + Reading_data + "</check><url>" + Reading_data1 + "</url></watchTable>";
				}
				else
				{
					Reading_data2 = Reading_data2 + '\r' + '\n' + "<watchTable><check>" + Reading_data + "</check><url>" + Reading_data1 + "</url></watchTable>";
				}
			}
			// An empty grid gives the root tags with a blank line between them, which reads back
			// as an empty list.
			Reading_data2 = "<NewDataTable>" + '\r' + '\n' + Reading_data2 + '\r' + '\n' + "</NewDataTable>";
			StreamWriter srw = new StreamWriter("watchlist.txt",false,Encoding.GetEncoding(932));
			srw.Write(Reading_data2);
			srw.Close();
		}

		private void timer3_Tick(object sender, System.EventArgs e)
		{
			// Does the same save as Form1_Closing on every tick, so at most one interval of grid
			// edits is lost if the process ends without closing the form.
			int cnt = dataGrid2.BindingContext[dataGrid2.DataSource,dataGrid2.DataMember].Count;
			string Reading_data="";
			string Reading_data1="";
			string Reading_data2="";
			for( int i = 0; i < cnt; i++ )
			{
				Reading_data = dataGrid2[i,0].ToString();
				Reading_data1 = dataGrid2[i,1].ToString();
				if (Reading_data == "True")
				{
					Reading_data = "true";
				}
				else
				{
					Reading_data = "false";
				}
				if (i == 0)
				{
					Reading_data2 = "<watchTable><check>" + Reading_data + "</check><url>" + Reading_data1 + "</url></watchTable>";
				}
				else
				{
					Reading_data2 = Reading_data2 + '\r' + '\n' + "<watchTable><check>" + Reading_data + "</check><url>" + Reading_data1 + "</url></watchTable>";
				}
			}
			Reading_data2 = "<NewDataTable>" + '\r' + '\n' + Reading_data2 + '\r' + '\n' + "</NewDataTable>";
			StreamWriter srw = new StreamWriter("watchlist.txt",false,Encoding.GetEncoding(932));
			srw.Write(Reading_data2);
			srw.Close();
		}

		private void menuItem1_Click(object sender, System.EventArgs e)
		{
		
		}

		private void menuItem27_Click(object sender, System.EventArgs e)
		{
			string Reading_Data_File;
			Reading_Data_File = "http://serverlist.example/klist/svlist.txt";
			// Saved in the working directory as svlist.txt, overwriting any earlier copy.
			string fileName = Reading_Data_File.Substring(Reading_Data_File.LastIndexOf("/") + 1);

			WebClient Client = new WebClient();
			try 
			{
				Client.DownloadFile(Reading_Data_File, fileName);
			}
			catch 
			{
				MessageBox.Show("取得できませんでした", "取得失敗");
				return ;
			}
			// The server list is read as code page 932 text, one server per line.
			StreamReader Import_sr = new StreamReader(fileName,Encoding.GetEncoding(932));
			string Import_line;
			string[] SubTitle = new string[50];
			int i = 0;
			// The menu has 50 entries; later lines are not read.
			while(Import_sr.Peek()>-1 && i < 50)
			{
				Import_line = Import_sr.ReadLine();
				SubTitle[i] = Import_line;
				i++;
			}
			Import_sr.Close();
			// Line n of the list becomes the text of entry n+1. With a shorter list, the slots
			// past its end stay null and are assigned as they are.
			svr_menu01.Text = SubTitle[0];
			svr_menu02.Text = SubTitle[1];
			svr_menu03.Text = SubTitle[2];
			svr_menu04.Text = SubTitle[3];
			svr_menu05.Text = SubTitle[4];
			svr_menu06.Text = SubTitle[5];
			svr_menu07.Text = SubTitle[6];
			svr_menu08.Text = SubTitle[7];
			svr_menu09.Text = SubTitle[8];
			svr_menu10.Text = SubTitle[9];
			svr_menu11.Text = SubTitle[10];
			svr_menu12.Text = SubTitle[11];
			svr_menu13.Text = SubTitle[12];
			svr_menu14.Text = SubTitle[13];
			svr_menu15.Text = SubTitle[14];
			svr_menu16.Text = SubTitle[15];
			svr_menu17.Text = SubTitle[16];
			svr_menu18.Text = SubTitle[17];
			svr_menu19.Text = SubTitle[18];
			svr_menu20.Text = SubTitle[19];
			svr_menu21.Text = SubTitle[20];
			svr_menu22.Text = SubTitle[21];
			svr_menu23.Text = SubTitle[22];
			svr_menu24.Text = SubTitle[23];
			svr_menu25.Text = SubTitle[24];
			svr_menu26.Text = SubTitle[25];
			svr_menu27.Text = SubTitle[26];
			svr_menu28.Text = SubTitle[27];
			svr_menu29.Text = SubTitle[28];
			svr_menu30.Text = SubTitle[29];
			svr_menu31.Text = SubTitle[30];
			svr_menu32.Text = SubTitle[31];
			svr_menu33.Text = SubTitle[32];
			svr_menu34.Text = SubTitle[33];
			svr_menu35.Text = SubTitle[34];
			svr_menu36.Text = SubTitle[35];
			svr_menu37.Text = SubTitle[36];
			svr_menu38.Text = SubTitle[37];
			svr_menu39.Text = SubTitle[38];
			svr_menu40.Text = SubTitle[39];
			svr_menu41.Text = SubTitle[40];
			svr_menu42.Text = SubTitle[41];
			svr_menu43.Text = SubTitle[42];
			svr_menu44.Text = SubTitle[43];
			svr_menu45.Text = SubTitle[44];
			svr_menu46.Text = SubTitle[45];
			svr_menu47.Text = SubTitle[46];
			svr_menu48.Text = SubTitle[47];
			svr_menu49.Text = SubTitle[48];
			svr_menu50.Text = SubTitle[49];
				// All fifty entries are shown however many lines the list had.
				svr_menu01.Visible = true;
				svr_menu02.Visible = true;
				svr_menu03.Visible = true;
				svr_menu04.Visible = true;
				svr_menu05.Visible = true;
				svr_menu06.Visible = true;
				svr_menu07.Visible = true;
				svr_menu08.Visible = true;
				svr_menu09.Visible = true;
				svr_menu10.Visible = true;
				svr_menu11.Visible = true;
				svr_menu12.Visible = true;
				svr_menu13.Visible = true;
				svr_menu14.Visible = true;
				svr_menu15.Visible = true;
				svr_menu16.Visible = true;
				svr_menu17.Visible = true;
				svr_menu18.Visible = true;
				svr_menu19.Visible = true;
				svr_menu20.Visible = true;
				svr_menu21.Visible = true;
				svr_menu22.Visible = true;
				svr_menu23.Visible = true;
				svr_menu24.Visible = true;
				svr_menu25.Visible = true;
				svr_menu26.Visible = true;
				svr_menu27.Visible = true;
				svr_menu28.Visible = true;
				svr_menu29.Visible = true;
				svr_menu30.Visible = true;
				svr_menu31.Visible = true;
				svr_menu32.Visible = true;
				svr_menu33.Visible = true;
				svr_menu34.Visible = true;
				svr_menu35.Visible = true;
				svr_menu36.Visible = true;
				svr_menu37.Visible = true;
				svr_menu38.Visible = true;
				svr_menu39.Visible = true;
				svr_menu40.Visible = true;
				svr_menu41.Visible = true;
				svr_menu42.Visible = true;
				svr_menu43.Visible = true;
				svr_menu44.Visible = true;
				svr_menu45.Visible = true;
				svr_menu46.Visible = true;
				svr_menu47.Visible = true;
				svr_menu48.Visible = true;
				svr_menu49.Visible = true;
				svr_menu50.Visible = true;
		}

		private void svr_menu01_Click(object sender, System.EventArgs e)
		{
			// Makes this entry's text the host for the next import and leaves only this entry
			// checked.
			svr_add_txt = svr_menu01.Text;
			chk_cls();
			svr_menu01.Checked = true;
		}

		private void svr_menu02_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu02.Text;
			chk_cls();
			svr_menu02.Checked = true;
		}

		private void svr_menu03_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu03.Text;
			chk_cls();
			svr_menu03.Checked = true;
		}

		private void svr_menu04_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu04.Text;
			chk_cls();
			svr_menu04.Checked = true;
		}

		private void svr_menu05_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu05.Text;
			chk_cls();
			svr_menu05.Checked = true;
		}

		private void svr_menu06_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu06.Text;
			chk_cls();
			svr_menu06.Checked = true;
		}

		private void svr_menu07_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu07.Text;
			chk_cls();
			svr_menu07.Checked = true;
		}

		private void svr_menu08_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu08.Text;
			chk_cls();
			svr_menu08.Checked = true;
		}

		private void svr_menu09_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu09.Text;
			chk_cls();
			svr_menu09.Checked = true;
		}

		private void svr_menu10_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu10.Text;
			chk_cls();
			svr_menu10.Checked = true;
		}

		private void svr_menu11_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu11.Text;
			chk_cls();
			svr_menu11.Checked = true;
		}

		private void svr_menu12_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu12.Text;
			chk_cls();
			svr_menu12.Checked = true;
		}

		private void svr_menu13_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu13.Text;
			chk_cls();
			svr_menu13.Checked = true;
		}

		private void svr_menu14_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu14.Text;
			chk_cls();
			svr_menu14.Checked = true;
		}

		private void svr_menu15_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu15.Text;
			chk_cls();
			svr_menu15.Checked = true;
		}

		private void svr_menu16_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu16.Text;
			chk_cls();
			svr_menu16.Checked = true;
		}

		private void svr_menu17_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu17.Text;
			chk_cls();
			svr_menu17.Checked = true;
		}

		private void svr_menu18_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu18.Text;
			chk_cls();
			svr_menu18.Checked = true;
		}

		private void svr_menu19_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu19.Text;
			chk_cls();
			svr_menu19.Checked = true;
		}

		private void svr_menu20_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu20.Text;
			chk_cls();
			svr_menu20.Checked = true;
		}

		private void svr_menu21_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu21.Text;
			chk_cls();
			svr_menu21.Checked = true;
		}

		private void svr_menu22_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu22.Text;
			chk_cls();
			svr_menu22.Checked = true;
		}

		private void svr_menu23_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu23.Text;
			chk_cls();
			svr_menu23.Checked = true;
		}

		private void svr_menu24_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu24.Text;
			chk_cls();
			svr_menu24.Checked = true;
		}

		private void svr_menu25_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu25.Text;
			chk_cls();
			svr_menu25.Checked = true;
		}

		private void svr_menu26_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu26.Text;
			chk_cls();
			svr_menu26.Checked = true;
		}

		private void svr_menu27_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu27.Text;
			chk_cls();
			svr_menu27.Checked = true;
		}

		private void svr_menu28_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu28.Text;
			chk_cls();
			svr_menu28.Checked = true;
		}

		private void svr_menu29_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu29.Text;
			chk_cls();
			svr_menu29.Checked = true;
		}

		private void svr_menu30_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu30.Text;
			chk_cls();
			svr_menu30.Checked = true;
		}

		private void svr_menu31_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu31.Text;
			chk_cls();
			svr_menu31.Checked = true;
		}

		private void svr_menu32_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu32.Text;
			chk_cls();
			svr_menu32.Checked = true;
		}

		private void svr_menu33_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu33.Text;
			chk_cls();
			svr_menu33.Checked = true;
		}

		private void svr_menu34_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu34.Text;
			chk_cls();
			svr_menu34.Checked = true;
		}

		private void svr_menu35_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu35.Text;
			chk_cls();
			svr_menu35.Checked = true;
		}

		private void svr_menu36_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu36.Text;
			chk_cls();
			svr_menu36.Checked = true;
		}

		private void svr_menu37_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu37.Text;
			chk_cls();
			svr_menu37.Checked = true;
		}

		private void svr_menu38_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu38.Text;
			chk_cls();
			svr_menu38.Checked = true;
		}

		private void svr_menu39_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu39.Text;
			chk_cls();
			svr_menu39.Checked = true;
		}

		private void svr_menu40_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu40.Text;
			chk_cls();
			svr_menu40.Checked = true;
		}

		private void svr_menu41_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu41.Text;
			chk_cls();
			svr_menu41.Checked = true;
		}

		private void svr_menu42_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu42.Text;
			chk_cls();
			svr_menu42.Checked = true;
		}

		private void svr_menu43_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu43.Text;
			chk_cls();
			svr_menu43.Checked = true;
		}

		private void svr_menu44_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu44.Text;
			chk_cls();
			svr_menu44.Checked = true;
		}

		private void svr_menu45_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu45.Text;
			chk_cls();
			svr_menu45.Checked = true;
		}

		private void svr_menu46_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu46.Text;
			chk_cls();
			svr_menu46.Checked = true;
		}

		private void svr_menu47_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu47.Text;
			chk_cls();
			svr_menu47.Checked = true;
		}

		private void svr_menu48_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu48.Text;
			chk_cls();
			svr_menu48.Checked = true;
		}

		private void svr_menu49_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu49.Text;
			chk_cls();
			svr_menu49.Checked = true;
		}

		private void svr_menu50_Click(object sender, System.EventArgs e)
		{
			svr_add_txt = svr_menu50.Text;
			chk_cls();
			svr_menu50.Checked = true;
		}

		private void svr_menu00_Click(object sender, System.EventArgs e)
		{
			// Does the same with the entry that Form1_Load and menuItem27_Click leave untouched.
			svr_add_txt = svr_menu00.Text;
			chk_cls();
			svr_menu00.Checked = true;
		}
		/// <summary>
		/// Removes the check mark from all 51 server entries, 00 to 50, so the handler that calls
		/// it can mark exactly one.
		/// </summary>
		private void chk_cls()
		{
			svr_menu00.Checked = false;
			svr_menu01.Checked = false;
			svr_menu02.Checked = false;
			svr_menu03.Checked = false;
			svr_menu04.Checked = false;
			svr_menu05.Checked = false;
			svr_menu06.Checked = false;
			svr_menu07.Checked = false;
			svr_menu08.Checked = false;
			svr_menu09.Checked = false;
			svr_menu10.Checked = false;
			svr_menu11.Checked = false;
			svr_menu12.Checked = false;
			svr_menu13.Checked = false;
			svr_menu14.Checked = false;
			svr_menu15.Checked = false;
			svr_menu16.Checked = false;
			svr_menu17.Checked = false;
			svr_menu18.Checked = false;
			svr_menu19.Checked = false;
			svr_menu20.Checked = false;
			svr_menu21.Checked = false;
			svr_menu22.Checked = false;
			svr_menu23.Checked = false;
			svr_menu24.Checked = false;
			svr_menu25.Checked = false;
			svr_menu26.Checked = false;
			svr_menu27.Checked = false;
			svr_menu28.Checked = false;
			svr_menu29.Checked = false;
			svr_menu30.Checked = false;
			svr_menu31.Checked = false;
			svr_menu32.Checked = false;
			svr_menu33.Checked = false;
			svr_menu34.Checked = false;
			svr_menu35.Checked = false;
			svr_menu36.Checked = false;
			svr_menu37.Checked = false;
			svr_menu38.Checked = false;
			svr_menu39.Checked = false;
			svr_menu40.Checked = false;
			svr_menu41.Checked = false;
			svr_menu42.Checked = false;
			svr_menu43.Checked = false;
			svr_menu44.Checked = false;
			svr_menu45.Checked = false;
			svr_menu46.Checked = false;
			svr_menu47.Checked = false;
			svr_menu48.Checked = false;
			svr_menu49.Checked = false;
			svr_menu50.Checked = false;
		}
	}
}
