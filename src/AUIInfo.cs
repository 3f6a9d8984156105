/*
 * Reports a product's licence status, application level and remaining evaluation days by calling
 * two entry points of the native Xdbmgr library through P/Invoke. Setting the product code runs
 * RefreshAUIInfo at once, and the constructor sets it too. RefreshAUIInfo decodes the packed
 * integer from CheckLicense, reads the time left, and fills the three cached fields. The getters
 * only return those cached values. They change when the code is set again, when RefreshAUIInfo is
 * called or when a setter overwrites them. If a native call throws, all three fields fall back to
 * zero defaults.
 */
namespace AlraLio.AUI
{
    using System;
    using System.Runtime.InteropServices;
    using AlraLio.Utility;
    using AlraLio.Utility.AUI;


    #region AUIInfo

    /// <summary>
    /// AUIInfo provides the interface to manage the licensing
    /// Information.
    /// </summary>
    public class AUIInfo:IAUIInfo
    {
        private 
            string m_strProductCode; 

        private
            ELicenseStatus m_eLicenseStatus;

        private
            string m_strRemainingDays;

        private
            int m_iAppLevel;


        [DllImport("Xdbmgr", CharSet=CharSet.Unicode, ExactSpelling=true, CallingConvention=CallingConvention.Cdecl)]
        public static extern int CheckLicense(string pProdCode, string pProdName, int show);	


        [DllImport("Xdbmgr", CharSet=CharSet.Unicode, ExactSpelling=true, CallingConvention=CallingConvention.Cdecl)]
        public static extern void GetTimeLeft(string pProdCode, string pTimeLeftOut, int iBufferSize);
		

        /// <summary>
        /// Constructing an instance already queries the native library, because assigning the
        /// product code triggers a refresh.
        /// </summary>
        public AUIInfo(string strProductCode)
        {
            this.ProductCode = strProductCode;
        }


        #region IAUIInfo Members

        /// <summary>
        /// Sets the product code for the licensing check.
        /// </summary>
        public string ProductCode
        {
            set 
            {  
                // The code must be stored before the refresh, since RefreshAUIInfo reads it from
                // this field.
                this.m_strProductCode = value;
                this.RefreshAUIInfo();
            }
        }


        /// <summary>
        /// Gets the app level as set by the licensing system.
        /// </summary>
        public int AppLevel
        {
            get 
            {
                return(this.m_iAppLevel);
            }
            set
            {
                this.m_iAppLevel = value;
            }
        }


        /// <summary>
        /// Gets the license status.
        /// </summary>
        public ELicenseStatus LicenseStatus
        {
            get 
            {
                return(this.m_eLicenseStatus);
            }
            set
            {
                this.m_eLicenseStatus = value;
            }
        }


        /// <summary>
        /// Gets the remaining days evaluation license status.
        /// </summary>
        public string RemainingDays
	    {
            get 
            {
                return(this.m_strRemainingDays);
            }
            set
            {
                this.m_strRemainingDays = value;
            }
	    }
        #endregion


        /// <summary>
        /// Refreshes all licensing Information.  This call obtains the 
        /// updated licensing information from the licensing system.
        /// so that the AUIInfo API can report the current licensing status.
        /// </summary>
        public void RefreshAUIInfo()
        {
            try
            {
                int iLicenseStatus = AUIInfo.CheckLicense(this.m_strProductCode, "", 0);

                // The top four bits of the returned integer hold the status; for example
                // 0x10000065 shifted right by 28 gives 1.
                this.m_eLicenseStatus = (ELicenseStatus)Convert.ToInt32(iLicenseStatus >> 28);
                // The low 28 bits reduced modulo 100 give the level, so 0x10000065 masks to 0x65 =
                // 101 and gives level 1.
                this.m_iAppLevel = Convert.ToInt32(((iLicenseStatus & 0xFFFFFFF) % 100)); 

                string strRemainingDays = "  ";

                // A two-character string is passed with a buffer size of 2, and that same string
                // is then stored as the remaining days.
                AUIInfo.GetTimeLeft(this.m_strProductCode, strRemainingDays, 2);
                this.m_strRemainingDays = strRemainingDays;
            }
            catch (Exception xe)
            {
                System.Console.WriteLine(xe.Message);

                // Any failure, such as the native library or entry point not being found, resets
                // all three values, including those already set from CheckLicense.
                this.m_iAppLevel = 0;
                this.m_eLicenseStatus = 0;
                this.m_strRemainingDays = "0";
            }

        }
    }
    #endregion
}
