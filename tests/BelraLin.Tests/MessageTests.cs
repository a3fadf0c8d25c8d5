/*
 * Drives each unit message class over TCP against the process that StandIn starts. Each test
 * scripts reply lines, written as a command name plus hex payload bytes, and sends messages
 * through a CComIO bound to that process's loopback port. It checks the values each message parsed
 * from its reply, then compares the request lines the process printed, in order, as a name, a
 * space and the hex payload. Seq, Ascii and RequestTime build and read those hex strings. Messages
 * with no scripted reply line are still expected to return true from MsgSndRcv.
 */
using System;
using System.Linq;
using System.Text;
using BelraLin.Lib.Common;
using BelraLin.Lib.IOMsg;
using Xunit;

namespace BelraLin.Tests
{
    /// <summary>
    /// Each unit message through CComIO and the unit's stand-in: the request bytes the unit
    /// received and the values parsed from its reply.
    /// </summary>
    public class MessageTests
    {
        /// <summary>Bytes 0, 1, 2 ... n-1 as hex.</summary>
        static string Seq(int n)
        {
            // The (byte) cast wraps past 255, so Seq(258) ends "FF 00 01"; Seq(3) gives "00 01
            // 02", so a field read from such a payload shows the offsets it came from.
            return string.Join(" ", Enumerable.Range(0, n).Select(i => ((byte)i).ToString("X2")));
        }

        /// <summary>
        /// Fixed-width ASCII field as hex: the text is copied into a zeroed array of width bytes,
        /// so shorter text is padded with 00, e.g. Ascii("abc", 6) gives "61 62 63 00 00 00"; text
        /// longer than width makes GetBytes throw.
        /// </summary>
        static string Ascii(string text, int width)
        {
            byte[] b = new byte[width];
            Encoding.ASCII.GetBytes(text, 0, text.Length, b, 0);
            return BitConverter.ToString(b).Replace('-', ' ');
        }

        /// <summary>The clock a request line carries: day, month, year - 2000, hour, minute, second.</summary>
        static DateTime RequestTime(string line)
        {
            // Skip(1) drops the command name; e.g. "X 0E 0C 1A 0A 1E 05" gives 14, 12, 26, 10, 30,
            // 5 and so 14 Dec 2026 10:30:05. A line with fewer than six bytes throws
            // IndexOutOfRangeException.
            int[] v = line.Split(' ').Skip(1).Select(h => Convert.ToInt32(h, 16)).ToArray();
            return new DateTime(2000 + v[2], v[1], v[0], v[3], v[4], v[5]);
        }

        [Fact]
        public void StatusAndGpio()
        {
            // The GetSysIO reply is Seq(50), so each expected value below names its own bytes:
            // 0x0100 is offsets 0 and 1 read little-endian, 0x1B1A offsets 26 and 27, 0x2B2A2928
            // offsets 40 to 43, 0x3130 offsets 48 and 49.
            using (var unit = new StandIn("CmdRspGetSysIO " + Seq(50), "CmdRspDiGpio CE 04 E2 04 A5 3C 01 00 01 00 00 D8 F4 01"))
            {
                var com = new CComIO("127.0.0.1", unit.Port);
                var stat = new xCmd_Get_Stat();
                Assert.True(com.MsgSndRcv(stat, 1000, 1));
                Assert.Equal(0x0100, stat.BattLevel_AVuoto);
                Assert.Equal(0x0B, stat.Gpio_Rx433);
                Assert.Equal(16, stat.Stat_Centralina);
                Assert.Equal(17, stat.Protocol);
                Assert.Equal(0x1B1A, stat.Conf_Inputs);
                Assert.Equal(0x21201F1Eu, stat.Stat_InCentrale);
                Assert.Equal(0x2B2A2928u, stat.Last_Sensor);
                Assert.Equal(0x3130, stat.Ros);

                var gpio = new xCmd_Get_Gpio();
                Assert.True(com.MsgSndRcv(gpio, 1000, 1));
                // 1250 is 0x04E2, read little-endian from E2 04 at offsets 2 and 3; 216 is D8 at
                // offset 11 and 500 is F4 01 at offsets 12 and 13.
                Assert.Equal(1250, gpio.BattLevel2);
                Assert.Equal(0xA5, gpio.Inputs);
                Assert.Equal(0x3C, gpio.Outputs);
                Assert.Equal(1, gpio.Tamper);
                Assert.Equal(1, gpio.Rx433);
                Assert.Equal(216, gpio.MainVIn);
                Assert.Equal(500, gpio.PushButtonValue);
                Assert.Equal(4, gpio.PushButtonBits);

                // A request with no payload prints as its name and a trailing space.
                Assert.Equal(new[] { "CmdRspGetSysIO ", "CmdRspDiGpio " }, unit.Requests(2));
            }
        }

