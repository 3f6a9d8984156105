/*
 * Tests of the library's jobs: the licence information that AUIInfo fills from Xdbmgr (here the
 * stand-in, which always refuses) and the component's shared string bundle.
 */
namespace AlraLio.AUI.Tests
{
    using AlraLio.Localization;
    using AlraLio.Utility.AUI;
    using Xunit;


    #region AlraLioAUITests

    /// <summary>
    /// One test for each job of the library.
    /// </summary>
    public class AlraLioAUITests
    {
        /// <summary>
        /// A refused product reads as not licensed, level 0 and " 0", and setting the product
        /// code again refreshes the values that the setters overwrote.
        /// </summary>
        [Fact]
        public void AUIInfoReportsRefusedLicenceAndRefreshesOnProductCode()
        {
            AUIInfo auiInfo = new AUIInfo("PRODUCT1");

            Assert.Equal(ELicenseStatus.NotLicensed, auiInfo.LicenseStatus);
            Assert.Equal(0, auiInfo.AppLevel);
            Assert.Equal(" 0", auiInfo.RemainingDays);

            auiInfo.LicenseStatus = ELicenseStatus.Licensed;
            auiInfo.AppLevel = 5;
            auiInfo.RemainingDays = "30";
            auiInfo.ProductCode = "PRODUCT2";

            Assert.Equal(ELicenseStatus.NotLicensed, auiInfo.LicenseStatus);
            Assert.Equal(0, auiInfo.AppLevel);
            Assert.Equal(" 0", auiInfo.RemainingDays);
        }


        /// <summary>
        /// The bundle is one shared object whose strings come from the component's string table.
        /// </summary>
        [Fact]
        public void ResourceBundleIsSharedAndReadsStringTable()
        {
            ResourceBundle resourceBundle = ResourceBundleAlraLioAUI.GetResourceBundle();

            Assert.Same(resourceBundle, ResourceBundleAlraLioAUI.GetResourceBundle());
            Assert.Equal("Licensed", resourceBundle.GetString("Licensed"));
            Assert.Null(resourceBundle.GetString("NoSuchKey"));
        }
    }
    #endregion
}
