using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelraLin.Lib.Common;
using BelraLin.Lib.IxroMex;
using Xunit;

namespace BelraLin.Tests
{
    /// <summary>
    /// The live test page in the program's main window, polling the unit's stand-in.
    /// </summary>
    public class LivePageTests
    {
        /// <summary>A 50-byte status reply (calibration factor 100).</summary>
        static string Status(ushort batt = 1230, ushort inputs = 0x0005, byte centralina = 3, byte protocol = 5,
            uint inCentrale = 0, ushort confPocket = 0, ushort statPocket = 0, uint lastSensor = 0)
        {
            // put writes the least significant byte first: put(0, 1230, 2) stores 0xCE at b[0] and
            // 0x04 at b[1].
            byte[] b = new byte[50];
            Action<int, uint, int> put = (offset, value, size) => { for (int i = 0; i < size; i++) b[offset + i] = (byte)(value >> (8 * i)); };
            put(0, batt, 2); put(2, batt, 2); put(4, 100, 2); put(6, inputs, 2);
            b[16] = centralina; b[17] = protocol;
            put(18, 0x0002, 2); put(26, 0x00FF, 2); put(28, 0x000F, 2);
            put(30, inCentrale, 4); put(36, confPocket, 2); put(38, statPocket, 2); put(40, lastSensor, 4);
            return "CmdRspGetSysIO " + BitConverter.ToString(b).Replace('-', ' ');
        }

        sealed class Window : IDisposable
        {
            public readonly IxroMex Dba = new IxroMex();
            public readonly MainForm Form;
            public readonly CTab_TestLive Page;

            public Window(int port)
            {
                // MainForm's constructor builds the page, which is then found by walking the
                // control tree. Show leads to the Shown event, which MainForm uses to call the
                // page's OnEnter.
                Form = new MainForm(Dba, new CComIO("127.0.0.1", port));
                Page = Find<CTab_TestLive>(Form);
                Form.Show();
            }

            static T Find<T>(Control c) where T : Control
            {
                // Depth-first search that returns c itself if it is a T, else the first match
                // among its children in order, or null.
                return c as T ?? c.Controls.Cast<Control>().Select(Find<T>).FirstOrDefault(x => x != null);
            }

            public Label this[string name]
            {
                // Searches all nested controls. Single throws unless exactly one control has the
                // name, and the cast throws if that control is not a Label.
                get { return (Label)Form.Controls.Find(name, true).Single(); }
            }

            public string Tip(string name)
            {
                // The tooltip component is read by reflection from the page's non-public instance
                // field toolTip1, so this helper depends on that field name.
                var tip = (ToolTip)typeof(CTab_TestLive).GetField("toolTip1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Page);
                return tip.GetToolTip(this[name]);
            }

            /// <summary>Runs the message loop until cond holds or ms pass.</summary>
            public bool Until(Func<bool> cond, int ms)
            {
                var watch = Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < ms)
                {
                    // The test thread runs no Application.Run loop, so DoEvents is what lets the
                    // form handle its queued messages, including any timer ticks.
                    Application.DoEvents();
                    if (cond()) return true;
                    Thread.Sleep(10);
                }
                // A last check after the deadline lets a condition that became true during the
                // final sleep still count.
                return cond();
            }

            public void Dispose()
            {
                // Close raises FormClosed, which MainForm uses to call the page's OnLeave.
                Form.Close();
                Form.Dispose();
            }
        }

        [Fact]
        public void PollShowsTheUnitStatusAndFollowsItsChanges()
        {
            using (var unit = new StandIn(Status()))
            using (var w = new Window(unit.Port))
            {
                // The first status must show the system as armed within 5 s, and configuration is
                // off while the page is active.
                Assert.True(w.Until(() => w["labelIMP"].Text == "Impianto Inserito", 5000));
                Assert.False(w.Dba.Conf_Enable);
                Assert.Equal("1", w["labelI01"].Text);
                // Input bits 0x0005 set bits 0 and 2, so input 1 reads APERTO and input 2 CHIUSO.
                Assert.Equal("Zona Filare n°1\nAPERTO", w.Tip("labelI01"));
                Assert.Equal("Zona Filare n°2\nCHIUSO", w.Tip("labelI02"));
                // A battery value of 1230 with factor 100 shows as 12.30 V.
                Assert.Equal("Livello Batteria  12.30 V", w["labelBATV"].Text);
                Assert.Equal(Color.Red, w["labelW02"].BackColor);
                Assert.Equal("", w["labelW05"].Text);

                // After the reply changes, centralina 5 must show the alarm text within 1.2 s.
                unit.Replies(Status(centralina: 5));
                Assert.True(w.Until(() => w["labelIMP"].Text == "Impianto In Allarme", 1200));
            }
        }

