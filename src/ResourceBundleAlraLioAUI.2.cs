using AlraLio.Localization;

namespace AlraLio.AUI
{
	/// <summary>
	/// Gives this component's localized strings.
	/// </summary>
	public class ResourceBundleAlraLioAUI: ResourceBundle
	{
		#region Constructors & Destructors

        /// <summary>
        /// Private, so the only instance comes from GetResourceBundle.
        /// </summary>
        private ResourceBundleAlraLioAUI() : base()
        {
        }

		#endregion

		#region Overides

		override protected string GetResXStringLocation ()
		{
			// The base class loads strings from this resource name.
			return RESX_LOCATION;
		}

        #endregion

        /// The relative path to the AlraLioAUIStrings.resources file
        private const string RESX_LOCATION = "AlraLio.AUI.AlraLioAUI.AlraLioAUIStrings";

        private static ResourceBundleAlraLioAUI m_resourceBundle;

        public static ResourceBundle GetResourceBundle()
        {
            // Created on first call and reused afterwards.
            if (m_resourceBundle == null)
            {
                m_resourceBundle = new ResourceBundleAlraLioAUI();
            }

            return m_resourceBundle;
        }		
	}
}
