using System;
using System.IO;
using System.Linq;
using System.Threading;
using BusinessModels;
using Common;
using Common.Helpers;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using UpdateServer;
using Xunit;

namespace Core.Tests
{
    public class BusinessModelsTests
    {
        private static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 400 && !done(); i++)
            {
                Thread.Sleep(25);
            }
        }

        [Fact]
        public void DownloadsUpdatesAndRefusesBadMd5()
        {
            string local = Path.Combine(Path.GetTempPath(), "biz-updates-" + Guid.NewGuid().ToString("N"));
            using var server = new LoopbackUpdateServer(Path.Combine("Data", "BusinessModels", "update"));
            ExConstants.WEBSITEURL = server.Url;
            AdminUtils.DataFolder = local;
            try
            {
                using var updates = new UpdateManager();
                updates.StartUpdatesAsync("cai-info.xml", new[] { ".bin" });
                WaitFor(() => updates.UpdateStatus == EWebUpdateStatus.Suspending || updates.UpdateStatus == EWebUpdateStatus.NoFilesFound);

                Assert.Equal(EWebUpdateStatus.Suspending, updates.UpdateStatus);
                Assert.Equal(new[] { "BMA360D-Firmware-V1.2.bin", "VersaUSB-Firmware-V2.0.bin" }, updates.WebFiles.Select(f => f.FileName));
                var good = updates.WebFiles.First();
                var bad = updates.WebFiles.Last();
                Assert.True(File.Exists(good.LocalFileName));
                Assert.Null(good.DowlnoadErrorString);
                Assert.False(File.Exists(bad.LocalFileName));
                Assert.Contains("can not be verified", bad.DowlnoadErrorString);
                Assert.Contains("cai-info.xml", server.Requests);
            }
            finally
            {
                if (Directory.Exists(local))
                {
                    Directory.Delete(local, true);
                }
            }
        }

        private static readonly CVersion Version1 = new CVersion { Major = 1, Minor = 2 };

        [Fact]
        public void CreatesSavesClosesAndOpensProject()
        {
            string file = Path.Combine(Path.GetTempPath(), "biz-project-" + Guid.NewGuid().ToString("N") + ".cp2");
            using var manager = new BusinessManager(true);
            try
            {
                Assert.Equal(EErrorCode.NoError, manager.CreateNewProject(EDeviceTypes.Timp, Version1, "Board room"));
                Assert.Equal(EErrorCode.NoError, manager.SaveProject(file, Version1));
                manager.CloseProject();
                Assert.False(manager.IsProjectOpen);

                Assert.Equal(EErrorCode.NoError, manager.OpenProject(file, EDeviceTypes.Timp));
                Assert.Equal("Board room", manager.GetActiveProjectClone().Kernel.Name);
                Assert.Equal("Part_A_Preset_1", manager.KrnlManager.GetActiveConfig().Name);
                manager.CloseProject();

                Assert.Equal(EErrorCode.FileNotFound, manager.OpenProject(file + ".missing", EDeviceTypes.Timp));
                Assert.False(manager.IsProjectOpen);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