        [Fact]
        public void ConcentratorInputs()
        {
            using (var unit = new StandIn(Status(inCentrale: 0x0F, confPocket: 0x03, statPocket: 0x01)))
            using (var w = new Window(unit.Port))
            {
                Assert.True(w.Until(() => w["labelC04"].BackColor == Color.Red, 5000));
                // Pocket bits replace the concentrator's: 0x0F with pocket 0x03 / 0x01 gives 0x0D.
                Assert.Equal(new[] { Color.Red, Color.Silver, Color.Red, Color.Red, Color.Silver },
                    new[] { "labelC01", "labelC02", "labelC03", "labelC04", "labelC05" }.Select(n => w[n].BackColor));
                // Protocol 5 shows label C09. The next reply, with protocol 3, must hide it while
                // C08 stays visible.
                Assert.True(w["labelC09"].Visible);

                unit.Replies(Status(protocol: 3));
                Assert.True(w.Until(() => !w["labelC09"].Visible, 2000));
                Assert.True(w["labelC08"].Visible);
            }
        }

        [Fact]
        public void BatteryColours()
        {
            using (var unit = new StandIn(Status(batt: 1120)))
            using (var w = new Window(unit.Port))
            {
                // 1120 gives red, 1220 still gives orange and 1221 gives light green, so the
                // orange to green boundary lies between 1220 and 1221. Both battery labels take
                // the same colour.
                foreach (var step in new[] { Tuple.Create(1120, "11.20", Color.Red), Tuple.Create(1220, "12.20", Color.Orange), Tuple.Create(1221, "12.21", Color.LightGreen) })
                {
                    unit.Replies(Status(batt: (ushort)step.Item1));
                    // Waiting on the text first ensures the new reply has been drawn before the
                    // colours are compared.
                    Assert.True(w.Until(() => w["labelBATV"].Text == "Livello Batteria  " + step.Item2 + " V", 5000));
                    Assert.Equal(step.Item3, w["labelBATV"].BackColor);
                    Assert.Equal(step.Item3, w["labelBATC"].BackColor);
                }
            }
        }

        [Fact]
        public void LastSensorCodeGoesBackToDashAfterQuietPeriod()
        {
            using (var unit = new StandIn(Status(lastSensor: 0xABCD)))
            using (var w = new Window(unit.Port))
            {
                Assert.True(w.Until(() => w["labelLastSensor"].Text == "0000ABCD", 5000));
                // A code renewed on every poll stays shown.
                Assert.False(w.Until(() => w["labelLastSensor"].Text != "0000ABCD", 2500));

                // Last sensor 0 from now on. The label shown as 0000ABCD, the value 0xABCD in
                // eight hex digits, must fall back to "-" between 0.9 and 2.5 s later.
                unit.Replies(Status());
                var watch = Stopwatch.StartNew();
                Assert.True(w.Until(() => w["labelLastSensor"].Text == "-", 3000));
                Assert.InRange(watch.ElapsedMilliseconds, 900, 2500);
            }
        }

        [Fact]
        public void FailedExchangeKeepsTheLastValues()
        {
            using (var unit = new StandIn(Status()))
            using (var w = new Window(unit.Port))
            {
                Assert.True(w.Until(() => w["labelIMP"].Text == "Impianto Inserito", 5000));
                ITab tab = w.Page;
                tab.OnComIO(new CComIO("127.0.0.1", StandIn.FreePort()));
                unit.Replies(Status(batt: 1100, inputs: 0, centralina: 5));
                Assert.False(w.Until(() => w["labelIMP"].Text != "Impianto Inserito", 1500));
                Assert.Equal("Livello Batteria  12.30 V", w["labelBATV"].Text);
                Assert.Equal("Zona Filare n°1\nAPERTO", w.Tip("labelI01"));

                // Switching back to the live link makes a later poll show the changed status.
                tab.OnComIO(new CComIO("127.0.0.1", unit.Port));
                Assert.True(w.Until(() => w["labelIMP"].Text == "Impianto In Allarme", 2000));
            }
        }

        [Fact]
        public void LeavingThePageStopsPollingAndEnablesConfiguration()
        {
            using (var unit = new StandIn(Status()))
            using (var w = new Window(unit.Port))
            {
                // Waits for at least two recorded requests, so polling is known to be running
                // before the form closes.
                Assert.True(w.Until(() => unit.Requests(0).Length >= 2, 5000));
                Assert.False(w.Dba.Conf_Enable);
                w.Form.Close();
                // FormClosed runs OnLeave during Close, so Conf_Enable is already back on when
                // Close returns.
                Assert.True(w.Dba.Conf_Enable);
                int polls = unit.Requests(0).Length;
                // Pumps messages for 1.5 s with a condition that never holds, then checks that no
                // further request arrived.
                w.Until(() => false, 1500);
                Assert.Equal(polls, unit.Requests(0).Length);
            }
        }

        [Fact]
        public void StartWithoutHostAndPortPrintsUsage()
        {
            // Runs BelraLin.exe under mono from the test output folder, once with no arguments and
            // once with a port that is not a number. Both cases print usage to standard error and
            // return 1.
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BelraLin.exe");
            foreach (string args in new[] { "", "127.0.0.1 port" })
            {
                var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + args) { UseShellExecute = false, RedirectStandardError = true };
                using (var p = Process.Start(start))
                {
                    // Standard error is read to its end before WaitForExit, so the child cannot
                    // stall on a full pipe.
                    Assert.Contains("usage: BelraLin.exe HOST PORT", p.StandardError.ReadToEnd());
                    p.WaitForExit();
                    Assert.NotEqual(0, p.ExitCode);
                }
            }
        }
    }
}
