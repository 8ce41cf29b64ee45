using System;
using System.Windows.Forms;

namespace misaren
{
	/// <summary>
	/// Form2: the user types a URL here and it is added, checked, to Form1's watch list.
	/// </summary>
	public partial class Form2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button button1;
		/// <summary>
		/// The main form. menuItem8_Click sets it before the dialog is shown.
		/// </summary>
		public Form1 form1;

		public Form2()
		{
			//
			// Windows フォーム デザイナ サポートに必須です。
			//
			InitializeComponent();
		}

		// OK ボタン
		private void button1_Click(object sender, System.EventArgs e)
		{
			// An empty box adds nothing. The grid shows the new row at once, and timer3_Tick and
			// Form1_Closing write it to watchlist.txt with the other rows.
			if (textBox1.Text != "")
			{
				form1.dataSet2.Tables["watchTable"].Rows.Add(new object[] { true, textBox1.Text });
			}
			this.Close();
		}
	}
}
