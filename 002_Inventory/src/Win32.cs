// 代替 user32 的设备通知（RegisterDeviceNotification、GetLastError）：本机没有 user32，两个函数不做注册，返回 IntPtr.Zero / 0。
using System;
using System.Runtime.InteropServices;

/// <summary>USB 设备拔出通知用的常量、结构与函数。</summary>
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

    public static IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr notificationFilter, int flags) { return IntPtr.Zero; }

    public static int GetLastError() { return 0; }
}
