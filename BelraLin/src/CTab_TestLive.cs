/*
 * Polls a device for its live status and paints the result onto grids of labels. OnEnter sets
 * Conf_Enable to false, sets _InTest and starts a 500 ms timer. Each tick stops that timer, runs
 * UpDate and restarts the timer only while _InTest is still true. UpDate sends one xCmd_Get_Stat
 * request and turns its bit masks into label texts, colors and tooltips. A second timer of 1.5 s
 * clears the last-sensor display once new sensor codes stop arriving. The label arrays are filled
 * in the Load handler, so UpDate depends on Load having run first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BelraLin.Lib.IxroMex;
using BelraLin.Lib.Common;
using BelraLin.Lib.IOMsg;

namespace BelraLin {
	public partial class CTab_TestLive : UserControl, ITab {
		/// <summary>
		/// The constructor casts the IDatabase it receives to IxroMex, so any other implementation
		/// throws InvalidCastException at construction.
		/// </summary>
		IxroMex _dba;
		IComIO _com;

		string _TabName = "";

		System.Windows.Forms.Timer _R433 = new System.Windows.Forms.Timer();
		System.Windows.Forms.Timer _Test = new System.Windows.Forms.Timer();

		/// <summary>
		/// Element i of each array shows bit i of the matching status mask. The arrays hold nulls
		/// until CTab_TestLive_Load fills them.
		/// </summary>
		Label[] I = new Label[8];
		Label[] S = new Label[8];
		Label[] W = new Label[16];
		Label[] O = new Label[8];
		Label[] P = new Label[4];
		Label[] C = new Label[12];

		/// <summary>
		/// OnEnter sets this and OnLeave clears it. _Test_Tick reads it to decide whether to start
		/// the polling timer again.
		/// </summary>
		bool _InTest;

		/// <summary>
		/// Builds the controls only. The Load handler is not attached, so the timers and label
		/// arrays stay unset.
		/// </summary>
		public CTab_TestLive() {
			InitializeComponent();
		}

		public CTab_TestLive(IDatabase dba, IComIO com, string tabName) {
			InitializeComponent();
			_dba = (IxroMex)dba;
			_com = com;

			_TabName = tabName;

			// Only this constructor attaches the Load handler, so only it wires up the timers and
			// the label arrays.
			this.Load += new System.EventHandler(this.CTab_TestLive_Load);
		}

		/// <summary>
		/// Sets both timer intervals and handlers, then fills each array in label order, so index 0
		/// holds the label showing "1".
		/// </summary>
		private void CTab_TestLive_Load(object sender, EventArgs e) {
			_Test.Tick += new System.EventHandler(this._Test_Tick);
			_Test.Interval = 500;

			_R433.Tick += new System.EventHandler(this._R433_Tick);
			_R433.Interval = 1500;

			int c = 0;
			
			I[c++] = labelI01; I[c++] = labelI02; I[c++] = labelI03; I[c++] = labelI04; I[c++] = labelI05; I[c++] = labelI06; I[c++] = labelI07; I[c++] = labelI08;
			c = 0;
			S[c++] = labelS01; S[c++] = labelS02; S[c++] = labelS03; S[c++] = labelS04; S[c++] = labelS05; S[c++] = labelS06; S[c++] = labelS07; S[c++] = labelS08;
			c = 0;
			W[c++] = labelW01; W[c++] = labelW02; W[c++] = labelW03; W[c++] = labelW04; W[c++] = labelW05; W[c++] = labelW06; W[c++] = labelW07; W[c++] = labelW08;
			W[c++] = labelW09; W[c++] = labelW10; W[c++] = labelW11; W[c++] = labelW12; W[c++] = labelW13; W[c++] = labelW14; W[c++] = labelW15; W[c++] = labelW16;
			c = 0;
			C[c++] = labelC01; C[c++] = labelC02; C[c++] = labelC03; C[c++] = labelC04; C[c++] = labelC05; C[c++] = labelC06; C[c++] = labelC07; C[c++] = labelC08;
			C[c++] = labelC09; C[c++] = labelC10; C[c++] = labelC11; C[c++] = labelC12;
			c = 0;
			O[c++] = labelO01; O[c++] = labelO02; O[c++] = labelO03; O[c++] = labelO04; O[c++] = labelO05; O[c++] = labelO06; O[c++] = labelO07; O[c++] = labelO08;
			c = 0;
			P[c++] = labelP01; P[c++] = labelP02; P[c++] = labelP03; P[c++] = labelP04; 
		}

		/// <summary>
		/// The timer is one-shot: it stops itself and shows "-" until a new nonzero sensor code
		/// arrives.
		/// </summary>
		void _R433_Tick(object sender, EventArgs e) {
			_R433.Stop();
			labelLastSensor.Text = "-";
			labelLastSensor.BackColor = Color.Silver;
		}

		void UpDate() {
			xCmd_Get_Stat Cmd = new xCmd_Get_Stat();

			// If the exchange returns false, every label keeps the state painted by the previous
			// poll.
			if (_com.MsgSndRcv(Cmd, 500, 1) == false) return;

			if (Cmd.Last_Sensor != 0) {
				// "X8" prints the code as eight hex digits, so 0x1A2B is shown as "00001A2B".
				labelLastSensor.Text = Cmd.Last_Sensor.ToString("X8");
				labelLastSensor.BackColor = Color.FromArgb(0, 72, 121);
				// Each nonzero sensor code restarts the 1.5 s timer, so the code stays visible
				// until 1.5 s pass without a new one. After that, _R433_Tick resets the label to
				// "-". Start alone does not restart a running timer, so it is stopped first.
				_R433.Stop();
				_R433.Start();
			}

			Label l;
			UInt32 f;
			float batt, carg;
			Label[] label;
			float[] value;

			for (int i = 0; i < I.Length; i++) {
				string tmp = "Zona Filare n°" + (i + 1).ToString() + "\n";

				// Colors follow Gpio_Inputs even for unconfigured zones; only the number and
				// tooltip depend on Conf_Inputs. For example, Gpio_Inputs = 0x05 paints zones 1
				// and 3 dark blue.
				if ((Cmd.Gpio_Inputs & (1 << i)) != 0) { tmp += "APERTO"; I[i].ForeColor = Color.White; I[i].BackColor = Color.FromArgb(0, 72, 121); } else { tmp += "CHIUSO"; I[i].ForeColor = Color.Black; I[i].BackColor = Color.Silver; }
				if ((Cmd.Conf_Inputs & (1 << i)) != 0) {
					I[i].Text = (i + 1).ToString();
					toolTip1.SetToolTip(I[i], tmp);
				} else {
					I[i].Text = "";
					toolTip1.SetToolTip(I[i], "");
				}
			}

			for (int i = 0; i < S.Length; i++) {
				// An unconfigured pocket input is forced to silver whatever its Stat_Pocket bit
				// says.
				if ((Cmd.Conf_Pocket & (1 << i)) != 0) {
					S[i].Text = (i + 1).ToString();
					if ((Cmd.Stat_Pocket & (1 << i)) != 0) { S[i].ForeColor = Color.White; S[i].BackColor = Color.FromArgb(0, 72, 121); } else { S[i].ForeColor = Color.Black; S[i].BackColor = Color.Silver; }
				} else {
					S[i].Text = "";
					S[i].ForeColor = Color.Black; S[i].BackColor = Color.Silver;
				}
			}

			for (int i = 0; i < O.Length; i++) {
				string tmp = "Uscita n°" + (i + 1).ToString() + "\n";

				// Here a set bit reads "CHIUSA", the reverse of the wording used for the inputs.
				// The tooltip is set for all eight outputs.
				if ((Cmd.Gpio_Outputs & (1 << i)) != 0) { tmp += "CHIUSA"; O[i].ForeColor = Color.White; O[i].BackColor = Color.FromArgb(0, 72, 121); } else { tmp += "APERTA"; O[i].ForeColor = Color.White; O[i].BackColor = Color.Silver; }
				toolTip1.SetToolTip(O[i], tmp);
			}

			for (int i = 0; i < P.Length; i++) {
				if ((Cmd.Gpio_Rx433 & (1 << i)) != 0) { P[i].BackColor = Color.FromArgb(0, 72, 121); } else { P[i].BackColor = Color.Silver; }
			}


			// Starts from the central mask, clears the positions configured as pocket inputs, then
			// ORs in the pocket state. For example, Stat_InCentrale 0110, Conf_Pocket 0011 and
			// Stat_Pocket 0001 give 0100 | 0001 = 0101, so C1 and C3 turn red.
			f = Cmd.Stat_InCentrale;
			f &= ~(UInt32)Cmd.Conf_Pocket;
			f |= Cmd.Stat_Pocket;

			for (int i = 0; i < C.Length; i++) {
				// When Protocol is not 5, indexes 8 to 11 (C9 to C12) are hidden. Their color is
				// still updated.
				if ((Cmd.Protocol != 5) && (i >= 8))
					C[i].Visible = false;
				else
					C[i].Visible = true;
				if ((f & (1 << i)) != 0) { C[i].BackColor = Color.Red; } else { C[i].BackColor = Color.Silver; }
			}

			l = labelCVIN;
			// In Stat_Flags, bit 0x01 drives the mains label, 0x02 the battery label and 0x08 the
			// panic label.
			if ((Cmd.Stat_Flags & 0x01) != 0) {
				l.ForeColor = Color.White; l.BackColor = Color.Red;
			} else {
				l.ForeColor = Color.White; l.BackColor = Color.Silver;
			}

			l = labelCBAT;
			if ((Cmd.Stat_Flags & 0x02) != 0) {
				l.ForeColor = Color.White; l.BackColor = Color.Red;
			} else {
				l.ForeColor = Color.White; l.BackColor = Color.Silver;
			}

			for (int i = 0; i < W.Length; i++) {
				if ((Cmd.Conf_Sensors & (1 << i)) == 0) {
					W[i].Text = "";
					toolTip1.SetToolTip(W[i], "");
					continue;
				}

				W[i].Text = (i + 1).ToString();

				string ss = "Zona Wireless n°" + (i + 1).ToString();

				if ((Cmd.Stat_Sensors & (1 << i)) != 0) {
					ss += "\nStato    : ALLARME";
					W[i].BackColor = Color.Red;
				} else {
					ss += "\nStato    : REGOLARE";
					W[i].BackColor = Color.Silver;
				}
				if ((Cmd.Stat_SensorsLowBat & (1 << i)) != 0) {
					ss += "\nBatteria : SCARICA";
				} else {
					ss += "\nBatteria : CARICA";
				}
				if ((Cmd.Stat_SensorsSuperv & (1 << i)) != 0) {
					ss += "\nSupervisione : ALLARME";
				} else {
					ss += "\nSupervisione : REGOLARE";
				}
				if ((Cmd.Stat_SensorsTamper & (1 << i)) != 0) {
					ss += "\nManomissione : ALLARME";
				} else {
					ss += "\nManomissione : REGOLARE";
				}

				// The background turns red only for an alarm. A low battery or supervision fault
				// changes just the text color, to black.
				if ((Cmd.Stat_SensorsLowBat & (1 << i)) != 0 || (Cmd.Stat_SensorsSuperv & (1 << i)) != 0) {
					W[i].ForeColor = Color.Black;
				} else {
					W[i].ForeColor = Color.White;
				}
				// The tooltip is replaced only when its text has changed, so an unchanged tooltip
				// is not set again on every 500 ms poll.
				if (ss != toolTip1.GetToolTip(W[i])) {
					toolTip1.SetToolTip(W[i], ss);
				}
			}

			// These summary labels test the whole masks, so a bit set for an unconfigured sensor
			// also turns them red.
			if (Cmd.Stat_SensorsTamper != 0) { labelWTP.BackColor = Color.Red; } else { labelWTP.BackColor = Color.Silver; }

			if (Cmd.Stat_SensorsLowBat != 0) {
				labelWBT.ForeColor = Color.Black;
				labelWBT.BackColor = Color.Red;
			} else {
				labelWBT.ForeColor = Color.White; labelWBT.BackColor = Color.Silver;
			}

			if (Cmd.Stat_SensorsSuperv != 0) {
				labelWSP.ForeColor = Color.Black;
				labelWSP.BackColor = Color.Red;
			} else {
				labelWSP.ForeColor = Color.White;
				labelWSP.BackColor = Color.Silver;
			}

			l = labelPAN;
			if ((Cmd.Stat_Flags & 0x08) != 0) {
				l.ForeColor = Color.White;
				l.BackColor = Color.Red;
			} else {
				l.ForeColor = Color.Black;
				l.BackColor = Color.Silver;
			}

			l = labelTAM;
			// In Gpio_Flags, bit 0x02 means tamper open, 0x01 turns the mains label red and 0x04
			// means enable open.
			if ((Cmd.Gpio_Flags & 0x02) != 0) {
				l.Text = "Tamper Aperto";
				l.ForeColor = Color.White; l.BackColor = Color.Red;
			} else {
				l.Text = "Tamper Chiuso";
				l.ForeColor = Color.Black; l.BackColor = Color.Silver;
			}

			l = labelVIN;
			if ((Cmd.Gpio_Flags & 0x01) != 0) {
				l.ForeColor = Color.White; l.BackColor = Color.Red;
			} else {
				l.ForeColor = Color.Black; l.BackColor = Color.LightGreen;
			}

			// Volts are level times factor divided by 10000. For example, a level of 1200 and a
			// factor of 100 give 12.0 V.
			batt = Cmd.BattLevel_AVuoto * Cmd.BattCalib_Factor / 10000f;
			carg = Cmd.BattLevel_Carico * Cmd.BattCalib_Factor / 10000f;

			label = new Label[2];
			value = new float[2];

			label[0] = labelBATV; label[1] = labelBATC;
			value[0] = batt; value[1] = carg;

			label[0].Text = "Livello Batteria  " + batt.ToString("0.00 V");
			// The battery-test label keeps fixed text; only its color reflects carg.
			label[1].Text = "Test Batteria";

			for (int i = 0; i < 2; i++) {
				// At 11.2 V or below the label is red, up to 12.2 V orange, above that green. A
				// value of 12.0 V is orange, and exactly 11.2 V is red.
				if (value[i] <= 11.2) {
					label[i].ForeColor = Color.White;
					label[i].BackColor = Color.Red;
				} else if (value[i] <= 12.2) {
					label[i].ForeColor = Color.White;
					label[i].BackColor = Color.Orange;
				} else {
					label[i].ForeColor = Color.Black;
					label[i].BackColor = Color.LightGreen;
				}
			}

			// A value outside 0 to 5 leaves labelIMP as the previous poll set it.
			switch (Cmd.Stat_Centralina) {
				case 0: labelIMP.Text = "Impianto Disinserito"; labelIMP.BackColor = Color.Red; labelIMP.ForeColor = Color.White; break;
				case 1: labelIMP.Text = "Impianto Inserimento"; labelIMP.BackColor = Color.Silver; labelIMP.ForeColor = Color.White; break;
				case 2: labelIMP.Text = "Impianto In Uscita"; labelIMP.BackColor = Color.Silver; labelIMP.ForeColor = Color.White; break;
				case 3: labelIMP.Text = "Impianto Inserito"; labelIMP.BackColor = Color.LightGreen; labelIMP.ForeColor = Color.Black; break;
				case 4: labelIMP.Text = "Impianto In Ingresso"; labelIMP.BackColor = Color.Orange; labelIMP.ForeColor = Color.White; break;
				case 5: labelIMP.Text = "Impianto In Allarme"; labelIMP.BackColor = Color.Red; labelIMP.ForeColor = Color.White; break;
			}

			if ((Cmd.Gpio_Flags & 0x04) != 0) {
				labelENA.Text = "Enable Aperto";
				labelENA.ForeColor = Color.Black;
				labelENA.BackColor = Color.FromArgb(177, 202, 228);
			} else {
				labelENA.Text = "Enable Chiuso";
				labelENA.ForeColor = Color.White;
				labelENA.BackColor = Color.Silver;
			}
		}

		void _Test_Tick(object sender, EventArgs e) {
			// The timer stops before UpDate and restarts after it, so the 500 ms count starts when
			// each update ends, not at the previous tick.
			_Test.Stop();

			UpDate();

			// If OnLeave ran during the update, _InTest is false and polling ends here.
			if (_InTest == false) return;

			_Test.Start();

		}

		#region ITab Members

		public string TabName {
			get { return _TabName; }
		}

		/// <summary>
		/// Swaps the channel used by the next UpDate.
		/// </summary>
		public void OnComIO(IComIO com) {
			_com = com;
		}

		public bool OnEnter() {
			// Conf_Enable stays false while the tab is shown, and OnLeave sets it back to true.
			_dba.Conf_Enable = false;
			_InTest = true;
			_Test.Start();

			return true;
		}

		public bool OnLeave() {
			_dba.Conf_Enable = true;
			_InTest = false;
			_Test.Stop();

			return true;
		}

		/// <summary>
		/// The dba argument is not used; the method only calls ReInit.
		/// </summary>
		public bool ReLoad(IDatabase dba) {
			ReInit();

			return true;
		}

		public bool ReInit() {
			return true;
		}

		public bool ReSave() {
			return true;
		}

		#endregion
	}
}
