using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace misaren.Tests
{
	/// <summary>
	/// One message loop for the whole run: forms are made and clicked on it, as Main's loop does,
	/// while the tests wait on their own thread.
	/// </summary>
	static class Ui
	{
		static Control invoker;

		static Ui()
		{
			// The loop's thread may not touch this class's fields before this constructor ends.
			ManualResetEvent ready = new ManualResetEvent(false);
			Control control = null;
			Thread thread = new Thread(delegate()
			{
				control = new Control();
				IntPtr handle = control.Handle;
				ready.Set();
				Application.Run();
			});
			thread.SetApartmentState(ApartmentState.STA);
			thread.IsBackground = true;
			thread.Start();
			ready.WaitOne();
			invoker = control;
			// The program reads and writes its files in its working directory, its own folder.
			Environment.CurrentDirectory = Application.StartupPath;
		}

		public static T Run<T>(Func<T> func)
		{
			return (T)invoker.Invoke(func);
		}

		public static void Run(Action action)
		{
			invoker.Invoke(action);
		}

		public static void Post(Action action)
		{
			invoker.BeginInvoke(action);
		}

		/// <summary>Waits, with the loop running, until the condition holds on the UI thread.</summary>
		public static void Until(Func<bool> condition, int seconds = 15)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!Run(condition))
			{
				Assert.True(DateTime.Now < end, "timed out");
				Thread.Sleep(50);
			}
		}

		/// <summary>
		/// Starts Form1 as Main does, in a working directory holding only the placeholder and the
		/// watch list given (none: no watchlist.txt).
		/// </summary>
		public static Form1 Start(params string[] watchRows)
		{
			foreach (string name in new string[] { "watchlist.txt", "data.txt", "Alrelin20050526.txt", "svlist.txt", "1.jpg", "2.jpg", "3.jpg", "4.jpg", "5.jpg", "6.jpg" })
			{
				File.Delete(name);
			}
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kawaisosu.jpg"), "kawaisosu.jpg", true);
			if (watchRows.Length > 0)
			{
				File.WriteAllText("watchlist.txt", List(watchRows));
			}
			return Restart();
		}

		/// <summary>Starts Form1 again on the files that are there.</summary>
		public static Form1 Restart()
		{
			return Run(delegate() { Form1 form = new Form1(); form.Show(); return form; });
		}

		/// <summary>watchlist.txt as the program writes it for these rows.</summary>
		public static string List(params string[] rows)
		{
			return "<NewDataTable>\r\n" + string.Join("\r\n", rows) + "\r\n</NewDataTable>";
		}

		public static string Row(bool check, string url)
		{
			return "<watchTable><check>" + (check ? "true" : "false") + "</check><url>" + url + "</url></watchTable>";
		}

		/// <summary>Clicks a button or menu item of the form, as the user does.</summary>
		public static void Click(Form owner, string name)
		{
			Run(delegate() { Click(Get<object>(owner, name)); });
		}

		/// <summary>Clicks it later, for an item that opens a modal window.</summary>
		public static void ClickModal(Form owner, string name)
		{
			object item = Run(delegate() { return Get<object>(owner, name); });
			Post(delegate() { Click(item); });
		}

		static void Click(object item)
		{
			if (item is Button)
			{
				((Button)item).PerformClick();
			}
			else
			{
				((MenuItem)item).PerformClick();
			}
		}

		/// <summary>Fires one of the form's timers now, as its interval ending does.</summary>
		public static void Tick(Form owner, string name)
		{
			Run(delegate() { typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<System.Windows.Forms.Timer>(owner, name), new object[] { EventArgs.Empty }); });
		}

		/// <summary>Waits for an open window of this title, or of this type, and hands it back.</summary>
		public static Form Window(string titleOrType)
		{
			Form found = null;
			Until(delegate()
			{
				foreach (Form form in Application.OpenForms)
				{
					if (form.Text == titleOrType || form.GetType().FullName.EndsWith(titleOrType))
					{
						found = form;
					}
				}
				return found != null;
			});
			return found;
		}

		/// <summary>Presses a window's button of this caption, on the window's own thread.</summary>
		public static void Press(Form window, string caption)
		{
			window.Invoke((Action)delegate()
			{
				foreach (Control control in window.Controls)
				{
					if (control is Button && control.Text == caption)
					{
						((Button)control).PerformClick();
						return;
					}
				}
			});
		}

		public static T Get<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
		}
	}
}
