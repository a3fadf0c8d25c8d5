/*
 * Holds the unit's parameters as public arrays, all zero-filled when created, so a new object has
 * no function mapped to any line. The class is Serializable and is one of the types
 * MyDeserializationBinder accepts, so it is saved and loaded with the database.
 */
using System;

namespace BelraLin.Lib.IxroMex
{
    /// <summary>
    /// The unit's parameters. Per-line arrays hold 8 entries, single values are arrays of one;
    /// a line number of 0 means the function is not mapped.
    /// </summary>
    [Serializable()]
    public class MyParams
    {
        /// <summary>
        /// Per-line entries are indexed by line minus one. In the tests, the pocket mapping of
        /// input 4 is found at index 3.
        /// </summary>
        public Byte[] f_201_IngressiPocket = new Byte[8];
        public Byte[] f_202_UscitePocket = new Byte[8];
        public Byte[] f_208_ModoAbilitaRep = new Byte[1];

        public UInt16[] f_406_IngressoImpianto = new UInt16[1];
        public UInt16[] f_407_IngressoPanico = new UInt16[1];
        public UInt16[] f_408_IngressoTamper = new UInt16[1];
        public UInt16[] f_409_IngressoTamperSensori = new UInt16[1];
        public UInt16[] f_410_IngressoAnomalieSensori = new UInt16[1];

        /// <summary>
        /// Indexed by output line minus one and holding TipoUscita values. f_501 keeps the pulse
        /// time of the same output, for example 2000 at index 2 after output 3 is mapped with
        /// Remap_U_InsDisImpianto.
        /// </summary>
        public Byte[] f_500_TipoUscite = new Byte[8];
        public UInt16[] f_501_TempoImpulso = new UInt16[8];
        public Byte[] f_502_StatoRiposo = new Byte[8];
        public UInt16[] f_503_NumUscitaAttivaImpianto = new UInt16[1];
        public UInt16[] f_504_UscitaFisicaImpianto = new UInt16[1];
        public UInt16[] f_505_NumUscitaOnOffRele = new UInt16[1];
        public UInt16[] f_506_NumUscitaOnRele = new UInt16[1];
        public UInt16[] f_507_NumUscitaOffRele = new UInt16[1];
        public UInt16[] f_508_NumUscitaBloccoSPont = new UInt16[1];
        public UInt16[] f_509_NumUscitaDisabSensori = new UInt16[1];
    }
}
