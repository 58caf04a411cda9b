/*
 * Builds the converter's text output files: the VoIP settings table, the stack macro file named
 * after the site, the VoIP media table, the VoIP dial plan and the per-box device files. Every
 * writer follows the same sequence: CreateFile writes the header and table opening, the body lines
 * are produced and written, FinishFile closes the table, and SendConvertToCsvProgress(NoError) is
 * reported only when all of that succeeded. Table rows come from GetEPAMacroString on the shared
 * _VoipSettings and _StackSettings objects, and each result is sent through
 * MassageMacroStringAndWrite. The three VoIP writers first ask HasVoipDevices and skip their file
 * entirely when no VoIP device is configured.
 */
using System;
using System.IO;
using Common;
using EPATimpProtocol_V8;
using DmsProtocol_V1;
using DaldaVan;
using EPADravetroProtocol_V8;
using CVoipSettings = DmsProtocol_V1.CVoipSettings;

namespace RenroNor
{
	partial class RoomRConverter
	{
		/// <summary>
		/// Converts and writes VoIP settings.
		/// </summary>
		private bool WriteVoipSettingsToFile()
		{
			// Starts as true so that a configuration without VoIP devices counts as success and no
			// file is created. Unlike the media and dial plan writers, this method sends no
			// progress report in that case, because the report sits inside the device check.
			bool isSuccess = true;

			if (HasVoipDevices())
			{
				// A null stream is the only failure signal this method checks for. The name gets
				// the ".txt" extension, and the header and table header are written before any
				// settings row.
				FileStream fileStream = CreateFile(_VoipSettingsFileName, ".txt", _VoipSettingsHeader, _VoipSettingsTableStart, _VoipSettingsTableHeader);

				if (fileStream != null)
				{
					// One buffer is passed by ref to every GetEPAMacroString call and then written
					// straight away. What each call leaves in it is decided by GetEPAMacroString,
					// so the write must follow its own call before the next call reuses the
					// buffer.
					string convertedLine = string.Empty;
					// The VoIP rows use an empty prefix. The stack file below passes _StackPrefix
					// instead.
					string prefix = string.Empty;

					// Rows are requested for group 1 with indexes 1 through 115 in ascending
					// order, and each is written as soon as it is produced. The file's row order
					// therefore equals the call order. A new setting appears at the position where
					// its call pair is inserted.
					_VoipSettings.GetEPAMacroString(prefix, 1, 1, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 2, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 3, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 4, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 5, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 6, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 7, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 8, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 9, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 10, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 11, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 12, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 13, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 14, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 15, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 16, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 17, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 18, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 19, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 20, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 21, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 22, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 23, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 24, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 25, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 26, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 27, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 28, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 29, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 30, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 31, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 32, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 33, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 34, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 35, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 36, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 37, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 38, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 39, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 40, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 41, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 42, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 43, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 44, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 45, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 46, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 47, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 48, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 49, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 50, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 51, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 52, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 53, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 54, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 55, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 56, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 57, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 58, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 59, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 60, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 61, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 62, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 63, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 64, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 65, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 66, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 67, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 68, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 69, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 70, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 71, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 72, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 73, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 74, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 75, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 76, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 77, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 78, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 79, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 80, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 81, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 82, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 83, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 84, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 85, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 86, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 87, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 88, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 89, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 90, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 91, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 92, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 93, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 94, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 95, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 96, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 97, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 98, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 99, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 100, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 101, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 102, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 103, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 104, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 105, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 106, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 107, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 108, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 109, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 110, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 111, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 112, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 113, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 114, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					_VoipSettings.GetEPAMacroString(prefix, 1, 115, ref convertedLine);
					MassageMacroStringAndWrite(convertedLine, fileStream);

					// FinishFile writes the table end and closes out the stream. Its return value
					// alone decides success once the stream was created, so a failed row write is
					// not caught here unless it makes FinishFile fail.
					isSuccess = FinishFile(fileStream, _VoipSettingsTableEnd);
				}
				else
				{
					// No stream means nothing was written, so the method reports failure without
					// sending progress.
					isSuccess = false;
				}

				// Progress is reported only after the file was finished successfully.
				if (isSuccess)
				{
					SendConvertToCsvProgress(EErrorCode.NoError);
				}
			}

			return isSuccess;
		}

		/// <summary>
		/// Determines whether there are VoIP devices. 
		/// </summary>
		/// <returns>true if there are VoIP devices, false otherwise</returns>
		private bool HasVoipDevices()
		{
			// The seven device property arrays are checked in turn, and the first non-empty one
			// returns true. Only the array length matters, so one device of any listed kind is
			// enough to make all three VoIP files get written.
			if (Kernel.DeviceProperties.Timp128VDDeviceProps.Length > 0)
			{ return true; }
			if (Kernel.DeviceProperties.Timp128VDeviceProps.Length > 0)
			{ return true; }
			if (Kernel.DeviceProperties.Timp128VTDDeviceProps.Length > 0)
			{ return true; }
			if (Kernel.DeviceProperties.Timp128VTDeviceProps.Length > 0)
			{ return true; }
			if (Kernel.DeviceProperties.Timp48VDeviceProps.Length > 0)
			{ return true; }
			if (Kernel.DeviceProperties.Timp48VTDDeviceProps.Length > 0)
			{ return true; }
			if (Kernel.DeviceProperties.Timp48VTDeviceProps.Length > 0)
			{ return true; }
			// Reached only when all seven arrays are empty. The VoIP writers then skip file
			// creation and return true.
			return false;
		}

		/// <summary>
		/// Converts and writes stack properties.
		/// </summary>
		private bool WriteStackToFile()
		{
			// The stack macro file is named after the site's location name, not after a fixed file
			// name field.
			string filename = string.Empty;
			// _RemoveIllegalCommas replaces each of its matches in LOCATION_SITE_NAME with an
			// empty string. The file name is therefore the site name with those matches removed,
			// and CreateFile gets an empty extension, so no suffix is added.
			filename = _RemoveIllegalCommas.Replace(_StackSettings.StackDevLOCATION.LOCATION_SITE_NAME,""); 
			// Left unassigned here because both branches below assign it before it is read.
			bool isSuccess;

			// The macro header, table start and table header constants are used here, not the VoIP
			// ones, so this file has its own table layout.
			FileStream fileStream = CreateFile (filename, "", _MacroHeader, _MacroTableStart, _MacroTableHeader);
			
			if (fileStream != null)
			{
				string convertedLine = string.Empty;
				// Every stack row passes _StackPrefix to GetEPAMacroString, unlike the empty
				// prefix used for VoIP settings.
				string prefixFindMe = _StackPrefix;

				// Rows are written in call order, not in index order. Group 1 goes out as 2, 4, 3,
				// 5, 6. Swapping these pairs changes the line order in the file.
				_StackSettings.GetEPAMacroString(prefixFindMe, 1, 2, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 1, 4, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 1, 3, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 1, 5, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				// Sets the extended channel number flag on the shared stack settings to 1 before
				// group 1 index 6 is formatted. The assignment stays on _StackSettings, so any
				// later reader of SYSTEM_CHAN_NUMBER_EXTEND also sees 1.
				_StackSettings.StackDevSYSTEM.SYSTEM_CHAN_NUMBER_EXTEND = 1;
				
				_StackSettings.GetEPAMacroString(prefixFindMe, 1, 6, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);
				
				
				// Group 2 is written as index 2 before index 1. Groups 3 and 4 are not requested
				// at all, and group 6 contributes only index 8.
				_StackSettings.GetEPAMacroString(prefixFindMe, 2, 2, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 2, 1, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 5, 1, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 5, 2, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 5, 3, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 5, 4, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 5, 5, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 5, 6, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 6, 8, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 7, 1, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 7, 2, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 8, 1, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 8, 2, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 8, 3, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 9, 1, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 9, 2, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 10, 1, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 10, 2, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 10, 3, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 10, 4, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				// Group 11 is written in full index order, 1 through 12, and is the last block in
				// the macro table.
				_StackSettings.GetEPAMacroString(prefixFindMe, 11, 1, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 11, 2, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 11, 3, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 11, 4, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 11, 5, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 11, 6, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 11, 7, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 11, 8, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 11, 9, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 11, 10, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 11, 11, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				_StackSettings.GetEPAMacroString(prefixFindMe, 11, 12, ref convertedLine);
				MassageMacroStringAndWrite(convertedLine, fileStream);

				// The macro table end closes the file, and FinishFile's result becomes the
				// method's result.
				isSuccess = FinishFile (fileStream, _MacroTableEnd);
			}
			else
			{
				// A null stream from CreateFile means the stack file could not be started, so this
				// writer fails and sends no progress.
				isSuccess = false;
			}

			// Unlike the VoIP writers, the stack writer has no device check, so it always tries to
			// produce its file.
			if (isSuccess)
			{
				SendConvertToCsvProgress(EErrorCode.NoError);
			}

			return isSuccess;
		}
		
		/// <summary>
		/// Converts and writes voip media.
		/// </summary>
		private bool WriteVoipMediaToFile()
		{
			// Starts true so the method returns success when no VoIP devices exist. Because the
			// progress check below sits outside the device test, progress is still reported in
			// that case.
			bool isSuccess = true;
			
			if (HasVoipDevices())
			{
				// The literal "SETTINGS{0}" is passed as the table header, the same value the dial
				// plan writer uses.
				FileStream fileStream = CreateFile(_VoipMediaFileName, ".txt", _VoipMediaHeader, _VoipMediaTableStart, "SETTINGS{0}");
				if (fileStream != null)
				{
					// The first block of fixed media lines is written verbatim, before the codec
					// payload line.
					for (int i = 0; i < _VoipMediaRequired1.Length; i++ )
					{
						WriteToFile(fileStream, _VoipMediaRequired1[i], true);
					}
					
					// Holds the three codec payload numbers ordered by priority, where slot 0 is
					// priority 1. Each priority must be 1 to 3, or the indexing throws. Two codecs
					// sharing a priority leave one slot at 0 and one codec missing. For example,
					// ALaw priority 1, G722 priority 2 and ULaw priority 3 give the order
					// Codec711APayload, Codec722Payload, Codec711UPayload.
					byte[] payloadBuffer = new byte[3];
					// Read from Kernel.StackSettings.VoipSettings, while the relay mode test below
					// reads _VoipSettings. Both must describe the same configuration for the
					// result to be consistent.
					ushort dtmfRelayDynamicPayload = Kernel.StackSettings.VoipSettings.DtmfRelayDynamicPayload;
					payloadBuffer[Kernel.StackSettings.VoipSettings.Codec722Priority - 1] = CVoipSettings.Codec722Payload;
					payloadBuffer[Kernel.StackSettings.VoipSettings.CodecALawPriority -1] = CVoipSettings.Codec711APayload;
					payloadBuffer[Kernel.StackSettings.VoipSettings.CodecULawPriority - 1] = CVoipSettings.Codec711UPayload;
					// The three payloads are joined with single spaces in priority order, for
					// example "A G U" for ALaw, G722 and ULaw payload numbers A, G and U.
					string pload = String.Format("{0} {1} {2}", payloadBuffer[0], payloadBuffer[1], payloadBuffer[2]);
					
					// The dynamic DTMF payload counts only when relay mode is Dynamic. Any other
					// mode forces it to 0, and 0 then drives every later branch.
					if (_VoipSettings.VoipSettingsSYSTEM.SYSTEM_DTMF_RELAY != CVoipSettings.DtmfRelayOptions.Dynamic)
					{ dtmfRelayDynamicPayload = 0; }
					// A zero dynamic payload also removes G722 from the output. Its payload text
					// is dropped from the codec list here, and its lines are skipped in the block
					// below.
					if (dtmfRelayDynamicPayload == 0)
					{
						// After the G722 payload text is removed, the doubled space left behind is
						// collapsed and the ends are trimmed. For example, "A G U" becomes "A  U"
						// and then "A U", and "G A U" becomes " A U" and then "A U".
						pload = pload.Replace(CVoipSettings.Codec722Payload.ToString(), "").Replace("  ", " ").Trim();
						// The second format argument is empty, so _VoipMediaCustom1 is written
						// with no DTMF payload number.
						WriteToFile(fileStream, String.Format(_VoipMediaCustom1, pload, string.Empty), true);
					}
					else
					{
						// All three codecs stay in the list, and the dynamic DTMF payload number
						// fills the second placeholder of _VoipMediaCustom1.
						WriteToFile(fileStream, String.Format(_VoipMediaCustom1, pload, dtmfRelayDynamicPayload), true);
					}

					// The second fixed block is written verbatim, except for any G722 line when
					// the dynamic payload is 0.
					for (int i = 0; i < _VoipMediaRequired2.Length; i++)
					{ 
						// The test is a plain case-sensitive substring check for "G722". Any line
						// in this block that contains it is dropped when the dynamic payload is 0,
						// matching the removal of the G722 payload above.
						if (dtmfRelayDynamicPayload == 0 && _VoipMediaRequired2[i].Contains("G722"))
						{ continue; }
						
						WriteToFile(fileStream, _VoipMediaRequired2[i], true);
					}

					// Each entry in the third block is a format string whose {0} receives the
					// dynamic payload number. The block is omitted entirely when that number is 0.
					if (dtmfRelayDynamicPayload != 0) // Do not print these settings if 0
					{
						for (int i = 0; i < _VoipMediaRequired3.Length; i++)
						{
							WriteToFile(fileStream, String.Format(_VoipMediaRequired3[i], dtmfRelayDynamicPayload), true);
						}
					}
					
					// The last fixed block is always written when the file exists, whatever the
					// DTMF or codec settings are.
					for (int i = 0; i < _VoipMediaRequired4.Length; i++ )
					{
						WriteToFile(fileStream, _VoipMediaRequired4[i], true);
					}
					
					// Media table end closes the file, and FinishFile's result decides success.
					isSuccess = FinishFile(fileStream, _VoipMediaTableEnd);
				}
				else
				{ isSuccess = false; }
			}

			if (isSuccess)
			{
				SendConvertToCsvProgress(EErrorCode.NoError);
			}

			return isSuccess;
		}
		
		/// <summary>
		/// Converts and writes voip dial plan.
		/// </summary>
		private bool WriteVoipDialplanToFile()
		{
			// Starts true so a configuration without VoIP devices returns success, and progress is
			// still reported below.
			bool isSuccess = true;
			
			if (HasVoipDevices())
			{
				FileStream fileStream = CreateFile(_VoipDialplanFileName, ".txt", _VoipDialplanHeader, _VoipDialplanTableStart, "SETTINGS{0}");
				if (fileStream != null)
				{
					// Only an exact empty string falls back to _VoipDialplanDefault. Whitespace or
					// any other text counts as a configured dial plan and is written as given.
					string dialplan = _VoipDialplanDefault;
					if (Kernel.StackSettings.VoipSettings.DialPlan != string.Empty)
					{
						dialplan = Kernel.StackSettings.VoipSettings.DialPlan;
					}
					// The whole dial plan goes out in one write, so a multi-line plan must already
					// carry its own line breaks.
					WriteToFile(fileStream, dialplan, true);
					
					// Dial plan table end closes the file, and its result is returned.
					isSuccess = FinishFile(fileStream, _VoipDialplanTableEnd);
				}
				else
				{ isSuccess = false; }
			}

			if (isSuccess)
			{
				SendConvertToCsvProgress(EErrorCode.NoError);
			}

			return isSuccess;
		}
		
		/// <summary>
		/// Converts and writes box properties.
		/// </summary>
		private bool WriteBoxDevsToFile()
		{
			// With no box devices the loop never runs, the method returns true and progress is
			// still reported.
			bool isSuccess = true;

			foreach(CBoxDev boxDev in _BoxDevs)
			{
				// Each box gets its own file from WriteBoxDevToFile, written in _BoxDevs order.
				isSuccess = WriteBoxDevToFile(boxDev);

				if (!isSuccess)
				{
					// Processing stops at the first failing box. Files already written for earlier
					// boxes remain, and later boxes get none.
					break;
				}
			}

			if (isSuccess)
			{
				// A single progress report covers all box files, sent only after every box
				// succeeded.
				SendConvertToCsvProgress(EErrorCode.NoError);
			}

			return isSuccess;
		}
	}
}
