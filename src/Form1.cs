/*
 * Animates six ActiveX gauge controls on one window. A 10 ms timer runs the animation, and a
 * button opens a gauge's about box. On each tick, every counter field is first sent to a named
 * part of its gauge, then stepped and wrapped. The counters are fields, so they persist between
 * ticks and start from zero.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeauGaugeExample075
{
	public class Form1 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axAirspeedIndicator;
		private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axAttitudeIndicator;
		private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axAltimeter;
		private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axHeadingIndicator;
		private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axVerticalspeedIndicator;
		private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axTurnCoordinator;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Button button1;

		/// <summary>
		/// Counter fields start at zero, so every gauge begins its sweep at 0.
		/// </summary>
		private int m_nValue;
		private double m_fValue2;
		private double m_fValue3;
		private double m_fValue4;
		private double m_fValue5;
		private int m_nValue6;
		private double m_fValue7;
		private double m_fValue8;
		private double m_fValue9;
		private double m_fValue10;

		#region Windows Form Designer generated code
		/// <summary>
		/// The timer is owned by components, so disposing it here stops further ticks.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.axAirspeedIndicator = new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
			this.axAttitudeIndicator = new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
			this.axAltimeter = new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
			this.axHeadingIndicator = new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
			this.axVerticalspeedIndicator = new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
			this.axTurnCoordinator = new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.button1 = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.axAirspeedIndicator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axAttitudeIndicator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axAltimeter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axHeadingIndicator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axVerticalspeedIndicator)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axTurnCoordinator)).BeginInit();
			this.SuspendLayout();
			// 
			// axAirspeedIndicator
			// 
			this.axAirspeedIndicator.Enabled = true;
			this.axAirspeedIndicator.Location = new System.Drawing.Point(21, 12);
			this.axAirspeedIndicator.Name = "axAirspeedIndicator";
			this.axAirspeedIndicator.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAirspeedIndicator.OcxState")));
			this.axAirspeedIndicator.Size = new System.Drawing.Size(160, 160);
			this.axAirspeedIndicator.TabIndex = 0;
			// 
			// axAttitudeIndicator
			// 
			this.axAttitudeIndicator.Enabled = true;
			this.axAttitudeIndicator.Location = new System.Drawing.Point(205, 12);
			this.axAttitudeIndicator.Name = "axAttitudeIndicator";
			this.axAttitudeIndicator.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAttitudeIndicator.OcxState")));
			this.axAttitudeIndicator.Size = new System.Drawing.Size(160, 160);
			this.axAttitudeIndicator.TabIndex = 1;
			// 
			// axAltimeter
			// 
			this.axAltimeter.Enabled = true;
			this.axAltimeter.Location = new System.Drawing.Point(389, 12);
			this.axAltimeter.Name = "axAltimeter";
			this.axAltimeter.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAltimeter.OcxState")));
			this.axAltimeter.Size = new System.Drawing.Size(160, 160);
			this.axAltimeter.TabIndex = 2;
			// 
			// axHeadingIndicator
			// 
			this.axHeadingIndicator.Enabled = true;
			this.axHeadingIndicator.Location = new System.Drawing.Point(389, 201);
			this.axHeadingIndicator.Name = "axHeadingIndicator";
			this.axHeadingIndicator.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axHeadingIndicator.OcxState")));
			this.axHeadingIndicator.Size = new System.Drawing.Size(160, 160);
			this.axHeadingIndicator.TabIndex = 5;
			// 
			// axVerticalspeedIndicator
			// 
			this.axVerticalspeedIndicator.Enabled = true;
			this.axVerticalspeedIndicator.Location = new System.Drawing.Point(205, 201);
			this.axVerticalspeedIndicator.Name = "axVerticalspeedIndicator";
			this.axVerticalspeedIndicator.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axVerticalspeedIndicator.OcxState")));
			this.axVerticalspeedIndicator.Size = new System.Drawing.Size(160, 160);
			this.axVerticalspeedIndicator.TabIndex = 4;
			// 
			// axTurnCoordinator
			// 
			this.axTurnCoordinator.Enabled = true;
			this.axTurnCoordinator.Location = new System.Drawing.Point(21, 201);
			this.axTurnCoordinator.Name = "axTurnCoordinator";
			this.axTurnCoordinator.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTurnCoordinator.OcxState")));
			this.axTurnCoordinator.Size = new System.Drawing.Size(160, 160);
			this.axTurnCoordinator.TabIndex = 3;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 10;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(419, 375);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(127, 21);
			this.button1.TabIndex = 6;
			this.button1.Text = "More controls...";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(571, 409);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.axHeadingIndicator);
			this.Controls.Add(this.axVerticalspeedIndicator);
			this.Controls.Add(this.axTurnCoordinator);
			this.Controls.Add(this.axAltimeter);
			this.Controls.Add(this.axAttitudeIndicator);
			this.Controls.Add(this.axAirspeedIndicator);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form1";
			this.Text = "BeauGaugeExample075 - Aircraft Instruments ";
			((System.ComponentModel.ISupportInitialize)(this.axAirspeedIndicator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axAttitudeIndicator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axAltimeter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axHeadingIndicator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axVerticalspeedIndicator)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axTurnCoordinator)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void timer1_Tick(object sender, System.EventArgs e)
		{
			// The value is sent before it is incremented, so 200 is still shown before the wrap:
			// 200 becomes 201, which resets to 0.
			axAirspeedIndicator.SetValue("pointer1", m_nValue); m_nValue ++;
			if (m_nValue > 200) m_nValue = 0;
			axAltimeter.SetValue("pointer1", m_fValue2);
			axAltimeter.SetValue("pointer2", m_fValue3);
			axAltimeter.SetValue("pointer3", m_fValue4);
			axAltimeter.SetValue("slidingscale1", m_fValue5);
			m_fValue2 += 0.1;
			if (m_fValue2 > 10) m_fValue2 = 0;
			m_fValue3 += 0.05;
			if (m_fValue3 > 10) m_fValue3 = 0;
			m_fValue4 += 0.03;
			if (m_fValue4 > 10) m_fValue4 = 0;
			m_fValue5 += 0.10;
			if (m_fValue5 > 60) m_fValue5 = 0;

			axAttitudeIndicator.SetValue("roll1", m_nValue6);
			axAttitudeIndicator.SetValue("pitch1", m_nValue6);
			m_nValue6 ++;
			// The first pass runs from 0 to 70, and every later pass runs from -120 to 70.
			if (m_nValue6 > 70) m_nValue6 = -120;

			axTurnCoordinator.SetValue("rotatelayer1", m_fValue7);
			axTurnCoordinator.SetValue("pointer1", m_fValue8);
			m_fValue7 ++;
			// This cycles 0 to 20 first, then -20 to 20.
			if (m_fValue7 > 20) m_fValue7 = -20;
			m_fValue8 ++;
			if (m_fValue8 > 50) m_fValue8 = -50;
			
			axVerticalspeedIndicator.SetValue("rotatelayer1", m_fValue9);
			m_fValue9 ++;
			if (m_fValue9 > 360) m_fValue9 = 0;

			axHeadingIndicator.SetValue("pointer1", m_fValue10);
			m_fValue10 += 0.1;
			if (m_fValue10 > 20) m_fValue10 = -20;
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// The airspeed control's about box is shown.
			axAirspeedIndicator.AboutBox();	
		}
	}
}
