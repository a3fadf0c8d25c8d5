/*
 * Tests the IxroMex programming database without a unit: the defaults of a new database, the remap
 * methods that put a function on an input or output line, and the save and load round trip. The
 * overloads with an err out parameter return false and name, in err, the function already on the
 * line. The overloads without it only return false. In both cases the target field stays 0 after a
 * refused remap.
 */
using System.IO;
using BelraLin.Lib.IxroMex;
using Xunit;

namespace BelraLin.Tests
{
    public class IxroMexTests
    {
        /// <summary>
        /// Serializable subclass used to write a file whose root type is not one of the types the
        /// deserialization binder lists.
        /// </summary>
        [System.Serializable]
        class OtherDatabase : IxroMex { }

        [Fact]
        public void NewDatabaseHasCidTableAndNoMapping()
        {
            var dba = new IxroMex();
            Assert.Equal("130 - Furto", dba.CID[130]);
            Assert.Equal("993 - Modem Gsm/Gprs In Linea", dba.CID[993]);
            // Configuration starts enabled and, as the MyParams arrays start zeroed, no input is
            // mapped.
            Assert.True(dba.Conf_Enable);
            Assert.Equal(0, dba.Params.f_406_IngressoImpianto[0]);
        }

        [Fact]
        public void InputRemapCollisionNamesTheFunctionHoldingTheLine()
        {
            var dba = new IxroMex();
            string err;
            Assert.True(dba.Remap_I_StatoImpianto(2, out err));
            Assert.False(dba.Remap_I_PanicoTelecomando(2, out err));
            Assert.Equal("Stato Impianto Locale", err);
            Assert.Equal(0, dba.Params.f_407_IngressoPanico[0]);

            Assert.True(dba.Remap_I_IngressoPocket(4, out err));
            Assert.Equal(170, dba.Params.f_201_IngressiPocket[3]);
            Assert.False(dba.Remap_I_TamperApparato(4, out err));
            Assert.Equal("Ingresso Pocket Radio", err);
        }

        [Fact]
        public void OutputRemapSetsTypeAndPulseTime()
        {
            var dba = new IxroMex();
            string err;
            // Mapping an output also types it. Output 3 lands at index 2 of f_500 and f_501 as a
            // pulse of 2000.
            Assert.True(dba.Remap_U_InsDisImpianto(3, out err));
            Assert.Equal(3, dba.Params.f_503_NumUscitaAttivaImpianto[0]);
            Assert.Equal((byte)TipoUscita.Impulsivo, dba.Params.f_500_TipoUscite[2]);
            Assert.Equal(2000, dba.Params.f_501_TempoImpulso[2]);

            // The bool picks a pulse of 5000 (true) or bistable with the pulse time cleared to 0
            // (false). Remapping the same function to the same line is accepted.
            Assert.True(dba.Remap_U_ReleOnOff(4, true, out err));
            Assert.Equal(5000, dba.Params.f_501_TempoImpulso[3]);
            Assert.True(dba.Remap_U_ReleOnOff(4, false, out err));
            Assert.Equal((byte)TipoUscita.Bistabile, dba.Params.f_500_TipoUscite[3]);
            Assert.Equal(0, dba.Params.f_501_TempoImpulso[3]);

            Assert.True(dba.Remap_U_UscitaPocket(5, out err));
            Assert.Equal(30000, dba.Params.f_501_TempoImpulso[4]);
            Assert.False(dba.Remap_U_StatoImpianto(5, out err));
            Assert.Equal("Uscita Pocket Radio", err);
        }

        [Fact]
        public void RepeaterEnableOutputBlocksItsLineAndZeroClearsIt()
        {
            var dba = new IxroMex();
            string err;
            Assert.True(dba.Remap_U_UscitaAbilitaRep(6, out err));
            Assert.Equal((byte)PresenzaLocali.Inverso, dba.Params.f_208_ModoAbilitaRep[0]);
            Assert.False(dba.Remap_U_ReleOn(6, out err));
            Assert.Equal("Uscita Abilta REP", err);
            Assert.True(dba.Remap_U_ReleOn(8, out err));

            Assert.True(dba.Remap_U_UscitaAbilitaRep(0, out err));
            Assert.Equal(0, dba.Params.f_208_ModoAbilitaRep[0]);
            Assert.True(dba.Remap_U_ReleOn(6, out err));
            Assert.True(dba.Remap_U_ReleOn(0, out err));
            Assert.Equal(0, dba.Params.f_506_NumUscitaOnRele[0]);
        }

