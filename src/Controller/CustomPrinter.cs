using System.Drawing.Printing;

namespace Controller
{
    /// <summary>
    /// Reads a printer's settings through System.Drawing.Printing, so it also works where no
    /// printer is installed.
    /// </summary>
    public class CustomPrinter
    {
        public struct DEVMODE
        {
            public string dmDeviceName;
            public short dmSize;
            public short dmPaperSize;
        }

        /// <summary>
        /// The paper size is read only from a valid printer; an unknown name or no printer at all
        /// leaves it 0.
        /// </summary>
        public DEVMODE GetPrinterSettings(string PrinterName)
        {
            PrinterSettings settings = new PrinterSettings();
            settings.PrinterName = PrinterName;

            DEVMODE dm = new DEVMODE();
            dm.dmDeviceName = settings.PrinterName;
            if (settings.IsValid)
                dm.dmPaperSize = (short)settings.DefaultPageSettings.PaperSize.RawKind;
            return dm;
        }
    }
}
