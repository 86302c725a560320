// Stand-in for the host library's CoreLib.CentraleLIB.ICentraleLIB: the contract a panel
// library (here Raptor.RaptorClass) offers the host program that loads it.
using System.Windows.Forms;

namespace CoreLib.CentraleLIB
{
    public interface ICentraleLIB
    {
        void Init(MainParameters mainParameters);
        bool Close();
        CoreLib.EEProm.EEProm Eeprom { get; set; }
        Form GetActiveForm();
        Form GetActiveForm_XUser();
    }
}
