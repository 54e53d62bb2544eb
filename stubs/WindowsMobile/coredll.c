/* Stand-in for the soft input panel (SIP) calls of Windows CE's coredll.dll that NorraRa's
   SelectorDeColores makes to show or hide the on-screen keyboard of a Windows Mobile device. A PC has
   no such panel: each call succeeds and leaves the panel as it is (SipGetInfo fills nothing beyond
   the size the caller set). Built with gcc by WindowsMobile.targets; NorraRa.dll.config maps
   coredll.dll to it. */
int SipShowIM(int flags) { (void)flags; return 1; }
int SipGetInfo(void *info) { (void)info; return 1; }
int SipSetInfo(void *info) { (void)info; return 1; }
int SipSetCurrentIM(void *clsid) { (void)clsid; return 1; }
