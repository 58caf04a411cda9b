using EPADravetroProtocol_V8;
namespace DaldaVan
{
	using System;
	using System.Xml.Linq;
	using System.Collections.Generic;

	public class CCOMTESTCmd
	{
		private CCOMTEST _COMTEST = new CCOMTEST();

		// keep track of any unknown nodes that may be provided in the future
		protected List<XElement> _UnknownNodes = new List<XElement>();

		// keep track of any unknown attributes
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Initializes a new instance of the <see cref="CCOMTESTCmd"/> class.
		/// </summary>
		public CCOMTESTCmd()
		{
			SetDefaultValues();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CCOMTESTCmd"/> class.
		/// </summary>
		public CCOMTESTCmd(CCOMTESTCmd comtestcmd)
			: this()
		{
			// The chained this() sets the defaults first, and then the values copied from the
			// source replace them.
			SetValues(comtestcmd);
		}

		/// <summary>
		/// Releases unmanaged resources and performs other cleanup operations before the object is reclaimed by garbage collection.
		/// </summary>
		~CCOMTESTCmd()
		{
		}

		public CCOMTEST COMTEST
		{
			get
			{
				return _COMTEST;
			}
			set
			{
				_COMTEST = value;
			}
		}

		public virtual void SetDefaultValues()
		{
			this.COMTEST.SetDefaultValues();			
			// This runs after COMTEST.SetDefaultValues(), so the command's default ID replaces
			// whatever ID that call set.
			this.COMTEST.ID = 1;
		}

		public void SetValues(CCOMTESTCmd comtestcmd)
		{
			// Builds a new CCOMTEST from the source instead of sharing it, so later changes to
			// either command's COMTEST object do not reach the other.
			this.COMTEST = new CCOMTEST(comtestcmd.COMTEST);
		}

		public override bool Equals(object other)
		{
			// Two commands are equal only when their CCOMTEST objects are equal, so the result
			// depends on the class of the other object and on what CCOMTEST.Equals compares.
			return ((other is CCOMTESTCmd) && (this._COMTEST.Equals(((CCOMTESTCmd)other)._COMTEST)));
		}

		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		public virtual bool IsValid()
		{
			return true;
		}

		public virtual void GetEPACommandTypeString(ref string commandType)
		{
			commandType = 81.ToString();
		}

		public virtual void GetEPACommandPayloadLength(ref string payloadLength)
		{
			_COMTEST.GetEPAPayloadLength(ref payloadLength);
		}

		public virtual void GetEPACommandPayload(ref string payload)
		{
			// Clears the caller's string first, so the result holds only what COMTEST writes.
			payload = string.Empty;
			_COMTEST.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(string payload)
		{
			_COMTEST.SetEPACommandPayload(payload);
		}

		#region IXDEZO Equals

		public bool COMTESTEquals(CCOMTEST other)
		{
			return this._COMTEST.Equals(other);
		}

		#endregion
	}
}
