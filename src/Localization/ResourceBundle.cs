/*
 * Base of a component's string bundle. The derived class names its string table through
 * GetResXStringLocation, and GetString reads a string from that table in the derived class's
 * assembly.
 */
namespace AlraLio.Localization
{
    using System.Resources;


    #region ResourceBundle

    /// <summary>
    /// Gives the localized strings of one component.
    /// </summary>
    public abstract class ResourceBundle
    {
        private
            ResourceManager m_resourceManager;


        /// <summary>
        /// Return location of the resource bundle: the dotted name of the string table.
        /// </summary>
        protected abstract string GetResXStringLocation();


        /// <summary>
        /// Returns the string for the key, or null when the table has no such key.
        /// </summary>
        public string GetString(string strKey)
        {
            if (null == this.m_resourceManager)
            {
                this.m_resourceManager = new ResourceManager(this.GetResXStringLocation(), this.GetType().Assembly);
            }

            return this.m_resourceManager.GetString(strKey);
        }
    }
    #endregion
}