        [Fact]
        public void RadioDiagnostics()
        {
            // The radio reply is 20 Seq bytes, a two-byte log length 05 00 and the log text in an
            // 8-byte zero-padded field; the log reply has a length 03 00 before a 6-byte padded
            // field.
            using (var unit = new StandIn(
                "CommandGetRadio " + Seq(20) + " 05 00 " + Ascii("hello", 8),
                "CommandLogsRadio 03 00 " + Ascii("abc", 6),
                "CmdRspIdRadioIO 05 02"))
            {
                var com = new CComIO("127.0.0.1", unit.Port);
                var radio = new xCmd_Get_Radio();
                Assert.True(com.MsgSndRcv(radio, 1000, 1));
                // 0x0504 comes from offsets 4 and 5, 0x0F0E from 14 and 15, and 0x13121110 from 16
                // to 19, all little-endian.
                Assert.Equal(0x0504, radio.PDirAdValue);
                Assert.Equal(0x0F0E, radio.MediaRssi);
                Assert.Equal(0x13121110u, radio.MediaRssiLenta);
                Assert.Equal(5, radio.LogSize);
                // The zero padding after the text is not part of the parsed string.
                Assert.Equal("hello", radio.LogData);

                var log = new xCmd_Log_Radio();
                Assert.True(com.MsgSndRcv(log, 1000, 1));
                Assert.Equal("abc", log.Buffer);

                var io = new xCmd_Radio_IO();
                Assert.True(com.MsgSndRcv(io, 1000, 1));
                Assert.Equal(RadioLineErrors.PTT_1_FTX_0 | RadioLineErrors.CH1CH2_1_FRX_0 | RadioLineErrors.U1RT_0_U4RT_1, io.Errors);

                Assert.Equal(new[] { "CommandGetRadio ", "CommandLogsRadio ", "CmdRspIdRadioIO " }, unit.Requests(3));
            }
        }

        [Fact]
        public void Receiver433()
        {
            // The info reply is binary, with the device code as CD AB; the two AT replies are
            // ASCII text, the first only two characters long.
            using (var unit = new StandIn(
                "CmdRspSilentronInfo 01 01 CD AB 00 00 0C 04",
                "CmdIdRspAtRcv 02 " + Ascii("12", 2),
                "CmdIdRspAtRcv 02 " + Ascii("1000000ABCDC4", 13)))
            {
                var com = new CComIO("127.0.0.1", unit.Port);
                var rx = new xCmd_Get_Rx433();
                Assert.True(com.MsgSndRcv(rx, 1000, 1));
                Assert.True(rx.Valid);
                Assert.Equal(0xABCDu, rx.DevCode);
                Assert.Equal(RxDevType.SensorIR, rx.DevType);
                Assert.Equal(RxEvtType.Alarm, rx.EvtType);

                SilentronDevice dev;
                // Rcv is expected to send two CmdIdRspAtRcv requests, as the request list shows,
                // and to end on the 13-character reply, which must parse to the same code, device
                // and event type as the binary info reply.
                Assert.True(new xCmd_Module_Rx433(com).Rcv(5, out dev));
                Assert.True(dev.Valid);
                Assert.Equal(0xABCDu, dev.DevCode);
                Assert.Equal(RxDevType.SensorIR, dev.DevType);
                Assert.Equal(RxEvtType.Alarm, dev.EvtType);

                Assert.Equal(new[] { "CmdRspSilentronInfo ", "CmdIdRspAtRcv 02", "CmdIdRspAtRcv 02" }, unit.Requests(3));
            }
        }

