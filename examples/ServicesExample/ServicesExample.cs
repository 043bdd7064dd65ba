// Calls one method of each of SelsaVo's device service clients against a dimensioner (the
// stand-in in stubs/) and prints what comes back.
//   mono examples/ServicesExample/bin/Debug/net48/ServicesExample.exe [HOST:PORT]
using System;
using SelsaVo;

namespace ServicesExample
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var root = "http://" + (args.Length > 0 ? args[0] : "127.0.0.1:8080") + "/WebServices/";

            var info = new PelbeNorExService { Url = root + "PelbeNorService" }.DeviceInfo("false");
            Console.WriteLine("PelbeNorExService.DeviceInfo: serial {0}, model {1}", info.DeviceInfo.SerialNo, info.DeviceInfo.ModelNo);

            var calibration = new CalibrationService { Url = root + "CalibrationService" }.GetCameraCalibration("false");
            Console.WriteLine("CalibrationService.GetCameraCalibration: {0}, depth camera calibrated {1} (score {2})",
                calibration.UtcTimeStamp, calibration.DepthCamCalibrationDetail.IsCalibrated, calibration.DepthCamCalibrationDetail.Score);

            var weight = new ScaleService { Url = root + "ScaleService" }.GetCurrentWeight();
            Console.WriteLine("ScaleService.GetCurrentWeight: {0} (weight {1}, scale factor {2}, stable {3})",
                weight.DisplayWeight, weight.Weight, weight.ScaleFactor, weight.IsStable);
        }
    }
}
