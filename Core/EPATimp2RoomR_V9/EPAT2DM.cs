using System;
using System.Collections.Generic;
using System.Xml.Linq;
using C1Logger;
using DmsProtocol_V1;
using PelreTix;
using static DmsProtocol_V1.Constants;

namespace EPATimp2RoomR_V9
{
    public class EPAT2DM
    {
        /// <summary>
        /// temporary kernel object
        /// </summary>
        private CKernel _Kernel = null;

		/// <summary>
		/// Our logger
		/// </summary>
		private readonly Logger _Logger = Logger.Log;

        /// <summary>
        /// Packet Aggregator
        /// </summary>
        private readonly XMLPacketAggregator _Aggregator = new XMLPacketAggregator();

        /// <summary>
        /// How big can a packet be
        /// </summary>
        private int _MaxPacketSize = 18080;

        //the following come from the XCI XCH an XMODE
        public enum EUploadDownloadFileType
		{
			Application = 1,
			Config,
			Syslog,
			Live,
			Kernel,
			Software,
			FirmwareBundle,
			TFTP,
			VBOX,
			LABELS,
			BFMFirmwareBundle,
			DIALOG20EXPFirmwareBundle,
			USBEXPFirmwareBundle,
			GPIOEXPFirmwareBundle,
			VCert,
			CTBFMFirmwareBundle,
			CTDBFMFirmwareBundle,
			BTFirmwareBundle,
			CTHBFMFirmwareBundle,
			CT2BFMFirmwareBundle
		}

		public EPAT2DM()
        {

        }

        /// <summary>
        /// Gets and sets the current kernel version.
        /// </summary>
		public CKernel Kernel
		{
			// Returns a new CKernel built from the stored value, never the stored instance itself,
			// so callers cannot alter the field through it.
			get 
			{ 
				if (_Kernel == null)
					return null;
				return new CKernel(_Kernel); 
			}
			set
			{
				// Null is stored as is; any other value is stored as a new CKernel built from it.
				_Kernel = value == null? value : new CKernel(value);
			}
		}

		/// <summary>
		/// Parse command into XML schema
		/// </summary>
		/// <param name="cmd"></param>
		/// <param name="commandarray"></param>
		/// <returns></returns>
		public bool CreateXmlCommand(ICmd cmd, out List<byte[]> commandarray)
        {
            commandarray = new List<byte[]>();
            bool rv;
            if (cmd.PayloadType == EPayloadType.SetFirmwareBundle ||
                cmd.PayloadType == EPayloadType.SetSystemFile)
            {
                // Times only packet building for the chunked path; the log line is informational
                // and does not affect the result.
                var start = System.DateTime.Now;
                var cmds = new List<byte[]>();
                // On failure nothing from cmds is copied, so the caller gets an empty list, even
                // when some chunks were already built.
                rv = SplitCommand(cmd, ref cmds);
                if (rv == true)
                {
                    commandarray.AddRange(cmds);
                }
                var end = System.DateTime.Now;
                var timediff = new TimeSpan(end.Ticks - start.Ticks);
                _Logger.Debug($"It took {timediff.TotalSeconds} seconds to create packets.");
            }
            else
            {
                // The root element is named after the runtime command type, and the receiving side
                // maps this name back to a command object.
                var a = new XElement(cmd.GetType().Name);

                //use the reflection to create item
                rv = cmd.ToXml(ref a, "");
                if (rv == false)
                {
                    _Logger.Error($"Failed to get payload from command {cmd.PayloadType}");
                    return rv;
                }

                //obtain the message payload
                var pv = a.ToString(SaveOptions.DisableFormatting);
                //generate the command payload
                EpaXmlCommand xc = new EpaXmlCommand();
                xc.XML.XML_MSG = cmd.Message;
                xc.XML.XML_MSGL = xc.XML.XML_MSG.Length;
                xc.XML.XML_XCI = (int)cmd.PayloadType;
                xc.XML.XML_ZIP = 0;
                // A single-packet command is sent as chunk 1 of 1, so the receiver can treat it
                // like the last chunk of a chunked sequence.
                xc.XML.XML_CUR = 1;
                xc.XML.XML_MAX = 1;
                xc.XML.XML_PV = pv;
                xc.XML.PvLength = xc.XML.XML_PV.Length;

                string epaPayload = string.Empty;

                xc.GetEPACommandPayload(ref epaPayload);

                //setup the packet
                CommPacketStruct comPacket = new CommPacketStruct(Kernel);
                comPacket.CommandType = (uint)PelreTix.Constants.EPayloadType.XMLCmd;
                comPacket.PacketType = (uint)PelreTix.Constants.EPacketType.Command;
                comPacket.PayloadData = epaPayload;
                comPacket.Revision = 9;
                comPacket.Status = (uint)PelreTix.Constants.ECommandStatus.NoStatus;

                //garbage collect/dispose it
                a = null;

                commandarray.Add(comPacket.GetDataStream());
            }
            return rv;
		}