        [Fact]
        public void SystemInfoAndClock()
        {
            // System info is three zero-padded ASCII fields of 16, 16 and 10 bytes; CommandSetTime
            // gets no reply line.
            using (var unit = new StandIn(
                "CommandSysInfoGet " + Ascii("FW 1.02", 16) + " " + Ascii("BL 0.9", 16) + " " + Ascii("SN00012345", 10),
                "CommandGetTime 0E 0C 1A 0A 1E 05"))
            {
                var com = new CComIO("127.0.0.1", unit.Port);
                // Taken before the first send, since the sys-info and set-time requests both carry
                // the host clock.
                DateTime before = DateTime.Now;
                var info = new xCmd_Get_Sys_Info();
                Assert.True(com.MsgSndRcv(info, 1000, 1));
                Assert.Equal("FW 1.02", info.FirmwareVersion);
                Assert.Equal("BL 0.9", info.BootloaderVersion);
                Assert.Equal("SN00012345", info.SerialNumber);

                var time = new xCmd_Get_Time();
                Assert.True(com.MsgSndRcv(time, 1000, 1));
                Assert.Equal(new DateTime(2026, 12, 14, 10, 30, 5), time.HwTime);

                var set = new xCmd_Set_Time();
                Assert.True(com.MsgSndRcv(set, 1000, 1));

                string[] req = unit.Requests(3);
                // The one-second margin covers the whole-second clock in the request: with before
                // at 10:30:05.700, a request stamped 10:30:05 still falls in range.
                Assert.InRange(RequestTime(req[0]), before.AddSeconds(-1), DateTime.Now);
                Assert.Equal("CommandGetTime ", req[1]);
                Assert.StartsWith("CommandSetTime ", req[2]);
                Assert.InRange(RequestTime(req[2]), before.AddSeconds(-1), DateTime.Now);
            }
        }

        [Fact]
        public void Parameters()
        {
            // ParInfo payload: version 02 00, start block 10 00, block count 04 00 and size 00 01,
            // each a little-endian 16-bit value, so the size is 0x100.
            using (var unit = new StandIn(
                "CommandParInfo 02 00 10 00 04 00 00 01",
                "CommandParRead 03 00 AA BB CC"))
            {
                var com = new CComIO("127.0.0.1", unit.Port);
                var info = new xCmd_Get_Par_Info();
                Assert.True(com.MsgSndRcv(info, 1000, 1));
                Assert.Equal(2, info.Version);
                Assert.Equal(0x10, info.StartBlock);
                Assert.Equal(4, info.BlocksNum);
                Assert.Equal(0x100, info.Size);

                Assert.True(com.MsgSndRcv(new xCmd_Par_Init(), 1000, 1));

                var read = new xCmd_Par_Read { Index = 3 };
                Assert.True(com.MsgSndRcv(read, 1000, 1));
                // The reply's leading 03 00 is not part of RxParamsSegment; only the bytes after
                // it are.
                Assert.Equal(new byte[] { 0xAA, 0xBB, 0xCC }, read.RxParamsSegment);

                Assert.True(com.MsgSndRcv(new xCmd_Par_Prog(0x0102, new byte[] { 0xAA, 0xBB }), 1000, 1));
                Assert.True(com.MsgSndRcv(new xCmd_Par_Save { Block = 0x0304 }, 1000, 1));

                string[] req = unit.Requests(5);
                // The ParInfo request carries a payload that is not compared here.
                Assert.StartsWith("CommandParInfo ", req[0]);
                // Multi-byte fields go out low byte first: index 3 as 03 00, address 0x0102 as 02
                // 01 before the data, block 0x0304 as 04 03.
                Assert.Equal(new[] { "CommandParInit ", "CommandParRead 03 00", "CommandParProgram 02 01 AA BB", "CommandParSave 04 03" }, req.Skip(1));
            }
        }

