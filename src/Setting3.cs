/*
 * A settings screen that loads three flags from a shared data object into two radio-button pairs
 * and a checkbox, and writes each user change back through the matching set or clear call. The
 * two-argument constructor fills the controls. Next opens Setting2 with the same data and Form1
 * objects, and Back closes this form. Paint picks the background colour from the test-mode flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Farmer
{
	public class Setting3 : Form
	{
		private System.ComponentModel.IContainer components;
		private Button button1;
		private Button button2;
		private Label label1;
		private Panel panel1;
		private Label label5;
		private RadioButton radioButton2;
		private RadioButton radioButton1;
		private Label label2;
		private Label label6;
		private Panel panel2;
		private Label label7;
		private Label label10;
		private Label label9;
		private RadioButton radioButton4;
		private RadioButton radioButton3;
		private Label label11;
		private Label label12;
		private CheckBox checkBox2;
		private Label label18;
		private Panel panel4;
		_MyData.MyData data;
		Form1 f1;

		public Setting3()
		{
			InitializeComponent();
		}
		/// <summary>
		/// myData must be a MyData and form1 a Form1, or the casts throw. Only this constructor sets
		/// data, which every handler and Paint depend on.
		/// </summary>
		public Setting3(Object myData, Object form1)
		{
			InitializeComponent();
			this.data = (_MyData.MyData)myData;
			this.f1 = (Form1)form1;
			// InitializeComponent has already wired the change handlers, so each Checked value set
			// below that differs from its default fires a handler. For the radio pairs, loading
			// the form writes the same flag back to data and calls setChange.
			if (data.getBurnInAlarm())
			{
				checkBox2.Checked = true;
			}
			else
			{
				checkBox2.Checked = false;
			}
			if (data.getLowlevelEnable())
			{
				radioButton1.Checked = true;
				radioButton2.Checked = false;
			}
			else
			{
				radioButton2.Checked = true;
				radioButton1.Checked = false;
			}
			if (data.getBurninEnable())
			{
				radioButton3.Checked = true;
				radioButton4.Checked = false;
			}
			else
			{
				radioButton4.Checked = true;
				radioButton3.Checked = false;
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void button1_Click(object sender, EventArgs e)
		{
			// Setting2 opens modeless and this form stays open beneath it, with both forms sharing
			// the same data object.
			new Setting2(this.data, this.f1).Show();
		}

		/// <summary>
		/// The handler does not test Checked, so it runs both when this button becomes checked and
		/// when it becomes unchecked.
		/// </summary>
		private void radioButton1_CheckedChanged(object sender, EventArgs e)
		{
			data.setLowlevelEnable();
			data.setChange();
		}

		private void radioButton2_CheckedChanged(object sender, EventArgs e)
		{
			data.clearLowlevelEnable();
			data.setChange();
		}

		private void radioButton3_CheckedChanged(object sender, EventArgs e)
		{
			data.setBurninEnable();
			data.setChange();
		}
		private void radioButton4_CheckedChanged(object sender, EventArgs e)
		{
			data.clearBurninEnable();
			data.setChange();
		}
		private void checkBox2_CheckStateChanged(object sender, EventArgs e)
		{
			if (checkBox2.Checked)
			{
				data.setBurnInAlarm();
			}
			else
			{
				data.clearBurnInAlarm();
			}
		}

		private void Setting3_Load(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Assigning BackColor triggers another repaint only when the colour actually differs, so
		/// this does not repaint endlessly.
		/// </summary>
		private void Setting3_Paint(object sender, PaintEventArgs e)
		{
			if (data.getTestMode())
			{
				this.BackColor = Color.Violet;
			}
			else
			{
				this.BackColor = SystemColors.Control;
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
			this.button2 = new Button();
			this.label1 = new Label();
			this.panel1 = new Panel();
			this.label6 = new Label();
			this.label5 = new Label();
			this.radioButton2 = new RadioButton();
			this.radioButton1 = new RadioButton();
			this.label2 = new Label();
			this.panel2 = new Panel();
			this.radioButton4 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.label10 = new Label();
			this.label9 = new Label();
			this.label7 = new Label();
			this.checkBox2 = new CheckBox();
			this.label18 = new Label();
			this.label11 = new Label();
			this.label12 = new Label();
			this.panel4 = new Panel();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.button1.Location = new Point(15, 16);
			this.button1.Name = "button1";
			this.button1.Size = new Size(78, 36);
			this.button1.TabIndex = 0;
			this.button1.Text = "Next";
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// button2
			// 
			this.button2.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.button2.Location = new Point(195, 16);
			this.button2.Name = "button2";
			this.button2.Size = new Size(78, 36);
			this.button2.TabIndex = 1;
			this.button2.Text = "Back";
			this.button2.Click += new EventHandler(this.button2_Click);
			// 
			// label1
			// 
			this.label1.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.label1.Location = new Point(278, 10);
			this.label1.Name = "label1";
			this.label1.Size = new Size(33, 18);
			this.label1.Text = "33";
			// 
			// panel1
			// 
			this.panel1.BackColor = SystemColors.ControlLight;
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.radioButton2);
			this.panel1.Controls.Add(this.radioButton1);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Location = new Point(15, 92);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(296, 48);
			// 
			// label6
			// 
			this.label6.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.label6.Location = new Point(180, 3);
			this.label6.Name = "label6";
			this.label6.Size = new Size(100, 20);
			this.label6.Text = "Don't go";
			// 
			// label5
			// 
			this.label5.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.label5.Location = new Point(110, 3);
			this.label5.Name = "label5";
			this.label5.Size = new Size(52, 20);
			this.label5.Text = "Go";
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new Point(225, 26);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(37, 20);
			this.radioButton2.TabIndex = 2;
			this.radioButton2.TabStop = false;
			this.radioButton2.Text = "5";
			this.radioButton2.CheckedChanged += new EventHandler(this.radioButton2_CheckedChanged);
			// 
			// radioButton1
			// 
			this.radioButton1.Location = new Point(110, 26);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(38, 20);
			this.radioButton1.TabIndex = 1;
			this.radioButton1.TabStop = false;
			this.radioButton1.Text = "4";
			this.radioButton1.CheckedChanged += new EventHandler(this.radioButton1_CheckedChanged);
			// 
			// label2
			// 
			this.label2.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.label2.Location = new Point(0, 14);
			this.label2.Name = "label2";
			this.label2.Size = new Size(101, 20);
			this.label2.Text = "Low fuel";
			// 
			// panel2
			// 
			this.panel2.BackColor = SystemColors.ControlLight;
			this.panel2.Controls.Add(this.radioButton4);
			this.panel2.Controls.Add(this.radioButton3);
			this.panel2.Controls.Add(this.label10);
			this.panel2.Controls.Add(this.label9);
			this.panel2.Controls.Add(this.label7);
			this.panel2.Location = new Point(15, 144);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(296, 52);
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new Point(225, 24);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new Size(37, 20);
			this.radioButton4.TabIndex = 5;
			this.radioButton4.TabStop = false;
			this.radioButton4.Text = "7";
			this.radioButton4.CheckedChanged += new EventHandler(this.radioButton4_CheckedChanged);
			// 
			// radioButton3
			// 
			this.radioButton3.Location = new Point(110, 24);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(38, 20);
			this.radioButton3.TabIndex = 4;
			this.radioButton3.TabStop = false;
			this.radioButton3.Text = "6";
			this.radioButton3.CheckedChanged += new EventHandler(this.radioButton3_CheckedChanged);
			// 
			// label10
			// 
			this.label10.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.label10.Location = new Point(180, 3);
			this.label10.Name = "label10";
			this.label10.Size = new Size(100, 20);
			this.label10.Text = "Don't go";
			// 
			// label9
			// 
			this.label9.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.label9.Location = new Point(110, 3);
			this.label9.Name = "label9";
			this.label9.Size = new Size(52, 20);
			this.label9.Text = "Go";
			// 
			// label7
			// 
			this.label7.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.label7.Location = new Point(4, 15);
			this.label7.Name = "label7";
			this.label7.Size = new Size(100, 20);
			this.label7.Text = "Burn-back";
			// 
			// checkBox2
			// 
			this.checkBox2.Location = new Point(223, 3);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new Size(37, 20);
			this.checkBox2.TabIndex = 11;
			this.checkBox2.Text = "8";
			this.checkBox2.CheckStateChanged += new EventHandler(this.checkBox2_CheckStateChanged);
			// 
			// label18
			// 
			this.label18.Font = new Font("Tahoma", 12F, FontStyle.Bold);
			this.label18.Location = new Point(4, 2);
			this.label18.Name = "label18";
			this.label18.Size = new Size(214, 20);
			this.label18.Text = "Burn-back alarm";
			// 
			// label11
			// 
			this.label11.BackColor = SystemColors.ScrollBar;
			this.label11.Location = new Point(81, 35);
			this.label11.Name = "label11";
			this.label11.Size = new Size(10, 15);
			this.label11.Text = "1";
			// 
			// label12
			// 
			this.label12.BackColor = SystemColors.ScrollBar;
			this.label12.Location = new Point(261, 35);
			this.label12.Name = "label12";
			this.label12.Size = new Size(10, 15);
			this.label12.Text = "2";
			// 
			// panel4
			// 
			this.panel4.BackColor = SystemColors.ControlLight;
			this.panel4.Controls.Add(this.label18);
			this.panel4.Controls.Add(this.checkBox2);
			this.panel4.Location = new Point(15, 200);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(296, 29);
			// 
			// Setting3
			// 
			this.AutoScaleDimensions = new SizeF(96F, 96F);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new Size(320, 240);
			this.ControlBox = false;
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Setting3";
			this.Text = "Setting3";
			this.Load += new EventHandler(this.Setting3_Load);
			this.Paint += new PaintEventHandler(this.Setting3_Paint);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
		}

	}//end of class Setting3
}
