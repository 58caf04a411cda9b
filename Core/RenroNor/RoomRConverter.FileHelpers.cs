using System;
using System.IO;
using C1Logger;
using Common;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using RenroNor;

namespace RenroNor
{
    internal partial class RoomRConverter
    {
        /// <summary>
        /// Determine if the current device is a VOIP device from its model string
        /// </summary>
        private bool IsVoipDevice(string model)
        {
            // TIMP-023, TIMP-026 and TIMP-027 count as both VOIP and Dante devices, so callers may
            // apply both treatments to one device.
            EDataType dataType = GetDataTypeFromEPABoxModel(model);
            return dataType == EDataType.TIMP20_Configurable_V2000 ||
                   dataType == EDataType.TIMP22_OCX_V2000 ||
                   dataType == EDataType.TIMP23_5V8_V2000 ||
                   dataType == EDataType.TIMP24_5V8_V2020 ||
                   dataType == EDataType.TIMP25_5V8_V2000 ||
                   dataType == EDataType.TIMP26_5V8_V2020 ||
                   dataType == EDataType.TIMP27_OCX_V2000;
        }

        /// <summary>
        /// Determine if the current device is a DANTE device from its model string
        /// </summary>
        private bool IsDanteDevice(string model)
        {
            EDataType dataType = GetDataTypeFromEPABoxModel(model);
            return dataType == EDataType.TIMP11_5V8_V2000 ||
                   dataType == EDataType.TIMP13_1Dante_V2000 ||
                   dataType == EDataType.TIMP19_3Dante_V2000 ||
                   dataType == EDataType.TIMP23_5V8_V2000 ||
                   dataType == EDataType.TIMP26_5V8_V2020 ||
                   dataType == EDataType.TIMP27_OCX_V2000;
        }

        /// <summary>
        /// Determine if the current device is a HUDDLE device from its model string
        /// </summary>
        private bool IsHuddleDevice(string model)
        {
            // As with the other checks, an unknown model goes through the default branch of the
            // mapping instead of returning false.
            return GetDataTypeFromEPABoxModel(model) == EDataType.HUD001;
        }

        /// <summary>
        /// Convert EPA model string to EDataType
        /// </summary>
        private EDataType GetDataTypeFromEPABoxModel(string model)
        {
            switch (model)
            {
            case "TIMP-010":
                return EDataType.TIMP10_MA;
            case "TIMP-011":
                return EDataType.TIMP11_5V8_V2000;
            case "TIMP-012":
                return EDataType.TIMP12_1Dante_V2000;
            case "TIMP-013":
                return EDataType.TIMP13_1Dante_V2000;
            case "TIMP-016":
                return EDataType.TIMP16_MA;
            case "TIMP-017":
                return EDataType.TIMP17_MA;
            case "TIMP-018":
                return EDataType.TIMP18_2Dante_V2000;
            case "TIMP-019":
                return EDataType.TIMP19_3Dante_V2000;
            case "TIMP-020":
                return EDataType.TIMP20_Configurable_V2000;
            case "TIMP-021":
                return EDataType.TIMP21_3Dante_V2000;
            case "TIMP-022":
                return EDataType.TIMP22_OCX_V2000;
            case "TIMP-023":
                return EDataType.TIMP23_5V8_V2000;
            case "TIMP-024":
                return EDataType.TIMP24_5V8_V2020;
            case "TIMP-025":
                return EDataType.TIMP25_5V8_V2000;
            case "TIMP-026":
                return EDataType.TIMP26_5V8_V2020;
            case "TIMP-027":
                return EDataType.TIMP27_OCX_V2000;
            case "HUD-001":
                return EDataType.HUD001;
            default:
                // An unknown model string (null included) has no type mapping. Comparison is exact
                // and case-sensitive, so "timp-010" is rejected too.
                E2RCommon.LogAndThrow(ELogLevels.Error, $"Product {model} not implemented");
                break;
            }
            // This is reached only when LogAndThrow returns for an unknown model, and then the
            // caller gets the enum's zero value.
            return default(EDataType);
        }

        /// <summary>
        /// Create file to start writing to
        /// </summary>
        /// <param name="name"> file name inside the destination directory </param>
        /// <param name="suffix"> .csv, .json etc </param>
        /// <param name="header"> header lines written after revision and timestamp </param>
        /// <param name="tableStart"> table start lines </param>
        /// <param name="tableHeader"> table header lines </param>
        /// <returns> the opened file stream </returns>
        private FileStream CreateFile(string name, string suffix, string header, string tableStart, string tableHeader)
        {
            string fullName = Path.Combine(_DestinationDirectory, name + suffix);

            FileStream fs = null;
            try
            {
                // CreateDirectory also builds any missing parent directories.
                if (!Directory.Exists(_DestinationDirectory))
                {
                    Directory.CreateDirectory(_DestinationDirectory);
                }

                // CreateNew throws IOException if the file already exists, so an earlier report is
                // never overwritten; the catch below turns that into a logged throw.
                fs = File.Open(fullName, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.None);
                if(fs != null)
                {
                    // Every header format string takes the newline as an argument, so {1} in the
                    // revision and timestamp lines and {0} in the header, table start and table
                    // header place the line breaks.
                    byte[] milliBytes = System.Text.Encoding.UTF8.GetBytes(String.Format(_RevisionLine, "8.6.11.0", Environment.NewLine));
                    fs.Write(milliBytes, 0, milliBytes.Length);

                    milliBytes = System.Text.Encoding.UTF8.GetBytes(String.Format(_TimestampLine, "2/21/2023 3:48:02 PM", Environment.NewLine));
                    fs.Write(milliBytes, 0, milliBytes.Length);

                    milliBytes = System.Text.Encoding.UTF8.GetBytes(String.Format(header, Environment.NewLine));
                    fs.Write(milliBytes, 0, milliBytes.Length);

                    milliBytes = System.Text.Encoding.UTF8.GetBytes(String.Format(tableStart, Environment.NewLine));
                    fs.Write(milliBytes, 0, milliBytes.Length);

                    milliBytes = System.Text.Encoding.UTF8.GetBytes(String.Format(tableHeader, Environment.NewLine));
                    fs.Write(milliBytes, 0, milliBytes.Length);
                }
            }
            catch (Exception e)
            {
                // LogAndThrow is expected to throw. If it returned, a stream opened before the
                // failure would be returned with only part of the header written.
                E2RCommon.LogAndThrow(ELogLevels.Error, $"Threw exception: {e.Message}");
            }
            return fs;
        }

