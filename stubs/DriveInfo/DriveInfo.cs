// Stand-in for a removable USB disk, which Mono on Linux never reports (DriveType.Removable).
// Each folder that the MIREVO_USB_DISKS setting lists (separated by ':') is reported as a removable
// drive, ready while the folder exists; every other drive is reported as System.IO.DriveInfo
// reports it. In the global namespace, it takes the place of System.IO.DriveInfo for the code
// that it is compiled into (off Windows only).
using System;
using System.IO;
using System.Linq;

internal sealed class DriveInfo
{
    private readonly System.IO.DriveInfo drive;
    private readonly string folder;

    private DriveInfo(System.IO.DriveInfo drive, string folder)
    {
        this.drive = drive;
        this.folder = folder;
    }

    public static DriveInfo[] GetDrives()
    {
        string disks = Environment.GetEnvironmentVariable("MIREVO_USB_DISKS") ?? string.Empty;
        return disks.Split(new[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries).Select(disk => new DriveInfo(null, disk))
            .Concat(System.IO.DriveInfo.GetDrives().Select(other => new DriveInfo(other, null))).ToArray();
    }

    public bool IsReady => drive != null ? drive.IsReady : Directory.Exists(folder);

    public DriveType DriveType => drive != null ? drive.DriveType : DriveType.Removable;

    public string Name => drive != null ? drive.Name : folder;
}