        [Fact]
        public void EventLog()
        {
            // One 32-byte record, matching the EventSize 0x20 from the max reply: year EA 07 is
            // 2026, then month 0C, day 01 and 08:09:10; battery level CE 04 is 1230, and code CD
            // AB 00 80 is 0x8000ABCD.
            string record = "01 00 00 80 EA 07 0C 01 08 09 0A 02 CE 04 01 01 CD AB 00 80 08 00 01 00 02 00 03 00 04 00 05 00";
            using (var unit = new StandIn("CmdRspE2pEvMax E8 03 20 00 02 00 07 00", "CmdRspE2pEvRead 01 00 " + record))
            {
                var com = new CComIO("127.0.0.1", unit.Port);
                var info = new xCmd_E2p_Evt_Info();
                Assert.True(com.MsgSndRcv(info, 1000, 1));
                // E8 03 is 1000, 20 00 is 32, 02 00 is 2 and 07 00 is 7, each little-endian.
                Assert.Equal(1000, info.MaxEvents);
                Assert.Equal(32, info.EventSize);
                Assert.Equal(2, info.Saved);
                Assert.Equal(7, info.First);

                // Only the low 16 bits of Index reach the request: 0x10001 is sent as 01 00.
                var read = new xCmd_E2p_Evt_Read { Index = 0x10001 };
                Assert.True(com.MsgSndRcv(read, 1000, 1));
                E2pEvent evt = read.AeEvent;
                Assert.True(evt.Valid);
                Assert.False(evt.PcTim);
                Assert.Equal(1, evt.Index);
                Assert.Equal(LogEvFlags.TimeOK, evt.Flags);
                Assert.Equal(new DateTime(2026, 12, 1, 8, 9, 10), evt.TimeStamp);
                Assert.Equal(2, evt.BatteryAdjust);
                Assert.Equal(1230, evt.BatteryLevel);
                Assert.Equal(0x8000ABCDu, evt.Codice);
                Assert.Equal((ushort)Evento.INGRESSO, evt.Evento);
                Assert.Equal(5, evt.Info5);

                Assert.True(com.MsgSndRcv(new xCmd_E2p_Evt_Canc(), 1000, 1));
                Assert.Equal(new[] { "CmdRspE2pEvMax ", "CmdRspE2pEvRead 01 00", "CmdRspE2pEvCanc " }, unit.Requests(3));
            }
        }

        [Fact]
        public void RawMemory()
        {
            // The read reply repeats the request's address 34 12 and count 04 before the four data
            // bytes, and only those data bytes become DataReaded.
            using (var unit = new StandIn("CmdRspE2pRawRead 34 12 04 DE AD BE EF"))
            {
                var com = new CComIO("127.0.0.1", unit.Port);
                var read = new xCmd_E2p_Mem_Read { Address = 0x1234, Bytes = 4 };
                Assert.True(com.MsgSndRcv(read, 1000, 1));
                Assert.Equal(new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }, read.DataReaded);

                // No reply is scripted for the write; its request carries address 10 00, count 02
                // and then the data.
                var save = new xCmd_E2p_Mem_Save(2) { Address = 0x0010, Bytes = 2, DataWrite = new byte[] { 0x55, 0x66 } };
                Assert.True(com.MsgSndRcv(save, 1000, 1));
                Assert.Equal(new[] { "CmdRspE2pRawRead 34 12 04", "CmdIdE2pRawWrite 10 00 02 55 66" }, unit.Requests(2));
            }
        }

