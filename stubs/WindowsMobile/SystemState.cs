// Stand-in for Microsoft.WindowsMobile.Status (the Windows Mobile device status API), which a
// desktop or Linux machine does not have. Only the member NorraRa reads: a PC has no slide-out
// hardware keyboard to report, so KeyboardPresent is false.
namespace Microsoft.WindowsMobile.Status
{
    public static class SystemState
    {
        public static bool KeyboardPresent
        {
            get { return false; }
        }
    }
}
