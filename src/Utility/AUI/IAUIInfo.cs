/*
 * The licensing information that a product's AUI reports: its licence status, application level
 * and remaining evaluation days for the product code that was set.
 */
namespace AlraLio.Utility.AUI
{
    #region IAUIInfo

    /// <summary>
    /// Licensing information of one product.
    /// </summary>
    public interface IAUIInfo
    {
        /// <summary>
        /// Sets the product code for the licensing check.
        /// </summary>
        string ProductCode { set; }

        /// <summary>
        /// Gets or sets the app level as set by the licensing system.
        /// </summary>
        int AppLevel { get; set; }

        /// <summary>
        /// Gets or sets the license status.
        /// </summary>
        ELicenseStatus LicenseStatus { get; set; }

        /// <summary>
        /// Gets or sets the remaining days of an evaluation license.
        /// </summary>
        string RemainingDays { get; set; }
    }
    #endregion
}
