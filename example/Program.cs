/*
 * The library's example: for each product code given as an argument it creates an AUIInfo and
 * prints the code, the licence status's string from the component's bundle, the application
 * level and the remaining days in brackets.
 */
namespace AlraLio.AUI.Example
{
    using System;
    using AlraLio.Localization;


    #region Program

    /// <summary>
    /// Prints the licence information of each product code on the command line.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry point; returns 1 with a usage line when no product code is given.
        /// </summary>
        public static int Main(string[] astrArgs)
        {
            if (0 == astrArgs.Length)
            {
                Console.WriteLine("usage: AlraLio.AUI.Example PRODUCTCODE...");
                return 1;
            }

            ResourceBundle resourceBundle = ResourceBundleAlraLioAUI.GetResourceBundle();

            foreach (string strProductCode in astrArgs)
            {
                AUIInfo auiInfo = new AUIInfo(strProductCode);

                Console.WriteLine("{0} {1} {2} [{3}]", strProductCode,
                    resourceBundle.GetString(auiInfo.LicenseStatus.ToString()),
                    auiInfo.AppLevel, auiInfo.RemainingDays);
            }

            return 0;
        }
    }
    #endregion
}
