// Stand-in for Windows' user32 RegisterDeviceNotification and kernel32 GetLastError (USB device-change notices),
// which are not on this machine. A registration is checked as user32 checks it and kept; no device notice is
// ever sent here, so WM_DEVICECHANGE never arrives. The constants and the struct are the ones the program uses.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

public static class Win32
{
    public const int WM_DEVICECHANGE = 0x0219;
    public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
    public const int DBT_DEVTYP_DEVICEINTERFACE = 0x0005;
    public const int DEVICE_NOTIFY_WINDOW_HANDLE = 0x0000;
    public static readonly Guid GUID_DEVINTERFACE_USB_DEVICE = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");

    [StructLayout(LayoutKind.Sequential)]
    public struct DEV_BROADCAST_DEVICEINTERFACE
    {
        public int dbcc_size;
        public int dbcc_devicetype;
        public int dbcc_reserved;
        public Guid dbcc_classguid;
        public short dbcc_name;
    }

    static readonly List<IntPtr> recipients = new List<IntPtr>();
    static int lastError;

    public static IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr notificationFilter, int flags)
    {
        // 87 ERROR_INVALID_PARAMETER, 13 ERROR_INVALID_DATA
        if (hRecipient == IntPtr.Zero || notificationFilter == IntPtr.Zero || flags != DEVICE_NOTIFY_WINDOW_HANDLE) { lastError = 87; return IntPtr.Zero; }
        if (Marshal.ReadInt32(notificationFilter, 4) != DBT_DEVTYP_DEVICEINTERFACE || Marshal.ReadInt32(notificationFilter) < Marshal.SizeOf(typeof(DEV_BROADCAST_DEVICEINTERFACE))) { lastError = 13; return IntPtr.Zero; }
        lock (recipients) { recipients.Add(hRecipient); return new IntPtr(recipients.Count); }
    }

    public static int GetLastError() { return lastError; }
}