        [Fact]
        public void Bootloader()
        {
            // Only erase, data and write get replies; each repeats the block or offset from its
            // request, and the write reply adds a result byte 01.
            using (var unit = new StandIn(
                "CmdIdBlBlockErase 07 00", "CmdIdBlBlockData 40 00", "CmdIdBlBlockWrite 07 00 34 12 01"))
            {
                var com = new CComIO("127.0.0.1", unit.Port);
                Assert.True(com.MsgSndRcv(new xCmd_BootLoader_Enter(), 1000, 1));
                Assert.True(com.MsgSndRcv(new xCmd_BootLoader_Block_Init(), 1000, 1));
                // The erase request sends Block as four bytes, 07 00 00 00, while the write
                // request sends it as two.
                var erase = new xCmd_BootLoader_Block_Erase { Block = 7 };
                Assert.True(com.MsgSndRcv(erase, 1000, 1));
                Assert.Equal(7, erase.RspBlock);
                // Offset 0x40 goes out as 40 00 ahead of the three data bytes.
                var data = new xCmd_BootLoader_Block_Data(3) { Offset = 0x40, DataWrite = new byte[] { 1, 2, 3 } };
                Assert.True(com.MsgSndRcv(data, 1000, 1));
                Assert.Equal(0x40, data.RspOffset);
                var write = new xCmd_BootLoader_Block_Write { Block = 7, Checksum = 0x1234 };
                Assert.True(com.MsgSndRcv(write, 1000, 1));
                Assert.Equal(7, write.RspBlock);
                Assert.Equal(0x1234, write.RspChecksum);
                Assert.Equal(1, write.RspResult);
                Assert.True(com.MsgSndRcv(new xCmd_BootLoader_Leave(), 1000, 1));

                Assert.Equal(new[] { "CmdIdBlEnter ", "CmdIdBlBlockInit ", "CmdIdBlBlockErase 07 00 00 00", "CmdIdBlBlockData 40 00 01 02 03",
                    "CmdIdBlBlockWrite 07 00 34 12", "CmdIdBlLeave " }, unit.Requests(6));
            }
        }

        [Fact]
        public void OutputsAndModes()
        {
            // Only the battery and service-enter messages get scripted replies; every other
            // message here sends a request with no reply line.
            using (var unit = new StandIn("CmdRspDoBatt 03 00 01 00 02 00 03 01", "CommandServiceEnter 01 00"))
            {
                var com = new CComIO("127.0.0.1", unit.Port);
                Assert.True(com.MsgSndRcv(new xCmd_Set_Rele { Status = ReleStatus.On }, 1000, 1));
                Assert.True(com.MsgSndRcv(new xCmd_Set_Rete { Status = ReteStatus.On }, 1000, 1));
                Assert.True(com.MsgSndRcv(new xCmd_Set_Outs { Status = 0x5A }, 1000, 1));
                Assert.True(com.MsgSndRcv(new xCmd_Set_Serv { OutAnt = OutServStatus.On, OutTmo = OutServStatus.Off, OutSir = OutServStatus.On }, 1000, 1));
                Assert.True(com.MsgSndRcv(new xCmd_Set_Leds { LED = 2, RGB = RgbMask.R | RgbMask.B }, 1000, 1));
                // Frequency 2000 and duty 50 go out as D0 07 and 32 00, each a little-endian
                // 16-bit value.
                Assert.True(com.MsgSndRcv(new xCmd_Set_Buzz { Frequency = 2000, Duty = 50 }, 1000, 1));
                Assert.True(com.MsgSndRcv(new xCmd_Set_Batt { Frequency = 1000, Duty = 0x0102 }, 1000, 1));
                Assert.True(com.MsgSndRcv(new xCmd_Set_TxOn { Chan = Chn.Ch1, TxOn = Ptt.On }, 1000, 1));
                Assert.True(com.MsgSndRcv(new xCmd_Led_Beep { Frequency = 0x0BB8, Duration = 0x01F4, RGB = RgbMask.G }, 1000, 1));
                // Charge_Freq 0x0506 and Charge_Duty 0x0708 are sent as 06 05 and 08 07 after the
                // four single bytes.
                var batt = new xCmd_Get_Batt { Carico = 1, Delay = 2, Media = 3, Charge_On = 4, Charge_Freq = 0x0506, Charge_Duty = 0x0708 };
                Assert.True(com.MsgSndRcv(batt, 1000, 1));
                // The reply's leading 03 00 matches the three values that follow, read as
                // little-endian words 1, 2 and 0x0103.
                Assert.Equal(new ushort[] { 1, 2, 0x0103 }, batt.Values);
                Assert.True(com.MsgSndRcv(new xCmd_Sys_Reset { Cause = ResetCause.ResetAndEnterBootloader }, 1000, 1));
                var enter = new xCmd_Service_Enter { Mode = WorkingMode.Test, Reinit = true };
                Assert.True(com.MsgSndRcv(enter, 1000, 1));
                Assert.Equal(WorkingMode.Service, enter.NewMode);
                Assert.Equal(WorkingMode.Operative, enter.OldMode);
                Assert.True(com.MsgSndRcv(new xCmd_Service_Leave(), 1000, 1));

                // RGB R | B prints as 05 and G as 02.
                Assert.Equal(new[] {
                    "CommandSetRele 01", "CmdIdRspSetRete 01", "CmdIdRspOutGen 5A", "CmdIdRspOutServ 01 00 01", "CmdIdRspLedRGB 02 05",
                    "CmdIdRspBuzSound D0 07 32 00", "CmdIdRspBattCar E8 03 02 01", "CmdIdRspSetTxOn 01 01", "CmdRspLedBuzSound B8 0B F4 01 02",
                    "CmdRspDoBatt 01 02 03 04 06 05 08 07", "CmdRspSysReset 01 90 A5 B0", "CommandServiceEnter 02 01", "CommandServiceLeave " }, unit.Requests(13));
            }
        }

