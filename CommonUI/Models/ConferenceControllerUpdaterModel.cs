/*
 * Updates Android apps on a single device attached over adb, copying each APK and its native
 * libraries into the device's system partition. handle is the entry point and must run first,
 * because it is the only place that sets the _adb and _aapt tool paths. It finds exactly one
 * device, sets ConnectingToDevice from the device's product name, validates the configured APK
 * paths with aapt, then calls PerformInstallAction, which removes old copies, pushes the new ones
 * and may reboot. Sumary then reports the counts. Shared state links the steps: validApks and the
 * version-code fields are filled during validation and read during installation, and errorOutput
 * from the last ExecCommand is read by DetectError.
 */
using Common;
using ICSharpCode.SharpZipLib.Zip;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows;

namespace CommonUI.Models
{
    /// <summary>
    /// Devices.ConferenceControllerUpdaterPage will show this information for User.
    /// This class contains two steps:
    /// + Prepare installation: 
    ///     - Check input file
    ///     - Detect connected device (with help of ADB)
    /// + Perform installation
    ///     - Push apk and libries to connected device
    ///     - Reboot connected device
    /// </summary>
    public class ConferenceControllerUpdaterModel
    {
        /// <summary>
        /// Receives every message from NotifyMess, including each standard-output line of every
        /// command run. Subscribers can receive null, because the process output event passes null
        /// when its stream closes.
        /// </summary>
        public event EventHandler<string> PostOfficer;

        /// <summary>
        /// Set by IdentifyConnectingDeviceModel during handle, overwriting any value assigned from
        /// outside. It decides which paths are validated, installed and counted in the summary.
        /// </summary>
        public Enumerations.ECCDeviceType ConnectingToDevice { get; set; }

        /// <summary>
        /// Checked for both supported device types; a null or empty path means the file is skipped.
        /// </summary>
        public string CP2DialerFilePath { get; set; }

        /// <summary>
        /// Used only when ConnectingToDevice is CONVERGE_PRO_2_DIALER; it is ignored for the other
        /// type.
        /// </summary>
        public string SFB2DialerFilePath { get; set; }

        /// <summary>
        /// Used for both device types. Its installation never triggers the reboot on its own.
        /// </summary>
        public string GhostLauncherFilePath { get; set; }

        /// <summary>
        /// Used for both device types; validated against the "lornedexLauncher" key.
        /// </summary>
        public string LornedexAppLoaderFilePath { get; set; }

        /// <summary>
        /// Used only when ConnectingToDevice is CONFERENCE_CONTROLLER.
        /// </summary>
        public string CollaborateLiveFilePath { get; set; }

        /// <summary>
        /// Used only when ConnectingToDevice is CONFERENCE_CONTROLLER; validated and installed
        /// under the "zalviroDialer" key.
        /// </summary>
        public string ZalviroDialerFilePath { get; set; }

        /// <summary>
        /// Does no setup; the tool paths are resolved only inside handle.
        /// </summary>
        public ConferenceControllerUpdaterModel()
        {
        }

        /// <summary>
        /// Maps the text returned by getprop to a device type by substring match. The
        /// CONVERGE_PRO_2_DIALER text is tested first, so a name containing both strings gets that
        /// type. Anything unmatched, or null, leaves UNKNOWN, which makes handle abort.
        /// </summary>
        private void IdentifyConnectingDeviceModel(string deviceModel)
        {
            // Reset first so that a null model, or a second run, cannot keep the type from an
            // earlier call.
            ConnectingToDevice = Enumerations.ECCDeviceType.UNKNOWN;

            if (deviceModel is not null)
            {
                if (deviceModel.Contains("CONVERGE Pro 2 Dialer"))
                {
                    ConnectingToDevice = Enumerations.ECCDeviceType.CONVERGE_PRO_2_DIALER;
                }
                else if (deviceModel.Contains("Conference Controller"))
                {
                    ConnectingToDevice = Enumerations.ECCDeviceType.CONFERENCE_CONTROLLER;
                }
                else
                {
                    ConnectingToDevice = Enumerations.ECCDeviceType.UNKNOWN;
                }
            }

            // Goes to the console only, not through PostOfficer, so the UI does not see this line.
            Console.WriteLine("Connecting device model = " + ConnectingToDevice.ToString());
        }

        /// <summary>
        /// Compares the number of paths the user supplied for the detected device type with the
        /// number actually installed (result). Example: on a controller with three paths set, two
        /// validating and one installed, it prints Input 3, Valid 2, Invalid 1, then "1 file
        /// success" and "2 files failed". For an UNKNOWN device, totalInputFiles stays 0 and the
        /// result is reported as failed.
        /// </summary>
        private void Sumary(int result)
        {
            int totalInputFiles = 0;

            // The sets of paths counted here match the device-type gates in ValidateInputFiles and
            // PerformInstallAction.
            if (ConnectingToDevice == Enumerations.ECCDeviceType.CONFERENCE_CONTROLLER)
            {
                totalInputFiles = (string.IsNullOrEmpty(CP2DialerFilePath) ? 0 : 1)
                    + (string.IsNullOrEmpty(LornedexAppLoaderFilePath) ? 0 : 1)
                    + (string.IsNullOrEmpty(CollaborateLiveFilePath) ? 0 : 1)
                    + (string.IsNullOrEmpty(ZalviroDialerFilePath) ? 0 : 1)
                    + (string.IsNullOrEmpty(GhostLauncherFilePath) ? 0 : 1);
            }
            else if (ConnectingToDevice == Enumerations.ECCDeviceType.CONVERGE_PRO_2_DIALER)
            {
                totalInputFiles = (string.IsNullOrEmpty(CP2DialerFilePath) ? 0 : 1)
                    + (string.IsNullOrEmpty(SFB2DialerFilePath) ? 0 : 1)
                    + (string.IsNullOrEmpty(LornedexAppLoaderFilePath) ? 0 : 1)
                    + (string.IsNullOrEmpty(GhostLauncherFilePath) ? 0 : 1);
            }

            NotifyMess("\n\n\n\n");
            NotifyMess("========================================================================================================");
            NotifyMess("================================================ SUMMARY ================================================");
            NotifyMess("========================================================================================================\n");

            // The plural form is used only for counts above 1, so both 0 and 1 print "file".
            NotifyMess("Input APK: " + totalInputFiles.ToString() + " " + (totalInputFiles > 1 ? "files" : "file"));
            NotifyMess("Valid APK: " + validApks.Count.ToString() + " " + (validApks.Count > 1 ? "files" : "file") + ".");
            // Invalid is input minus valid, so a missing file and a wrong-package file are counted
            // alike.
            NotifyMess("Invalid APK: " + ((totalInputFiles - validApks.Count).ToString()) + " " + (((totalInputFiles - validApks.Count) > 1) ? "files" : "file") + ".");

            // This test must come before result == totalInputFiles, otherwise 0 installed out of 0
            // supplied would be reported as success.
            if (totalInputFiles == 0)
            {
                NotifyMess(Properties.Resources.InstallationFailed, true);
            }
            else if (result == totalInputFiles)
            {
                NotifyMess(Properties.Resources.InstallationSuccessful, true);
            }
            else if (result == 0)
            {
                NotifyMess(Properties.Resources.InstallationFailed, true);
            }
            else
            {
                // The partial-success branch: the failed count includes files that never passed
                // validation, not only failed pushes.
                NotifyMess("Installation " + result.ToString() + " " + (result > 1 ? "files" : "file") + " success.", true);
                NotifyMess("Installation " + (totalInputFiles - result).ToString() + " " + ((totalInputFiles - result) > 1 ? "files" : "file") + " failed.", true);
            }

            NotifyMess("========================================================================================================");
            NotifyMess("================================================= END ===================================================");
            NotifyMess("========================================================================================================\n");
        }