        [Fact]
        public void LegacyRemapRefusesTakenLine()
        {
            var dba = new IxroMex();
            // The overloads without err are checked on the same kind of collision. An output
            // pocket is refused a line held by a relay function, and an input pocket blocks the
            // tamper sensors input.
            Assert.True(dba.Remap_I_StatoImpianto(2));
            Assert.False(dba.Remap_I_PanicoTelecomando(2));
            Assert.Equal(0, dba.Params.f_407_IngressoPanico[0]);

            Assert.True(dba.Remap_U_ReleOn(5));
            Assert.False(dba.Remap_U_ReleOff(5));
            Assert.False(dba.Remap_U_UscitaPocket(5));
            Assert.Equal(0, dba.Params.f_202_UscitePocket[4]);

            Assert.True(dba.Remap_I_IngressoPocket(3));
            Assert.False(dba.Remap_I_TamperSensori(3));
            Assert.Equal(0, dba.Params.f_409_IngressoTamperSensori[0]);
        }

        [Fact]
        public void PocketZeroClearsTheAssignment()
        {
            // Zero clears the entry the function held before: index 3 for input 4 and index 4 for
            // output 5.
            var dba = new IxroMex();
            string err;
            Assert.True(dba.Remap_I_IngressoPocket(4, out err));
            Assert.True(dba.Remap_I_IngressoPocket(0, out err));
            Assert.Equal(0, dba.Params.f_201_IngressiPocket[3]);
            Assert.True(dba.Remap_U_UscitaPocket(5, out err));
            Assert.True(dba.Remap_U_UscitaPocket(0, out err));
            Assert.Equal(0, dba.Params.f_202_UscitePocket[4]);
        }

        [Fact]
        public void LegacyOutputRemapTypesTheChosenOutput()
        {
            var dba = new IxroMex();
            Assert.True(dba.Remap_U_DisabilitaSensori(3));
            Assert.Equal((byte)TipoUscita.Impulsivo, dba.Params.f_500_TipoUscite[2]);
            Assert.Equal(10000, dba.Params.f_501_TempoImpulso[2]);
            Assert.Equal((byte)TipoUscita.Bistabile, dba.Params.f_500_TipoUscite[0]);
            Assert.True(dba.Remap_U_DisabilitaSensori(0));
            Assert.Equal(0, dba.Params.f_509_NumUscitaDisabSensori[0]);
        }

        [Fact]
        public void SaveThenLoadGivesBackTheMapping()
        {
            var dba = new IxroMex();
            string err;
            dba.Remap_I_PanicoTelecomando(3, out err);
            dba.Remap_U_DisabilitaSensori(7, out err);
            // GetTempFileName creates an empty file, and the finally block deletes it whether or
            // not an assertion fails.
            string path = Path.GetTempFileName();
            try
            {
                Assert.True(dba.SaveFile(dba, path));
                var loaded = (IxroMex)dba.LoadFile(path);
                Assert.Equal(3, loaded.Params.f_407_IngressoPanico[0]);
                Assert.Equal(7, loaded.Params.f_509_NumUscitaDisabSensori[0]);
                Assert.Equal("130 - Furto", loaded.CID[130]);

                // Text that is not a serialized database makes LoadFile return null rather than
                // throw.
                File.WriteAllText(path, "not a database");
                Assert.Null(dba.LoadFile(path));

                // A file naming a type that is not part of the database does not load.
                Assert.True(dba.SaveFile(new OtherDatabase(), path));
                // OtherDatabase's full name, BelraLin.Tests.IxroMexTests+OtherDatabase, matches
                // none of the types MyDeserializationBinder lists.
                Assert.Null(dba.LoadFile(path));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