		/// <summary>
		/// Splits the given command into smaller packets
		/// </summary>
		/// <param name="cmd"></param>
		/// <param name="cmds"></param>
		/// <returns></returns>
        private bool SplitCommand(ICmd cmd, ref List<byte[]> cmds)
        {
		    bool rv = true;

		    // holds the XML representation of the command.
		    byte[] binaryBlobData = null;
		    CFirmwareUpdateCmd firmwareUpdateCmd = null;
		    CSetSystemFileCmd fileUpdateCmd = null;

            // Only these two command types can be split; any other type makes SplitCommand return
            // false without building packets.
            var firmwareCmd = cmd as CFirmwareUpdateCmd;
            if (firmwareCmd != null)
            {
			    firmwareUpdateCmd = firmwareCmd;
				binaryBlobData = firmwareUpdateCmd.BinaryBlobData;
			}
			else
			{
			    var updateCmd = cmd as CSetSystemFileCmd;
			    if (updateCmd != null)
			    {
				    fileUpdateCmd = updateCmd;
				    binaryBlobData = fileUpdateCmd.BinaryBlobData;
				}
				else
				{
				    rv = false;
				}
		    }

		    if (rv != false)
		    {
			    // An empty blob gives an empty list, so the loop never runs and true is returned
			    // with no packets added.
			    var payloads = this.SplitArray(binaryBlobData);

			    //generate the command payload
			    EpaXmlCommand xc = new EpaXmlCommand();
			    xc.XML.XML_MSG = cmd.Message;
			    xc.XML.XML_MSGL = xc.XML.XML_MSG.Length;
			    xc.XML.XML_XCI = (int)cmd.PayloadType;
			    xc.XML.XML_ZIP = 0;

			    //setup the packet
			    var comPacket = new CommPacketStruct(Kernel);
			    comPacket.CommandType = (uint)PelreTix.Constants.EPayloadType.XMLCmd;
			    comPacket.PacketType = (uint)PelreTix.Constants.EPacketType.Command;
			    comPacket.Revision = 9;
			    comPacket.Status = (uint)PelreTix.Constants.ECommandStatus.NoStatus;

			    for (int i = 0; i < payloads.Count; i++)
			    {
				    if (firmwareUpdateCmd != null)
				    {
					    // This writes each chunk back into the caller's command, so when the
					    // method returns the command holds only the last chunk and its length.
					    firmwareUpdateCmd.BinaryBlobData = payloads[i];
					    firmwareUpdateCmd.BinaryBlobDataLength = (uint)firmwareUpdateCmd.BinaryBlobData.Length;
				    }
				    else if (fileUpdateCmd != null)
				    {
					    fileUpdateCmd.BinaryBlobData = payloads[i];
					    fileUpdateCmd.BinaryBlobDataLength = (uint)fileUpdateCmd.BinaryBlobData.Length;
				    }

				    var a = new XElement(cmd.GetType().Name);

				    //use the reflection to create item
				    if (firmwareUpdateCmd != null)
				    {
					    rv = firmwareUpdateCmd.ToXml(ref a, "");
				    }
				    else if (fileUpdateCmd != null)
				    {
					    rv = fileUpdateCmd.ToXml(ref a, "");
					    // For system-file chunks, the Kernel_Kernel element is taken out of each
					    // serialized chunk before it is sent.
					    XElement el = a.Element("SetSystemFileCmd")?.Element("Kernel_Kernel");
					    if (el != null)
					    {
						    el.Remove();
					    }
				    }
				    
				    if (rv == false)
				    {
					    _Logger.Error($"Failed to get payload from command {cmd.PayloadType}");
					    // An early return leaves the chunks built so far in cmds.
					    return rv;
				    }

				    //obtain the message payload
				    var pv = a.ToString(SaveOptions.DisableFormatting);

				    xc.XML.XML_CUR = i + 1;
				    // XML_CUR is 1-based and XML_MAX is the chunk count. For example, 40000 bytes
				    // give 3 chunks numbered 1, 2 and 3.
				    xc.XML.XML_MAX = payloads.Count;
				    xc.XML.XML_PV = pv;
				    xc.XML.PvLength = xc.XML.XML_PV.Length;

				    string epaPayload = string.Empty;

				    xc.GetEPACommandPayload(ref epaPayload);

				    comPacket.PayloadData = epaPayload;

				    cmds.Add(comPacket.GetDataStream());

				    //garbage collect/dispose it
				    a = null;
			    }	// end foreach
		    }
		    return rv;
	    }


		/// <summary>
		/// Breaks the given array into multiple arrays with a max size of MaxPacketSize
		/// </summary>
		/// <param name="ary"></param>
		/// <returns></returns>
		private List<byte[]> SplitArray(byte[] ary)
		{
			List<byte[]> rv = new List<byte[]>();
			if (ary == null)
			{
				return rv;
			}

			int remainingBytes = ary.Length;
			int currentLoc = 0;

			while (currentLoc < remainingBytes)
			{
				// get  the amount of data that will be in this packet
				int currArraySize = (remainingBytes - currentLoc > _MaxPacketSize ? _MaxPacketSize : remainingBytes - currentLoc);

				// create an array of the necessary size.
				byte[] currPacketArray = new byte[currArraySize];

				// Get the data from the main array for this packet
				Array.Copy(ary, currentLoc, currPacketArray, 0, currArraySize);

				// add array to the list.
				rv.Add(currPacketArray);

				// update the counters
				currentLoc = currentLoc + currArraySize;

			}   // end while() loop

			// return the list
			return rv;
		}   // end SplitArray()

