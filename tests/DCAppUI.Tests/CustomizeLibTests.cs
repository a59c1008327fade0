/*
 * Checks that CustomizeLib's getters give back the caller's default until the customer branding
 * library lies in the current folder, and give the customer's values once it does. Reload sets the
 * private static _inited back to false through reflection and changes the current folder, so the
 * next getter call sets up again in that folder.
 */
using System;
using System.Drawing;
using CustomerRes;
using DCAppLib;
using Xunit;

namespace DCAppUI.Tests
{
    public class CustomizeLibTests : InTempFolder
    {
        static void Reload(string folder)
        {
            typeof(CustomizeLib).GetField("_inited", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);
            Environment.CurrentDirectory = folder;
        }

        [Fact]
        public void GettersGiveTheCustomersValuesOnlyWhenItsLibraryIsInTheCurrentFolder()
        {
            Bitmap myLogo = new Bitmap(1, 1);
            Icon myIcon = SystemIcons.Application;
            // The InTempFolder constructor made this folder new and empty, so no library is found
            // and each default comes back as the same object.
            Reload(Environment.CurrentDirectory);
            Assert.Same(myLogo, CustomizeLib.GetLogo(myLogo));
            Assert.Same(myIcon, CustomizeLib.GetIcon(myIcon));
            Assert.Equal("mine", CustomizeLib.CompanyNameLong("mine"));
            Assert.Equal("mine", CustomizeLib.CustS64CPAName("mine"));

            // The test's base directory holds AWiCCust.dll, which this assembly references through
            // CustomerRes.
            Reload(AppDomain.CurrentDomain.BaseDirectory);
            // Fresh images come from the customer's GetLogo and GetIcon, so only identity is
            // checked.
            Assert.NotSame(myLogo, CustomizeLib.GetLogo(myLogo));
            Assert.NotSame(myIcon, CustomizeLib.GetIcon(myIcon));
            // The getters are paired in order with CustomerResource; CustomizeLib.ICSName pairs
            // with ICSCName.
            Assert.Equal(new[]
            {
                CustomerResource.CompanyNameLong(), CustomerResource.CompanyNameShort(), CustomerResource.CopyRight(),
                CustomerResource.AWiCName(), CustomerResource.AWiCMgrName(), CustomerResource.ICSCName(),
                CustomerResource.AboutBoxTitle(), CustomerResource.GenericProductName(), CustomerResource.CustAWiCName(),
                CustomerResource.CustAWiCMgrName(), CustomerResource.CustAWiCICSName(), CustomerResource.CustS64CPAName()
            }, new[]
            {
                CustomizeLib.CompanyNameLong("x"), CustomizeLib.CompanyNameShort("x"), CustomizeLib.CopyRight("x"),
                CustomizeLib.AWiCName("x"), CustomizeLib.AWiCMgrName("x"), CustomizeLib.ICSName("x"),
                CustomizeLib.AboutBoxTitle("x"), CustomizeLib.GenericProductName("x"), CustomizeLib.CustAWiCName("x"),
                CustomizeLib.CustAWiCMgrName("x"), CustomizeLib.CustAWiCICSName("x"), CustomizeLib.CustS64CPAName("x")
            });
        }
    }
}
