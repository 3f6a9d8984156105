using System;
using System.Runtime.InteropServices;
using AlraLio.Utility.AUI;

namespace AlraLio.AUI
{
	/// <summary>
	/// Provides licensing information on the current application.
	/// </summary>
	public class AUIInfo : IAUIInfo
	{
		private string			m_strProductCode		= null;
		private ELicenseStatus	m_eLicenseStatus;
		private string			m_strRemainingDays		= null;
		private int				m_iAppLevel				= 0;
		#region native
		[DllImport("Xdbmgr", CallingConvention=CallingConvention.Cdecl, EntryPoint="CheckLicense", CharSet=CharSet.Unicode, ExactSpelling=true)]
		public static extern int CheckLicense (string pProdCode, string pProdName, int show);
		[DllImport("Xdbmgr", CallingConvention=CallingConvention.Cdecl, EntryPoint="GetTimeLeft", CharSet=CharSet.Unicode, ExactSpelling=true)]
		public static extern void GetTimeLeft(string pProdCode, string pTimeLeftOut, int iBufferSize);
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="strProductCode">Product code for which you wnat to retrieve licensing info.</param>
		public AUIInfo(string strProductCode)
		{
			ProductCode = strProductCode;
		}

		/// <summary>
		/// Product code for which you are setting / want to retrieve licensing info.
		/// </summary>
		public string ProductCode
		{
			// Setting the code immediately re-queries the native library, so the constructor
			// already fills every field.
			set{m_strProductCode	= value;RefreshAUIInfo();}
		}

		/// <summary>
		/// Application level.
		/// </summary>
		public int AppLevel
		{
			get{return m_iAppLevel;}
			set{m_iAppLevel = value;}
		}

		/// <summary>
		/// Current product license state.
		/// </summary>
		public ELicenseStatus LicenseStatus
		{
			get{return m_eLicenseStatus;}
			set{m_eLicenseStatus = value;}
		}

		/// <summary>
		/// Remaining days in trial state.  String empty if NOT in trial state.
		/// </summary>
		public string RemainingDays
		{
			get{return m_strRemainingDays;}
			set{m_strRemainingDays = value;}
		}
		/// <summary>
		/// Populate the members of this class with the latest information.
		/// </summary>
		public void RefreshAUIInfo()
		{
			try
			{
				// The product name is passed empty and the flag as 0.
				int iState	= CheckLicense(m_strProductCode, "", 0);
				// The top 4 bits hold the licence status. For example, 0x2000002A gives status 2.
				// The shift is arithmetic, so a set high bit yields a negative value.
				m_eLicenseStatus = (ELicenseStatus)(iState >>28);
				// The low 28 bits modulo 100 give a level from 0 to 99. For example, 0x2000002A
				// gives 42, and 1234 gives 34.
				m_iAppLevel = ((iState & 0x0FFFFFFF) % 100); // & 268435455
				string strDummy = "  ";
				GetTimeLeft(m_strProductCode, strDummy, 2);
				m_strRemainingDays = strDummy;
			}
			catch (Exception)
			{
				// Any failure, including a missing native library, resets to level 0, status 0 and
				// "0" days.
				m_iAppLevel			= 0;
				m_eLicenseStatus	= 0;
				m_strRemainingDays	= "0";
			}
		}
	}
}
