// Stand-in for the ActiveX gauge control, which runs only on Windows (it is a COM control).
// It draws no dial: it keeps the values that Form1 sets and shows them as "name: value" lines.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxBGV2ActiveXTrialLib
{
	public class AxBeauGaugeCtrlTrial : Control, ISupportInitialize
	{
		private SortedDictionary<string, double> m_values = new SortedDictionary<string, double>();

		public AxBeauGaugeCtrlTrial()
		{
			BackColor = Color.White;
		}

		public AxHost.State OcxState { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}

		public void SetValue(string name, double value)
		{
			m_values[name] = value;
			string text = "";
			foreach (KeyValuePair<string, double> pair in m_values)
			{
				text += pair.Key + ": " + pair.Value + "\n";
			}
			Text = text;
			Invalidate();
		}

		public void AboutBox()
		{
			MessageBox.Show("Stand-in for the ActiveX gauge control.", "About");
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.DrawString(Text, Font, Brushes.Black, ClientRectangle);
		}
	}
}
