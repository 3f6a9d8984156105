/*
 * Provides the component's localized strings through one shared ResourceBundle instance.
 * GetResourceBundle creates it lazily, since the constructor is private. The instance names its
 * string resource location through the GetResXStringLocation override.
 */
namespace AlraLio.AUI
{
    using AlraLio.Localization;


    #region ResourceBundleAlraLioAUI

    /// <summary>
    /// Handles the strings used in the AlraLioAUI dll
    /// </summary>
    public class ResourceBundleAlraLioAUI : ResourceBundle
    {
        private static
            ResourceBundleAlraLioAUI m_resourceBundle;

        /// <summary>
        /// Dotted resource name of this component's string table, returned by
        /// GetResXStringLocation.
        /// </summary>
        private const
            string RESX_LOCATION = "AlraLio.AUI.AlraLioAUI.AlraLioAUIStrings";


        /// <summary>
        /// Do not allow instance creation from outside
        /// </summary>
        private ResourceBundleAlraLioAUI()
        {
        }


        /// <summary>
        /// Method to return the static instance of the resource bundle
        /// </summary>
        public static ResourceBundle GetResourceBundle()
        {
            // The instance is created on the first call; each later call returns that same object,
            // typed as the base ResourceBundle.
            if (null == m_resourceBundle)
            {
                m_resourceBundle = new ResourceBundleAlraLioAUI();
            }

            return m_resourceBundle;
        }


        /// <summary>
        /// Return location of the resource bundle, implementation of an abstract method
        /// </summary>
        protected override string GetResXStringLocation()
        {
            return RESX_LOCATION;
        }
    }
    #endregion
}
