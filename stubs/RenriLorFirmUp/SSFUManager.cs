// Stand-in for the device library RenriLorFirmUp.dll behind RenriLor SSFUManager (SSFU_Init, SSFU_UpdateFirm
// with its progress callback, SSFU_Exit). The stand-in device is described by RenriLorFirmUp.ini beside the
// program (or the file named by the environment variable RENRILORFIRMUP_INI):
//   [Device] Connected=1|0, SSType=<n> (the model connected), Version=<4 digits> (its firmware),
//            Fail=0|1 (1: the update fails halfway), StepMs=<ms between progress reports, default 50>
// Init compares the device with the firmware file it is given (version = the 4 characters before the
// extension); a successful update writes the file's version as the device's new Version.
using System;
using System.IO;
using System.Threading;

namespace RenriLor.FirmwareUpdate
{
    public partial class SSFUManager
    {
        private const string DeviceSection = "Device";

        private static string DeviceIni
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("RENRILORFIRMUP_INI");
                return string.IsNullOrEmpty(path) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RenriLorFirmUp.ini") : path;
            }
        }

        private static int DeviceSetting(string key, int def)
        {
            return Win32Ini.GetInt(DeviceSection, key, def, DeviceIni);
        }

        private static string FileVersion(string firmPath)
        {
            string name = Path.GetFileNameWithoutExtension(firmPath);
            return name.Length < 4 ? string.Empty : name.Substring(name.Length - 4);
        }

        private static ErrorCode SSFU_Init(String firmPath, SSType SStype)
        {
            if (firmPath == null || !File.Exists(firmPath))
            {
                return ErrorCode.INVALID_PARAMETER;
            }
            if (DeviceSetting("Connected", 1) != 1)
            {
                return ErrorCode.NODEVICE;
            }
            if (DeviceSetting("SSType", (int)SStype) != (int)SStype)
            {
                return ErrorCode.NOT_TARGET;
            }
            int device = DeviceSetting("Version", 0);
            int file;
            if (!int.TryParse(FileVersion(firmPath), out file))
            {
                return ErrorCode.INVALID_PARAMETER;
            }
            return device >= file ? ErrorCode.NEWVERSION : ErrorCode.NOT_ERROR;
        }

        private static ErrorCode SSFU_UpdateFirm(String firmPath, UpdCallback callback)
        {
            if (DeviceSetting("Connected", 1) != 1)
            {
                return ErrorCode.DISCONNECTED_DEVICE;
            }
            byte[] image = File.ReadAllBytes(firmPath);
            int step = DeviceSetting("StepMs", 50);
            bool fail = DeviceSetting("Fail", 0) == 1;
            int chunk = Math.Max(1, image.Length / 10);
            Report(callback, KindUpdateStatus.INITIALIZING, 0, step);
            Report(callback, KindUpdateStatus.PREPROCESSING, 0, step);
            for (int sent = 0; sent < image.Length; sent += chunk)
            {
                int percent = (int)((long)Math.Min(sent + chunk, image.Length) * 100 / image.Length);
                if (fail && percent >= 50)
                {
                    return ErrorCode.FAILED_UPDATE;
                }
                Report(callback, KindUpdateStatus.UPDATING, percent, step);
            }
            Report(callback, KindUpdateStatus.POSTPROCRSSING, 100, step);
            Report(callback, KindUpdateStatus.FINALIZING, 100, step);
            Win32Ini.WriteString(DeviceSection, "Version", FileVersion(firmPath), DeviceIni);
            Report(callback, KindUpdateStatus.UNINITIALIZING, 100, step);
            return ErrorCode.NOT_ERROR;
        }

        private static void Report(UpdCallback callback, KindUpdateStatus status, int percent, int step)
        {
            Thread.Sleep(step);
            Progress progress;
            progress.status = status;
            progress.percent = percent;
            if (callback != null)
            {
                callback(progress);
            }
        }

        private static ErrorCode SSFU_Exit()
        {
            return ErrorCode.NOT_ERROR;
        }
    }
}
