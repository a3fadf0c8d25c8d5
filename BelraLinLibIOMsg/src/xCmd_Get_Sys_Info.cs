/*
 * Sends a system-info request stamped with the current local date and time, and decodes the reply
 * into three fixed-width ASCII strings for firmware version, bootloader version and serial number.
 * The strings start empty and change only when Parse reaches them. If Parse fails partway, the
 * strings already decoded keep their new text.
 */
using System;
using System.Text;

using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    /// <summary>
    /// CMD_GET_SYS_INFO
    /// </summary>
    public class xCmd_Get_Sys_Info : CBaseMessage
    {
        private AeSmartVersion _HardwareVersion;        
        private String _SerialNumber = "";
        private String _FirmwareVersion = "";
        private String _BootloaderVersion = "";        

        public xCmd_Get_Sys_Info()
            : base(CommandIds.CommandSysInfoGet, 6)
        {
            DateTime thetime = DateTime.Now;
            this.TxSetU8(0, (byte)thetime.Day);
            this.TxSetU8(1, (byte)thetime.Month);
            // Year minus 2000 in one byte, so 2028 is sent as 28.
            this.TxSetU8(2, (byte)(thetime.Year - 2000));
            this.TxSetU8(3, (byte)thetime.Hour);
            this.TxSetU8(4, (byte)thetime.Minute);
            this.TxSetU8(5, (byte)thetime.Second);
        }

        public override bool Parse()
        {
            if (base.Parse() == false) return (false);
            
            try
            {
                // The reply is laid out as 16 bytes from offset 0, 16 from 16 and 10 from 32, so
                // it needs at least 42 bytes. A shorter reply throws here and Parse returns false.
                ASCIIEncoding asen = new ASCIIEncoding();
                // Trim('\0') removes zero padding, so a 16-byte field holding "1.2.3" followed by
                // eleven zero bytes becomes "1.2.3".
                _FirmwareVersion = asen.GetString(this.RxData, 0, 16).Trim('\0');
                _BootloaderVersion = asen.GetString(this.RxData, 16, 16).Trim('\0');
                _SerialNumber = asen.GetString(this.RxData, 32, 10).Trim('\0');
            }
            catch (Exception)
            {
                return (false);
            }

            return (true);
        }

        public AeSmartVersion HardwareVersion
        {
            get { return (_HardwareVersion); }
        }

        public String SerialNumber
        {
            get { return (_SerialNumber); }
        }

        public String FirmwareVersion
        {
            get { return (_FirmwareVersion); }
        }

        public String BootloaderVersion
        {
            get { return (_BootloaderVersion); }
        }
    }
}