        /// <summary>
        /// Finish writing out the file with the table end and close it
        /// </summary>
        bool FinishFile(FileStream fs, string tableEnd)
        {
            bool ret = true;
            try
            {
                byte[] milliBytes = System.Text.Encoding.UTF8.GetBytes(String.Format(tableEnd, Environment.NewLine));
                fs.Write(milliBytes, 0, milliBytes.Length);
                fs.Flush();
            }
            catch
            {
                // A failed write is reported only through the false return value and the exception
                // is discarded.
                ret = false;
            }
            finally
            {
                // The stream is closed even when the write or flush fails, so the caller must not
                // use fs after this call, whatever the result.
                fs.Close();
            }

            return ret;
        }

        /// <summary>
        /// Massage the Macro strings -- remove double commas and
        /// leading commas that are created by padding or by the Macro Factory
        /// </summary>
        void MassageMacroStringAndWrite(string macrostring, FileStream fs)
        {
            // Empty macro strings write nothing, not even a newline. A null string still passes
            // this check and fails at Replace.
            if (macrostring != String.Empty)
            {
                // A single pass turns ",,," into ",," rather than ",". Longer runs of empty fields
                // left by padding are only partly collapsed.
                macrostring = macrostring.Replace(",,", ",");
                // After the pass, leading commas are removed so the line does not begin with an
                // empty column.
                macrostring = macrostring.TrimStart(',');
                WriteToFile(fs, macrostring);
            }
        }

        /// <summary>
        /// Write the string to the filestream, add newline if specified
        /// </summary>
        void WriteToFile(FileStream fs, string line, bool addNewLine = true)
        {
            if (addNewLine)
            {
                // Environment.NewLine is platform-specific, so line endings match those written in
                // the header.
                line += Environment.NewLine;
            }

            byte[] milliBytes = System.Text.Encoding.UTF8.GetBytes(line);
            fs.Write(milliBytes, 0, milliBytes.Length);
        }

        #region Progress & ErrorCode 
        /// <summary>
        /// Send progress to Framework
        /// </summary>
        /// <param name="code">Error code if any</param>
        /// <param name="callingType">Source file for logging</param>
        /// <param name="callingMethod">Method name for logging</param>
        void SendConvertToCsvProgress(EErrorCode code = EErrorCode.NoError, [System.Runtime.CompilerServices.CallerFilePath] string callingType = "",
                                [System.Runtime.CompilerServices.CallerMemberName] string callingMethod = "")
        {
            // The count is read for the array position before the increment and again after it for
            // the percentage, so the first call reports count 0 and 100 / max percent. Integer
            // division truncates, and a max count of zero throws DivideByZeroException.
            ProgressEventArgs e = new ProgressEventArgs(code, _ConvertToCsvCount++, _ConvertToCsvMaxCount,
                                                        _ConvertToCsvCount * 100 / _ConvertToCsvMaxCount, EPayloadType.TIMP2EPACfgJSON);
            Progress?.Invoke(this, e);
        }

        #endregion Progress & ErrorCode 


        #region MixConfigTable
        /// <summary>
        /// This holds one room and divider pair together with its two GPIO values.
        /// </summary>
        private struct SDivGPIOTable
        {
            public uint RoomNumber;
            public uint DividerNumber;
            public uint GpioEpt;
            public uint GpioSepn;

            public SDivGPIOTable(uint rm, uint dn, uint ept, uint sepn)
            {
                this.RoomNumber = rm;
                this.DividerNumber = dn;
                this.GpioEpt = ept;
                this.GpioSepn = sepn;
            }
        }
        #endregion 

        #region RoomDivStateConfigTable
        private struct SRoomDivStateTable
        {
            public uint RoomNumber;
            public string SubRoomName;
            public string MixName;
            public string DividerStates;
            /// <summary>
            /// DividerStates starts empty and is filled in later, so a row built only by this
            /// constructor has no divider states.
            /// </summary>
            public SRoomDivStateTable(uint rn, string sn, string mn)
            {
                this.RoomNumber = rn;
                this.SubRoomName = sn;
                this.MixName = mn;
                this.DividerStates = string.Empty;
            }
        }
        #endregion 
    }
}
