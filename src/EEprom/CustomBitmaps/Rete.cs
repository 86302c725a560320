using CoreLib.EEProm;

namespace Raptor.EEprom.CustomBitmaps
{
    /// <summary>
    /// SIA over IP receivers A and B: AES password, addresses (text) and ports.
    /// </summary>
    public class Sia_ip_receiver
    {
        public readonly BITMAP8[] pwAES = BITMAP8.GetBitmap8Array("sia_ip_receiver.pwAES", 32);
        public readonly BITMAP8[] ipA = BITMAP8.GetBitmap8Array("sia_ip_receiver.ipA", 32);
        public readonly BITMAP8[] ipB = BITMAP8.GetBitmap8Array("sia_ip_receiver.ipB", 32);
        public readonly BITMAP16 portA = new BITMAP16("sia_ip_receiver.portA", "");
        public readonly BITMAP16 portB = new BITMAP16("sia_ip_receiver.portB", "");
    }

    /// <summary>
    /// Ports of the extra SIA IP receivers 2-4; their texts are StringheEEP.extra_sia_ip_1..3.
    /// </summary>
    public class Sia_ip_receiver_extra_port
    {
        public readonly BITMAP16 portA;
        public readonly BITMAP16 portB;

        public Sia_ip_receiver_extra_port(int index)
        {
            portA = new BITMAP16("extra_sia_ip_port[" + index + "].portA", "");
            portB = new BITMAP16("extra_sia_ip_port[" + index + "].portB", "");
        }
    }

    /// <summary>
    /// GPRS settings of one SIM: PIN (digits, two per byte), APN, user and password.
    /// </summary>
    public class Gprs_Struct
    {
        public readonly BITMAP8[] pin;
        public readonly BITMAP8[] apn;
        public readonly BITMAP8[] user;
        public readonly BITMAP8[] pass;

        public Gprs_Struct(string name)
        {
            pin = BITMAP8.GetBitmap8Array(name + ".pin", 4);
            apn = BITMAP8.GetBitmap8Array(name + ".apn", 32);
            user = BITMAP8.GetBitmap8Array(name + ".user", 32);
            pass = BITMAP8.GetBitmap8Array(name + ".pass", 16);
        }
    }

    /// <summary>
    /// SMTP account; opzioni1 bit 0 encrypted connection, opzioni2 bit 0 authentication.
    /// </summary>
    public class Email
    {
        public readonly BITMAP8[] server = BITMAP8.GetBitmap8Array("email.server", 32);
        public readonly BITMAP8[] user = BITMAP8.GetBitmap8Array("email.user", 32);
        public readonly BITMAP8[] pass = BITMAP8.GetBitmap8Array("email.pass", 16);
        public readonly BITMAP8[] mittente = BITMAP8.GetBitmap8Array("email.mittente", 32);
        public readonly BITMAP8[] mitt_nv = BITMAP8.GetBitmap8Array("email.mitt_nv", 16);
        public readonly BITMAP16 port = new BITMAP16("email.port", "");
        public readonly BITMAP8 opzioni1 = new BITMAP8("email.opzioni1", "");
        public readonly BITMAP8 opzioni2 = new BITMAP8("email.opzioni2", "");
    }

    /// <summary>
    /// App manager servers; opzioni bit 0 enabled, bit 1 GPRS backup. The PID is
    /// RaptorEEprom.avs_manager_pid.
    /// </summary>
    public class AvsManager
    {
        public readonly BITMAP8 opzioni = new BITMAP8("avs_manager.opzioni", "");
        public readonly BITMAP8[] ipA = BITMAP8.GetBitmap8Array("avs_manager.ipA", 32);
        public readonly BITMAP8[] ipB = BITMAP8.GetBitmap8Array("avs_manager.ipB", 32);
        public readonly BITMAP16 portA = new BITMAP16("avs_manager.portA", "");
        public readonly BITMAP16 portB = new BITMAP16("avs_manager.portB", "");
    }

    /// <summary>
    /// Camera triggers: for each camera the zones (one bit each) and four event bytes. The
    /// security company that receives the pictures: account, servers and ARC ID.
    /// </summary>
    public class Telecamere
    {
        public readonly Trigger[] trg = new Trigger[RaptorEEprom.DIM_TELECAMERE];
        public readonly BITMAP16 account = new BITMAP16("telecamere.account", "");
        public readonly BITMAP8[] server = BITMAP8.GetBitmap8Array("telecamere.server", 32);
        public readonly BITMAP8[] server2 = BITMAP8.GetBitmap8Array("telecamere.server2", 32);
        public readonly BITMAP8[] arc_id = BITMAP8.GetBitmap8Array("telecamere.arc_id", 16);

        public readonly BITMAP8[] FLAG_EVENTI_TELECAMERE_0 = Flag.Bit(null, "Tamper");
        public readonly BITMAP8[] FLAG_EVENTI_TELECAMERE_1 = Flag.Bit("Inserimento ON", "Inserimento HOME", "Inserimento AREA", "Inserimento PERIMETRO",
                                                                      "Disinserimento ON", "Disinserimento HOME", "Disinserimento AREA", "Disinserimento PERIMETRO");
        public readonly BITMAP8[] FLAG_EVENTI_TELECAMERE_2 = Flag.Bit(null, null, null, null, "Codice utente", "Codice emergenza", "Codice falso");
        public readonly BITMAP8[] FLAG_EVENTI_TELECAMERE_3 = Flag.Bit("Panico", "Soccorso medico", "Fuoco");

        public Telecamere()
        {
            for (int i = 0; i < trg.Length; i++)
                trg[i] = new Trigger(i);
        }

        public class Trigger
        {
            public readonly BITMAP8[] zone;
            public readonly BITMAP8[] eventi;

            public Trigger(int index)
            {
                zone = BITMAP8.GetBitmap8Array("telecamere.trg[" + index + "].zone", RaptorEEprom.DIM_BITMAP_ZONE);
                eventi = BITMAP8.GetBitmap8Array("telecamere.trg[" + index + "].eventi", 4);
            }
        }
    }
}