        [Fact]
        public void WifiModule()
        {
            // Five CmdIdRspAtRcv replies, expected in the listed order: AT consumes busy and then
            // OK, and Version consumes the remaining three.
            using (var unit = new StandIn(
                "CmdIdRspAtRcv 06 " + Ascii("busy", 4),
                "CmdIdRspAtRcv 06 " + Ascii("OK", 2),
                "CmdIdRspAtRcv 06 " + Ascii("AT version:1.7", 14),
                "CmdIdRspAtRcv 06 " + Ascii("SDK version:3.0", 15),
                "CmdIdRspAtRcv 06 " + Ascii("OK", 2)))
            {
                var com = new CComIO("127.0.0.1", unit.Port);
                var wifi = new xModuleWifi(com);
                // AT is expected to send one CmdIdRspAtSnd request and then keep polling
                // CmdIdRspAtRcv past the busy reply until OK.
                Assert.True(wifi.AT("AT+RST", 5));
                string at, sdk, compile;
                Assert.True(wifi.Version(5, out at, out sdk, out compile));
                Assert.Equal("AT version:1.7", at);
                Assert.Equal("SDK version:3.0", sdk);
                // Only two text lines come before OK, so compile stays empty.
                Assert.Equal("", compile);

                // Each send request ends with a 00 byte after the command text.
                Assert.Equal(new[] { "CmdIdRspAtSnd 06 41 54 2B 52 53 54 00", "CmdIdRspAtRcv 06", "CmdIdRspAtRcv 06",
                    "CmdIdRspAtSnd 06 41 54 2B 47 4D 52 00", "CmdIdRspAtRcv 06", "CmdIdRspAtRcv 06", "CmdIdRspAtRcv 06" }, unit.Requests(7));
            }
        }

        [Fact]
        public void RadioService()
        {
            // The send reply has no payload; the receive reply's two bytes become RxData as they
            // are, with no length prefix.
            using (var unit = new StandIn("CmdIdRadioSrvSnd ", "CmdIdRadioSrvRcv 11 22"))
            {
                var com = new CComIO("127.0.0.1", unit.Port);
                Assert.True(com.MsgSndRcv(new xCmd_Radio_Srv_Snd(new byte[] { 0x10, 0x20, 0x30 }), 1000, 1));
                var rcv = new xCmd_Radio_Srv_Rcv();
                Assert.True(com.MsgSndRcv(rcv, 1000, 1));
                Assert.Equal(new byte[] { 0x11, 0x22 }, rcv.RxData);
                Assert.Equal(new[] { "CmdIdRadioSrvSnd 10 20 30", "CmdIdRadioSrvRcv " }, unit.Requests(2));
            }
        }
    }
}
