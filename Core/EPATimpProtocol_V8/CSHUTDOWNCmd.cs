/*
 * Wraps one CSHUTDOWN record as a command: it gives the record ID 1 by default, reports command
 * type 22, and hands payload length, encoding and decoding to the wrapped record. Equality and
 * hashing both rest on the record's seven field values.
 */
using System;
using System.Xml.Linq;
using System.Collections.Generic;

namespace EPATimpProtocol_V8
{
	#region CSHUTDOWNCmd Data Class

	public class CSHUTDOWNCmd
	{
    #region Constructors

		public CSHUTDOWNCmd()
		{
			SetDefaultValues();
		}

		public CSHUTDOWNCmd(CSHUTDOWNCmd shutdowncmd) : this()
		{
			SetValues(shutdowncmd);
		}

		~CSHUTDOWNCmd()
		{
		}

        #endregion

		#region Properties

        private CSHUTDOWN _SHUTDOWN = new CSHUTDOWN();
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
		
		public CSHUTDOWN SHUTDOWN
		{
			get { return _SHUTDOWN;}
			set { _SHUTDOWN = value;}
		}

		#endregion

		#region Methods

		#region Public Methods

		public virtual void SetDefaultValues()
		{
			SHUTDOWN.SetDefaultValues();
			// CSHUTDOWN defaults ID to 0, so a new command starts with ID 1, which appears in its
			// config prefix "0,1,".
			SHUTDOWN.ID = 1;
		}

		public void SetValues(CSHUTDOWNCmd shutdowncmd)
		{
			// Replaces the wrapped instance with a copy, so handlers attached to the previous
			// SHUTDOWN stop receiving changes.
			SHUTDOWN = new CSHUTDOWN(shutdowncmd.SHUTDOWN);
		}

		public override bool Equals(object other)
		{
			return other is CSHUTDOWNCmd && _SHUTDOWN.Equals(((CSHUTDOWNCmd)other)._SHUTDOWN);
		}

		public override int GetHashCode()
		{
			// CSHUTDOWN keeps the object hash, so hash fields that CSHUTDOWN.Equals compares.
			return _SHUTDOWN == null ? 0 : HashCode.Combine(_SHUTDOWN.SHUTDOWN_BXNL, _SHUTDOWN.SHUTDOWN_BXN, _SHUTDOWN.SHUTDOWN_MSGL, _SHUTDOWN.SHUTDOWN_MSG, _SHUTDOWN.ID, _SHUTDOWN.RmrLabel, _SHUTDOWN.RmrType);
		}

		public virtual bool IsValid()
		{
			return true;
		}


		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = 22.ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_SHUTDOWN.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Cleared first because CSHUTDOWN.GetEPACommandPayload appends.
			payload = string.Empty;
			_SHUTDOWN.GetEPACommandPayload(ref payload);
		}

		public virtual void SetEPACommandPayload(string payload)
		{
			_SHUTDOWN.SetEPACommandPayload(payload);
		}

		public bool SHUTDOWNEquals(CSHUTDOWN other)
		{
			return _SHUTDOWN.Equals(other);
		}

		#endregion
		#endregion

	}

	#endregion 
}
