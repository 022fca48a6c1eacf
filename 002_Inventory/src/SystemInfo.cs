using System;

/// <summary>本机标识：设备名与机器码。</summary>
public static class SystemInfo
{
    /// <summary>设备标识：计算机名</summary>
    public static string GetDeviceId() { return Environment.MachineName; }

    /// <summary>机器码：操作系统版本与处理器数</summary>
    public static string GetComputerCode() { return string.Format("{0}-{1}", Environment.OSVersion.VersionString, Environment.ProcessorCount); }
}
