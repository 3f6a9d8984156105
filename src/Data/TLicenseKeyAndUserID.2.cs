namespace AlraLio.AUI.Data
{
	/// <summary>
	/// Summary description for TLicenseKeyAndUserID.
	/// </summary>
	public struct TLicenseKeyAndUserID
	{
		public string m_strLicenseKey;
		public string m_strUserID;

		/// <summary>
		/// A default instance leaves both the key and the user ID null.
		/// </summary>
		public TLicenseKeyAndUserID (string strLicenseKey, string strUserID)
		{
			m_strLicenseKey		= strLicenseKey;
			m_strUserID			= strUserID;
		}
	}
}
