/*
 * Hands out addressable objects for one device and its channels, stamping each with a location
 * path that points back at the device. Six counters bound how many channels of each kind exist.
 * Each GetX call builds a new channel object whose ID is the requested index, or returns null when
 * the index is not below the matching count. The device getter and every channel getter both go
 * through SetLocationID, which rebuilds the device's LocationID before attaching the same one-node
 * path to the object.
 */
using PelreTix;
using System;


using System.Xml.Serialization;
using System.Xml.XPath;


using System.Runtime.Serialization.Json;



namespace DmsProtocol_V1
{
	public class CGreenRiver
	{
		/// <summary>
		/// Channel counts start at zero, so every GetX call returns null until its count is set.
		/// </summary>
		private uint _BasicMicrophoneCount = 0;
		private uint _DanteInputCount = 0;
		private uint _OutputGRCount = 0;
		private uint _DanteOutputCount = 0;
		private uint _ExpDanteInputCount = 0;
		private uint _ExpDanteOutputCount = 0;

		/// <summary>
		/// The device whose ObjectID anchors every location path that SetLocationID builds.
		/// </summary>
		private CGRDevice _GRDevice = new CGRDevice();

		// public properties
		public CGreenRiver() { }
		~CGreenRiver() { }

		/// <summary>
		/// Each read re-stamps the stored device's location before returning it, so a changed
		/// ObjectID takes effect on the next read.
		/// </summary>
		public CGRDevice GRDevice { get { object o = _GRDevice; SetLocationID(ref o); return o as CGRDevice; } set { _GRDevice = value; } }

		public uint BasicMicrophoneCount { get { return _BasicMicrophoneCount; } set { _BasicMicrophoneCount = value; } }
		/// <summary>
		/// Example: with BasicMicrophoneCount 3, index 2 yields a new object with ID 2 and index 3
		/// yields null. Every call creates a new instance.
		/// </summary>
		public CBasicMicrophone GetBasicMicrophone(ushort index) { object o = null; if (index < _BasicMicrophoneCount) { o = new CBasicMicrophone(); ((CBasicMicrophone)o).ID = index; SetLocationID(ref o); } return o as CBasicMicrophone; }
		public uint DanteInputCount { get { return _DanteInputCount; } set { _DanteInputCount = value; } }
		public CDanteInput GetDanteInput(ushort index) { object o = null; if (index < _DanteInputCount) { o = new CDanteInput(); ((CDanteInput)o).ID = index; SetLocationID(ref o); } return o as CDanteInput; }
		public uint OutputGRCount { get { return _OutputGRCount; } set { _OutputGRCount = value; } }
		public COutputGR GetOutputGR(ushort index) { object o = null; if (index < _OutputGRCount) { o = new COutputGR(); ((COutputGR)o).ID = index; SetLocationID(ref o); } return o as COutputGR; }
		public uint DanteOutputCount { get { return _DanteOutputCount; } set { _DanteOutputCount = value; } }
		public CDanteOutput GetDanteOutput(ushort index) { object o = null; if (index < _DanteOutputCount) { o = new CDanteOutput(); ((CDanteOutput)o).ID = index; SetLocationID(ref o); } return o as CDanteOutput; }
		public uint ExpDanteInputCount { get { return _ExpDanteInputCount; } set { _ExpDanteInputCount = value; } }
		public CExpDanteInput GetExpDanteInput(ushort index) { object o = null; if (index < _ExpDanteInputCount) { o = new CExpDanteInput(); ((CExpDanteInput)o).ID = index; SetLocationID(ref o); } return o as CExpDanteInput; }
		public uint ExpDanteOutputCount { get { return _ExpDanteOutputCount; } set { _ExpDanteOutputCount = value; } }
		public CExpDanteOutput GetExpDanteOutput(ushort index) { object o = null; if (index < _ExpDanteOutputCount) { o = new CExpDanteOutput(); ((CExpDanteOutput)o).ID = index; SetLocationID(ref o); } return o as CExpDanteOutput; }

		/// <summary>
		/// Builds one node of type 60001 holding the device's ObjectID and writes it into the
		/// device's LocationID with version 1 and a TotalSize taken from the payload length. It
		/// then hands the same node array to the object if it is one of the seven listed types; any
		/// other object is left untouched.
		/// </summary>
		protected void SetLocationID(ref object obj)
		{
			CIDNode lidNode = new CIDNode();
			lidNode.ObjectID = _GRDevice.ObjectID;
			lidNode.Type = 60001;
			CIDNode[] lidNodes = { lidNode };
			_GRDevice.LocationID.VersionNumber = 1;
			_GRDevice.LocationID.IDNode = lidNodes;
			C1Packet.SPayload lidPayload;
			_GRDevice.LocationID.GetPayloadData(out lidPayload);
			_GRDevice.LocationID.TotalSize = lidPayload.Header.PayloadLength;
			if (obj is CGRDevice)
			{
				((CGRDevice)obj).SetLocationNodes(lidNodes, true);
			}
			else if (obj is CBasicMicrophone)
			{
				((CBasicMicrophone)obj).SetLocationNodes(lidNodes, true);
			}
			else if (obj is CDanteInput)
			{
				((CDanteInput)obj).SetLocationNodes(lidNodes, true);
			}
			else if (obj is COutputGR)
			{
				((COutputGR)obj).SetLocationNodes(lidNodes, true);
			}
			else if (obj is CDanteOutput)
			{
				((CDanteOutput)obj).SetLocationNodes(lidNodes, true);
			}
			else if (obj is CExpDanteInput)
			{
				((CExpDanteInput)obj).SetLocationNodes(lidNodes, true);
			}
			else if (obj is CExpDanteOutput)
			{
				((CExpDanteOutput)obj).SetLocationNodes(lidNodes, true);
			}
		}
	}
}
