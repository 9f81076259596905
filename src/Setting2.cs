/*
 * Shows a borderless test-mode page whose checkbox mirrors the shared MyData's test flag: the
 * constructor loads the flag into the box, each state change writes it back, and Back closes the
 * page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Farmer
{
	public class Setting2 : Form
	{
		private System.ComponentModel.IContainer components;
		private Button button1;
		private Label label1;
		private CheckBox checkBox1;
		private Panel panel1;
		_MyData.MyData data;
		Form1 f1;

		/// <summary>
		/// myData must be a MyData and form1 a Form1, as for Setting3, whose page stays open beneath
		/// this one and repaints in the test mode's colour when this one closes.
		/// </summary>
		public Setting2(Object myData, Object form1)
		{
			InitializeComponent();
			// These casts throw if the caller passes other types.
			this.data = (_MyData.MyData)myData;
			this.f1 = (Form1)form1;
			// This must run after data is assigned, because changing Checked raises
			// CheckStateChanged, whose handler writes to data.
			checkBox1.Checked = data.getTestMode();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void checkBox1_CheckStateChanged(object sender, EventArgs e)
		{
			if (checkBox1.Checked)
			{
				data.setTestMode();
			}
			else
			{
				data.clearTestMode();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.button1 = new Button();
			this.label1 = new Label();
			this.checkBox1 = new CheckBox();
			this.panel1 = new Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.button1.Location = new Point(195, 16);
			this.button1.Name = "button1";
			this.button1.Size = new Size(78, 36);
			this.button1.TabIndex = 0;
			this.button1.Text = "Back";
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// label1
			// 
			this.label1.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.label1.Location = new Point(4, 2);
			this.label1.Name = "label1";
			this.label1.Size = new Size(214, 20);
			this.label1.Text = "Test mode";
			// 
			// checkBox1
			// 
			this.checkBox1.Location = new Point(223, 3);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new Size(37, 20);
			this.checkBox1.TabIndex = 1;
			this.checkBox1.CheckStateChanged += new EventHandler(this.checkBox1_CheckStateChanged);
			// 
			// panel1
			// 
			this.panel1.BackColor = SystemColors.ControlLight;
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.checkBox1);
			this.panel1.Location = new Point(15, 92);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(296, 29);
			// 
			// Setting2
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.ClientSize = new Size(320, 240);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Setting2";
			this.Text = "Setting2";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}//end of class Setting2
}
