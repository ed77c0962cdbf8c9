using System.Collections.Generic;
using Customized_Panel.Global_Data;

namespace Customized_Panel
{
    /// <summary>
    /// "Reboot Printer and Ignore BAS File": sends &lt;ESC&gt;!Q over USB, COM or Ethernet, which
    /// restarts the printer without running its AUTO.BAS.
    /// </summary>
    public class RestartPrinterOmitBAS : SendToPrinter
    {
        protected override string Title
        {
            get { return Global.language_data["Reboot Printer and Ignore BAS File"].ToString(); }
        }

        protected override bool QueryStatus
        {
            get { return false; }
        }

        protected override List<byte[]> GetDownloadCommands()
        {
            return new List<byte[]> { new byte[] { 0x1B, 0x21, 0x51 } };
        }
    }
}
