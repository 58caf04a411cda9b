/*
 * Turns a unit's exported text tables into the in-memory model, and then into CSV output.
 * TranslateVboxData parses the device table into a new VTable. TranslateNetworkInfoData and
 * TranslatePlinkInfoData then fill in the VTable device whose Name matches devName, so they need
 * that table first. TranslateLiveValues cuts every marked table out of the files under a folder
 * and hands the stack, box, VoIP, room, end point and matrix tables, in that order, to their
 * parsers, which need Kernel and VTable set. ConvertToCSV rebuilds the destination folder, parses
 * Kernel, writes the files and copies the beam file; each Translate method reports its outcome as
 * one progress event.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace RenroNor
{
  internal partial class RoomRConverter
  {
    /// <summary>
    /// Fills the code-to-name table for endpoint types. The codes are not contiguous: 11, 12, 22
    /// and 46 are absent, and 48 and 49 are added after 51. Some names appear under two codes, such
    /// as MIC under 1 and 38 and PROC under 9 and 39, so looking a code up by name would not give a
    /// single answer.
    /// </summary>
    private void InitEPTTextToEPTMapping()
    {
      this._EPTTextToEPTMapping.Add(1, "MIC");
      this._EPTTextToEPTMapping.Add(2, "INPUT");
      this._EPTTextToEPTMapping.Add(3, "TELCO_RX");
      this._EPTTextToEPTMapping.Add(4, "TELCO_TX");
      this._EPTTextToEPTMapping.Add(5, "VOIP_RX");
      this._EPTTextToEPTMapping.Add(6, "VOIP_TX");
      this._EPTTextToEPTMapping.Add(7, "OUTPUT");
      this._EPTTextToEPTMapping.Add(8, "SPEAKER");
      this._EPTTextToEPTMapping.Add(9, "PROC");
      this._EPTTextToEPTMapping.Add(10, "FADER");
      this._EPTTextToEPTMapping.Add(13, "BFM");
      this._EPTTextToEPTMapping.Add(14, "USB_RX");
      this._EPTTextToEPTMapping.Add(15, "USB_TX");
      this._EPTTextToEPTMapping.Add(16, "VIRTUAL_REF");
      this._EPTTextToEPTMapping.Add(17, "AEC_REF");
      this._EPTTextToEPTMapping.Add(18, "PLINKIN");
      this._EPTTextToEPTMapping.Add(19, "PLINKOUT");
      this._EPTTextToEPTMapping.Add(20, "UA");
      this._EPTTextToEPTMapping.Add(21, "GPIO");
      this._EPTTextToEPTMapping.Add(23, "PLINK_REF");
      this._EPTTextToEPTMapping.Add(24, "SRMIC");
      this._EPTTextToEPTMapping.Add(25, "DANTE_RX");
      this._EPTTextToEPTMapping.Add(26, "DANTE_TX");
      this._EPTTextToEPTMapping.Add(27, "SFBUA");
      this._EPTTextToEPTMapping.Add(28, "D20MIC");
      this._EPTTextToEPTMapping.Add(29, "USBE_RX");
      this._EPTTextToEPTMapping.Add(30, "USBE_TX");
      this._EPTTextToEPTMapping.Add(31, "GPIOE_IN");
      this._EPTTextToEPTMapping.Add(32, "GPIOE_OUT");
      this._EPTTextToEPTMapping.Add(33, "EXP_D20MIC");
      this._EPTTextToEPTMapping.Add(34, "EXP_USB");
      this._EPTTextToEPTMapping.Add(35, "EXP_GPIO");
      this._EPTTextToEPTMapping.Add(36, "AUX_RX");
      this._EPTTextToEPTMapping.Add(37, "AUX_TX");
      this._EPTTextToEPTMapping.Add(38, "MIC");
      this._EPTTextToEPTMapping.Add(39, "PROC");
      this._EPTTextToEPTMapping.Add(40, "OUTPUT");
      this._EPTTextToEPTMapping.Add(41, "SPEAKER");
      this._EPTTextToEPTMapping.Add(42, "BT_RX");
      this._EPTTextToEPTMapping.Add(43, "BT_TX");
      this._EPTTextToEPTMapping.Add(44, "EXP_BT");
      this._EPTTextToEPTMapping.Add(45, "CTBFM");
      this._EPTTextToEPTMapping.Add(47, "CTBFM_SPKR");
      this._EPTTextToEPTMapping.Add(50, "CTHBFM");
      this._EPTTextToEPTMapping.Add(51, "CTHBFM_SPKR");
      this._EPTTextToEPTMapping.Add(48, "MOAB");
      this._EPTTextToEPTMapping.Add(49, "MOAB_SPKR");
    }

    /// <summary>
    /// Parses the device table text into a fresh CVTable. VTable is replaced only when parsing
    /// succeeds, so a failed call leaves the previous table in place for the network, Plink and
    /// live values steps that depend on it.
    /// </summary>
    public bool TranslateVboxData(string fileContents)
    {
      Common.EErrorCode errorCode = Common.EErrorCode.NoError;
      DmsProtocol_V1.CVTable table;
      bool vboxCommands = this.GetVBoxCommands(fileContents, out table);
      if (vboxCommands)
        this.VTable = table;
      else
        errorCode = Common.EErrorCode.ERRCODE_FAIL_RETURNED_BY_OPERATION;
      // The handler is read into a local once, so the null check and the call see the same
      // delegate even if a subscriber detaches in between. With no subscriber, the result is
      // returned without any report.
      Common.ProgressEventHandler progress = this.Progress;
      if (progress == null)
        return vboxCommands;
      progress(this, new Common.ProgressEventArgs(errorCode, Decimal.One, new Decimal(10), new Decimal(10), DmsProtocol_V1.Constants.EPayloadType.EDIT_PNAME_ECHO, false, 0));
      return vboxCommands;
    }

    /// <summary>
    /// Fills the network values of the VTable device named devName. It needs TranslateVboxData to
    /// have succeeded first, since the rows are written into that table's devices.
    /// </summary>
    public bool TranslateNetworkInfoData(string devName, string fileContents)
    {
      Common.EErrorCode errorCode = Common.EErrorCode.NoError;
      bool networkInfoData = this.GetNetworkInfoData(devName, fileContents);
      if (!networkInfoData)
        errorCode = Common.EErrorCode.ERRCODE_FAIL_RETURNED_BY_OPERATION;
      Common.ProgressEventHandler progress = this.Progress;
      if (progress == null)
        return networkInfoData;
      progress(this, new Common.ProgressEventArgs(errorCode, Decimal.One, new Decimal(10), new Decimal(10), DmsProtocol_V1.Constants.EPayloadType.EDIT_PNAME_ECHO, false, 0));
      return networkInfoData;
    }

    /// <summary>
    /// Replaces the Plink list of the VTable device named devName with the entries read from
    /// fileContents, then reports the outcome as a single progress event.
    /// </summary>
    public bool TranslatePlinkInfoData(string devName, string fileContents)
    {
      Common.EErrorCode errorCode = Common.EErrorCode.NoError;
      bool plinkEntries = this.GetPlinkEntries(devName, fileContents);
      if (!plinkEntries)
        errorCode = Common.EErrorCode.ERRCODE_FAIL_RETURNED_BY_OPERATION;
      Common.ProgressEventHandler progress = this.Progress;
      if (progress == null)
        return plinkEntries;
      progress(this, new Common.ProgressEventArgs(errorCode, Decimal.One, new Decimal(10), new Decimal(10), DmsProtocol_V1.Constants.EPayloadType.EDIT_PNAME_ECHO, false, 0));
      return plinkEntries;
    }

    /// <summary>
    /// Reads every marked table from the files under folder into Kernel and VTable. Both must
    /// already be set; otherwise GetLiveValues returns false without reading anything.
    /// </summary>
    public bool TranslateLiveValues(string folder)
    {
      Common.EErrorCode errorCode = Common.EErrorCode.NoError;
      // A unit's live values files carry a point whatever culture the thread runs under; the
      // thread's own culture is put back before the progress is reported.
      CultureInfo currentCulture = CultureInfo.CurrentCulture;
      CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
      bool liveValues;
      try
      {
        // The try/finally puts the culture back even when a parser throws, so the caller's thread
        // does not stay on the invariant culture.
        liveValues = this.GetLiveValues(folder);
      }
      finally
      {
        CultureInfo.CurrentCulture = currentCulture;
      }
      if (!liveValues)
        errorCode = Common.EErrorCode.ERRCODE_FAIL_RETURNED_BY_OPERATION;
      Common.ProgressEventHandler progress = this.Progress;
      if (progress == null)
        return liveValues;
      progress(this, new Common.ProgressEventArgs(errorCode, Decimal.One, new Decimal(10), new Decimal(10), DmsProtocol_V1.Constants.EPayloadType.EDIT_PNAME_ECHO, false, 0));
      return liveValues;
    }

    /// <summary>
    /// Writes the parsed model as CSV files into csvDestinationPath. Each step runs only if every
    /// earlier one succeeded, and the method returns false at the first failure. A NoError progress
    /// goes out when parsing starts, and again only when every step has succeeded.
    /// </summary>
    public bool ConvertToCSV(string csvDestinationPath)
    {
      // These are device files: decimals go out with a point whatever culture the thread runs
      // under; the thread's own culture is put back afterwards.
      CultureInfo currentCulture = CultureInfo.CurrentCulture;
      CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
      try
      {
        bool flag = true;
        // Zeroed at the start of every run, before any progress is sent.
        this._ConvertToCsvCount = 0;
        // VTable comes from TranslateVboxData. Without Kernel and VTable, the run stops here with
        // an invalid-null-parameter progress and returns false.
        if (this.Kernel == null || this.VTable == null)
        {
          this.SendConvertToCsvProgress(Common.EErrorCode.ERRCODE_INVALID_NULL_PARAMETER);
          this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, "Kernel or VTable is null. Cannot translate", false);
          flag = false;
        }
        if (flag)
        {
          try
          {
            // Any existing folder at the destination is deleted with all its contents and made
            // again, so files from a previous run never mix with this one. _DestinationDirectory
            // is set only once the folder exists, and a failure here reports
            // DirectoryCreationFailed and ends the run.
            if (Directory.Exists(csvDestinationPath))
              Directory.Delete(csvDestinationPath, true);
            Directory.CreateDirectory(csvDestinationPath);
            this._DestinationDirectory = csvDestinationPath;
          }
          catch (Exception ex)
          {
            this.SendConvertToCsvProgress(Common.EErrorCode.DirectoryCreationFailed);
            this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, "Creating directory threw exception " + ex.Message, false);
            flag = false;
          }
        }
        if (flag)
        {
          // Member data is reset before ParseKernel reads Kernel, and this first NoError progress
          // marks the start of the conversion.
          this.InitMemberData();
          this.SendConvertToCsvProgress(Common.EErrorCode.NoError);
          flag = this.ParseKernel();
        }
        // Files are written only after the kernel has parsed, and the beam file is copied last.
        if (flag)
          flag = this.WriteDataToFiles();
        if (flag)
          flag = this.CopyBeamFileToCSVFolder();
        if (flag)
          this.SendConvertToCsvProgress(Common.EErrorCode.NoError);
        return flag;
      }
      finally
      {
        CultureInfo.CurrentCulture = currentCulture;
      }
    }

    private bool GetNetworkInfoData(string devName, string fileContents)
    {
      // The returned value is the result of the last row handled. Each row overwrites it, so an
      // earlier failed row does not carry over if a later row succeeds. An exception from a row,
      // such as a non-numeric LINK_STATUS, is caught and makes that row's result false.
      bool networkInfoData = true;
      string[] rowsFromCsv = this.GetRowsFromCsv(fileContents);
      // GetRowsFromCsv puts the START line at 0 and the header at 1, so data begins at 2 and every
      // data row is read against rows[1].
      for (int index = 2; index < rowsFromCsv.Length; ++index)
      {
        if (rowsFromCsv[index].Contains("END"))
          break;
        try
        {
          networkInfoData = this.ConvertNetworkLine(devName, rowsFromCsv[1], rowsFromCsv[index]);
        }
        catch (Exception ex)
        {
          this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, "Threw exception " + ex.Message, false);
          networkInfoData = false;
        }
      }
      return networkInfoData;
    }

    /// <summary>
    /// The header and the row are split with empty entries kept, so a column is matched to its
    /// header by its position in the row.
    /// </summary>
    private bool ConvertNetworkLine(string devName, string header, string row)
    {
      bool flag = true;
      // Without a VTable there is no device to write into; this is the only path in the method
      // that returns false.
      if (this.VTable == null)
        return false;
      string[] headers = header.Split(new char[1]
      {
        ','
      }, StringSplitOptions.None);
      string[] cells = row.Split(new char[1]{ ',' }, StringSplitOptions.None);
      DmsProtocol_V1.CVTableDevice vtableDevice = this.VTable.VTableDevice.Where<DmsProtocol_V1.CVTableDevice>((Func<DmsProtocol_V1.CVTableDevice, bool>) (x => x.Name == devName)).FirstOrDefault<DmsProtocol_V1.CVTableDevice>();
      DmsProtocol_V1.CEthernetValues ethernetValues = (DmsProtocol_V1.CEthernetValues) null;
      // The first cell names the interface and picks one of the device's EthernetValues slots:
      // ETHERNET 0, USB 1, VOIP 2, VLAN 3. Any other name leaves ethernetValues null, and the row
      // is skipped.
      switch (cells[0])
      {
        case "ETHERNET":
          ethernetValues = vtableDevice.EthernetValues[0];
          break;
        case "USB":
          ethernetValues = vtableDevice.EthernetValues[1];
          break;
        case "VOIP":
          ethernetValues = vtableDevice.EthernetValues[2];
          break;
        case "VLAN":
          ethernetValues = vtableDevice.EthernetValues[3];
          break;
      }
      if (ethernetValues != null)
      {
        // Column 0 holds the interface name, so the values start at 1.
        for (int index = 1; index < cells.Length; ++index)
        {
          // An empty cell leaves the current value untouched, and a header not listed below is
          // ignored. For example, with header IF,IP,MAC and row ETHERNET,,AA, the IP stays as it
          // was and only MacAddress changes.
          if (cells[index].Length != 0)
          {
            switch (headers[index])
            {
              case "LINK_STATUS":
                // Convert.ToUInt16 throws on text that is not a number in range;
                // GetNetworkInfoData catches that exception.
                ethernetValues.LinkStatus = Convert.ToUInt16(cells[index]);
                break;
              case "MAC":
                ethernetValues.MacAddress = cells[index];
                break;
              case "IP":
                ethernetValues.IPAddress = cells[index];
                break;
              case "SUBNET_MASK":
                ethernetValues.SubnetMask = cells[index];
                break;
              case "GATEWAY_IP":
                ethernetValues.Gateway = cells[index];
                break;
              case "DNS_IP":
                ethernetValues.DNSAddress1 = cells[index];
                break;
              case "ALT_DNS_IP":
                ethernetValues.DNSAddress2 = cells[index];
                break;
            }
          }
        }
      }
      return flag;
    }

    private bool GetPlinkEntries(string devName, string plinkLiveValues)
    {
      bool plinkEntries = true;
      // Lines are split on both CR and LF with empty entries dropped, so CRLF endings give one
      // entry per line.
      string[] lines = plinkLiveValues.Split(new char[2]
      {
        '\n',
        '\r'
      }, StringSplitOptions.RemoveEmptyEntries);
      List<DmsProtocol_V1.CVTablePlink> source = new List<DmsProtocol_V1.CVTablePlink>();
      // The text can hold two tables. CombineTables joins their data rows under the first table's
      // START and header lines, so the loop below can read rows[1] as the header and take data
      // from index 2.
      string[] rows = this.CombineTables(((IEnumerable<string>) lines).ToList<string>());
      // Reading stops at the END line or at the first row that fails to convert. That failed row
      // is not kept, but rows already collected are still stored on the device.
      for (int index = 2; index < rows.Length && plinkEntries; ++index)
      {
        if (rows[index].Contains("END"))
          break;
        DmsProtocol_V1.CVTablePlink device = new DmsProtocol_V1.CVTablePlink();
        plinkEntries = this.ConvertPlinkLine(rows[1], rows[index], ref device);
        // Rows whose serial number contains FFFFFFFF are converted but not kept.
        if (plinkEntries && !device.SerialNumber.Contains("FFFFFFFF"))
          source.Add(device);
      }
      // The collected list replaces the Plink entries of the first device whose Name equals
      // devName. If no device matches, nothing is stored and the result is still returned.
      foreach (DmsProtocol_V1.CVTableDevice cvtableDevice in this.VTable.VTableDevice)
      {
        if (cvtableDevice.Name == devName)
        {
          cvtableDevice.VTablePlink = source.ToArray();
          break;
        }
      }
      return plinkEntries;
    }

    /// <summary>
    /// Keeps the first table's lines up to, but not including, its first END line, then appends
    /// everything after the second table's START and header lines. The search for that START uses
    /// the text of the first line containing START and begins at the first END. Example: START, H,
    /// a, END, START, H, b, END gives firstEnd 3; the second START is found at 4, copying resumes
    /// at 6, and the result is START, H, a, b, END.
    /// </summary>
    private string[] CombineTables(List<string> rows)
    {
      int firstEnd = rows.IndexOf(rows.FirstOrDefault<string>((Func<string, bool>) (x => x.Contains("END"))));
      List<string> stringList = new List<string>();
      for (int index = 0; index < firstEnd; ++index)
        stringList.Add(rows[index]);
      for (int index = rows.IndexOf(rows.FirstOrDefault<string>((Func<string, bool>) (x => x.Contains("START"))), firstEnd) + 2; index < rows.Count; ++index)
        stringList.Add(rows[index]);
      return stringList.ToArray();
    }

    /// <summary>
    /// Fills device from one row, taking each cell by the position of its header. It returns false
    /// only when PlinkOrder is not a byte. An EPN or EPT that does not parse leaves its field as it
    /// was, and the IChan, OChan and Type columns are read past.
    /// </summary>
    private bool ConvertPlinkLine(string header, string row, ref DmsProtocol_V1.CVTablePlink device)
    {
      bool flag = true;
      string[] cells = row.Split(new char[1]{ ',' });
      string[] headers = header.Split(new char[1]{ ',' });
      for (int index = 0; index < headers.Length; ++index)
      {
        string column = headers[index];
        switch (column)
        {
          case "BoxName":
            device.Name = cells[index];
            break;
          case "EPN":
            uint epn;
            if (uint.TryParse(cells[index], out epn))
            {
              device.ObjectIndex = epn;
              break;
            }
            break;
          case "EPT":
            ushort ept;
            if (ushort.TryParse(cells[index], out ept))
            {
              // E2RCommon maps the numeric EPT code to the device's data type.
              device.Type = this.E2RCommon.GetDataTypeFromEPT(ept);
              break;
            }
            break;
          case "IChan":
            break;
          case "MdoVersion":
            device.Version = cells[index];
            break;
          case "OChan":
            break;
          case "PlinkOrder":
            byte plinkOrder;
            if (byte.TryParse(cells[index], out plinkOrder))
            {
              device.PLinkOrder = plinkOrder;
              break;
            }
            flag = false;
            break;
          case "SerialNo":
            device.SerialNumber = cells[index];
            break;
          case "Type":
            break;
          default:
            // An unknown header is reported but does not make the row fail.
            this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, "header " + column + " not implemented", false);
            break;
        }
      }
      return flag;
    }

    /// <summary>
    /// Returns the lines from the first line containing START through the first line containing
    /// END, inclusive, with blank lines dropped. Example: X, TABLE - START, H, d, TABLE - END gives
    /// start 1 and end 5, so the result is START, H, d, END, with the header at 1 and data from 2.
    /// Empty text gives an empty array.
    /// </summary>
    private string[] GetRowsFromCsv(string table)
    {
      List<string> all = ((IEnumerable<string>) table.Split(new char[2]
      {
        '\n',
        '\r'
      }, StringSplitOptions.RemoveEmptyEntries)).ToList<string>();
      List<string> stringList = new List<string>();
      if (all.Count > 0)
      {
        int startIndex = all.IndexOf(all.FirstOrDefault<string>((Func<string, bool>) (x => x.Contains("START"))));
        int endIndex = all.IndexOf(all.FirstOrDefault<string>((Func<string, bool>) (x => x.Contains("END")))) + 1;
        stringList = all.GetRange(startIndex, endIndex - startIndex);
      }
      return stringList.ToArray();
    }

    private bool GetVBoxCommands(string vboxLiveValues, out DmsProtocol_V1.CVTable table)
    {
      bool vboxCommands = true;
      string[] rowsFromCsv = this.GetRowsFromCsv(vboxLiveValues);
      // The number of devices is the row count minus the START, header and END lines, so the
      // four-line example from GetRowsFromCsv gives one. Fewer than three lines are clamped to
      // zero.
      int length = rowsFromCsv.Length - 3;
      if (length < 0)
        length = 0;
      table = new DmsProtocol_V1.CVTable()
      {
        VTableDevice = new DmsProtocol_V1.CVTableDevice[length]
      };
      // Each data row fills the array slot of the same index, which is created here if still
      // empty. The slot is passed by ref so ConvertVBoxLine writes into it. The loop ends at END
      // or at the first row that converts with false.
      for (int index = 0; index < length && vboxCommands; ++index)
      {
        if (rowsFromCsv[index + 2].Contains("END"))
          break;
        if (table.VTableDevice.Length < 1)
          table.VTableDevice = new DmsProtocol_V1.CVTableDevice[length];
        else if (table.VTableDevice.Length < length)
        {
          DmsProtocol_V1.CVTableDevice[] devices = table.VTableDevice;
          Array.Resize<DmsProtocol_V1.CVTableDevice>(ref devices, length);
          table.VTableDevice = devices;
        }
        if (table.VTableDevice[index] == null)
          table.VTableDevice[index] = new DmsProtocol_V1.CVTableDevice();
        vboxCommands = this.ConvertVBoxLine(rowsFromCsv[1], rowsFromCsv[index + 2], ref table.VTableDevice[index]);
      }
      // A table with no data rows counts as a failure, so TranslateVboxData keeps its previous
      // VTable.
      if (length == 0)
        vboxCommands = false;
      return vboxCommands;
    }

    /// <summary>
    /// Fills device from one row, taking each cell by the position of its header; both BOX-prefixed
    /// and plain header names are accepted. flag is never cleared, so the method returns true
    /// unless a conversion throws, as a non-numeric DID would.
    /// </summary>
    private bool ConvertVBoxLine(string header, string row, ref DmsProtocol_V1.CVTableDevice device)
    {
      bool flag = true;
      string[] cells = row.Split(new char[1]{ ',' });
      string[] headers = header.Split(new char[1]{ ',' });
      for (int index = 0; index < headers.Length; ++index)
      {
        string column = headers[index];
        byte gLinkOrder;
        switch (column)
        {
          case "BOX DID":
          case "DID":
            // IDs of 1000 and above are brought down by 1000, so 1003 and 3 both give ObjectID 3.
            uint objectID = Convert.ToUInt32(cells[index]);
            if (objectID >= 1000U)
              objectID -= 1000U;
            device.IDNode.ObjectID = objectID;
            break;
          case "BOX LABEL":
          case "LABEL":
            device.Name = cells[index];
            break;
          case "BOX MODEL":
          case "MODEL":
            // Each known model sets a fixed IDNode.Type, and several models share one value. The
            // continue statements move on to the next header just as break would. An unknown model
            // is reported and leaves Type unchanged.
            string boxModel = cells[index];
            switch (boxModel)
            {
              case "TIMP-001":
                device.IDNode.Type = 60008U;
                continue;
              case "TIMP-002":
                device.IDNode.Type = 60009U;
                continue;
              case "TIMP-003":
                device.IDNode.Type = 60003U;
                continue;
              case "TIMP-004":
                device.IDNode.Type = 60003U;
                continue;
              case "TIMP-005":
                device.IDNode.Type = 60008U;
                continue;
              case "TIMP-006":
                device.IDNode.Type = 60009U;
                continue;
              case "TIMP-010":
                device.IDNode.Type = 60005U;
                continue;
              case "TIMP-011":
                device.IDNode.Type = 60006U;
                continue;
              case "TIMP-012":
                device.IDNode.Type = 60003U;
                continue;
              case "TIMP-013":
                device.IDNode.Type = 60007U;
                continue;
              case "TIMP-014":
                device.IDNode.Type = 60008U;
                continue;
              case "TIMP-015":
                device.IDNode.Type = 60009U;
                continue;
              case "TIMP-016":
                device.IDNode.Type = 60010U;
                continue;
              case "TIMP-017":
                device.IDNode.Type = 60011U;
                continue;
              case "TIMP-018":
                device.IDNode.Type = 60012U;
                continue;
              case "TIMP-019":
                device.IDNode.Type = 60013U;
                continue;
              case "TIMP-020":
                device.IDNode.Type = 60014U;
                continue;
              case "TIMP-021":
                device.IDNode.Type = 60015U;
                continue;
              case "TIMP-022":
                device.IDNode.Type = 60008U;
                continue;
              case "TIMP-023":
                device.IDNode.Type = 60009U;
                continue;
              case "TIMP-024":
                device.IDNode.Type = 60020U;
                continue;
              case "TIMP-025":
                device.IDNode.Type = 60018U;
                continue;
              case "TIMP-026":
                device.IDNode.Type = 60019U;
                continue;
              case "TIMP-027":
                device.IDNode.Type = 60021U;
                continue;
              case "HUD-001":
                device.IDNode.Type = 60022U;
                continue;
              default:
                this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, "Box model " + boxModel + " not implemented", false);
                continue;
            }
          case "BOX SERIAL No":
          case "SERIAL No":
            device.SerialNumber = cells[index];
            break;
          case "BOX VERSION":
            device.Version = cells[index];
            break;
          case "GLINK ORDER":
            // A GLINK ORDER that is not a byte, including an empty cell, is stored as 255
            // (byte.MaxValue).
            device.GLinkOrder = byte.TryParse(cells[index], out gLinkOrder) ? gLinkOrder : byte.MaxValue;
            break;
          case "PLINK LD MODE":
            // This column is read only if the row is long enough to reach it. The byte becomes
            // true when nonzero, so 0 gives false and 1 gives true.
            if (cells.Length - 1 >= index)
            {
              device.LongDistancePlink = Convert.ToBoolean(Convert.ToByte(cells[index]));
              break;
            }
            break;
          default:
            this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, "Header " + column + " not implemented", false);
            break;
        }
      }
      return flag;
    }

    /// <summary>
    /// Runs the table parsers in a fixed order: stack, every box table, VoIP, room, every end point
    /// table, then every matrix table. Each stage runs only while all before it have succeeded. The
    /// stack and room tables are required, while VoIP is optional. Tables are picked by a title
    /// substring. For the stack, VoIP and room tables, one whose file name yields no device name
    /// (empty Item1) counts as missing.
    /// </summary>
    private bool GetLiveValues(string directoryToFileSet)
    {
      bool liveValues = true;
      if (this.Kernel == null || this.VTable == null)
      {
        this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, "Trying to parse live values when we don't have the necessary information.", false);
        return false;
      }
      List<Tuple<string, string>> stringStringPairs = new List<Tuple<string, string>>();
      this.GetTables(directoryToFileSet, stringStringPairs);
      this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, "Retrieved all the tables we need.", false);
      // Only the first stack table found is used, even if several files carry one.
      Tuple<string, string> stackTable = stringStringPairs.FirstOrDefault<Tuple<string, string>>((Func<Tuple<string, string>, bool>) (x => x.Item2.Contains("STACK CONFIGURATION TABLE")));
      if (stackTable == null || string.IsNullOrEmpty(stackTable.Item1) || string.IsNullOrEmpty(stackTable.Item2))
        return false;
      liveValues = this.GetStackCommands(stackTable);
      this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, string.Format("Translated Stack values with result {0}.", liveValues), false);
      if (liveValues)
      {
        foreach (Tuple<string, string> boxTable in stringStringPairs.Where<Tuple<string, string>>((Func<Tuple<string, string>, bool>) (x => x.Item2.Contains("BOX CONFIGURATION TABLE"))).ToList<Tuple<string, string>>())
        {
          liveValues = this.GetBoxCommands(boxTable);
          this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, string.Format("Translated box from {0} with result {1}.", boxTable.Item1, liveValues), false);
          if (!liveValues)
            break;
        }
      }
      this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, string.Format("Translated device values with result {0}.", liveValues), false);
      if (liveValues)
      {
        Tuple<string, string> voipTable = stringStringPairs.FirstOrDefault<Tuple<string, string>>((Func<Tuple<string, string>, bool>) (x => x.Item2.Contains("VOIP SETTINGS CONFIGURATION TABLE")));
        // A missing VoIP table is skipped and leaves the result true.
        if (voipTable != null && !string.IsNullOrEmpty(voipTable.Item1) && !string.IsNullOrEmpty(voipTable.Item2))
          liveValues = this.GetVoipCommands(voipTable);
        this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, string.Format("Translated VoIP values with result {0}.", liveValues), false);
      }
      if (liveValues)
      {
        Tuple<string, string> roomTable = stringStringPairs.FirstOrDefault<Tuple<string, string>>((Func<Tuple<string, string>, bool>) (x => x.Item2.Contains("ROOM CONFIGURATION ACTIVE TABLE")));
        // Without a room table the method returns here, before the exclusion lists are cleared.
        if (roomTable == null || string.IsNullOrEmpty(roomTable.Item1) || string.IsNullOrEmpty(roomTable.Item2))
          return false;
        liveValues = this.GetRoomCommands(roomTable);
      }
      this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, string.Format("Translated Room values with result {0}.", liveValues), false);
      if (liveValues)
      {
        foreach (Tuple<string, string> endPointTable in stringStringPairs.Where<Tuple<string, string>>((Func<Tuple<string, string>, bool>) (x => x.Item2.Contains("END POINT CONFIGURATION TABLE"))).ToList<Tuple<string, string>>())
        {
          liveValues = this.GetEndPointCommands(endPointTable);
          this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, string.Format("Translated channel values from {0} with result {1}.", endPointTable.Item1, liveValues), false);
          if (!liveValues)
            break;
        }
        this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, string.Format("Translated channel values with result {0}.", liveValues), false);
      }
      // Runs on every path except the early returns for a missing Kernel, VTable, stack or room
      // table, whatever the result so far. It always runs before the matrix tables are read.
      this.ClearExclusionListsFromActiveConfigs();
      if (liveValues)
      {
        foreach (Tuple<string, string> liveValues1 in stringStringPairs.Where<Tuple<string, string>>((Func<Tuple<string, string>, bool>) (x => x.Item2.Contains("MATRIX CONFIGURATION TABLE"))).ToList<Tuple<string, string>>())
        {
          liveValues = this.GetMatrixCommands(liveValues1);
          if (!liveValues)
            break;
        }
        this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Debug, string.Format("Translated crosspoint values with result {0}.", liveValues), false);
      }
      return liveValues;
    }

    /// <summary>
    /// Empties ExclusionChannelLocationIDs on every virtual reference of each active configuration,
    /// in each active subroom of the first physical room only. Inactive subrooms and configurations
    /// keep their lists.
    /// </summary>
    private void ClearExclusionListsFromActiveConfigs()
    {
      foreach (DmsProtocol_V1.CSubroom subroom in this.Kernel.PhysicalRooms[0].Subrooms)
      {
        if (subroom.IsActive)
        {
          foreach (DmsProtocol_V1.CConfig configuration in subroom.Configurations)
          {
            if (configuration.IsActive)
            {
              foreach (DmsProtocol_V1.CVirtualReference virturalReference in configuration.VirturalReferences)
                virturalReference.ExclusionChannelLocationIDs = Array.Empty<DmsProtocol_V1.CLocationID>();
            }
          }
        }
      }
    }

    /// <summary>
    /// Walks directoryToFileSet and all its subfolders depth first, adding the tables found in
    /// every file to the shared tables list.
    /// </summary>
    private void GetTables(string directoryToFileSet, List<Tuple<string, string>> tables)
    {
      foreach (string fileSystemEntry in Directory.GetFileSystemEntries(directoryToFileSet))
      {
        if ((File.GetAttributes(fileSystemEntry) & FileAttributes.Directory) == FileAttributes.Directory)
          this.GetTables(fileSystemEntry, tables);
        else
          this.GetTablesFromFile(fileSystemEntry, tables);
      }
    }

    /// <summary>
    /// Collects each block from a line containing TABLE - START (but not CSV TABLE) through the
    /// next line containing TABLE - END, keeping both. Each block becomes one text joined with
    /// Environment.NewLine, paired with the device name taken from the file name. linesAfterStart
    /// counts the lines after START, END included, and a block is kept only when it has more than
    /// two. So header, one data row and END give 3 and are kept, while header and END alone give 2
    /// and are dropped. A block still open at the end of the file is dropped. A read error is
    /// reported, and the blocks found before it stay in the list.
    /// </summary>
    private void GetTablesFromFile(string file, List<Tuple<string, string>> tables)
    {
      string table = string.Empty;
      bool inTable = false;
      string fileName = this.GetDeviceNameFromFileName(Path.GetFileName(file));
      int linesAfterStart = 0;
      try
      {
        foreach (string readAllLine in File.ReadAllLines(file))
        {
          if (!inTable)
          {
            if (readAllLine.Contains("TABLE - START") && !readAllLine.Contains("CSV TABLE"))
            {
              table = table + readAllLine + Environment.NewLine;
              inTable = true;
            }
          }
          else
          {
            ++linesAfterStart;
            table = table + readAllLine + Environment.NewLine;
            if (readAllLine.Contains("TABLE - END"))
            {
              inTable = false;
              if (linesAfterStart > 2)
                tables.Add(new Tuple<string, string>(fileName, table));
              table = string.Empty;
              linesAfterStart = 0;
            }
          }
        }
      }
      catch (Exception ex)
      {
        this.E2RCommon.LogAndThrow(C1Logger.ELogLevels.Error, ex.Message, false);
      }
    }

    /// <summary>
    /// Takes the text between the leading [ and the last ] that comes before a word.word name.
    /// Example: [Room A]live.txt gives Room A, and a name without the leading bracket gives an
    /// empty string.
    /// </summary>
    private string GetDeviceNameFromFileName(string fileName)
    {
      Regex regex = new Regex("^\\[(?<deviceName>.*)\\]\\w+\\.\\w+");
      return !regex.IsMatch(fileName) ? string.Empty : regex.Match(fileName).Result("${deviceName}");
    }

    /// <summary>
    /// Skips the START and header lines and hands each data row on its own to ConvertStackLine,
    /// stopping at END or at the first row that fails. A table with no data rows returns true.
    /// </summary>
    private bool GetStackCommands(Tuple<string, string> stacktable)
    {
      bool stackCommands = true;
      string[] lines = stacktable.Item2.Split(new char[2]
      {
        '\n',
        '\r'
      }, StringSplitOptions.RemoveEmptyEntries);
      for (int index = 2; index < lines.Length; ++index)
      {
        if (lines[index].Contains("END"))
          break;
        stackCommands = this.ConvertStackLine(lines[index]);
        if (!stackCommands)
          break;
      }
      return stackCommands;
    }
  }
}
