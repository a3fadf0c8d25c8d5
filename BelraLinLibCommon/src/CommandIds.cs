/*
 * Names the command ids of unit messages. CComIO sends the id as the first frame byte and discards
 * received frames whose first byte differs. The enum is backed by byte, so every value fits that
 * byte.
 */
namespace BelraLin.Lib.Common
{
    /// <summary>
    /// Command id of a message, one byte on the wire; a reply carries the id of its request.
    /// </summary>
    public enum CommandIds : byte
    {
        CommandSysInfoGet = 0x01,
        /// <summary>
        /// A member with no value counts up from the one before it, so this is 0x02 and
        /// CommandSetTime is 0x03.
        /// </summary>
        CommandGetTime,
        CommandSetTime,
        CmdRspSysReset,
        CommandServiceEnter,
        CommandServiceLeave,

        CommandParInfo = 0x10,
        CommandParInit,
        CommandParRead,
        CommandParProgram,
        CommandParSave,

        CmdRspGetSysIO = 0x20,
        CmdRspDiGpio,
        CmdRspDoBatt,
        CommandSetRele,
        CmdIdRspSetRete,
        CmdIdRspOutGen,
        CmdIdRspOutServ,
        CmdIdRspLedRGB,
        CmdIdRspBuzSound,
        CmdRspLedBuzSound,
        CmdIdRspBattCar,
        CmdIdRspSetTxOn,

        CommandGetRadio = 0x40,
        CommandLogsRadio,
        CmdRspIdRadioIO,
        CmdIdRadioSrvSnd,
        CmdIdRadioSrvRcv,
        CmdRspSilentronInfo,
        CmdIdRspAtSnd,
        CmdIdRspAtRcv,

        /// <summary>
        /// Each group restarts at its given value, so CmdRspE2pRawRead is 0x53 and
        /// CmdIdBlBlockWrite is 0x65.
        /// </summary>
        CmdRspE2pEvMax = 0x50,
        CmdRspE2pEvRead,
        CmdRspE2pEvCanc,
        CmdRspE2pRawRead,
        CmdIdE2pRawWrite,

        CmdIdBlEnter = 0x60,
        CmdIdBlLeave,
        CmdIdBlBlockInit,
        CmdIdBlBlockErase,
        CmdIdBlBlockData,
        CmdIdBlBlockWrite
    }
}
