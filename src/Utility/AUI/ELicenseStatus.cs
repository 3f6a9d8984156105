/*
 * The licence status that the licensing system holds in the top four bits of its result.
 */
namespace AlraLio.Utility.AUI
{
    #region ELicenseStatus

    /// <summary>
    /// Licence status of a product.
    /// </summary>
    public enum ELicenseStatus
    {
        /// <summary>
        /// The product is not licensed; also the fallback when the check fails.
        /// </summary>
        NotLicensed = 0,

        /// <summary>
        /// The product is licensed.
        /// </summary>
        Licensed = 1,

        /// <summary>
        /// The product runs on an evaluation licence with remaining days.
        /// </summary>
        Evaluation = 2
    }
    #endregion
}
