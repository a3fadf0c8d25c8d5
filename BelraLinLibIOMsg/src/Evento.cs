/*
 * Evento numbers its members in order, from RESET = 0 to STANDBY = 14, so inserting a member
 * shifts every later value. RxEvtType numbers its six members implicitly from 0.
 */
namespace BelraLin.Lib.IOMsg
{
    public enum Evento
    {
	    RESET = 0,
	    RETE,
	    BATTERIA,
	    MANOMISSIONE,
	    PANICO,
	    IMPIANTO_ENABLE,
	    IMPIANTO_RCV433,
	    IMPIANTO_REMOTO,
	    INGRESSO,
	    SENSORE,
	    SENSORE_TAMPER,
	    SENSORE_SUPERV,
	    SENSORE_LOWBAT,
	    POCKET,
	    STANDBY
    };

    public enum RxEvtType
    {     
        Superv_Batt_Low,
        Superv_Batt_Ok,
        Tamper,
        End_Alarm,
        Alarm,
        Programm
    };
}
