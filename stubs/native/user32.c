/*
 * Stand-in for the Windows user32.dll, built as libuser32.so for Mono on Linux.
 * Only the calls this project makes: GetSystemMetrics for the tray icon size (MainForm)
 * and SetProcessDPIAware (CommonUtils.SetDpiAware).
 */
#define SM_CXSMICON 49
#define SM_CYSMICON 50

/* The small-icon width and height; 0 for any metric this stand-in does not know, as Windows
   answers for an unknown index. */
int GetSystemMetrics(int index)
{
	return index == SM_CXSMICON || index == SM_CYSMICON ? 16 : 0;
}

/* X11 under Mono has no per-process DPI mode to switch: the process is taken as aware. */
int SetProcessDPIAware(void)
{
	return 1;
}
