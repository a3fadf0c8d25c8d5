/*
 * Holds one device configuration (hardware version, Params, Net, an event-code table and a few
 * flags and strings) and saves or loads the whole object as a BinaryFormatter stream. Most of the
 * code assigns functions to numbered inputs and outputs. Each single function keeps its line
 * number in element [0] of a Params array, pocket lines are flagged with 170 in per-line arrays,
 * and f_208_ModoAbilitaRep[0] reserves output 6 or 8 for the REP function. Once a number is
 * accepted, a Remap method checks that no other function already holds it before storing it, and
 * on outputs it may also rewrite that line's type and pulse time in f_500 and f_501. Most
 * functions have two overloads: one names the blocking function through Errore, the other returns
 * only true or false and differs in some side effects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using BelraLin.Lib.Common;

using System.Runtime.Serialization.Formatters.Binary;

namespace BelraLin.Lib.IxroMex
{
    /// <summary>
    /// BinaryFormatter in SaveFile and LoadFile needs this attribute, and every type reached
    /// through the fields, such as MyParams, MyNetCode and AeSmartVersion, must be serializable as
    /// well. Changing, renaming or removing fields changes the stored layout that LoadFile has to
    /// read back.
    /// </summary>
    [Serializable()]
    public class IxroMex : IDatabase
    {
        /// <summary>
        /// Exposes the explicit field below rather than an auto-property, so the serialized state
        /// stores the value under that field's own name.
        /// </summary>
        public AeSmartVersion HardwareVersion
        {
            get
            {
                return this._HardwareVersion;
            }
            set
            {
                this._HardwareVersion = value;
            }
        }
        AeSmartVersion _HardwareVersion;
        public bool Avanzate { get; set; }
        /// <summary>
        /// InitCID fills this table with event codes as keys and the full "code - label" text as
        /// values. It is serialized with the object, so a loaded configuration carries the table
        /// that was saved with it.
        /// </summary>
        public Dictionary<int, string> CID { get; set; }

        /// <summary>
        /// Every Remap method reads and writes this object without a null check. Single-function
        /// slots live at index [0] of their arrays, and per-line arrays are indexed by line number
        /// minus one.
        /// </summary>
        public MyParams Params
        {
            get;
            set;
        }
        public MyNetCode Net
        {
            get;
            set;
        }
        public bool Conf_Enable { get; set; }

        public string AeBt { get; set; }

        public string AeFw { get; set; }

        public string AeSn { get; set; }

        /// <summary>
        /// Params and Net are created here so the Remap methods can index them right away.
        /// BinaryFormatter builds loaded objects without running this constructor, so these
        /// defaults apply only to configurations created in code, not to those returned by
        /// LoadFile.
        /// </summary>
        public IxroMex()
        {
            this.Params = new MyParams();
            this.Net = new MyNetCode();
            this.Conf_Enable = true;
            this.Defaults();
            this.InitCID();
        }

        public StringBuilder VerificaProgrammazione()
        {
            return null;
        }

        public bool Defaults()
        {
            return true;
        }

        /// <summary>
        /// Serializes dba, cast to IxroMex, into memory first and then copies the buffer to the
        /// file. It returns false when the cast or serialization throws, and true otherwise.
        /// </summary>
        public bool SaveFile(IDatabase dba, string path)
        {
            bool ret = true;
            // FileMode.Create creates or truncates the file before serialization starts, so a
            // failed serialization leaves an empty file. An error while opening the path happens
            // outside the try, so it reaches the caller as an exception rather than as false.
            using (FileStream fs = new FileStream(path, FileMode.Create))
            {
                try
                {
                    System.IO.MemoryStream file = new System.IO.MemoryStream();
                    BinaryFormatter bf = new BinaryFormatter();
                    // When dba is any other IDatabase implementation, the cast throws
                    // InvalidCastException, and the catch below turns that into a false result.
                    bf.Serialize(file, (IxroMex)dba);
                    // WriteTo copies the whole memory buffer to the file in one call, so the file
                    // receives either the complete serialized object or nothing.
                    file.WriteTo(fs);
                }
                catch (Exception)
                {
                    ret = false;
                }
                finally
                {
                    fs.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the deserialized IxroMex, or null when the content cannot be deserialized or
        /// holds another type. A missing file makes the FileStream constructor throw outside the
        /// try, so that case reaches the caller as an exception.
        /// </summary>
        public IDatabase LoadFile(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Open))
            {
                BinaryFormatter bf = new BinaryFormatter();
                try
                {
                    fs.Seek(0, SeekOrigin.Begin);
                    // The binder has to be assigned before Deserialize runs so that
                    // MyDeserializationBinder takes part in resolving the stored types.
                    bf.Binder = new MyDeserializationBinder(); 
                    // The cast sits inside the try, so a stream holding a different type is
                    // reported as null, the same as a corrupt one.
                    return (IxroMex)bf.Deserialize(fs);
                }
                catch
                {
                    return null;
                }
                finally
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// These input labels are returned through Errore and name the function that already holds
        /// the requested input number.
        /// </summary>
        private const string ERR_I_STATO_IMPIANTO = "Stato Impianto Locale";
        private const string ERR_I_PANICO = "Panico da Telecomando";
        private const string ERR_I_MANOMISSIONE = "Manomissione Apparato";
        private const string ERR_I_MANOMISSIONE_SENSORI = "Manomissione Sensori";
        private const string ERR_I_ANOMALIA_SENSORI = "Anomalia Sensori";
        private const string ERR_I_POCKET_RADIO = "Ingresso Pocket Radio";

        /// <summary>
        /// These output labels are used the same way for outputs. ERR_U_STATO_IMPIANTO has the same
        /// text as ERR_I_STATO_IMPIANTO, so a caller cannot tell from the text alone whether an
        /// input or an output is meant.
        /// </summary>
        private const string ERR_U_ATTIVA_IMPIANTO = "Attiva Impianto Locale";
        private const string ERR_U_STATO_IMPIANTO = "Stato Impianto Locale";
        private const string ERR_U_RELE_ON_OFF = "Uscita Attiva/Disattiva Relè";
        private const string ERR_U_RELE_ON = "Uscita Attiva Relè";
        private const string ERR_U_RELE_OFF = "Uscita Disattiva Relè";
        private const string ERR_U_BLOCCO_SPONTANEE = "Uscita Blocco delle Spontanee";
        private const string ERR_U_DISABILITA_SENSORI = "Uscita Disabilita Sensori";
        private const string ERR_U_POCKET_RADIO = "Uscita Pocket Radio";
        private const string ERR_U_ABILITA_REP = "Uscita Abilta REP";
       
       
        /// <summary>
        /// Assigns input i to the function stored in f_406_IngressoImpianto[0]. Conflicts are
        /// tested in the order panic, tamper, sensor tamper, sensor anomaly, pocket, and only the
        /// first match is reported. On conflict the method returns false and leaves the slot
        /// unchanged. Example: if f_408_IngressoTamper[0] is 3, then i = 3 returns false with
        /// "Manomissione Apparato".
        /// </summary>
        public bool Remap_I_StatoImpianto(int i, out string Errore)
        {
            // Errore starts empty so that both the success path and the clearing path hand callers
            // an empty string.
            Errore = "";
            // Zero or a negative i skips every check and writes 0. Because the checks only compare
            // against positive numbers, 0 acts as "no input assigned".
            if (i > 0)
            {
                // The pocket test applies only to inputs 1 to 8, which keeps i - 1 within 0..7 for
                // f_201_IngressiPocket. The value 170 there marks an input as a pocket input.
                if (Params.f_407_IngressoPanico[0] == i)
                    Errore = ERR_I_PANICO;
                else if (Params.f_408_IngressoTamper[0] == i)
                    Errore = ERR_I_MANOMISSIONE;
                else if (Params.f_409_IngressoTamperSensori[0] == i)
                    Errore = ERR_I_MANOMISSIONE_SENSORI;
                else if (Params.f_410_IngressoAnomalieSensori[0] == i)
                    Errore = ERR_I_ANOMALIA_SENSORI;
                else if ((i <= 8) && (Params.f_201_IngressiPocket[i - 1] == 170))
                    Errore = ERR_I_POCKET_RADIO;
                // An empty Errore means none of the other functions holds i, so the assignment
                // goes ahead.
                if (String.IsNullOrEmpty(Errore))
                {
                    // The int is narrowed to UInt16 to match the slot type. The same number can
                    // therefore never be held by two input functions at once while all changes go
                    // through these methods.
                    Params.f_406_IngressoImpianto[0] = (UInt16)i;
                    return true;
                }
                else
                    return false;
            }
            else
            {
                Params.f_406_IngressoImpianto[0] = 0;
                return true;
            }
        }
        /// <summary>
        /// Same pattern for the panic input slot f_407_IngressoPanico[0]. The conflict order is
        /// status, tamper, sensor tamper, sensor anomaly, then pocket for inputs 1 to 8.
        /// </summary>
        public bool Remap_I_PanicoTelecomando(int i, out string Errore)
        {
            Errore = "";
            if (i > 0)
            {
                if (Params.f_406_IngressoImpianto[0] == i)
                    Errore = ERR_I_STATO_IMPIANTO;
                else if (Params.f_408_IngressoTamper[0] == i)
                    Errore = ERR_I_MANOMISSIONE;
                else if (Params.f_409_IngressoTamperSensori[0] == i)
                    Errore = ERR_I_MANOMISSIONE_SENSORI;
                else if (Params.f_410_IngressoAnomalieSensori[0] == i)
                    Errore = ERR_I_ANOMALIA_SENSORI;
                else if ((i <= 8) && (Params.f_201_IngressiPocket[i - 1] == 170))
                    Errore = ERR_I_POCKET_RADIO;
                if (String.IsNullOrEmpty(Errore))
                {
                    Params.f_407_IngressoPanico[0] = (UInt16)i;
                    return true;
                }
                else
                    return false;
            }
            else
            {
                // Clearing touches only the panic slot and leaves the other inputs and the pocket
                // flags alone.
                Params.f_407_IngressoPanico[0] = 0;
                return true;
            }
        }
        /// <summary>
        /// Same pattern for the device-tamper slot f_408_IngressoTamper[0]. It checks status,
        /// panic, sensor tamper, sensor anomaly and pocket, in that order.
        /// </summary>
        public bool Remap_I_TamperApparato(int i, out string Errore)
        {
            Errore = "";
            if (i > 0)
            {
                if (Params.f_406_IngressoImpianto[0] == i)
                    Errore = ERR_I_STATO_IMPIANTO;
                else if (Params.f_407_IngressoPanico[0] == i)
                    Errore = ERR_I_PANICO;
                else if (Params.f_409_IngressoTamperSensori[0] == i)
                    Errore = ERR_I_MANOMISSIONE_SENSORI;
                else if (Params.f_410_IngressoAnomalieSensori[0] == i)
                    Errore = ERR_I_ANOMALIA_SENSORI;
                else if ((i <= 8) && (Params.f_201_IngressiPocket[i - 1] == 170))
                    Errore = ERR_I_POCKET_RADIO;
                if (String.IsNullOrEmpty(Errore))
                {
                    Params.f_408_IngressoTamper[0] = (UInt16)i;
                    return true;
                }
                else
                    return false;
            }
            else
            {
                Params.f_408_IngressoTamper[0] = 0;
                return true;
            }
        }
        /// <summary>
        /// Same pattern for the sensor-tamper slot f_409_IngressoTamperSensori[0]. It checks
        /// status, panic, device tamper, sensor anomaly and pocket.
        /// </summary>
        public bool Remap_I_TamperSensori(int i, out string Errore)
        {
            Errore = "";
            if (i > 0)
            {
                if (Params.f_406_IngressoImpianto[0] == i)
                    Errore = ERR_I_STATO_IMPIANTO;
                else if (Params.f_407_IngressoPanico[0] == i)
                    Errore = ERR_I_PANICO;
                else if (Params.f_408_IngressoTamper[0] == i)
                    Errore = ERR_I_MANOMISSIONE;
                else if (Params.f_410_IngressoAnomalieSensori[0] == i)
                    Errore = ERR_I_ANOMALIA_SENSORI;
                else if ((i <= 8) && (Params.f_201_IngressiPocket[i - 1] == 170))
                    Errore = ERR_I_POCKET_RADIO;
                if (String.IsNullOrEmpty(Errore))
                {
                    Params.f_409_IngressoTamperSensori[0] = (UInt16)i;
                    return true;
                }
                else
                    return false;
            }
            else
            {
                Params.f_409_IngressoTamperSensori[0] = 0;
                return true;
            }
        }
        /// <summary>
        /// Same pattern for the sensor-anomaly slot f_410_IngressoAnomalieSensori[0]. It checks
        /// status, panic, device tamper, sensor tamper and pocket.
        /// </summary>
        public bool Remap_I_AnomaliaSensori(int i, out string Errore)
        {
            Errore = "";
            if (i > 0)
            {
                if (Params.f_406_IngressoImpianto[0] == i)
                    Errore = ERR_I_STATO_IMPIANTO;
                else if (Params.f_407_IngressoPanico[0] == i)
                    Errore = ERR_I_PANICO;
                else if (Params.f_408_IngressoTamper[0] == i)
                    Errore = ERR_I_MANOMISSIONE;
                else if (Params.f_409_IngressoTamperSensori[0] == i)
                    Errore = ERR_I_MANOMISSIONE_SENSORI;
                else if ((i <= 8) && (Params.f_201_IngressiPocket[i - 1] == 170))
                    Errore = ERR_I_POCKET_RADIO;
                if (String.IsNullOrEmpty(Errore))
                {
                    Params.f_410_IngressoAnomalieSensori[0] = (UInt16)i;
                    return true;
                }
                else
                    return false;
            }
            else
            {
                Params.f_410_IngressoAnomalieSensori[0] = 0;
                return true;
            }
        }
        /// <summary>
        /// Flags input i as a pocket input instead of storing a number in a slot. Existing pocket
        /// flags are not checked, so several inputs can be pocket inputs at the same time.
        /// </summary>
        public bool Remap_I_IngressoPocket(int i, out string Errore)
        {
            Errore = "";
            // Only inputs 1 to 8 can be flagged, which matches the pocket tests in the other input
            // methods.
            if (i > 0 && i <= 8)
            {
                if (Params.f_406_IngressoImpianto[0] == i)
                    Errore = ERR_I_STATO_IMPIANTO;
                else if (Params.f_407_IngressoPanico[0] == i)
                    Errore = ERR_I_PANICO;
                else if (Params.f_408_IngressoTamper[0] == i)
                    Errore = ERR_I_MANOMISSIONE;
                else if (Params.f_409_IngressoTamperSensori[0] == i)
                    Errore = ERR_I_MANOMISSIONE_SENSORI;
                else if (Params.f_410_IngressoAnomalieSensori[0] == i)
                    Errore = ERR_I_ANOMALIA_SENSORI;
                if (String.IsNullOrEmpty(Errore))
                {
                    // Writing 170 at i - 1 makes this input fail later assignments to any other
                    // input function. Example: flagging input 2 makes Remap_I_PanicoTelecomando(2,
                    // ...) return "Ingresso Pocket Radio".
                    Params.f_201_IngressiPocket[i-1] = 170;
                    return true;
                }
                else
                    return false;
            }
            else
            {
                // Any i outside 1..8, including 0 and 9, clears every pocket flag at once and
                // returns true.
                Array.Clear(Params.f_201_IngressiPocket, 0, Params.f_201_IngressiPocket.Length);
                return true;
            }
        }
        /// <summary>
        /// Assigns output u to f_503_NumUscitaAttivaImpianto[0]. Conflicts are tested in the order
        /// status output, on/off relay, on relay, off relay, spontaneous block, sensor disable,
        /// pocket, and then the REP reservation.
        /// </summary>
        public bool Remap_U_InsDisImpianto(int u, out string Errore)
        {
            Errore = "";
            // The last two tests reserve output 6 while f_208_ModoAbilitaRep[0] holds Inverso and
            // output 8 while it holds Diretto. Example: with Diretto stored, u = 8 fails with
            // "Uscita Abilta REP".
            if (u > 0)
            {
                if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;
                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;
                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;
                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;
                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;
                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;
                else if (u <= 8 && Params.f_202_UscitePocket[u - 1] == 170)
                    Errore = ERR_U_POCKET_RADIO;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Inverso && u == 6)
                    Errore = ERR_U_ABILITA_REP;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Diretto && u == 8)
                    Errore = ERR_U_ABILITA_REP;
                if (String.IsNullOrEmpty(Errore))
                {
                    // On success the output is also made pulsed with time 2000 at index u - 1.
                    // This happens for any positive u, because this method has no u < 8 guard like
                    // the relay methods.
                    Params.f_503_NumUscitaAttivaImpianto[0] = (UInt16)u;
                    Params.f_500_TipoUscite[u - 1] = (Byte)TipoUscita.Impulsivo;
                    Params.f_501_TempoImpulso[u - 1] = 2000;
                    return true;
                }
                else
                    return false;
            }
            else
            {
                // Clearing resets only the slot. The type and pulse time last written for that
                // output stay in f_500 and f_501.
                Params.f_503_NumUscitaAttivaImpianto[0] = 0;                              
                return true;
            }
        }
        /// <summary>
        /// Assigns output u to the status slot f_504_UscitaFisicaImpianto[0] after the same
        /// conflict chain, with the activation slot checked in place of this one.
        /// </summary>
        public bool Remap_U_StatoImpianto(int u, out string Errore)
        {
            Errore = "";
            if (u > 0)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;
                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;
                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;
                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;
                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;
                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;
                else if (u <= 8 && Params.f_202_UscitePocket[u - 1] == 170)
                    Errore = ERR_U_POCKET_RADIO;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Inverso && u == 6)
                    Errore = ERR_U_ABILITA_REP;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Diretto && u == 8)
                    Errore = ERR_U_ABILITA_REP;
                if (String.IsNullOrEmpty(Errore))
                {
                    Params.f_504_UscitaFisicaImpianto[0] = (UInt16)u;
                    // The status output is made bistable. Its pulse time in f_501 is left as it
                    // was.
                    Params.f_500_TipoUscite[u - 1] = (Byte)TipoUscita.Bistabile;
                    return true;
                }
                else
                    return false;
            }
            else
            {
                Params.f_504_UscitaFisicaImpianto[0] = 0;               
                return true;
            }
        }
        /// <summary>
        /// Assigns the on/off relay slot f_505_NumUscitaOnOffRele[0]. The impulsiva flag decides
        /// how the output line is configured.
        /// </summary>
        public bool Remap_U_ReleOnOff(int u, bool impulsiva, out string Errore)
        {
            Errore = "";
            if (u > 0)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;
                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;
                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;
                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;
                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;
                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;
                else if (u <= 8 && Params.f_202_UscitePocket[u - 1] == 170)
                    Errore = ERR_U_POCKET_RADIO;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Inverso && u == 6)
                    Errore = ERR_U_ABILITA_REP;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Diretto && u == 8)
                    Errore = ERR_U_ABILITA_REP;
                if (String.IsNullOrEmpty(Errore))
                {
                    Params.f_505_NumUscitaOnOffRele[0] = (UInt16)u;
                    // The else below pairs with if (!impulsiva), and both sit inside u < 8.
                    // Outputs 1 to 7 become bistable with pulse 0 or pulsed with 5000, while
                    // output 8 or higher only gets the slot number.
                    if (u < 8)
                        if (!impulsiva)
                        {
                            Params.f_500_TipoUscite[u - 1] = (Byte)TipoUscita.Bistabile;
                            Params.f_501_TempoImpulso[u - 1] = 0;
                        }
                        else
                        {
                            Params.f_500_TipoUscite[u - 1] = (Byte)TipoUscita.Impulsivo;
                            Params.f_501_TempoImpulso[u - 1] = 5000;
                        }
                    return true;
                }
                else
                    return false;
            }
            else
            {
                Params.f_505_NumUscitaOnOffRele[0] = 0;                
                return true;
            }
        }
        /// <summary>
        /// Assigns the relay-on slot f_506_NumUscitaOnRele[0]. For outputs 1 to 7 it also sets a
        /// pulsed type with time 2000, while output 8 keeps its current type.
        /// </summary>
        public bool Remap_U_ReleOn(int u, out string Errore)
        {
            Errore = "";
            if (u > 0)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;
                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;
                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;
                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;
                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;
                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;
                else if (u <= 8 && Params.f_202_UscitePocket[u - 1] == 170)
                    Errore = ERR_U_POCKET_RADIO;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Inverso && u == 6)
                    Errore = ERR_U_ABILITA_REP;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Diretto  && u == 8)
                    Errore = ERR_U_ABILITA_REP;
                if (String.IsNullOrEmpty(Errore))
                {
                    Params.f_506_NumUscitaOnRele[0] = (UInt16)u;
                    if (u < 8)
                    {
                        Params.f_500_TipoUscite[u - 1] = (Byte)TipoUscita.Impulsivo;
                        Params.f_501_TempoImpulso[u - 1] = 2000;
                    }
                    return true;
                }
                else
                    return false;           
            }
            else
            {
                Params.f_506_NumUscitaOnRele[0] = 0;             
                return true;
            }
        }
        /// <summary>
        /// Same as Remap_U_ReleOn for the relay-off slot f_507_NumUscitaOffRele[0], including the
        /// 2000 pulse for outputs 1 to 7.
        /// </summary>
        public bool Remap_U_ReleOff(int u, out string Errore)
        {
            Errore = "";
            if (u > 0)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;
                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;
                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;
                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;
                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;
                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;
                else if (u <= 8 && Params.f_202_UscitePocket[u - 1] == 170)
                    Errore = ERR_U_POCKET_RADIO;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Inverso && u == 6)
                    Errore = ERR_U_ABILITA_REP;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Diretto && u == 8)
                    Errore = ERR_U_ABILITA_REP;
                if (String.IsNullOrEmpty(Errore))
                {
                    Params.f_507_NumUscitaOffRele[0] = (UInt16)u;
                    if (u < 8)
                    {
                        Params.f_500_TipoUscite[u - 1] = (Byte)TipoUscita.Impulsivo;
                        Params.f_501_TempoImpulso[u - 1] = 2000;
                    }
                    return true;
                }
                else
                    return false;
            }
            else
            {
                Params.f_507_NumUscitaOffRele[0] = 0;
                return true;
            }
        }
        /// <summary>
        /// Assigns the spontaneous-block slot f_508_NumUscitaBloccoSPont[0]. Outputs 1 to 7 are
        /// made bistable.
        /// </summary>
        public bool Remap_U_BloccoSpontanee(int u, out string Errore)
        {
            Errore = "";
            if (u > 0)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;
                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;
                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;
                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;
                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;
                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;
                else if (u <= 8 && Params.f_202_UscitePocket[u - 1] == 170)
                    Errore = ERR_U_POCKET_RADIO;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Inverso && u == 6)
                    Errore = ERR_U_ABILITA_REP;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Diretto && u == 8)
                    Errore = ERR_U_ABILITA_REP;
                if (String.IsNullOrEmpty(Errore))
                {
                    Params.f_508_NumUscitaBloccoSPont[0] = (UInt16)u;
                    if (u < 8)
                        Params.f_500_TipoUscite[u - 1] = (Byte)TipoUscita.Bistabile;
                    return true;
                }
                else
                    return false;
            }
            else
            {
                Params.f_508_NumUscitaBloccoSPont[0] = 0;
                return true;
            }
        }
        /// <summary>
        /// Assigns the sensor-disable slot f_509_NumUscitaDisabSensori[0].
        /// </summary>
        public bool Remap_U_DisabilitaSensori(int u, out string Errore)
        {
            Errore = "";
            if (u > 0)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;
                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;
                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;
                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;
                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;
                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;
                else if (u <= 8 && Params.f_202_UscitePocket[u - 1] == 170)
                    Errore = ERR_U_POCKET_RADIO;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Inverso && u == 6)
                    Errore = ERR_U_ABILITA_REP;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Diretto && u == 8)
                    Errore = ERR_U_ABILITA_REP;
                if (String.IsNullOrEmpty(Errore))
                {
                    Params.f_509_NumUscitaDisabSensori[0] = (UInt16)u;
                    // The bound here is u < 9, so output 8 is also made bistable, unlike the u < 8
                    // bound in the relay and block methods.
                    if(u < 9)
                        Params.f_500_TipoUscite[u - 1] = (Byte)TipoUscita.Bistabile;
                    return true;
                }
                else
                    return false;
            }
            else
            {
                Params.f_509_NumUscitaDisabSensori[0] = 0;
                return true;
            }
        }
        /// <summary>
        /// Only outputs 6 and 8 can carry the REP function. No slot stores its number; the choice
        /// is encoded in f_208_ModoAbilitaRep[0], with 6 stored as Inverso and 8 as Diretto.
        /// </summary>
        public bool Remap_U_UscitaAbilitaRep(int u, out string Errore)
        {
            Errore = "";
            // The REP reservation test is left out of this conflict chain because it would match
            // the very output being assigned.
            if (u == 6 || u == 8)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;
                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;
                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;
                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;
                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;
                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;
                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;
                else if (u <= 8 && Params.f_202_UscitePocket[u - 1] == 170)
                    Errore = ERR_U_POCKET_RADIO;
                if (String.IsNullOrEmpty(Errore))
                {
                    // The REP output is made bistable, and its pulse time is left unchanged.
                    Params.f_500_TipoUscite[u - 1] = (Byte)TipoUscita.Bistabile;
                    if(u == 6)
                        Params.f_208_ModoAbilitaRep[0] = (Byte)PresenzaLocali.Inverso;
                    else
                        Params.f_208_ModoAbilitaRep[0] = (Byte)PresenzaLocali.Diretto;
                    return true;
                }
                else
                    return false;
            }
            else
            {
                // Any u other than 6 or 8, including 0, writes 0 to the mode and returns true.
                // This removes the reservation that the other output methods test.
                Params.f_208_ModoAbilitaRep[0] = 0;
                return true;
            }
        }
        /// <summary>
        /// Flags output u (1 to 8) as a pocket output, checking every output slot and the REP
        /// reservation.
        /// </summary>
        public bool Remap_U_UscitaPocket(int u, out string Errore)
        {
            Errore = "";
            if (u >= 1 && u <= 8)
            {
                if (Params.f_503_NumUscitaAttivaImpianto[0] == u)
                    Errore = ERR_U_ATTIVA_IMPIANTO;
                else if (Params.f_504_UscitaFisicaImpianto[0] == u)
                    Errore = ERR_U_STATO_IMPIANTO;
                else if (Params.f_505_NumUscitaOnOffRele[0] == u)
                    Errore = ERR_U_RELE_ON_OFF;
                else if (Params.f_506_NumUscitaOnRele[0] == u)
                    Errore = ERR_U_RELE_ON;
                else if (Params.f_507_NumUscitaOffRele[0] == u)
                    Errore = ERR_U_RELE_OFF;
                else if (Params.f_508_NumUscitaBloccoSPont[0] == u)
                    Errore = ERR_U_BLOCCO_SPONTANEE;
                else if (Params.f_509_NumUscitaDisabSensori[0] == u)
                    Errore = ERR_U_DISABILITA_SENSORI;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Inverso && u == 6)
                    Errore = ERR_U_ABILITA_REP;
                else if (Params.f_208_ModoAbilitaRep[0] == (Byte)PresenzaLocali.Diretto && u == 8)
                    Errore = ERR_U_ABILITA_REP;
                if (String.IsNullOrEmpty(Errore))
                {
                    // A pocket output is pulsed with time 30000, so flagging it overwrites any
                    // type and pulse set there earlier.
                    Params.f_202_UscitePocket[u - 1] = 170;
                    Params.f_500_TipoUscite[u - 1] = (Byte)TipoUscita.Impulsivo;
                    Params.f_501_TempoImpulso[u - 1] = 30000;
                    return true;                                   
                }
                else
                {
                    // Unlike the other methods with Errore, a conflict here also clears this
                    // output's pocket flag before returning false.
                    Params.f_202_UscitePocket[u - 1] = 0;                    
                    return false;
                }
            }
            else
            {
                // Any u outside 1..8 clears all pocket output flags at once and returns true.
                Array.Clear(Params.f_202_UscitePocket, 0, Params.f_202_UscitePocket.Length);
                return true;
            }
        }

        public bool Remap_I_TamperApparato(int line)
        {
            if (line > 0)
            {
                if ((Params.f_406_IngressoImpianto[0] == line) || (Params.f_407_IngressoPanico[0] == line) || (Params.f_409_IngressoTamperSensori[0] == line) || (Params.f_410_IngressoAnomalieSensori[0] == line) || (line <= 8 && Params.f_201_IngressiPocket[line - 1] == 170))
                    return false;
            }
            Params.f_408_IngressoTamper[0] = (UInt16)line;
            return true;
        }
        /// <summary>
        /// Sensor-tamper version of the combined test. Its result matches
        /// Remap_I_TamperSensori(int, out string) for positive lines.
        /// </summary>
        public bool Remap_I_TamperSensori(int line)
        {
            if (line > 0)
            {
                if ((Params.f_406_IngressoImpianto[0] == line) || (Params.f_407_IngressoPanico[0] == line) || (Params.f_408_IngressoTamper[0] == line) || (Params.f_410_IngressoAnomalieSensori[0] == line) || (line <= 8 && Params.f_201_IngressiPocket[line - 1] == 170))
                    return false;
            }
            Params.f_409_IngressoTamperSensori[0] = (UInt16)line;
            return true;
        }
        /// <summary>
        /// Sensor-anomaly version. It rejects a line held by the status, panic, tamper or
        /// sensor-tamper inputs, or flagged as pocket.
        /// </summary>
        public bool Remap_I_AnomaliaSensori(int line)
        {
            if (line > 0)
            {
                if ((Params.f_406_IngressoImpianto[0] == line) || (Params.f_407_IngressoPanico[0] == line) || (Params.f_408_IngressoTamper[0] == line) || (Params.f_409_IngressoTamperSensori[0] == line) || (line <= 8 && Params.f_201_IngressiPocket[line - 1] == 170))
                    return false;
            }
            Params.f_410_IngressoAnomalieSensori[0] = (UInt16)line;
            return true;
        }
        public bool Remap_I_StatoImpianto(int line)
        {
            if (line > 0)
            {
                if ((Params.f_407_IngressoPanico[0] == line) || (Params.f_408_IngressoTamper[0] == line) || (Params.f_409_IngressoTamperSensori[0] == line) || (Params.f_410_IngressoAnomalieSensori[0] == line) || (line <= 8 && Params.f_201_IngressiPocket[line - 1] == 170))
                    return false;
            }
            Params.f_406_IngressoImpianto[0] = (UInt16)line;
            return true;
        }
        /// <summary>
        /// Panic-input version. Like the others, it does not compare the line against its own
        /// current slot, so reassigning the same number succeeds.
        /// </summary>
        public bool Remap_I_PanicoTelecomando(int line)
        {
            if (line > 0)
            {
                if ((Params.f_406_IngressoImpianto[0] == line) || (Params.f_408_IngressoTamper[0] == line) || (Params.f_409_IngressoTamperSensori[0] == line) || (Params.f_410_IngressoAnomalieSensori[0] == line) || (line <= 8 && Params.f_201_IngressiPocket[line - 1] == 170))
                    return false;
            }
            Params.f_407_IngressoPanico[0] = (UInt16)line;
            return true;
        }
        /// <summary>
        /// On conflict it clears this input's pocket flag and returns false. Outside 1..8 it
        /// returns false and changes nothing, unlike the overload with Errore, which clears every
        /// flag there.
        /// </summary>
        public bool Remap_I_IngressoPocket(int line)
        {
            if (line > 0 && line <= 8)
            {
                if ((Params.f_406_IngressoImpianto[0] == line) || (Params.f_408_IngressoTamper[0] == line) || (Params.f_409_IngressoTamperSensori[0] == line) || (Params.f_410_IngressoAnomalieSensori[0] == line) || (Params.f_407_IngressoPanico[0] == line))
                {
                    Params.f_201_IngressiPocket[line - 1] = 0;
                    return false;
                }                
                else
                    Params.f_201_IngressiPocket[line - 1] = 170;
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// The output overloads without Errore do not test the REP reservation in
        /// f_208_ModoAbilitaRep[0]. This one stores only the slot and leaves the type and pulse
        /// time alone.
        /// </summary>
        public bool Remap_U_InsDisImpianto(int line)
        {
            if (line > 0)
            {
                if ((Params.f_504_UscitaFisicaImpianto[0] == line) || (Params.f_505_NumUscitaOnOffRele[0] == line) || (Params.f_506_NumUscitaOnRele[0] == line) ||
                    (Params.f_507_NumUscitaOffRele[0] == line) || (Params.f_508_NumUscitaBloccoSPont[0] == line) || (Params.f_509_NumUscitaDisabSensori[0] == line) || (line <= 8 && Params.f_202_UscitePocket[line - 1] == 170))
                    return false;
            }
            Params.f_503_NumUscitaAttivaImpianto[0] = (UInt16)line;
            return true;
        }
        /// <summary>
        /// Makes outputs 1 to 8 bistable. The range test is also needed here because line may be 0
        /// or negative after the checks are skipped.
        /// </summary>
        public bool Remap_U_StatoImpianto(int line)
        {
            if (line > 0)
            {
                if ((Params.f_503_NumUscitaAttivaImpianto[0] == line) || (Params.f_505_NumUscitaOnOffRele[0] == line) || (Params.f_506_NumUscitaOnRele[0] == line) ||
                    (Params.f_507_NumUscitaOffRele[0] == line) || (Params.f_508_NumUscitaBloccoSPont[0] == line) || (Params.f_509_NumUscitaDisabSensori[0] == line) || (line <= 8 && Params.f_202_UscitePocket[line - 1] == 170))
                    return false;                
            }
            Params.f_504_UscitaFisicaImpianto[0] = (UInt16)line;
            if (line > 0 && line <= 8)
                Params.f_500_TipoUscite[line - 1] = (Byte)TipoUscita.Bistabile;
            return true;
        }
        /// <summary>
        /// Always makes outputs 1 to 8 bistable. There is no pulsed choice here, and the pulse time
        /// is not reset.
        /// </summary>
        public bool Remap_U_ReleOnOff(int line)
        {
            if (line > 0)
            {
                if ((Params.f_503_NumUscitaAttivaImpianto[0] == line) || (Params.f_504_UscitaFisicaImpianto[0] == line) || (Params.f_506_NumUscitaOnRele[0] == line) ||
                    (Params.f_507_NumUscitaOffRele[0] == line) || (Params.f_508_NumUscitaBloccoSPont[0] == line) || (Params.f_509_NumUscitaDisabSensori[0] == line) || (line <= 8 && Params.f_202_UscitePocket[line - 1] == 170))
                    return false;                
            }
            Params.f_505_NumUscitaOnOffRele[0] = (UInt16)line;
            if (line > 0 && line <= 8)
                Params.f_500_TipoUscite[line - 1] = (Byte)TipoUscita.Bistabile;
            return true;
        }
        /// <summary>
        /// Makes outputs 1 to 8 bistable, whereas the overload with Errore makes them pulsed with
        /// time 2000.
        /// </summary>
        public bool Remap_U_ReleOn(int line)
        {
            if (line > 0)
            {
                if ((Params.f_503_NumUscitaAttivaImpianto[0] == line) || (Params.f_504_UscitaFisicaImpianto[0] == line) || (Params.f_505_NumUscitaOnOffRele[0] == line) ||
                    (Params.f_507_NumUscitaOffRele[0] == line) || (Params.f_508_NumUscitaBloccoSPont[0] == line) || (Params.f_509_NumUscitaDisabSensori[0] == line) || (line <= 8 && Params.f_202_UscitePocket[line - 1] == 170))
                    return false;               
            }
            Params.f_506_NumUscitaOnRele[0] = (UInt16)line;
            if (line > 0 && line <= 8)
                Params.f_500_TipoUscite[line - 1] = (Byte)TipoUscita.Bistabile;
            return true;
        }
        /// <summary>
        /// Same as Remap_U_ReleOn(int) for the relay-off slot, so outputs 1 to 8 end up bistable.
        /// </summary>
        public bool Remap_U_ReleOff(int line)
        {
            if (line > 0)
            {
                if ((Params.f_503_NumUscitaAttivaImpianto[0] == line) || (Params.f_504_UscitaFisicaImpianto[0] == line) || (Params.f_505_NumUscitaOnOffRele[0] == line) ||
                    (Params.f_506_NumUscitaOnRele[0] == line) || (Params.f_508_NumUscitaBloccoSPont[0] == line) || (Params.f_509_NumUscitaDisabSensori[0] == line) || (line <= 8 && Params.f_202_UscitePocket[line - 1] == 170))
                    return false;               
            }
            Params.f_507_NumUscitaOffRele[0] = (UInt16)line;
            if (line > 0 && line <= 8)
                Params.f_500_TipoUscite[line - 1] = (Byte)TipoUscita.Bistabile;
            return true;
        }
        /// <summary>
        /// Makes outputs 1 to 8 bistable, including output 8, which the overload with Errore leaves
        /// untouched.
        /// </summary>
        public bool Remap_U_BloccoSpontanee(int line)
        {
            if (line > 0)
            {
                if ((Params.f_503_NumUscitaAttivaImpianto[0] == line) || (Params.f_504_UscitaFisicaImpianto[0] == line) || (Params.f_505_NumUscitaOnOffRele[0] == line) ||
                    (Params.f_506_NumUscitaOnRele[0] == line) || (Params.f_507_NumUscitaOffRele[0] == line) || (Params.f_509_NumUscitaDisabSensori[0] == line) || (line <= 8 && Params.f_202_UscitePocket[line - 1] == 170))
                    return false;                
            }
            Params.f_508_NumUscitaBloccoSPont[0] = (UInt16)line;
            if (line > 0 && line <= 8)
                Params.f_500_TipoUscite[line - 1] = (Byte)TipoUscita.Bistabile;
            return true;
        }
        /// <summary>
        /// Makes outputs 1 to 8 pulsed with time 10000, whereas the overload with Errore makes them
        /// bistable.
        /// </summary>
        public bool Remap_U_DisabilitaSensori(int line)
        {
            if (line > 0)
            {
                if ((Params.f_503_NumUscitaAttivaImpianto[0] == line) || (Params.f_504_UscitaFisicaImpianto[0] == line) || (Params.f_505_NumUscitaOnOffRele[0] == line) ||
                    (Params.f_506_NumUscitaOnRele[0] == line) || (Params.f_507_NumUscitaOffRele[0] == line) || (Params.f_508_NumUscitaBloccoSPont[0] == line) || (line <= 8 && Params.f_202_UscitePocket[line - 1] == 170))
                    return false;                
            }
            Params.f_509_NumUscitaDisabSensori[0] = (UInt16)line;
            if (line > 0 && line <= 8)
            {
                Params.f_500_TipoUscite[line - 1] = (Byte)TipoUscita.Impulsivo;
                Params.f_501_TempoImpulso[line - 1] = 10000;
            }
            return true;
        }
        /// <summary>
        /// Besides the flag, type and 30000 pulse, this version also writes 0 to f_502_StatoRiposo
        /// for the line. Outside 1..8 it returns false without clearing anything.
        /// </summary>
        public bool Remap_U_UscitaPocket(int line)
        {
            if (line > 0 && line <= 8)
            {
                if ((Params.f_503_NumUscitaAttivaImpianto[0] == line) || (Params.f_504_UscitaFisicaImpianto[0] == line) || (Params.f_505_NumUscitaOnOffRele[0] == line) ||
                    (Params.f_506_NumUscitaOnRele[0] == line) || (Params.f_507_NumUscitaOffRele[0] == line) || (Params.f_508_NumUscitaBloccoSPont[0] == line) || (Params.f_509_NumUscitaDisabSensori[0] == line))
                {
                    Params.f_202_UscitePocket[line - 1] = 0;
                    return false;
                }
                else
                {
                    Params.f_202_UscitePocket[line - 1] = 170;
                    Params.f_500_TipoUscite[line - 1] = (Byte)TipoUscita.Impulsivo;
                    Params.f_502_StatoRiposo[line - 1] = 0;
                    Params.f_501_TempoImpulso[line - 1] = 30000;
                }
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Rebuilds CID from the fixed list below by using the text before the first space as the
        /// key. Example: "110 - Incendio" becomes key 110 with the whole string as its value.
        /// </summary>
        void InitCID()
        {
            string[] Cid = { "100 - Emergenza Medico",
        "101 - Emergenza Micro TX",
        "102 - Emergenza Guasto",

        "110 - Incendio",
        "111 - Incendio - Fumo",
        "112 - Incendio - Combustione",
        "113 - Incendio - Flusso",
        "114 - Incendio - Calore",
        "115 - Incendio - Fuoco",
        "116 - Incendio - Condotta",
        "117 - Incendio - Fiamma",
        "118 - Preallarme Incendio",

        "120 - Panico",
        "121 - Panico Estorsione",
        "122 - Panico  Silenzioso",
        "123 - Panico  Con sirena",
        "124 - Panico  Accesso Consentito",
        "125 - Panico  Accesso Negato",

        "130 - Furto",
        "131 - Furto  Perimetrale",
        "132 - Furto  Interno",
        "133 - Furto  24 Ore",
        "134 - Furto  Entrata/Uscita",
        "135 - Furto  Giorno/Notte",
        "136 - Furto  Porta Uscita",
        "137 - Manomissione Tamper",
        "138 - Preallarme Furto",
        "139 - Verificatore",

        "140 - Generale",
        "141 - Interruzione Polling",
        "142 - Corto Circuito Polling",
        "143 - Guasto Modulo Espansione",
        "144 - Tamper di Sensore",
        "145 - Tamper Modulo Espansione",
        "146 - Furto Silenzioso",
        "147 - Guasto Supervisione Sensore",
        "150 - 24 Hr. Non Panico",
        "151 - Rilevamento GAS",

        "152 - Refrigeratore",
        "153 - Perdita Calore",
        "154 - Perdita Acqua",
        "155 - Rottura Lamina",
        "156 - Guasto Zona Giorno",
        "157 - Livello GAS Basso",
        "158 - Alta Temperatura",
        "159 - Bassa Temperatura",
        "161 - Flusso d'Aria",
        "162 - CO2 Rilevato",
        "163 - Livello Serbatoio",

        "200 - Incendio",
        "201 - Superv.  Pressione Acqua",
        "202 - Superv.  CO2",
        "203 - Superv.  Valvola",
        "204 - Superv. Livello Acqua Basso",
        "205 - Superv. Attivazione Pompa",
        "206 - Superv. Guasto Pompa",

        "300 - Sistema",
        "301 - Rete Elettrica",
        "302 - Livello Batteria Basso",
        "303 - RAM Checksum Errata",
        "304 - ROM Checksum Errata",
        "305 - Reset di Sistema",
        "306 - Programmazione Cambiata",
        "307 - Auto Test",
        "308 - Caduta Sistema",
        "309 - Test Batteria Fallito",
        "310 - Guasto Terra Elettrica",
        "311 - Problemi su Batteria",
        "320 - Problemi Sirena/Relay",

        "321 - Campanello/Sirena 1",
        "322 - Campanello/Sirena 2",
        "323 - Allarme Relay",
        "324 - Guasto Relay",
        "325 - Inversione Relay",
        "326 - Circuito3",
        "327 - Circuito4",
        "330 - Periferico",
        "331 - Interruzione Polling Loop",
        "332 - Corto Circuito Polling Loop",
        "333 - Guasto Modulo Espansione",
        "334 - Guasto Ripetitore",
        "335 - Fine Carta Stampante",
        "336 - Stampante Locale",
        "337 - Espansione",
        "338 - Espansione",
        "339 - Espansione",
        "341 - Espansione",
        "342 - Espansione",
        "343 - Espansione",
        "344 - Jam RF",
        "350 - Jammer Detect",

        "351 - Problemi sulla LAN",
        "352 - Problemi con Modem Gsm",
        "353 - Trasmettitore Radio",
        "354 - Guasto nel Collegamento",
        "355 - Supervisione Radio",
        "356 - Polling Sistema Radio",
        "357 - Trasmettitore",

        "370 - Loop Protezione",
        "371 - Interruzione Loop Protezione",
        "372 - Corto Circuito Loop Protezione",
        "373 - Incendio",
        "374 - Errore Uscita Zona",
        "375 - Panico",
        "376 - Pulsante Guasto",
        "377 - Guasto Ciclico",
        "378 - Guasto Zone Incrociate",

        "380 - Guasto Sensore",
        "381 - Supervisione Sensori Radio",
        "382 - Supervisione Sensori RPM",
        "383 - Tamper Sensore",
        "384 - Batteria Sensore Radio",
        "385 - Sensibilità\u00A0 Alta",
        "386 - Sensibilità\u00A0 Bassa",
        "387 - Sensibilità\u00A0 Alta",
        "388 - Sensibilità\u00A0 Bassa",
        "389 - Autotest Sensore",
        "391 - Sensore",
        "392 - Componente",
        "393 - Manutenzione",

        "400 - Stato Impianto",
        "401 - Stato Impianto da Utente",
        "402 - Stato Impianto - Gruppo",
        "403 - Stato Impianto - Automatico",
        "404 - Stato Impianto - Ritardato",
        "405 - Stato Impianto - Posticipato",
        "406 - Stato Impianto - Annullato",
        "407 - Stato Impianto da Remoto",
        "408 - Stato Impianto - Veloce",
        "409 - Stato Impianto - Interruttore Chiave",
        "411 - Chiamata sollecitata",
        "412 - Remoto  Accesso Riuscito",
        "413 - Remoto  Accesso NON Riuscito",
        "414 - Remoto  Caduta Sistema",
        "415 - Blocco Combinatore da Remoto",
        "416 - Teleassistenza da Remoto",

        "421 - Accesso Negato",
        "422 - Accesso Ottenuto",
        "423 - Accesso Forzato",
        "424 - Accesso Negato",
        "425 - Accesso Ottenuto",
        "426 - Accesso Sostenuto",
        "427 - Accesso Guasto DSM",
        "428 - Accesso Guasto RTE",
        "429 - Ingresso di programmazione",
        "430 - Uscita di programmazione",
        "431 - Accesso Cambio Livello",
        "432 - Accesso Guasto relé",
        "433 - Accesso  RTE",
        "434 - Accesso  ACS",

        "441 - Parziale",
        "442 - Parziale da Chiave",
        "450 - Eccezione Fascia",
        "451 - Anticipato",
        "452 - Ritardato",
        "453 - Fallito",
        "454 - Fallito",
        "455 - Inserimento automatico fallito",
        "456 - Parziale",
        "457 - Errore Uscita utente",
        "458 - Utente presente",
        "459 - Recente",
        "461 - Accesso Codice errato",
        "462 - Accesso Codice valido",
        "463 - Reinserimento dopo Allarme",
        "464 - Ora Autoinserimento",
        "465 - Allarme Panico",
        "466 - On/Off dai Locali",

        "500 - Test",
        "501 - ACCESSI - Disabilitazione",
        "520 - Disabilit.  Suoneria/Relay",
        "521 - Disabilit.  Campanello/Sirena 1",
        "522 - Disabilit.  Campanello/Sirena 2",
        "523 - Disabilit.  Relay di Allarme",
        "524 - Disabilit.  Relay di Guasto",
        "525 - Disabilit.  Relay Inversione",
        "526 - Disabilit.  Circuito 3",
        "527 - Disabilit.  Circuito 4",
        "531 - Modulo",
        "532 - Modulo",
        "551 - Disabilit. Combinatore",
        "552 - Disabilit. Trasmettitore Radio",
        "553 - Disabilit. Teleassistenza",

        "570 - Esclusione Bypass Zona",
        "571 - Incendio",
        "572 - Esclusione Bypass Zona 24Ore",
        "573 - Esclusione Bypass Panico",
        "574 - Esclusione Gruppo di zone",
        "575 - Esclusione Da cicli di Allarme",
        "576 - Deviazione Varco di Accesso",
        "577 - Esclusione Varco di Accesso",

        "601 - TEST Manuale",
        "602 - TEST Periodico",
        "603 - TEST Radio Periodico",
        "604 - Incendio",
        "605 - Report",
        "606 - Ascolto Attivo",
        "607 - Walk Test",
        "608 - Guasto sistema",
        "609 - Video Attivo",

        "611 - Punto testato OK",
        "612 - Punto Non testato",
        "613 - Zona Panico Testata",
        "614 - Incendio",
        "615 - Zona Panico Testata",
        "616 - Richiesta Manutenzione",

        "621 - Log eventi RESET",
        "622 - Log eventi pieno al 50%",
        "623 - Log eventi pieno al 90%",
        "624 - Log eventi PIENO - OVERFL.",
        "625 - Ora e data RESETTATE",
        "626 - Ora e data ERRATA",
        "627 - Ingresso in Programmazione",
        "628 - Uscita di Programmazione",
        "629 - 32 ore marcatore di evento",
        "630 - Cambio Prog.Fasce Orarie",
        "631 - Cambio Prog.Eccezioni Telef.",
        "632 - Cambio Prog.Accessi",
        "641 - Richiesta Assistenza Anziano",
        "642 - Chiave Supervisione",

        "651 - Riservato usi futuri",
        "652 - Riservato usi futuri",
        "653 - Riservato usi futuri",
        "654 - Inattività\u00A0 del sistema",
        "990 - Report credito",
        "991 - Richiesta Service",
        "992 - Reset Gsm/Gprs",
        "993 - Modem Gsm/Gprs In Linea"};
            // A new dictionary replaces any table already assigned, so calling this again does not
            // duplicate keys.
            this.CID = new Dictionary<int, string>();
            foreach (string l in Cid)
            {
                // Splitting on a single space leaves the code in line[0]. An entry that does not
                // start with digits makes int.Parse throw a FormatException.
                string[] line = l.Split(new char[] { ' ' });
                // Dictionary.Add throws ArgumentException on a code that is already present, so
                // adding an entry with an existing code stops construction.
                this.CID.Add(int.Parse(line[0]), l);
            }
        }
    }
}
