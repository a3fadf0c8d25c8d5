/*
 * Reads the whole system status from one reply spanning bytes 0–49 and exposes each field as a
 * read-only property. The properties change only as Parse reaches them.
 */
using System;
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IOMsg
{
    public class xCmd_Get_Stat : CBaseMessage
    {
        public xCmd_Get_Stat()
            : base(CommandIds.CmdRspGetSysIO, 0)
        { }
        public byte Protocol
        {
            get { return _Protocol; }
        }

        public UInt16 BattLevel_AVuoto
        {
            get { return _BattLevel_AVuoto; }
        }

        public UInt16 BattLevel_Carico
        {
            get { return _BattLevel_Carico; }
        }

        public UInt16 BattCalib_Factor
        {
            get { return _BattCalib_Factor; }
        }

        public UInt16 Gpio_Inputs
        {
            get { return _Gpio_Inputs; }
        }

        public UInt16 Gpio_Flags
        {
            get { return _Gpio_Flags; }
        }

        public byte Gpio_Outputs
        {
            get { return _Gpio_Outputs; }
        }

        public byte Gpio_Rx433
        {
            get { return _Gpio_Rx433; }
        }

        public UInt16 Stat_Inputs
        {
            get { return _Stat_Inputs; }
        }

        public UInt16 Stat_Flags
        {
            get { return _Stat_Flags; }
        }

        public byte Stat_Centralina
        {
            get { return _Stat_Centralina; }
        }

        public UInt16 Stat_Sensors
        {
            get { return _Stat_Sensors; }
        }

        public UInt16 Stat_SensorsTamper
        {
            get { return _Stat_SensorsTamper; }
        }

        public UInt16 Stat_SensorsSuperv
        {
            get { return _Stat_SensorsSuperv; }
        }

        public UInt16 Stat_SensorsLowBat
        {
            get { return _Stat_SensorsLowBat; }
        }

        public UInt16 Conf_Inputs
        {
            get { return _Conf_Inputs; }
        }

        public UInt16 Conf_Sensors
        {
            get { return _Conf_Sensors; }
        }

        public UInt32 Stat_InCentrale
        {
            get { return _Stat_InCentrale; }
        }

        public UInt16 ReteLevel
        {
            get { return _ReteLevel; }
        }

        public UInt16 Conf_Pocket
        {
            get { return _Conf_Pocket; }
        }

        public UInt16 Stat_Pocket
        {
            get { return _Stat_Pocket; }
        }

        public UInt32 Last_Sensor
        {
            get { return _Last_Sensor; }
        }

        public UInt16 Rssi_Media
        {
            get { return _Rssi_Media; }
        }

        public UInt16 Rssi_Dynamic
        {
            get { return _Rssi_Dynamic; }
        }

        public UInt16 Ros
        {
            get { return _Ros; }
        }

        byte _Protocol;
        UInt16 _BattLevel_AVuoto;
        UInt16 _BattLevel_Carico;
        UInt16 _BattCalib_Factor;
        UInt16 _Gpio_Inputs;
        UInt16 _Gpio_Flags;
        byte _Gpio_Outputs;
        byte _Gpio_Rx433;
        UInt16 _Stat_Inputs;
        UInt16 _Stat_Flags;
        byte _Stat_Centralina;
        UInt16 _Stat_Sensors;
        UInt16 _Stat_SensorsTamper;
        UInt16 _Stat_SensorsSuperv;
        UInt16 _Stat_SensorsLowBat;
        UInt16 _Conf_Inputs;
        UInt16 _Conf_Sensors;
        UInt32 _Stat_InCentrale;
        UInt16 _ReteLevel;
        UInt16 _Conf_Pocket;
        UInt16 _Stat_Pocket;
        UInt32 _Last_Sensor;
        UInt16 _Rssi_Media;
        UInt16 _Rssi_Dynamic;
        UInt16 _Ros;



        /// <summary>
        /// Fields are read by offset, not in property order. Because 8-, 16- and 32-bit reads are
        /// mixed, changing one field's width shifts every later offset.
        /// </summary>
        public override bool Parse()
        {
            if (base.Parse() == false) { return false; }

            try
            {
                // Bytes 0–5 hold three 16-bit values: BattLevel_AVuoto, BattLevel_Carico and
                // BattCalib_Factor.
                _BattLevel_AVuoto = RxGetU16(0);
                _BattLevel_Carico = RxGetU16(2);
                _BattCalib_Factor = RxGetU16(4);
                // Bytes 6–11 hold 16-bit Gpio_Inputs and Gpio_Flags, then single-byte Gpio_Outputs
                // and Gpio_Rx433.
                _Gpio_Inputs = RxGetU16(6);
                _Gpio_Flags = RxGetU16(8);
                _Gpio_Outputs = RxGetU8(10);
                _Gpio_Rx433 = RxGetU8(11);
                // Bytes 12–15 hold 16-bit Stat_Inputs and Stat_Flags. Stat_Centralina is the byte
                // at 16.
                _Stat_Inputs = RxGetU16(12);
                _Stat_Flags = RxGetU16(14);
                _Stat_Centralina = RxGetU8(16);
                // Protocol is the byte at 17, even though its property is declared first.
                _Protocol = RxGetU8(17);
                // Bytes 18–29 hold four sensor status words, then Conf_Inputs and Conf_Sensors,
                // each two bytes.
                _Stat_Sensors = RxGetU16(18);
                _Stat_SensorsTamper = RxGetU16(20);
                _Stat_SensorsSuperv = RxGetU16(22);
                _Stat_SensorsLowBat = RxGetU16(24);
                _Conf_Inputs = RxGetU16(26);
                _Conf_Sensors = RxGetU16(28);
                // Stat_InCentrale is the first 32-bit field, at bytes 30–33.
                _Stat_InCentrale = RxGetU32(30);
                // Bytes 34–39 hold ReteLevel, Conf_Pocket and Stat_Pocket.
                _ReteLevel = RxGetU16(34);
                _Conf_Pocket = RxGetU16(36);
                _Stat_Pocket = RxGetU16(38);
                // Last_Sensor is 32-bit at bytes 40–43. The 16-bit Rssi_Media, Rssi_Dynamic and
                // Ros follow and end at byte 49.
                _Last_Sensor = RxGetU32(40);
                _Rssi_Media = RxGetU16(44);
                _Rssi_Dynamic = RxGetU16(46);
                _Ros = RxGetU16(48);
            }
            catch
            {
                // An exception partway leaves earlier fields updated and later ones unchanged.
                return false;
            }

            return true;
        }

    }
}
