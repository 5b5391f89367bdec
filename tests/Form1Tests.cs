/*
 * Checks Form1 through its gauge controls, whose Text holds one name: value line per value set.
 * Private gauge fields and the timer1_Tick handler are reached by reflection, so renaming them
 * breaks these tests. Tests that need a message loop show the form and pump it with
 * Application.DoEvents. The wrap test instead calls the tick handler directly, so its results do
 * not depend on timer timing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxBGV2ActiveXTrialLib;
using BeauGaugeExample075;
using Xunit;

public class Form1Tests
{
	private static AxBeauGaugeCtrlTrial Gauge(Form1 form, string field)
	{
		// A field name that does not match makes GetField return null, so this line then throws
		// NullReferenceException.
		return (AxBeauGaugeCtrlTrial)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
	}

	private static string Shown(Form1 form, string field, string name)
	{
		string line = Gauge(form, field).Text.Split('\n').FirstOrDefault(l => l.StartsWith(name + ": "));
		// Skips the name and its colon and space: for the line pointer1: 5, the eight-character
		// name gives start index 10 and the result 5. No matching line gives null.
		return line == null ? null : line.Substring(name.Length + 2);
	}

	[Fact]
	public void StartShowsSixGaugesAndTheButton()
	{
		using (Form1 form = new Form1())
		{
			form.Show();
			Application.DoEvents();
			Assert.Equal(6, form.Controls.OfType<AxBeauGaugeCtrlTrial>().Count(g => g.Visible));
			Assert.Contains(form.Controls.OfType<Button>(), b => b.Visible && b.Text == "More controls...");
		}
	}

	[Fact]
	public void TimerSetsEveryGaugesNamedValues()
	{
		string[][] expected =
		{
			new[] { "axAirspeedIndicator", "pointer1" },
			new[] { "axAltimeter", "pointer1", "pointer2", "pointer3", "slidingscale1" },
			new[] { "axAttitudeIndicator", "roll1", "pitch1" },
			new[] { "axTurnCoordinator", "rotatelayer1", "pointer1" },
			new[] { "axVerticalspeedIndicator", "rotatelayer1" },
			new[] { "axHeadingIndicator", "pointer1" },
		};
		using (Form1 form = new Form1())
		{
			form.Show();
			DateTime end = DateTime.Now.AddSeconds(10);
			// Pumps messages until the airspeed pointer reads 5 or ten seconds pass; after the
			// deadline the assertions below run anyway.
			while (Shown(form, "axAirspeedIndicator", "pointer1") != "5" && DateTime.Now < end)
			{
				Application.DoEvents();
			}
			foreach (string[] gauge in expected)
			{
				foreach (string name in gauge.Skip(1))
				{
					Assert.NotNull(Shown(form, gauge[0], name));
				}
			}
		}
	}

	[Fact]
	public void TickWrapsEachRangeAfterShowingItsBound()
	{
		using (Form1 form = new Form1())
		{
			MethodInfo tick = typeof(Form1).GetMethod("timer1_Tick", BindingFlags.NonPublic | BindingFlags.Instance);
			Dictionary<int, string[]> shown = new Dictionary<int, string[]>();
			// 362 ticks reach past every checked bound, the largest being 360 shown on tick 361
			// and 0 on tick 362.
			for (int n = 1; n <= 362; n++)
			{
				tick.Invoke(form, new object[] { null, EventArgs.Empty });
				shown[n] = new[]
				{
					Shown(form, "axAirspeedIndicator", "pointer1"),
					Shown(form, "axAttitudeIndicator", "roll1"),
					Shown(form, "axAttitudeIndicator", "pitch1"),
					Shown(form, "axTurnCoordinator", "rotatelayer1"),
					Shown(form, "axTurnCoordinator", "pointer1"),
					Shown(form, "axVerticalspeedIndicator", "rotatelayer1"),
				};
			}
			Assert.Equal(new[] { "200", "0" }, new[] { shown[201][0], shown[202][0] });
			Assert.Equal(new[] { "70", "70", "-120", "-120" }, new[] { shown[71][1], shown[71][2], shown[72][1], shown[72][2] });
			Assert.Equal(new[] { "20", "-20" }, new[] { shown[21][3], shown[22][3] });
			Assert.Equal(new[] { "50", "-50" }, new[] { shown[51][4], shown[52][4] });
			Assert.Equal(new[] { "360", "0" }, new[] { shown[361][5], shown[362][5] });
		}
	}

	[Fact]
	public void MoreControlsOpensTheAboutBox()
	{
		using (Form1 form = new Form1())
		{
			form.Show();
			Application.DoEvents();
			string about = null;
			// On each idle event, finds an open form other than the main one, keeps its caption
			// and closes it so the click can return.
			EventHandler close = (sender, e) =>
			{
				Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
				if (box != null)
				{
					about = box.Text;
					box.Close();
				}
			};
			Application.Idle += close;
			try
			{
				form.Controls.OfType<Button>().Single().PerformClick();
			}
			finally
			{
				// Removed in finally so the handler never stays on the static Idle event, even if
				// the click throws.
				Application.Idle -= close;
			}
			Assert.Equal("About", about);
		}
	}
}
