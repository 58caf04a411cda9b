/*
 * Writes a baseline endpoint table for the loaded kernel, one text row per endpoint of every
 * device, each row produced by a freshly built protocol table object that has only its ID set. The
 * writer opens the output through CreateFile and walks the devices that GetAllDevicesInKernel
 * yields in a fixed family order. For each device it asks GetEndpointCount how many endpoints of
 * each of 43 types the device's DataType has, and appends each object's GetEPAConfigString text
 * through WriteToFile. FinishFile closes the table, and a NoError progress report follows only
 * when the file could be created.
 */
namespace RenroNor
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using Common;

    internal partial class RoomRConverter
    {
        /// <summary>
        /// Returns false only when CreateFile yields null; in that case no row is written,
        /// FinishFile is skipped and no progress is reported. An exception raised while building or
        /// writing rows, such as an endpoint id too large for UInt16, leaves the method before
        /// FinishFile and before the success report. Rows come out grouped by device in enumeration
        /// order, and within a device in the fixed order of the 43 regions below, so every device
        /// costs 43 GetEndpointCount lookups even when most return zero.
        /// </summary>
        private bool WriteBaselinePropertiesToFile()
        {
            // Starts true and is cleared only on the null-file branch; nothing in the loop changes
            // it, so a loop that runs to the end always leads to the success report.
            bool bIsSuccess = true;
            // Receives one (type id, endpoint id) pair per endpoint for 17 of the 43 types, from
            // Microphone, Input_Line, Telco_Rx, VoIP_Rx, Processing, Fader, Beamforming_Mic,
            // USB_Rx, PLink_In, SRMicrophone, Dante_Rx, Dante_Tx, D20Microphone, USB_Exp_Rx,
            // Mobile_Rx, HMicrophone and HProcessing. It starts empty and is filled across all
            // devices.
            List<Tuple<UInt16, UInt16>> listMixerEndpoints = new List<Tuple<ushort, ushort>>();
            // Gathers the same kind of pairs for 27 types. Processing, Fader, Dante_Rx, Dante_Tx
            // and HProcessing go into both lists, while User_Agent, SFB_User_Agent,
            // D20Microphone_Exp and USB_Exp go into neither, though their rows are still written.
            // Because every region restarts numbering at 01, the type id in each pair is what
            // tells entries with the same endpoint id apart.
            List<Tuple<UInt16, UInt16>> listPanelEndpoints = new List<Tuple<ushort, ushort>>();
            // The base name is the kernel name with a _Baseline tag, so a kernel named Room1
            // passes Room1_Baseline, together with the endpoint suffix, header and table framing
            // values. Every later write depends on this stream, and a null return is the method's
            // only failure signal.
            FileStream pFile = CreateFile(Kernel.Name + "_Baseline", _EndPointFileNameSuffix, _EndPointHeader, _EndPointTableStart, _EndPointTableHeader);
            // Guards the whole write: with no stream, the device walk and FinishFile are both
            // skipped.
            if (pFile != null)
            {
                // The enumeration is lazy, so each device family's collection is read only as rows
                // are being written. The family order comes from GetAllDevicesInKernel, and each
                // device's DataType decides which regions below produce rows.
                foreach (DmsProtocol_V1.CBaseDeviceProps epProps in GetAllDevicesInKernel())
                {
                    // Declared once per device and shared by all 43 regions; each region reassigns
                    // all four before use, so no value carries over from one endpoint type to the
                    // next.
                    string szBuilder;
                    uint unEndpointCount;
                    UInt16 unEpid;
                    uint unEndpointIndex;

                    #region Microphone
                    // The count for the device's DataType and this type id is the loop bound. A
                    // count of zero skips the loop, so a device adds rows and pairs only for the
                    // types it has.
                    unEndpointCount = GetEndpointCount(epProps.DataType, DaldaVan.CTIMP013Microphone.k_IPID);
                    // The index is 0-based and unsigned; the id below adds 1 to it, so the first
                    // endpoint of every type is numbered 01, not 00.
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        // Reset before every call because the string is passed by ref. Without the
                        // reset, a row could start from the previous endpoint's text, whatever
                        // GetEPAConfigString does with the incoming value.
                        szBuilder = String.Empty;
                        // The endpoint id is the device id in decimal followed by the 1-based
                        // index padded to two digits. For example, DID 12 with index 0 gives
                        // "1201", and index 9 gives "1210". Convert.ToUInt16 parses that text and
                        // throws OverflowException above 65535, so DID 655 with a 36th endpoint
                        // ("65536") ends the whole method. A 100th endpoint yields three trailing
                        // digits, as in "12100".
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        // The pair keeps the type id next to the endpoint id. With DID 12, one
                        // Microphone and one Telco_Tx endpoint would both get 1201, and only the
                        // type id distinguishes them.
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(DaldaVan.CTIMP013Microphone.k_IPID, unEpid));

                        // A new object per endpoint with only ID assigned; no other property of
                        // epProps is handed to it before its row text is produced.
                        DaldaVan.CTIMP013Microphone tableobject = new DaldaVan.CTIMP013Microphone();
                        tableobject.ID = unEpid;
                        // Fills szBuilder with this endpoint's row text. The result is written at
                        // once, so rows land in the file in loop order.
                        tableobject.GetEPAConfigString(ref szBuilder);
                        // Writes the row straight to the open stream. If a later endpoint throws,
                        // the rows already written stay in place without the table end that
                        // FinishFile adds.
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Input_Line
                    // In each region the count key, the list entry and the row object use the same
                    // class's k_IPID, so the count, the pair and the row all describe one type.
                    // The CTH regions near the end are the exception for the count key.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CHUD001Input_Line.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CHUD001Input_Line.k_IPID, unEpid));

                        EPATimpProtocol_V8.CHUD001Input_Line tableobject = new EPATimpProtocol_V8.CHUD001Input_Line();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Telco_Rx
                    // Telco_Rx goes to the mixer list and Telco_Tx to the panel list. Later
                    // receive and transmit pairs split the same way, except Dante, whose two
                    // directions go into both lists, and Bluetooth_Exp_Rx, which joins the panel
                    // list.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013Telco_Rx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Telco_Rx.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013Telco_Rx tableobject = new EPATimpProtocol_V8.CTIMP013Telco_Rx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Telco_Tx
                    // Like Microphone, this region takes its class from DaldaVan rather than
                    // EPATimpProtocol_V8. The id scheme and row writing are unchanged.
                    unEndpointCount = GetEndpointCount(epProps.DataType, DaldaVan.CTIMP013Telco_Tx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(DaldaVan.CTIMP013Telco_Tx.k_IPID, unEpid));

                        DaldaVan.CTIMP013Telco_Tx tableobject = new DaldaVan.CTIMP013Telco_Tx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region VoIP_Rx
                    // VoIP_Rx follows the receive pattern and lands in the mixer list, with ids
                    // numbered from 01 independently of the Telco regions.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP014VoIP_Rx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP014VoIP_Rx.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP014VoIP_Rx tableobject = new EPATimpProtocol_V8.CTIMP014VoIP_Rx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region VoIP_Tx
                    // VoIP_Tx pairs go to the panel list, mirroring the Telco_Tx region above.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP014VoIP_Tx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP014VoIP_Tx.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP014VoIP_Tx tableobject = new EPATimpProtocol_V8.CTIMP014VoIP_Tx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Output_Line
                    // Output_Line endpoints are recorded only in the panel list.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013Output_Line.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Output_Line.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013Output_Line tableobject = new EPATimpProtocol_V8.CTIMP013Output_Line();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Speaker
                    // Speaker rows use a CTIMP017 class, but the id scheme and the panel-list
                    // entry follow the same steps as the other regions.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP017Speaker.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP017Speaker.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP017Speaker tableobject = new EPATimpProtocol_V8.CTIMP017Speaker();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Processing
                    // Processing endpoints are added to both lists with the same endpoint id, so
                    // an endpoint 1203 appears once in each list under the Processing type id.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013Processing.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        // The mixer entry is added first and the panel entry second; both carry
                        // identical values.
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Processing.k_IPID, unEpid));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Processing.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013Processing tableobject = new EPATimpProtocol_V8.CTIMP013Processing();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Fader
                    // Fader, like Processing, is recorded in both lists, one pair per endpoint in
                    // each.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013Fader.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Fader.k_IPID, unEpid));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Fader.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013Fader tableobject = new EPATimpProtocol_V8.CTIMP013Fader();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Beamforming_Mic
                    // This Beamforming_Mic type goes to the mixer list, whereas the CT, Bma360 and
                    // CTH beamforming mic types further down go to the panel list.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013Beamforming_Mic.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Beamforming_Mic.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013Beamforming_Mic tableobject = new EPATimpProtocol_V8.CTIMP013Beamforming_Mic();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region USB_Rx
                    // USB_Rx goes to the mixer list, and USB_Tx below goes to the panel list.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013USB_Rx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013USB_Rx.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013USB_Rx tableobject = new EPATimpProtocol_V8.CTIMP013USB_Rx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region USB_Tx
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013USB_Tx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013USB_Tx.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013USB_Tx tableobject = new EPATimpProtocol_V8.CTIMP013USB_Tx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Virtual_Reference
                    // Virtual_Reference endpoints are recorded only in the panel list.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013Virtual_Reference.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Virtual_Reference.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013Virtual_Reference tableobject = new EPATimpProtocol_V8.CTIMP013Virtual_Reference();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region AEC_Reference
                    // AEC_Reference, again a DaldaVan class, adds panel-list pairs only.
                    unEndpointCount = GetEndpointCount(epProps.DataType, DaldaVan.CTIMP013AEC_Reference.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(DaldaVan.CTIMP013AEC_Reference.k_IPID, unEpid));

                        DaldaVan.CTIMP013AEC_Reference tableobject = new DaldaVan.CTIMP013AEC_Reference();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region PLink_In
                    // PLink_In joins the mixer list, while PLink_Out below and PLinkReference join
                    // the panel list.
                    unEndpointCount = GetEndpointCount(epProps.DataType, DaldaVan.CTIMP013PLink_In.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(DaldaVan.CTIMP013PLink_In.k_IPID, unEpid));

                        DaldaVan.CTIMP013PLink_In tableobject = new DaldaVan.CTIMP013PLink_In();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region PLink_Out
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013PLink_Out.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013PLink_Out.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013PLink_Out tableobject = new EPATimpProtocol_V8.CTIMP013PLink_Out();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region User_Agent
                    // No pair is recorded for User_Agent endpoints; only the row is written.
                    // SFB_User_Agent, D20Microphone_Exp and USB_Exp follow the same pattern.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP014User_Agent.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));

                        EPATimpProtocol_V8.CTIMP014User_Agent tableobject = new EPATimpProtocol_V8.CTIMP014User_Agent();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region PLinkReference
                    // PLinkReference comes after User_Agent in the region order, so its rows
                    // follow the User_Agent rows for the same device.
                    unEndpointCount = GetEndpointCount(epProps.DataType, DaldaVan.CTIMP013PLinkReference.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(DaldaVan.CTIMP013PLinkReference.k_IPID, unEpid));

                        DaldaVan.CTIMP013PLinkReference tableobject = new DaldaVan.CTIMP013PLinkReference();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region SRMicrophone
                    // SRMicrophone uses a CTIMP018 class and adds mixer-list pairs only.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP018SRMicrophone.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP018SRMicrophone.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP018SRMicrophone tableobject = new EPATimpProtocol_V8.CTIMP018SRMicrophone();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Dante_Rx
                    // Dante_Rx and Dante_Tx both add to both lists, unlike the other receive and
                    // transmit types, which each pick one list.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013Dante_Rx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Dante_Rx.k_IPID, unEpid));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Dante_Rx.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013Dante_Rx tableobject = new EPATimpProtocol_V8.CTIMP013Dante_Rx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Dante_Tx
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013Dante_Tx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Dante_Tx.k_IPID, unEpid));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Dante_Tx.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013Dante_Tx tableobject = new EPATimpProtocol_V8.CTIMP013Dante_Tx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region SFB_User_Agent
                    // Like User_Agent, this region writes rows without recording any pair.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP014SFB_User_Agent.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));

                        EPATimpProtocol_V8.CTIMP014SFB_User_Agent tableobject = new EPATimpProtocol_V8.CTIMP014SFB_User_Agent();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region D20Microphone
                    // D20Microphone adds mixer-list pairs, while its _Exp variant below writes
                    // rows only.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013D20Microphone.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013D20Microphone.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013D20Microphone tableobject = new EPATimpProtocol_V8.CTIMP013D20Microphone();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region USB_Exp_Rx
                    // USB_Exp_Rx goes to the mixer list and USB_Exp_Tx to the panel list, keeping
                    // the receive/transmit split.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013USB_Exp_Rx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013USB_Exp_Rx.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013USB_Exp_Rx tableobject = new EPATimpProtocol_V8.CTIMP013USB_Exp_Rx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region USB_Exp_Tx
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013USB_Exp_Tx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013USB_Exp_Tx.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013USB_Exp_Tx tableobject = new EPATimpProtocol_V8.CTIMP013USB_Exp_Tx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region D20Microphone_Exp
                    // Only the row is written for D20Microphone_Exp; neither list gets an entry.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013D20Microphone_Exp.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));

                        EPATimpProtocol_V8.CTIMP013D20Microphone_Exp tableobject = new EPATimpProtocol_V8.CTIMP013D20Microphone_Exp();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region USB_Exp
                    // USB_Exp, unlike USB_Exp_Rx and USB_Exp_Tx, writes rows without any list
                    // entry.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013USB_Exp.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));

                        EPATimpProtocol_V8.CTIMP013USB_Exp tableobject = new EPATimpProtocol_V8.CTIMP013USB_Exp();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Mobile_Rx
                    // Mobile_Rx adds mixer-list pairs, and Mobile_Tx below adds panel-list pairs.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CHUD001Mobile_Rx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CHUD001Mobile_Rx.k_IPID, unEpid));

                        EPATimpProtocol_V8.CHUD001Mobile_Rx tableobject = new EPATimpProtocol_V8.CHUD001Mobile_Rx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Mobile_Tx
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CHUD001Mobile_Tx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CHUD001Mobile_Tx.k_IPID, unEpid));

                        EPATimpProtocol_V8.CHUD001Mobile_Tx tableobject = new EPATimpProtocol_V8.CHUD001Mobile_Tx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region HMicrophone
                    // The H-prefixed regions use CHUD001 classes. HMicrophone joins the mixer
                    // list.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CHUD001HMicrophone.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CHUD001HMicrophone.k_IPID, unEpid));

                        EPATimpProtocol_V8.CHUD001HMicrophone tableobject = new EPATimpProtocol_V8.CHUD001HMicrophone();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region HProcessing
                    // HProcessing, like Processing, is recorded in both lists.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CHUD001HProcessing.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listMixerEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CHUD001HProcessing.k_IPID, unEpid));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CHUD001HProcessing.k_IPID, unEpid));

                        EPATimpProtocol_V8.CHUD001HProcessing tableobject = new EPATimpProtocol_V8.CHUD001HProcessing();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region HOutput_Line
                    // HOutput_Line and HSpeaker add to the panel list only, matching Output_Line
                    // and Speaker.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CHUD001HOutput_Line.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CHUD001HOutput_Line.k_IPID, unEpid));

                        EPATimpProtocol_V8.CHUD001HOutput_Line tableobject = new EPATimpProtocol_V8.CHUD001HOutput_Line();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region HSpeaker
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CHUD001HSpeaker.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CHUD001HSpeaker.k_IPID, unEpid));

                        EPATimpProtocol_V8.CHUD001HSpeaker tableobject = new EPATimpProtocol_V8.CHUD001HSpeaker();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Bluetooth_Exp_Rx
                    // Unlike the other receive types, Bluetooth_Exp_Rx pairs go to the panel list.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CHUD001Bluetooth_Exp_Rx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CHUD001Bluetooth_Exp_Rx.k_IPID, unEpid));

                        EPATimpProtocol_V8.CHUD001Bluetooth_Exp_Rx tableobject = new EPATimpProtocol_V8.CHUD001Bluetooth_Exp_Rx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Bluetooth_Exp_Tx
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CHUD001Bluetooth_Exp_Tx.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CHUD001Bluetooth_Exp_Tx.k_IPID, unEpid));

                        EPATimpProtocol_V8.CHUD001Bluetooth_Exp_Tx tableobject = new EPATimpProtocol_V8.CHUD001Bluetooth_Exp_Tx();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Bluetooth_Exp
                    // Bluetooth_Exp, unlike USB_Exp, does record pairs, all of them in the panel
                    // list.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CHUD001Bluetooth_Exp.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CHUD001Bluetooth_Exp.k_IPID, unEpid));

                        EPATimpProtocol_V8.CHUD001Bluetooth_Exp tableobject = new EPATimpProtocol_V8.CHUD001Bluetooth_Exp();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region CT_Beamforming_Mic
                    // CT_Beamforming_Mic uses a DaldaVan class, while its speaker counterpart
                    // below uses EPATimpProtocol_V8; both go to the panel list.
                    unEndpointCount = GetEndpointCount(epProps.DataType, DaldaVan.CTIMP013CT_Beamforming_Mic.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(DaldaVan.CTIMP013CT_Beamforming_Mic.k_IPID, unEpid));

                        DaldaVan.CTIMP013CT_Beamforming_Mic tableobject = new DaldaVan.CTIMP013CT_Beamforming_Mic();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region CT_Beamforming_Speaker
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013CT_Beamforming_Speaker.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013CT_Beamforming_Speaker.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013CT_Beamforming_Speaker tableobject = new EPATimpProtocol_V8.CTIMP013CT_Beamforming_Speaker();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Bma360_Mic
                    // The Bma360 microphone and speaker both add panel-list pairs, one per
                    // endpoint.
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013Bma360_Mic.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Bma360_Mic.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013Bma360_Mic tableobject = new EPATimpProtocol_V8.CTIMP013Bma360_Mic();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region Bma360_Speaker
                    unEndpointCount = GetEndpointCount(epProps.DataType, EPATimpProtocol_V8.CTIMP013Bma360_Speaker.k_IPID);
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CTIMP013Bma360_Speaker.k_IPID, unEpid));

                        EPATimpProtocol_V8.CTIMP013Bma360_Speaker tableobject = new EPATimpProtocol_V8.CTIMP013Bma360_Speaker();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region CTH_Beamforming_Mic
                    // The count is looked up by the CTH microphone's object type, the same number as
                    // CHUD001CTH_Beamforming_Mic.k_IPID that the list entry and the row use.
                    unEndpointCount = GetEndpointCount(epProps.DataType, (UInt16)ERoomR_Obj_Type.Bma4CTHMicrophone);
                    // Runs as many times as the count looked up by object type; the list entry and
                    // the row object then use the CHUD001 class.
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        // The CTH microphone's list entry and row class come from
                        // EPADravetroProtocol_V8, while the CTH speaker's come from
                        // EPATimpProtocol_V8. Within each region the entry and the row still use
                        // the same class.
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPADravetroProtocol_V8.CHUD001CTH_Beamforming_Mic.k_IPID, unEpid));

                        EPADravetroProtocol_V8.CHUD001CTH_Beamforming_Mic tableobject = new EPADravetroProtocol_V8.CHUD001CTH_Beamforming_Mic();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                    #region CTH_Beamforming_Speaker
                    // As with the CTH microphone, the count key is the speaker's object type, and
                    // the list and the row use the CHUD001 class.
                    unEndpointCount = GetEndpointCount(epProps.DataType, (UInt16)ERoomR_Obj_Type.Bma4CTHSpeaker);
                    // Last region in the per-device order, so a device's CTH speaker rows are
                    // always its final rows before the next device starts.
                    for (unEndpointIndex = 0; unEndpointIndex < unEndpointCount; unEndpointIndex++)
                    {
                        szBuilder = String.Empty;
                        unEpid = Convert.ToUInt16(String.Format("{0}{1:D2}", epProps.DID, unEndpointIndex + 1));
                        listPanelEndpoints.Add(new Tuple<ushort, ushort>(EPATimpProtocol_V8.CHUD001CTH_Beamforming_Speaker.k_IPID, unEpid));

                        EPATimpProtocol_V8.CHUD001CTH_Beamforming_Speaker tableobject = new EPATimpProtocol_V8.CHUD001CTH_Beamforming_Speaker();
                        tableobject.ID = unEpid;
                        tableobject.GetEPAConfigString(ref szBuilder);
                        WriteToFile(pFile, szBuilder, false);
                    }
                    #endregion

                } //foreach epProps
                // Called once after every device, so the table end follows the last row. A kernel
                // with no devices still gets CreateFile's framing and this closing value, with no
                // endpoint rows in between.
                FinishFile(pFile, _EndPointTableEnd);
            } //if pFile
            else
            {
                // The only failure path. With no stream there is nothing to finish, so the
                // progress report is skipped as well.
                bIsSuccess = false;
            }
            if (bIsSuccess == true)
            {
                // Progress is reported only on success. The false path returns without any
                // progress call, leaving the caller to act on the return value.
                SendConvertToCsvProgress(EErrorCode.NoError);
            }
            // True means the stream was created and every device was walked without an exception.
            return bIsSuccess;
        } //WriteBaselinePropertiesToFile

        #region Private Methods

        /// <summary>
        /// Retrieves an IEnumerable of all device kernel properties in the currently-loaded kernel.
        /// </summary>
        /// <returns>An enumeration of every dms device's properties.</returns>
        private IEnumerable<DmsProtocol_V1.CBaseDeviceProps> GetAllDevicesInKernel()
        {
            // Return all Huddle devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.HuddleDeviceProps)
            {
                // Because of yield return, nothing is read from Kernel.DeviceProperties until the
                // caller iterates, and each family's collection is read only after the earlier
                // ones are exhausted. Huddle devices come first, so their rows head the baseline
                // table.
                yield return props;
            }

            // Return all Timp012 devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp012DeviceProps)
            {
                // Timp012 devices follow all Huddle devices, so their rows come next, ahead of
                // every Timp120 and Timp128 device.
                yield return props;
            }

            // Return all Timp120 devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp120DeviceProps)
            {
                // A null collection would throw NullReferenceException only when enumeration
                // reaches it, by which time the rows of earlier families are already written.
                yield return props;
            }

            // Return all Timp128D devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp128DDeviceProps)
            {
                // Each D variant is yielded just before its plain counterpart: Timp128D before
                // Timp128, SRD before SR, TD before T, VD before V, and VTD before VT, both here
                // and for Timp48VTD.
                yield return props;
            }

            // Return all Timp128 devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp128DeviceProps)
            {
                yield return props;
            }

            // Return all Timp128SRD devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp128SRDDeviceProps)
            {
                yield return props;
            }

            // Return all Timp128SR devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp128SRDeviceProps)
            {
                yield return props;
            }

            // Return all Timp128TD devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp128TDDeviceProps)
            {
                yield return props;
            }

            // Return all Timp128T devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp128TDeviceProps)
            {
                yield return props;
            }

            // Return all Timp128VD devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp128VDDeviceProps)
            {
                yield return props;
            }

            // Return all Timp128V devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp128VDeviceProps)
            {
                yield return props;
            }

            // Return all Timp128VTD devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp128VTDDeviceProps)
            {
                yield return props;
            }

            // Return all Timp128VT devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp128VTDeviceProps)
            {
                yield return props;
            }

            // Return all Timp48T devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp48TDeviceProps)
            {
                // The Timp48 families come after every Timp128 family. A device object present in
                // two collections would be yielded, and written, once per collection.
                yield return props;
            }

            // Return all Timp48V devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp48VDeviceProps)
            {
                yield return props;
            }

            // Return all Timp48VTD devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp48VTDDeviceProps)
            {
                yield return props;
            }

            // Return all Timp48VT devices
            foreach (DmsProtocol_V1.CBaseDeviceProps props in Kernel.DeviceProperties.Timp48VTDeviceProps)
            {
                // Last family; after its final device the iterator ends, and the writer's foreach
                // moves on to FinishFile.
                yield return props;
            }
        } //GetAllDevicesInKernel

        #endregion
    } //class RoomRConverter
} //namespace RenroNor