        /// <summary>
        /// Rebuilds validApks from the current paths and returns how many entries it added. Each
        /// key it stores becomes the priv-app subfolder name in InstallAPKToDevice. A path that is
        /// missing, or whose package name does not match, is reported and left out. handle stops
        /// when the return value is 0.
        /// </summary>
        private int ValidateInputFiles()
        {
            int i = 0;
            // Cleared first because Dictionary.Add throws on a key that already exists, which
            // would happen on a second run.
            validApks.Clear();

            if (!string.IsNullOrEmpty(CP2DialerFilePath))
            {
                if (!File.Exists(CP2DialerFilePath))
                {
                    NotifyMess(CP2DialerFilePath + " does not exist. Installation will skip this file.");
                }
                else if (CheckApkValid(CP2DialerFilePath, "cp2dialer"))
                {
                    validApks.Add("cp2dialer", CP2DialerFilePath);
                    i += 1;
                }
                else
                {
                    NotifyMess($"File {CP2DialerFilePath} is not a valid copy of cp2dialer.");
                }
            }

            // The SFB dialer is only considered on CONVERGE_PRO_2_DIALER devices.
            if (ConnectingToDevice == Enumerations.ECCDeviceType.CONVERGE_PRO_2_DIALER)
            {
                if (!string.IsNullOrEmpty(SFB2DialerFilePath))
                {
                    if (!File.Exists(SFB2DialerFilePath))
                    {
                        NotifyMess(SFB2DialerFilePath + " does not exist. Installation will skip this file.");
                    }
                    else if (CheckApkValid(SFB2DialerFilePath, "cp2SFBdialer"))
                    {
                        validApks.Add("cp2SFBdialer", SFB2DialerFilePath);
                        i += 1;
                    }
                    else
                    {
                        NotifyMess($"File {SFB2DialerFilePath} is not a valid copy of cp2SFBdialer.");
                    }
                }
            }

            // These two apps are only considered on CONFERENCE_CONTROLLER devices.
            if (ConnectingToDevice == Enumerations.ECCDeviceType.CONFERENCE_CONTROLLER)
            {
                if (!string.IsNullOrEmpty(CollaborateLiveFilePath))
                {
                    if (!File.Exists(CollaborateLiveFilePath))
                    {
                        NotifyMess(CollaborateLiveFilePath + " does not exist. Installation will skip this file.");
                    }
                    else if (CheckApkValid(CollaborateLiveFilePath, "clController"))
                    {
                        validApks.Add("clController", CollaborateLiveFilePath);
                        i += 1;
                    }
                    else
                    {
                        NotifyMess($"File {CollaborateLiveFilePath} is not a valid copy of clController.");
                    }
                }
                if (!string.IsNullOrEmpty(ZalviroDialerFilePath))
                {
                    if (!File.Exists(ZalviroDialerFilePath))
                    {
                        NotifyMess(ZalviroDialerFilePath + " does not exist. Installation will skip this file.");
                    }
                    else if (CheckApkValid(ZalviroDialerFilePath, "zalviroDialer"))
                    {
                        validApks.Add("zalviroDialer", ZalviroDialerFilePath);
                        i += 1;
                    }
                    else
                    {
                        NotifyMess("File " + ZalviroDialerFilePath + " is not a valid copy of BMA 360VDX Dialer.");
                    }
                }
            }

            if (!string.IsNullOrEmpty(GhostLauncherFilePath))
            {
                if (!File.Exists(GhostLauncherFilePath))
                {
                    NotifyMess(GhostLauncherFilePath + " does not exist. Installation will skip this file.");
                }
                else if (CheckApkValid(GhostLauncherFilePath, "ghostLauncher"))
                {
                    validApks.Add("ghostLauncher", GhostLauncherFilePath);
                    i += 1;
                }
                else
                {
                    NotifyMess($"File {GhostLauncherFilePath} is not a valid copy of ghostLauncher.");
                }
            }

            if (!string.IsNullOrEmpty(LornedexAppLoaderFilePath))
            {
                if (!File.Exists(LornedexAppLoaderFilePath))
                {
                    NotifyMess(LornedexAppLoaderFilePath + " does not exist. Installation will skip this file.");
                }
                else if (CheckApkValid(LornedexAppLoaderFilePath, "lornedexLauncher"))
                {
                    validApks.Add("lornedexLauncher", LornedexAppLoaderFilePath);
                    i += 1;
                }
                else
                {
                    NotifyMess($"File {LornedexAppLoaderFilePath} is not a valid copy of lornedexLauncher.");
                }
            }

            // Equal to validApks.Count at this point.
            return i;
        }

        // Check the package name of the given apk file for the given app.
        private bool CheckApkValid(string apkFile, string forApp)
        {
            // Builds a folder name from seconds since DateTime.MinValue. The decision below rests
            // only on the text that ExecCommand returns for the aapt manifest dump.
            string tempDir = Path.Combine(Path.GetTempPath(), ((DateTime.Now - DateTime.MinValue).TotalSeconds).ToString());
            string manifestFile = Path.Combine(tempDir, "AndroidManifest.txt");

            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);
            }

