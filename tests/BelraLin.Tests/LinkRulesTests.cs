using System;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BelraLin.Lib.Common;
using BelraLin.Lib.IOMsg;
using Xunit;

namespace BelraLin.Tests
{
    /// <summary>
    /// The rules and error paths the unit messages rest on.
    /// </summary>
    public class LinkRulesTests
    {
        [Fact]
        public void ReplyTooShortFailsParse()
        {
            // 49 zero bytes, one fewer than the 50-byte status reply used in LivePageTests, so the
            // status message cannot read all its fields.
            string status49 = string.Join(" ", Enumerable.Repeat("00", 49));
            using (var unit = new StandIn(
                "CmdRspGetSysIO " + status49,
                "CommandSysInfoGet 41 42",
                "CmdRspE2pEvRead 00 00 01 02",
                "CmdRspE2pRawRead 00 00 04"))
            {
                var com = new CComIO("127.0.0.1", unit.Port);
                // With tries at 1, each call sends once. CComIO turns a Parse that returns false
                // or throws into false.
                Assert.False(com.MsgSndRcv(new xCmd_Get_Stat(), 1000, 1));
                Assert.False(com.MsgSndRcv(new xCmd_Get_Sys_Info(), 1000, 1));
                var read = new xCmd_E2p_Evt_Read { Index = 1 };
                Assert.False(com.MsgSndRcv(read, 1000, 1));
                Assert.Null(read.Event);
                Assert.False(com.MsgSndRcv(new xCmd_E2p_Mem_Read(), 1000, 1));
                // A reply with no field to read still parses.
                Assert.True(com.MsgSndRcv(new xCmd_E2p_Evt_Canc(), 1000, 1));
            }
        }

        [Fact]
        public void EventRecordWithImpossibleDateOrEmptyIndex()
        {
            byte[] rec = new byte[32];
            // With rec[6] at 13 the date is impossible, yet the record is still valid, PcTim is
            // set and TimeStamp is the 1970-01-01 fallback with no flags.
            rec[0] = 5; rec[3] = 0x80; rec[4] = 0xEA; rec[5] = 0x07; rec[6] = 13; rec[7] = 1;
            var evt = new E2pEvent(rec);
            Assert.True(evt.Valid);
            Assert.True(evt.PcTim);
            Assert.Equal(new DateTime(1970, 1, 1), evt.TimeStamp);
            Assert.Equal((LogEvFlags)0, evt.Flags);

            // 0xFFFF in the first two bytes, the empty index, makes the record invalid and clears
            // PcTim, even with rec[6] back at 12.
            rec[0] = 0xFF; rec[1] = 0xFF; rec[6] = 12;
            evt = new E2pEvent(rec);
            Assert.False(evt.PcTim);
            Assert.False(evt.Valid);

            // A 31-byte record, one short of 32, is invalid rather than throwing.
            Assert.False(new E2pEvent(new byte[31]).Valid);
        }

        [Fact]
        public void ButtonThresholds()
        {
            // Twelve zero bytes are followed by a 16-bit little-endian value: 0x0188 is 392,
            // 0x0189 is 393, 0x033D is 829 and 0x033E is 830.
            string gpio = "CmdRspDiGpio 00 00 00 00 00 00 00 00 00 00 00 00 ";
            using (var unit = new StandIn(gpio + "88 01", gpio + "89 01", gpio + "3D 03", gpio + "3E 03"))
            {
                var com = new CComIO("127.0.0.1", unit.Port);
                // Each exchange is expected to get the next of the four replies. The codes 7, 6, 1
                // and 0 show that the code changes between 392 and 393 and between 829 and 830.
                foreach (int code in new[] { 7, 6, 1, 0 })
                {
                    var msg = new xCmd_Get_Gpio();
                    Assert.True(com.MsgSndRcv(msg, 1000, 1));
                    Assert.Equal(code, msg.PushButtonBits);
                }
            }
        }

        [Fact]
        public void SilentUnitGivesFalseAfterTheGivenSendsAndReturningUnitIsPickedUp()
        {
            // Listener that reads the 3-byte frame head once per connection, counts it and never
            // answers.
            var silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            int port = ((IPEndPoint)silent.LocalEndpoint).Port;
            int frames = 0;
            var server = new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var client = silent.AcceptTcpClient();
                        if (client.GetStream().Read(new byte[3], 0, 3) == 3) Interlocked.Increment(ref frames);
                    }
                }
                catch (SocketException) { }
            });
            server.Start();

            var com = new CComIO("127.0.0.1", port);
            var watch = Stopwatch.StartNew();
            // There are three sends of 200 ms each. Every timeout makes CComIO close and connect
            // again, so the listener sees three connections and three frames, and about 600 ms
            // pass.
            Assert.False(com.MsgSndRcv(new xCmd_Get_Stat(), 200, 3));
            Assert.InRange(watch.ElapsedMilliseconds, 550, 2000);
            // Stopping the listener makes AcceptTcpClient throw SocketException, which ends the
            // server thread so Join returns.
            silent.Stop();
            server.Join();
            Assert.Equal(3, frames);

            Assert.False(com.MsgSndRcv(new xCmd_Get_Time(), 200, 2));
            using (var unit = new StandIn(port, "CommandGetTime 01 02 03 04 05 06"))
            {
                var time = new xCmd_Get_Time();
                Assert.True(com.MsgSndRcv(time, 1000, 1));
                Assert.Equal(new DateTime(2003, 2, 1, 4, 5, 6), time.HwTime);
            }
        }

        [Fact]
        public void WifiAtFailsWhenOkNeverComesInTime()
        {
            // The only reply served for CmdIdRspAtRcv holds no OK, so AT gives up once its wait,
            // about one second for argument 1, has passed.
            using (var unit = new StandIn("CmdIdRspAtRcv 06 2E"))
            {
                var watch = Stopwatch.StartNew();
                Assert.False(new xModuleWifi(new CComIO("127.0.0.1", unit.Port)).AT("AT", 1));
                Assert.InRange(watch.ElapsedMilliseconds, 1000, 3000);
            }
        }

        [Fact]
        public void ModuleCallsFailWhenTheLinkIsDown()
        {
            // FreePort gives a port with no listener, so each module call fails to connect and
            // must return false without throwing.
            var com = new CComIO("127.0.0.1", StandIn.FreePort());
            SilentronDevice dev;
            Assert.False(new xCmd_Module_Rx433(com).Rcv(1, out dev));
            var wifi = new xModuleWifi(com);
            Assert.False(wifi.AT("AT", 1));
            string at, sdk, compile;
            Assert.False(wifi.Version(1, out at, out sdk, out compile));
        }
    }
}
