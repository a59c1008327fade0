// Stand-in for a customer's branding library, AWiCCust.dll, which CustomizeLib loads when it
// lies in the current folder: one plain example branding with a blank placeholder logo and icon.
using System.Drawing;

namespace CustomerRes
{
    public static class CustomerResource
    {
        public static Bitmap GetLogo() { return new Bitmap(48, 48); }
        public static Icon GetIcon() { return Icon.FromHandle(new Bitmap(32, 32).GetHicon()); }
        public static string CompanyNameLong() { return "Example Networks Incorporated"; }
        public static string CompanyNameShort() { return "Example Networks"; }
        public static string CopyRight() { return "Copyright (C) Example Networks"; }
        public static string AWiCName() { return "Example Wireless Client"; }
        public static string AWiCMgrName() { return "Example Wireless Manager"; }
        public static string ICSCName() { return "Example Connection Sharing"; }
        public static string AboutBoxTitle() { return "About Example Wireless"; }
        public static string GenericProductName() { return "Example Wireless Adapter"; }
        public static string CustAWiCName() { return "Example Client"; }
        public static string CustAWiCMgrName() { return "Example Manager"; }
        public static string CustAWiCICSName() { return "Example Sharing"; }
        public static string CustS64CPAName() { return "Example 64-bit Configuration"; }
    }
}