        /// <summary>
        /// creates the command from the epa packet
        /// </summary>
        /// <param name="epaPacket"></param>
        /// <param name="robj"></param>
        /// <param name="reason"></param>
        /// <returns></returns>
        public bool CreateCmdFromXmlCmd(byte[] epaPacket, out ICmd robj, out string reason)
        {
            reason = string.Empty;
            robj = null;
            string payloadToParse = string.Empty;

            //get the packet
            CommPacketStruct comPacket = new CommPacketStruct(Kernel);
            var rv = comPacket.SetDataFromStream(epaPacket);
            if (rv == false)
            {
                reason = $"{comPacket.LastError}";
                _Logger.Error("Packet did not fit into CommPacketStruct");
                return rv;
            }

            if (comPacket.CommandType != (uint)PelreTix.Constants.EPayloadType.XMLCmd)
            {
                _Logger.Error($"Received command of type {(PelreTix.Constants.EPayloadType)comPacket.CommandType}. Failing the command.");
                return false;
            }

            EpaXmlCommand pct = new EpaXmlCommand();
            pct.SetEPACommandPayload(comPacket.PayloadData);

            _Logger.Debug($"Processing command packet {(EPayloadType)pct.XML.XML_XCI}, {pct.XML.XML_CUR} of {pct.XML.XML_MAX}");

            // This is set just before CanStich, so the XCI match inside CanStich always holds here
            // and only chunk 1 of a multi-chunk sequence or curLenth < XML_MAX decides. A single
            // 1-of-1 packet goes through the stitch path only when no sequence is in progress;
            // otherwise it is parsed on its own and the sequence goes on.
            _Aggregator.CurrentPayloadType = pct.XML.XML_XCI;
            if (_Aggregator.CanStich(pct.XML))
            {
                _Logger.Debug($"Preparing to stitch command {(EPayloadType)pct.XML.XML_XCI}, packet {pct.XML.XML_CUR} of {pct.XML.XML_MAX}");
                try
                {
                    rv = PerformStitch(pct.XML, ref payloadToParse, ref reason);
                    if (rv == false)
                    {
                        _Logger.Debug($"full command not received. reason = {reason}");
                        // An incomplete sequence returns false with robj null; the caller must
                        // keep feeding packets until the last chunk arrives.
                        return rv;                  // We may not have got a complete command then we just return
                    }
                }
                catch (InvalidOperationException e)
                {
                    _Logger.Error("Reporting stitch failed");
                    // PerformStitch has already reset the aggregator before throwing, so the next
                    // packet starts from a clean state.
                    throw e;
                }
            }
            else
            {
                _Logger.Debug("Stiching not needed");
                payloadToParse = pct.XML.XML_PV;
            }

            try
            {
                // An empty payload leaves rv true and robj null, so callers must check robj as
                // well as the return value.
                if (string.IsNullOrEmpty(payloadToParse) == false)
                {
                    _Logger.Debug("Packet Complete. Processing.");
                    var el = XElement.Parse(payloadToParse);
                    robj = C1Packet.GetObjectFromElementName(el.Name.LocalName) as ICmd;
                    // The command data is read from the first child of the root element, which
                    // matches how ToXml output is wrapped in an element named after the type.
                    rv = robj.FromXml(el.FirstNode as XElement, "", false, true);
                }
                else
                {
                    Logger.Log.DebugCritical($"Packet from firmware did not contain a command. Packet type {(EPayloadType)pct.XML.XML_XCI}");
                }
            }
            catch (Exception e)
            {
                Logger.Log.Error("Parsing XML failed with error: " + e.Message);
                rv = false;
            }

            return rv;
        }

        /// <summary>
        /// Throws away any partly stitched payload; call this when a chunk sequence is abandoned.
        /// </summary>
        public void Cleanup()
        {
            _Aggregator.Reset();
        }


        private bool PerformStitch(PelreTix.EpaXmlParameters xML, ref string pv, ref string reason)
        {
            // On success the full payload is handed out only once every chunk has arrived, and the
            // aggregator is then cleared for the next command.
            var r = _Aggregator.Stitch(xML);
            if (r == true)      // This is saying was the stitch successfull
            {
                if (_Aggregator.IsFullStitchingDone == true)
                {
                    pv = _Aggregator.PV;
                    _Aggregator.Reset();
                }
                else
                {
                    reason = "Stitching not done";
                    return false;  // we need to indicate the stitch is not complete
                }
            }
            else
            {
                // Any failed stitch drops the whole partial payload before throwing.
                _Aggregator.Reset();
                throw new InvalidOperationException("Failed to stitch");
            }
            return true;
        }

    }
}
