/*
 * Drives the forms in-process under xUnit: each test opens Form1, clicks buttons by control name,
 * and checks which forms are open and what their controls show. Helpers find controls by name and
 * pick the newest open form of a type, and Dispose closes any form a test leaves open.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Farmer.Tests
{
	public class FormsTests : IDisposable
	{
		public void Dispose()
		{
			// The list is copied first, since closing a form removes it from the collection being
			// walked.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
			{
				form.Close();
			}
		}

		static T Find<T>(Control parent, string name) where T : Control
		{
			// Searches all descendants; Single throws when the name matches no control or several.
			return (T)parent.Controls.Find(name, true).Single();
		}

		static T Open<T>(Control parent, string button) where T : Form
		{
			Find<Button>(parent, button).PerformClick();
			// Takes the last match, the form the click just opened, since OpenForms lists forms in
			// opening order.
			return Application.OpenForms.OfType<T>().Last();
		}

		static Form1 ShowMain()
		{
			Form1 main = new Form1();
			main.Show();
			return main;
		}

		[Fact]
		public void Start_ShowsForm1_AndClosingItEndsTheProgram()
		{
			bool shown = false;
			// Runs the program's entry point on its own thread; the Idle handler closes Form1 once
			// it is visible, and the join asserts that the entry point returned within twenty
			// seconds.
			Thread program = new Thread(() =>
			{
				Application.Idle += (s, e) =>
				{
					Form1 main = Application.OpenForms.OfType<Form1>().FirstOrDefault();
					if (main != null && main.Visible)
					{
						shown = true;
						main.Close();
					}
				};
				typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
			});
			// Background, so a hung program thread cannot keep the test process alive.
			program.IsBackground = true;
			program.Start();
			Assert.True(program.Join(20000));
			Assert.True(shown);
			Assert.Empty(Application.OpenForms);
		}

		[Fact]
		public void Settings_OnANewRun_ShowDontGoAndNoAlarm_AndBackLeavesForm1()
		{
			Form1 main = ShowMain();
			Setting3 page = Open<Setting3>(main, "button1");
			Assert.True(Find<RadioButton>(page, "radioButton2").Checked);
			Assert.True(Find<RadioButton>(page, "radioButton4").Checked);
			Assert.False(Find<CheckBox>(page, "checkBox2").Checked);
			Find<Button>(page, "button2").PerformClick();
			Assert.Equal(new Form[] { main }, Application.OpenForms.Cast<Form>());
		}

		[Fact]
		public void Settings_ShowTheChoicesAgainWhenReopenedFromForm1()
		{
			Form1 main = ShowMain();
			Setting3 page = Open<Setting3>(main, "button1");
			// A click sets CheckState; under Mono, setting Checked alone raises no CheckStateChanged.
			foreach (bool go in new[] { true, false })
			{
				Find<RadioButton>(page, go ? "radioButton1" : "radioButton2").PerformClick();
				Find<RadioButton>(page, go ? "radioButton3" : "radioButton4").PerformClick();
				Find<CheckBox>(page, "checkBox2").CheckState = go ? CheckState.Checked : CheckState.Unchecked;
				Find<Button>(page, "button2").PerformClick();
				// Reopens the page as a new Setting3 from Form1, so the checks below read what the
				// new page loads.
				page = Open<Setting3>(main, "button1");
				Assert.Equal(go, Find<RadioButton>(page, "radioButton1").Checked);
				Assert.Equal(!go, Find<RadioButton>(page, "radioButton2").Checked);
				Assert.Equal(go, Find<RadioButton>(page, "radioButton3").Checked);
				Assert.Equal(!go, Find<RadioButton>(page, "radioButton4").Checked);
				Assert.Equal(go, Find<CheckBox>(page, "checkBox2").Checked);
			}
		}

		[Fact]
		public void Next_OpensTestModeAbove_AndBackLeavesSettingsPaintedInItsColour()
		{
			Setting3 page = Open<Setting3>(ShowMain(), "button1");
			// The box starts unchecked on the first pass because MyData is new, and checked on the
			// second because the first pass set it.
			foreach (bool test in new[] { true, false })
			{
				Setting2 next = Open<Setting2>(page, "button1");
				Assert.Equal(!test, Find<CheckBox>(next, "checkBox1").Checked);
				Find<CheckBox>(next, "checkBox1").CheckState = test ? CheckState.Checked : CheckState.Unchecked;
				Find<Button>(next, "button1").PerformClick();
				Assert.DoesNotContain(next, Application.OpenForms.Cast<Form>());
				Assert.Contains(page, Application.OpenForms.Cast<Form>());
				// Repaints the page before its BackColor is read.
				page.Refresh();
				Assert.Equal(test ? Color.Violet : SystemColors.Control, page.BackColor);
			}
		}
	}
}
