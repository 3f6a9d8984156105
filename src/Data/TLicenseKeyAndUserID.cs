/*
 * Pairs a licence key with its user ID so both travel together as one value.
 */
namespace AlraLio.AUI.Data
{
	/// <summary>
	/// LicenseKeyAndUserID struct to pass the license key and user id in one array
	/// </summary>
	public struct TLicenseKeyAndUserID
	{
		public string m_strLicenseKey;
		public string m_strUserID;

		public TLicenseKeyAndUserID(string strLicenseKey, string strUserID)
		{
			m_strLicenseKey = strLicenseKey;
			m_strUserID = strUserID;
		}
	}
}
