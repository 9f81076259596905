/*
 * Shows the main window with a single Settings button; each click opens a new settings page that
 * is handed the same MyData and this form, so choices survive reopening.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Farmer
{
	public class Form1 : Form
	{
		private System.ComponentModel.IContainer components;
		private Button button1;
		_MyData.MyData data;

		public Form1()
		{
			InitializeComponent();
			// Each Form1 creates one MyData, after its controls exist.
			this.data = new _MyData.MyData();
		}

		/// <summary>
		/// Every opening of the settings page shares this form's data.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			new Setting3(this.data, this).Show();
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
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.button1.Location = new Point(15, 16);
			this.button1.Name = "button1";
			this.button1.Size = new Size(110, 36);
			this.button1.TabIndex = 0;
			this.button1.Text = "Settings";
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.ClientSize = new Size(320, 240);
			this.Controls.Add(this.button1);
			this.Name = "Form1";
			this.Text = "Farmer";
			this.ResumeLayout(false);
		}

	}//end of class Form1
}
