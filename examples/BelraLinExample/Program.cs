// BelraLinExample.exe HOST PORT: reads the unit's system info, clock and event log, then remaps
// an input in a programming database, saves it to a file and loads it back.
using System;
using System.IO;
using BelraLin.Lib.Common;
using BelraLin.Lib.IOMsg;
using BelraLin.Lib.IxroMex;

static class Program
{
    static int Main(string[] args)
    {
        int port;
        if (args.Length != 2 || !int.TryParse(args[1], out port))
        {
            Console.Error.WriteLine("usage: BelraLinExample.exe HOST PORT");
            return 1;
        }
        IComIO com = new CComIO(args[0], port);

        var info = new xCmd_Get_Sys_Info();
        // Each exchange waits up to 1000 ms per send and sends at most three times. Without system
        // info nothing else is tried and the exit code is 1.
        if (!com.MsgSndRcv(info, 1000, 3)) { Console.Error.WriteLine("no system info"); return 1; }
        Console.WriteLine("firmware {0}, bootloader {1}, serial {2}", info.FirmwareVersion, info.BootloaderVersion, info.SerialNumber);

        var time = new xCmd_Get_Time();
        if (com.MsgSndRcv(time, 1000, 3))
            Console.WriteLine("clock {0:yyyy-MM-dd HH:mm:ss}", time.HwTime);

        var evtInfo = new xCmd_E2p_Evt_Info();
        if (com.MsgSndRcv(evtInfo, 1000, 3))
        {
            Console.WriteLine("events: {0} saved of {1}, first {2}", evtInfo.Saved, evtInfo.MaxEvents, evtInfo.First);
            // Events are read one request at a time from First onward. For example, First 10 and
            // Saved 3 read indexes 10, 11 and 12. A failed read or a record that is not Valid is
            // skipped without output.
            for (int i = 0; i < evtInfo.Saved; i++)
            {
                var read = new xCmd_E2p_Evt_Read();
                read.Index = evtInfo.First + i;
                if (com.MsgSndRcv(read, 1000, 3) && read.AeEvent.Valid)
                    Console.WriteLine("  #{0} {1:yyyy-MM-dd HH:mm:ss} evento {2} codice {3:X8}", read.AeEvent.Index, read.AeEvent.TimeStamp, (Evento)read.AeEvent.Evento, read.AeEvent.Codice);
            }
        }

        var dba = new IxroMex();
        string err;
        dba.Remap_I_PanicoTelecomando(3, out err);
        string path = Path.Combine(Path.GetTempPath(), "belralin-example.dba");
        dba.SaveFile(dba, path);
        var loaded = (IxroMex)dba.LoadFile(path);
        Console.WriteLine("database {0}: panic input {1}", path, loaded.Params.f_407_IngressoPanico[0]);
        return 0;
    }
}
