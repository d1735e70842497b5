using System;

namespace Ixravik
{
    /// <summary>Checks of the project's network settings and the Ethernet mode they select.</summary>
    public static class VariablesAndValidations
    {
        /// <summary>Mode key of the Ethernet protocol ("MODBUS/TCP_SERVER_(SLAVE)", ...).</summary>
        public static string EthernetMode = string.Empty;

        public static void SetEthernetMode(string pstrMode)
        {
            EthernetMode = pstrMode;
        }

        /// <summary>
        /// The M port is valid when it lies in the allowed range and no other service of the
        /// unit (download port, Ethernet PLC port, expansion port) uses the same number.
        /// </summary>
        public static bool ValidateMPORTConfig(int pnMPort, int pnDownloadPort, string pstrIP, string pstrEthernetPort, string pstrExpansionPort)
        {
            if (pnMPort < ConstantPath.MINPORTNUM || pnMPort > ConstantPath.MAXPORTNUM)
                return false;
            if (pnMPort == pnDownloadPort)
                return false;
            int nPort;
            if (int.TryParse(pstrEthernetPort, out nPort) && nPort == pnMPort)
                return false;
            if (int.TryParse(pstrExpansionPort, out nPort) && nPort == pnMPort)
                return false;
            return true;
        }
    }
}