            string result = ExecCommand(_aapt, "dump xmltree \"" + apkFile + "\" AndroidManifest.xml > \"" + manifestFile + "\" ");
            // Each known key requires its own package name in the dump. On a match, the APK's
            // version code is stored in the field that PrepareInstalling later compares with the
            // installed version. Any other key returns false.
            switch (forApp)
            {
                case "cp2dialer":
                    if (IfTheStringContainsTheText(result, "com.lornedex.telvevan.dialer"))
                    {
                        // Read by PrepareInstalling to decide whether the app's /data folders are
                        // removed.
                        cp2DialerNewVersion = GetAPKVersionCode(result);
                        return true;
                    }
                    break;
                case "cp2SFBdialer":
                    if (IfTheStringContainsTheText(result, "com.lornedex.convergepro2.sfbdialer"))
                    {
                        cp2sfbDialerNewVersion = GetAPKVersionCode(result);
                        return true;
                    }
                    break;
                case "ghostLauncher":
                    // No version is recorded here, because PrepareInstalling removes this app's
                    // data without comparing versions.
                    return IfTheStringContainsTheText(result, "com.lornedex.cp2.launcher.cp2launcher");
                case "lornedexLauncher":
                    if (IfTheStringContainsTheText(result, "com.lornedex.convergepro2.c1launcher"))
                    {
                        c1AppLoaderNewVersion = GetAPKVersionCode(result);
                        return true;
                    }
                    break;
                case "clController":
                    if (IfTheStringContainsTheText(result, "com.lornedex.collaborate_controller"))
                    {
                        collaborateLiveNewVersion = GetAPKVersionCode(result);
                        return true;
                    }
                    break;
                case "zalviroDialer":
                    if (IfTheStringContainsTheText(result, "com.lornedex.zalviro_conference_controller"))
                    {
                        connectOneDialerNewVersion = GetAPKVersionCode(result);
                        return true;
                    }
                    break;
                default:
                    return false;
            }
            return false;
        }

        /// <summary>
        /// string.Contains with a string argument is an ordinal, case-sensitive match.
        /// </summary>
        private bool IfTheStringContainsTheText(string content, string condition)
        {
            return content.Contains(condition);
        }

        /// <summary>
        /// Scans a text file line by line for the condition wrapped as package="condition". For
        /// example, "a.b" is searched for as package="a.b". It returns true at the first match;
        /// otherwise it reports how many lines were read and returns false. A missing file returns
        /// false without a message.
        /// </summary>
        private bool IsTheFileContainsText(string filePath, string condition)
        {
            int count = 0;
            if (!File.Exists(filePath))
            {
                return false;
            }

            condition = "package=\"" + condition + "\"";
            string line;
            StreamReader file = new StreamReader(filePath);
            while ((line = file.ReadLine()) != null)
            {
                if (line.Contains(condition))
                {
                    file.Close();
                    return true;
                }
                else
                {
                    count += 1;
                }
            }
            file.Close();
            NotifyMess($"There were {count} lines.");
            return false;
        }

        /// <summary>
        /// Perform install
        /// </summary>
        /// <param name="deviceName">connected device name</param>
        /// <returns>total successful installation files</returns>
        private int PerformInstallAction(string deviceName)
        {
            // Prepares the device first and returns 0 without installing if that fails. Otherwise
            // it installs the validated apps in a fixed order, counting each success, and reboots
            // once at the end if any app other than the ghost launcher was installed. The returned
            // count is what Sumary compares with the number of supplied paths.
            NotifyMess("Working on device " + deviceName);

            // False only when adb remount did not report success, so nothing has been changed on
            // the device.
            if (PrepareInstalling(validApks) == false)
            {
                return 0;
            }

            int result = 0;
            bool needToReboot = false;
            string apkInfo;

            // The keys looked up here are exactly those added in ValidateInputFiles, and each key
            // is passed on as the subfolder name.
            if (validApks.TryGetValue("cp2dialer", out apkInfo) && !string.IsNullOrEmpty(apkInfo))
            {
                NotifyMess("Starting Install CP2 Dialer to " + deviceName + "...");
                if (InstallAPKToDevice(deviceName, _adb, apkInfo, "cp2dialer"))
                {
                    needToReboot = true;
                    result++;
                }
            }

            // These device-type gates mirror the ones in ValidateInputFiles.
            if (ConnectingToDevice == Enumerations.ECCDeviceType.CONVERGE_PRO_2_DIALER)
            {
                if (validApks.TryGetValue("cp2SFBdialer", out apkInfo) && !string.IsNullOrEmpty(apkInfo))
                {
                    NotifyMess("Starting Install Skype For Business 2 Dialer to " + deviceName + "...");
                    if (InstallAPKToDevice(deviceName, _adb, apkInfo, "cp2SFBdialer"))
                    {
                        needToReboot = true;
                        result++;
                    }
                }
            }

            if (validApks.TryGetValue("lornedexLauncher", out apkInfo) && !string.IsNullOrEmpty(apkInfo))
            {
                NotifyMess("Starting Install LorneDex Loader to " + deviceName + "...");
                if (InstallAPKToDevice(deviceName, _adb, apkInfo, "lornedexLauncher"))
                {
                    needToReboot = true;
                    result++;
                }
            }

            if (ConnectingToDevice == Enumerations.ECCDeviceType.CONFERENCE_CONTROLLER)
            {
                if (validApks.TryGetValue("clController", out apkInfo) && !string.IsNullOrEmpty(apkInfo))
                {
                    NotifyMess("Starting Install Collaborate App to " + deviceName + "...");
                    if (InstallAPKToDevice(deviceName, _adb, apkInfo, "clController"))
                    {
                        needToReboot = true;
                        result++;
                    }
                }

                if (validApks.TryGetValue("zalviroDialer", out apkInfo) && !string.IsNullOrEmpty(apkInfo))
                {
                    NotifyMess("Starting Install BMA 360VDX Dialer app to " + deviceName + "...");
                    if (InstallAPKToDevice(deviceName, _adb, apkInfo, "zalviroDialer"))
                    {
                        needToReboot = true;
                        result++;
                    }
                }
            }

            // A successful install here does not set needToReboot, so if only this app is
            // installed the device is not restarted.
            if (validApks.TryGetValue("ghostLauncher", out apkInfo) && !string.IsNullOrEmpty(apkInfo))
            {
                NotifyMess("Starting Install Ghost Launcher to " + deviceName + "...");
                if (InstallAPKToDevice(deviceName, _adb, apkInfo, "ghostLauncher"))
                {
                    result++;
                }
            }

            // Runs after every install attempt, whether or not it succeeded.
            FinishInstalling(needToReboot, deviceName);

            return result;
        }

        /// <summary>
        /// Runs adb reboot without a device serial. It works only because handle refuses to
        /// continue when more than one device is attached; every other command in this class relies
        /// on that too.
        /// </summary>
        private void FinishInstalling(bool needToRestart, string deviceName)
        {
            NotifyMess("Finishing the installation...");
            if (needToRestart)
            {
                NotifyMess("Restarting device " + deviceName + " ...");
                var result = ExecCommand(_adb, " reboot");
            }
        }

        /// <summary>
        /// Reads the installed version code from the device. The pipe is part of the text adb sends
        /// to the device shell, so grep runs there. Example: the output "versionCode=42 minSdk=21"
        /// splits into tokens, and the token "versionCode=42" yields 42. It returns 0 if the
        /// package is absent or no token parses.
        /// </summary>
        private int GetCurrentVersionOfPackage(string package)
        {
            var raw = ExecCommand(_adb, "shell dumpsys package " + package + " | grep versionCode").Trim();

            if (!string.IsNullOrEmpty(raw))
            {
                var line = raw.Split(' ');

                for (int i = 0; i < line.Length; i++)
                {
                    if (line[i].Contains("versionCode"))
                    {
                        // The extra 1 skips the '=' after "versionCode", so parsing starts at the
                        // first digit. If parsing fails, the loop goes on to the next token that
                        // mentions versionCode.
                        raw = line[i].Trim().Substring("versionCode".Length + 1);

                        try
                        {
                            return int.Parse(raw);
                        }
                        catch
                        {
                            NotifyMess("Can not get current version for package: " + package);
                        }
                    }
                }
            }
            else
            {
                NotifyMess("The package " + package + " does not exist!");
            }

            return 0;
        }

        /// <summary>
        /// Gets root and remounts the system partition, stopping with false if the remount output
        /// does not say it succeeded. For each validated app it reads the installed version and
        /// lists the app's system folders. If anything is listed, it deletes those folders, and on
        /// a downgrade also the app's data. The results of the rm commands are not checked, so the
        /// method returns true once remount succeeded.
        /// </summary>
        private bool PrepareInstalling(Dictionary<string, string> dict)
        {
            NotifyMess("Preparing the installation...");
            // The output of root is overwritten; only the remount output decides whether
            // installation goes ahead.
            string result = ExecCommand(_adb, "root");
            result = ExecCommand(_adb, "remount");

            if (!result.Contains("remount succeeded"))
            {
                return false;
            }

            var currentVersion = 0;
            string info;

            if (dict.TryGetValue("cp2dialer", out info) && !string.IsNullOrEmpty(info))
            {
                currentVersion = GetCurrentVersionOfPackage("com.lornedex.telvevan.dialer");
                // Only standard output counts, so a listing that fails with an error on stderr
                // leaves this empty and the removal below is skipped.
                var output = ExecCommand(_adb, "shell ls /system/app/cp2dialer\nls /system/priv-app/cp2dialer").Trim();
                if (!string.IsNullOrEmpty(output))
                {
                    NotifyMess("Try to remove the current CP2 Dialer");
                    NotifyMess("Existing CP2 Dialer: " + "\n" + output);
                    // The wildcards cover several spellings of the folder name, both upper and
                    // lower case, in both system app directories.
                    result = ExecCommand(_adb, "shell rm -rf /system/app/CP*");
                    result = ExecCommand(_adb, "shell rm -rf /system/app/cp2Dialer*");
                    result = ExecCommand(_adb, "shell rm -rf /system/app/cp2dialer*");
                    result = ExecCommand(_adb, "shell rm -rf /system/priv-app/CP*");
                    result = ExecCommand(_adb, "shell rm -rf /system/priv-app/cp2dialer*");
                    result = ExecCommand(_adb, "shell rm -rf /system/priv-app/cp2Dialer*");

                    NotifyMess("The application cp2dialer at version " + currentVersion + " will be replaced by version " + this.cp2DialerNewVersion);

                    // Data is wiped only on a downgrade. With 120 installed and 110 new, /data is
                    // cleared; with 100 installed and 110 new, it is kept. An app that is not
                    // installed reads as version 0 and never triggers a wipe.
                    if (currentVersion > this.cp2DialerNewVersion)
                    {
                        NotifyMess("Beginning remove all data of cp2dialer");
                        result = ExecCommand(_adb, "shell rm -rf /data/data/com.lornedex.telvevan.dialer*");
                        result = ExecCommand(_adb, "shell rm -rf /data/app/com.lornedex.telvevan.dialer*");
                    }
                }
            }

            if (dict.TryGetValue("cp2SFBdialer", out info) && !string.IsNullOrEmpty(info))
            {
                currentVersion = GetCurrentVersionOfPackage("com.lornedex.convergepro2.sfbdialer");
                var output = ExecCommand(_adb, "shell ls /system/app/cp2SFBdialer\nls /system/priv-app/cp2SFBdialer").Trim();
                if (!string.IsNullOrEmpty(output))
                {
                    NotifyMess("Try to remove the current CP2 SFB Dialer");
                    NotifyMess("Existing CP2 SFB Dialer: " + "\n" + output);
                    result = ExecCommand(_adb, "shell rm -rf /system/app/cp2SFBdialer*");
                    result = ExecCommand(_adb, "shell rm -rf /system/priv-app/cp2SFBdialer*");
                    NotifyMess("The application cp2SFBdialer at version " + currentVersion + " will be replaced by version " + this.cp2sfbDialerNewVersion);
                    if (currentVersion > this.cp2sfbDialerNewVersion)
                    {
                        NotifyMess("Beginning remove all data of cp2SFBdialer");
                        result = ExecCommand(_adb, "shell rm -rf /data/data/com.lornedex.convergepro2.sfbdialer*");
                        result = ExecCommand(_adb, "shell rm -rf /data/app/com.lornedex.convergepro2.sfbdialer*");
                    }
                }
            }

            // Unlike the other apps, there is no version comparison: the data folders are removed
            // whenever an existing copy is listed.
            if (dict.TryGetValue("ghostLauncher", out info) && !string.IsNullOrEmpty(info))
            {
                var output = ExecCommand(_adb, "shell ls /system/app/ghostLauncher\nls /system/priv-app/ghostLauncher").Trim();
                if (!string.IsNullOrEmpty(output))
                {
                    NotifyMess("Try to remove the current Ghost Launcher");
                    NotifyMess("Existing Ghost Launcher: " + "\n" + output);
                    result = ExecCommand(_adb, "shell rm -rf /system/app/ghostLauncher*");
                    result = ExecCommand(_adb, "shell rm -rf /system/priv-app/ghostLauncher*");
                    result = ExecCommand(_adb, "shell rm -rf /data/data/com.lornedex.cp2.launcher.cp2launcher*");
                    result = ExecCommand(_adb, "shell rm -rf /data/app/com.lornedex.cp2.launcher.cp2launcher*");
                }
            }

            if (dict.TryGetValue("lornedexLauncher", out info) && !string.IsNullOrEmpty(info))
            {
                currentVersion = GetCurrentVersionOfPackage("com.lornedex.convergepro2.c1launcher");
                var output = ExecCommand(_adb, "shell ls /system/app/lornedexLauncher\nls /system/priv-app/lornedexLauncher").Trim();
                if (!string.IsNullOrEmpty(output))
                {
                    NotifyMess("Try to remove the current LorneDex Launcher App");
                    NotifyMess("Existing LorneDex Launcher App: " + "\n" + output);
                    result = ExecCommand(_adb, "shell rm -rf /system/app/lornedexLauncher*");
                    result = ExecCommand(_adb, "shell rm -rf /system/priv-app/lornedexLauncher*");
                    NotifyMess("The application lornedexLauncher at version " + currentVersion + " will be replaced by version " + this.c1AppLoaderNewVersion);
                    if (currentVersion > this.c1AppLoaderNewVersion)
                    {
                        NotifyMess("Beginning remove all data of lornedexLauncher");
                        result = ExecCommand(_adb, "shell rm -rf /data/data/com.lornedex.convergepro2.c1launcher*");
                        result = ExecCommand(_adb, "shell rm -rf /data/app/com.lornedex.convergepro2.c1launcher*");
                    }
                }
            }

            // These apps can only be in the dictionary on a controller, because validation admits
            // them for that type alone.
            if (ConnectingToDevice == Enumerations.ECCDeviceType.CONFERENCE_CONTROLLER)
            {
                if (dict.TryGetValue("clController", out info) && !string.IsNullOrEmpty(info))
                {
                    currentVersion = GetCurrentVersionOfPackage("com.lornedex.collaborate_controller");
                    var output = ExecCommand(_adb, "shell ls /system/app/clController\nls /system/priv-app/clController").Trim();
                    if (!string.IsNullOrEmpty(output))
                    {
                        NotifyMess("Try to remove the current Collaborate Live app");
                        NotifyMess("Existing Collaborate Live: " + "\n" + output);
                        result = ExecCommand(_adb, "shell rm -rf /system/app/clController*");
                        result = ExecCommand(_adb, "shell rm -rf /system/priv-app/clController*");
                        NotifyMess("The application clController at version " + currentVersion + " will be replaced by version " + this.collaborateLiveNewVersion);
                        if (currentVersion > this.collaborateLiveNewVersion)
                        {
                            NotifyMess("Beginning remove all data of clController");
                            result = ExecCommand(_adb, "shell rm -rf /data/data/com.lornedex.collaborate_controller*");
                            result = ExecCommand(_adb, "shell rm -rf /data/app/com.lornedex.collaborate_controller*");
                        }
                    }
                }

                if (dict.TryGetValue("zalviroDialer", out info) && !string.IsNullOrEmpty(info))
                {
                    currentVersion = GetCurrentVersionOfPackage("com.lornedex.zalviro_conference_controller");
                    var output = ExecCommand(_adb, "shell ls /system/app/zalviroDialer\nls /system/priv-app/zalviroDialer").Trim();
                    if (!string.IsNullOrEmpty(output))
                    {
                        NotifyMess("Try to remove the current BMA 360VDX Dialer app");
                        NotifyMess("Existing BMA 360VDX Dialer: " + "\n" + output);
                        result = ExecCommand(_adb, "shell rm -rf /system/app/zalviroDialer*");
                        result = ExecCommand(_adb, "shell rm -rf /system/priv-app/zalviroDialer*");
                        NotifyMess("The application BMA 360VDX Dialer at version " + currentVersion + " will be replaced by version " + this.connectOneDialerNewVersion);
                        if (currentVersion > this.connectOneDialerNewVersion)
                        {
                            NotifyMess("Beginning remove all data of BMA 360VDX Dialer");
                            result = ExecCommand(_adb, "shell rm -rf /data/data/com.lornedex.zalviro_conference_controller*");
                            result = ExecCommand(_adb, "shell rm -rf /data/app/com.lornedex.zalviro_conference_controller*");
                        }
                    }
                }
            }

            Task.Delay(1000);
            return true;
        }

        /// <summary>
        /// Runs adb devices up to 10 times until a serial is found. A line counts as a device only
        /// if it ends with "device", which skips the header line and states such as offline. The
        /// serial is the first non-empty tab-separated field. Example: two lines "A1\tdevice" and
        /// "B2\tdevice" return "B2" with availableDevices 2, which handle rejects. Empty output
        /// returns "" at once, with no retry.
        /// </summary>
        private string EstablishConnectionToDevice(out int availableDevices)
        {
            int retryCount = 0;
            availableDevices = 0;
            string result = "";
            while (retryCount++ < 10 && string.IsNullOrEmpty(result))
            {
                string devices = ExecCommand(_adb, "devices");
                if (string.IsNullOrEmpty(devices))
                {
                    return result;// no device, we can't establish connection
                }

                // Removes carriage returns so that EndsWith("device") also matches lines with
                // Windows line endings.
                devices = devices.Replace("\r", "");
                var lines = devices.Split('\n');
                foreach (var line in lines)
                {
                    if (!string.IsNullOrEmpty(line) && line.EndsWith("device"))
                    { // add condition to remove those devices are offline, ....
                        var words = line.Split('\t');
                        foreach (var s in words)
                        {
                            if (!string.IsNullOrEmpty(s))
                            {
                                result = s;
                                availableDevices++;
                                break;
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Streams the APK's zip entries and writes out only those whose directory name contains
        /// filterDirectory. Entries whose path resolves outside outputPath are skipped. If writing
        /// one file fails, only that entry is skipped; any other exception is reported and ends the
        /// extraction. The stream is closed in finally in every case.
        /// </summary>
        private void UnzipApkFile(string apkFile, string outputPath, string filterDirectory)
        {
            ZipInputStream zipStream = null;

            if (!File.Exists(apkFile))
            {
                NotifyMess("The file " + apkFile + " does not exist!!!");
                return;
            }

            try
            {
                zipStream = new ZipInputStream(File.OpenRead(apkFile));
                ZipEntry zipEntry;
                while ((zipEntry = zipStream.GetNextEntry()) != null)
                {
                    // On Windows, "lib/armeabi-v7a/libx.so" gives "lib\armeabi-v7a". A file at the
                    // archive root gives "", which the filter below excludes.
                    string directory = System.IO.Path.GetDirectoryName(zipEntry.Name);
                    if (directory != null)
                    {
                        string entryPath = outputPath + "\\" + zipEntry.Name;
                        // Both the file path and its directory must stay inside outputPath, so a
                        // name such as "../x.so" is never written.
                        if (!IsPathInsideFolder(outputPath, entryPath) ||
                            (directory.Length > 0 && !IsPathInsideFolder(outputPath, outputPath + "\\" + directory)))
                        {
                            continue;
                        }

                        string fileName = Path.GetFileName(zipEntry.Name);
                        bool needToExtract = true;
                        if (string.IsNullOrEmpty(filterDirectory) == false)
                        {
                            // A substring test, so "lib\armeabi-v7a" passes the filter
                            // "armeabi-v7a".
                            needToExtract = directory.Contains(filterDirectory);
                        }
                        if (needToExtract)
                        {
                            if (directory.Length > 0)
                            {
                                Directory.CreateDirectory(outputPath + "\\" + directory);
                            }

                            // Directory entries have an empty file name; for those only the folder
                            // is created.
                            if (fileName != String.Empty)
                            {
                                try
                                {
                                    using (FileStream stream = File.Create(entryPath))
                                    {
                                        // Copies the current entry's data in 2048-byte chunks;
                                        // Read returns 0 at the end of that entry.
                                        int size = 2048;
                                        byte[] data = new byte[2048];

                                        while (true)
                                        {
                                            size = zipStream.Read(data, 0, data.Length);
                                            if (size > 0)
                                            {
                                                stream.Write(data, 0, size);
                                            }
                                            else break;
                                        }
                                    }
                                }
                                catch (System.Exception)
                                {
                                    // Only this entry is skipped; the loop moves on to the next
                                    // one.
                                    continue;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                NotifyMess("Extract file error: " + ex.Message);
            }
            finally
            {
                if (zipStream != null)
                {
                    zipStream.Close();
                }
            }
        }

        /// <summary>
        /// Normalizes both paths and requires the path to start with the folder plus a separator.
        /// With folder "C:\t\a", the path "C:\t\ab\x" is rejected while "C:\t\a\x" is accepted. The
        /// comparison ignores case.
        /// </summary>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            string root = Path.GetFullPath(folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Replaces one app in /system/priv-app/&lt;subfolder&gt;: it clears old locations,
        /// recreates the folder, pushes the APK, extracts its armeabi-v7a .so files and pushes
        /// them, then sets permissions. The first step whose output DetectError flags returns
        /// false, leaving the device as that step left it. The commands carry no device serial.
        /// </summary>
        private bool InstallAPKToDevice(string device, string adbTool, string apkFile, string subfolder)
        {
            NotifyMess("-------------- Install APK " + apkFile + " ----------------------");
            NotifyMess("--- device name: " + device);
            NotifyMess("--- adbTool: " + adbTool);

            // On controllers the SFB dialer folder is removed at the start of every app install.
            if (ConnectingToDevice == Enumerations.ECCDeviceType.CONFERENCE_CONTROLLER)
            {
                var removeReuslt = ExecCommand(adbTool, "shell rm -rf /system/priv-app/cp2SFBdialer");
            }

            if (subfolder.Equals("cp2dialer"))
            {
                // Removes the capital-D spelling; the lowercase folder is removed below like every
                // other subfolder.
                var removeReuslt = ExecCommand(adbTool, "shell rm -rf /system/priv-app/cp2Dialer");
            }
            else if (subfolder.Equals("clController"))
            {
                var removeReuslt = ExecCommand(adbTool, "shell rm -rf /system/lib/clController");
            }
            else if (subfolder.Equals("zalviroDialer"))
            {
                var removeReuslt = ExecCommand(adbTool, "shell rm -rf /system/lib/zalviroDialer");
            }

            // Starts from an empty folder so that no file from an earlier version remains beside
            // the new APK.
            string result = ExecCommand(adbTool, "shell rm -rf /system/priv-app/" + subfolder);
            if (DetectError(result)) { return false; }

            result = ExecCommand(adbTool, "shell mkdir /system/priv-app/" + subfolder);
            if (DetectError(result)) { return false; }

            if (subfolder.Equals("clController"))
            {
                // These two apps are pushed under fixed file names; the others keep the local file
                // name.
                result = ExecCommand(adbTool, $"push \"{apkFile}\" /system/priv-app/clController/COLLABORATELive_app.apk");
                if (DetectError(result)) { return false; }
            }
            else if (subfolder.Equals("zalviroDialer"))
            {
                result = ExecCommand(adbTool, $"push \"{apkFile}\" /system/priv-app/zalviroDialer/ConnectOneDialer_app.apk");
                if (DetectError(result)) { return false; }
            }
            else
            {
                // The trailing slash pushes into the folder under the file's own name.
                result = ExecCommand(adbTool, "push \"" + apkFile + "\" /system/priv-app/" + subfolder + "/");
                if (DetectError(result)) { return false; }
            }

            string workingFolder = Path.GetTempPath();
            string filterDirectory = "armeabi-v7a";
            // A timestamp-named folder under the temp path receives the extracted libraries.
            string tempDir = Path.Combine(workingFolder, (DateTime.Now - DateTime.MinValue).TotalMilliseconds.ToString());
            UnzipApkFile(apkFile, tempDir, filterDirectory);
            var files = new string[] { };
            // Matches the Windows-style directory that UnzipApkFile creates. If the APK has no
            // armeabi-v7a libraries, files stays empty and every library loop below does nothing.
            string libFilePath = Path.Combine(tempDir, @"lib\armeabi-v7a");
            if (Directory.Exists(libFilePath))
            {
                files = Directory.GetFiles(libFilePath, "*.so");
                // clController and zalviroDialer keep their libraries in lib/arm inside their own
                // priv-app folder. Every other app has its .so files pushed into the shared
                // /system/lib.
                if (subfolder.Equals("clController"))
                {
                    // Libraries for this app are pushed only on controllers, the only type for
                    // which validation admits it.
                    if (ConnectingToDevice == Enumerations.ECCDeviceType.CONFERENCE_CONTROLLER)
                    {
                        foreach (var file in files)
                        {
                            result = ExecCommand(adbTool, "push \"" + file + "\" /system/priv-app/clController/lib/arm/" + Path.GetFileName(file));
                            if (DetectError(result)) { return false; }
                        }
                    }
                }
                else if (subfolder.Equals("zalviroDialer"))
                {
                    if (ConnectingToDevice == Enumerations.ECCDeviceType.CONFERENCE_CONTROLLER)
                    {
                        foreach (var file in files)
                        {
                            result = ExecCommand(adbTool, "push \"" + file + "\" /system/priv-app/zalviroDialer/lib/arm/" + Path.GetFileName(file));
                            if (DetectError(result)) { return false; }
                        }
                    }
                }
                else
                {
                    foreach (var file in files)
                    {
                        result = ExecCommand(adbTool, $"push \"{file}\" /system/lib");
                        if (DetectError(result)) { return false; }
                    }
                }
            }

            // The chmod target follows the same folder choice as the pushes above: the app's own
            // lib/arm for these two apps, /system/lib for the rest. Each library gets mode 644.
            if (subfolder.Equals("clController") ||
                subfolder.Equals("zalviroDialer"))
            {
                foreach (var file in files)
                {
                    result = ExecCommand(adbTool, "shell chmod 644 /system/priv-app/" + subfolder + "/lib/arm/" + Path.GetFileName(file));
                    if (DetectError(result)) { return false; }
                }
            }
            else
            {
                foreach (var file in files)
                {
                    result = ExecCommand(adbTool, "shell chmod 644 /system/lib/" + Path.GetFileName(file));
                    if (DetectError(result)) { return false; }
                }
            }

            // Applied recursively, so the APK and any lib/arm folder under the app folder get mode
            // 755.
            result = ExecCommand(adbTool, "shell chmod -R 755 /system/priv-app/" + subfolder);
            if (DetectError(result)) { return false; }

            Task.Delay(1000);

            return true;
        }

        /// <summary>
        /// Output prefixes that DetectError treats as a failed command.
        /// </summary>
        private readonly string ERROCLUE_ADBERRO = "adb: error:";
        private readonly string ERROCLUE_ERRO = "error:";

        /// <summary>
        /// Returns true and posts the combined text when the trimmed text starts with either
        /// prefix. The two prefixes cannot both match, so at most one message is posted. For
        /// example, stderr "adb: error: failed to copy" gives true, while stdout beginning "mkdir:"
        /// gives false. It must be called right after the ExecCommand it checks, because
        /// errorOutput is replaced on each call.
        /// </summary>
        private bool DetectError(string output)
        {
            var result = false;

            // The error stream ExecCommand captured from the same command is examined ahead of its
            // standard output, and only when the text begins with one of these prefixes after
            // trimming. "adb: error:" needs its own test because it does not begin with "error:".
            output = errorOutput + output;
            if (output.Trim().StartsWith(ERROCLUE_ADBERRO))
            {
                result = true;
                NotifyMess(output);
            }

            if (output.Trim().StartsWith(ERROCLUE_ERRO))
            {
                result = true;
                NotifyMess(output);
            }

            return result;
        }

        /// <summary>
        /// Runs adbTool with "install" and the APK path. The output is discarded and there is no
        /// error check.
        /// </summary>
        private void AdditionalInstall(string device, string adbTool, string apkFile, string subfolder)
        {
            ExecCommand(adbTool, " install " + apkFile);
        }

        /// <summary>
        /// Central message path: it renames the internal name and package id before the text
        /// reaches PostOfficer, and it shows a message box only when messBox is true. A null
        /// message skips the renaming but is still raised.
        /// </summary>
        private void NotifyMess(string v, bool messBox = false, MessageBoxImage messImage = MessageBoxImage.None)
        {
            if (v != null)
            {
                // The package id does not contain "zalviroDialer", so the first replacement cannot
                // change it before the second one runs.
                v = v.Replace("zalviroDialer", "ConnectOneDialer");
                v = v.Replace("com.lornedex.zalviro_conference_controller", "ConnectOne_Dialer_ID");
            }

            PostOfficer?.Invoke(this, v);

            if (messBox)
            {
                ShowMessageBoxEvt?.Invoke(v, messImage);
            }
        }

        /// <summary>
        /// Signature of the UI callback that shows a message box with the given icon.
        /// </summary>
        internal delegate void ShowMessageBoxDelegate(string message, MessageBoxImage messImage);
        /// <summary>
        /// Left null when no UI has attached one; NotifyMess then shows no box.
        /// </summary>
        internal ShowMessageBoxDelegate ShowMessageBoxEvt;

        /// <summary>
        /// Runs one executable with no window and waits for it to exit. Each stdout line is
        /// appended with "\n" and posted, and the whole stdout text is returned. Stderr is kept in
        /// errorOutput instead. Standard input is redirected but nothing is written to it.
        /// </summary>
        private string ExecCommand(string command, string args)
        {
            var outputBuilder = new StringBuilder();
            // The processStartInfo and process fields are replaced on every call, so they hold
            // only the latest command.
            processStartInfo = new ProcessStartInfo
            {
                CreateNoWindow = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                RedirectStandardInput = true,
                UseShellExecute = false,
                FileName = command,
                Arguments = args
            };

            process = new Process
            {
                StartInfo = processStartInfo,
                EnableRaisingEvents = true
            };

            NotifyMess(command + " " + args);

            // The handlers are attached before Start so that no line is missed. The null Data sent
            // at the end of the stream appends only "\n".
            process.OutputDataReceived += (sender, e) =>
            {
                outputBuilder.Append(e.Data + "\n");
                NotifyMess(e.Data);
            };
            // The error stream is kept apart from the returned text, for DetectError only.
            var errorBuilder = new StringBuilder();
            process.ErrorDataReceived += (sender, e) => errorBuilder.Append(e.Data + "\n");

            process.Start();

            process.BeginOutputReadLine();
            process.BeginErrorReadLine();

            // This overload of WaitForExit also waits for the asynchronous output and error events
            // to finish, so both builders are complete before they are read.
            process.WaitForExit();

            process.CancelOutputRead();
            process.CancelErrorRead();
            // Replaced on every call, including calls whose output nobody checks.
            errorOutput = errorBuilder.ToString();

            return outputBuilder.ToString();
        }

        /// <summary>
        /// Joined with the current directory in handle to locate adb and aapt.
        /// </summary>
        public readonly string _ANDROID_FILES_LOCATION = "";
        public readonly string _ADB = "adb.exe";
        public readonly string _AAPT = "aapt.exe";

        /// <summary>
        /// Maps each internal app key, which is also its priv-app subfolder name, to the local APK
        /// path. It is filled by ValidateInputFiles and read by PerformInstallAction and Sumary.
        /// </summary>
        private Dictionary<string, string> validApks = new Dictionary<string, string>();

        private ProcessStartInfo processStartInfo;
        private Process process;
        /// <summary>
        /// Holds the stderr text of the most recent ExecCommand, for DetectError.
        /// </summary>
        private string errorOutput = "";
        private string _adb;
        private string _aapt;

        /// <summary>
        /// The version codes read from the new APKs by CheckApkValid, and compared with the
        /// installed versions in PrepareInstalling. Each is read only for an app that validated in
        /// the same run.
        /// </summary>
        private int cp2DialerNewVersion;
        private int cp2sfbDialerNewVersion;
        private int c1AppLoaderNewVersion;
        private int collaborateLiveNewVersion;
        private int connectOneDialerNewVersion;

        /// <summary>
        /// Finds the first line mentioning versionCode and parses the text after its last ')' as
        /// hexadecimal. Example: "...(type 0x10)0x2a" yields "0x2a", which Convert.ToInt32 with
        /// base 16 reads as 42, since it accepts the 0x prefix. No such line gives "0x0", which is
        /// 0; unparseable text is reported and also gives 0.
        /// </summary>
        private int GetAPKVersionCode(string manifestData)
        {
            var lines = manifestData.Split('\n');
            string raw = "0x0";
            for (int i = 0; i < lines.Length; i++)
            {
                if (lines[i].Contains("versionCode"))
                {
                    raw = lines[i].Substring(lines[i].LastIndexOf(')') + 1);
                    break;
                }
            }

            try
            {
                return Convert.ToInt32(raw, 16);
            }
            catch
            {
                NotifyMess("Can not parser version from: " + raw);
            }

            return 0;
        }

        /// <summary>
        /// Runs the whole update. It locates the tools, restarts adb, requires exactly one device
        /// of a known type, validates inputs, installs, and then summarizes. Every early exit
        /// reports the failure and calls Sumary(0) before returning.
        /// </summary>
        internal void handle()
        {
            NotifyMess(Properties.Resources.ConferenceControllerUpdaterTitle ?? "");

            // The operation folder
            string workingFolder = Path.Combine(Directory.GetCurrentDirectory().ToString(), @"");
            // The tools are looked up relative to the process's current directory, not the
            // executable's folder.
            NotifyMess("Current folder " + workingFolder);

            // we have to use adb tool to update improvements on connected device.
            _adb = Path.Combine(workingFolder, _ANDROID_FILES_LOCATION);
            // _adb and _aapt are set only here, so every other method depends on this running
            // first.
            _adb = Path.Combine(_adb, _ADB);

            _aapt = Path.Combine(workingFolder, _ANDROID_FILES_LOCATION);
            _aapt = Path.Combine(_aapt, _AAPT);

            // Both tools must exist before any command runs; otherwise the run ends with a failed
            // summary.
            if (!File.Exists(_adb))
            {
                NotifyMess(Properties.Resources.ErrorCouldNotFindFile + _ADB, true);
                Sumary(0);
                return;
            }

            if (!File.Exists(_aapt))
            {
                NotifyMess(Properties.Resources.ErrorCouldNotFindFile + _AAPT, true);
                Sumary(0);
                return;
            }

            // Stops any running adb server; the adb devices call that follows then talks to a
            // newly started server.
            ExecCommand(_adb, "kill-server");

            // Detect connect device
            int availableDevices = 0;
            string activedDevice = EstablishConnectionToDevice(out availableDevices);
            // Detect multi devices connecting, if just connect to 1 we can continue
            if (availableDevices > 1)
            {
                // Rejecting multiple devices is what lets later commands omit the -s serial.
                NotifyMess(Properties.Resources.ConferenceControllerUpdaterMultipleDevicesError, true, MessageBoxImage.Error);
                Sumary(0);
                return;
            }

            // Couldn't connect to device
            if (string.IsNullOrEmpty(activedDevice))
            {
                // Reached when adb reported nothing or no line in the ready state.
                NotifyMess(Properties.Resources.NoDeviceAvailable + "\n\n" + Properties.Resources.PleaseCheckConnection, true, MessageBoxImage.Error);
                Sumary(0);
                return;
            }

            // Point to device model
            var deviceModelInfo = ExecCommand(_adb, "-s " + activedDevice + " shell getprop ro.product.name");
            // Only this one command passes -s with the serial; the product name it returns is
            // matched by substring.
            deviceModelInfo = deviceModelInfo.Replace("\n", ""); // For now, just filter the important information
            IdentifyConnectingDeviceModel(deviceModelInfo);
            // An unrecognized product name is reported the same way as no device at all.
            if (ConnectingToDevice == Enumerations.ECCDeviceType.UNKNOWN)
            {
                NotifyMess(Properties.Resources.NoDeviceAvailable + "\n\n" + Properties.Resources.PleaseCheckConnection, true, MessageBoxImage.Error);
                Sumary(0);
                return;
            }

            // Validate the input
            if (ValidateInputFiles() < 1)
            {
                // Reached when no supplied path exists with the expected package name for this
                // device type.
                NotifyMess(Properties.Resources.PackageFileInvalidCorrupted, true, MessageBoxImage.Error);
                Sumary(0);
                return;
            }

            // OK, we are leaving handling steps, coming to Install this package
            int result = PerformInstallAction(activedDevice);
            // Sumary compares the number installed with the number of paths supplied for this
            // device type.
            Sumary(result);
        }
    }
}
