/*
 * Wraps one CGPIOATU_IN object as a command whose type string is always "28", and hands payload
 * length, encoding and decoding to that wrapped object. Construction first applies defaults, and
 * copying then swaps in a new CGPIOATU_IN built from the source.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace EPATimpProtocol_V8 {

	public class CGPIOATU_INCmd {

		/// <summary>
		/// The field initializer has already created the wrapped object, so the defaults apply to
		/// it and set its ID to 1.
		/// </summary>
		public CGPIOATU_INCmd() {
			SetDefaultValues();
		}

		/// <summary>
		/// this() runs first, so the defaults are set and then replaced by a copy of the source's
		/// object; a null source throws.
		/// </summary>
		public CGPIOATU_INCmd(CGPIOATU_INCmd gpioatu_incmd) :
			this() {
				SetValues(gpioatu_incmd);
		}

		~CGPIOATU_INCmd() 	{}


		public CGPIOATU_IN GPIOATU_IN
		{
			get { return _GPIOATU_IN; }
			set { _GPIOATU_IN = value; }
		}

		public virtual void SetDefaultValues() {
			GPIOATU_IN.SetDefaultValues();
			GPIOATU_IN.ID = 1;
		}

		public void SetValues(CGPIOATU_INCmd gpioatu_incmd) {
			GPIOATU_IN = new CGPIOATU_IN(gpioatu_incmd.GPIOATU_IN);
		}

		/// <summary>
		/// Equality looks only at the wrapped objects, so the unknown-node and unknown-attribute
		/// lists have no effect.
		/// </summary>
		public override bool Equals(System.Object other) {
			if (other is CGPIOATU_INCmd) {
				CGPIOATU_INCmd _target = (CGPIOATU_INCmd) other;
				return _GPIOATU_IN.Equals((System.Object) _target._GPIOATU_IN);
			}

			return false;
		}

		public override int GetHashCode() {
			return base.GetHashCode();
		}

		public virtual bool IsValid() {
			return true;
		}

		public virtual void GetEPACommandTypeString(ref System.String commandType) {
			commandType = 28.ToString();
		}
		public virtual void GetEPACommandPayloadLength(ref System.String payloadLength) {
			_GPIOATU_IN.GetEPAPayloadLength(ref payloadLength);
		}
		public virtual void GetEPACommandPayload(ref System.String payload) {
			// The wrapped object's call receives an empty string, never the caller's earlier
			// value.
			payload = System.String.Empty;
			_GPIOATU_IN.GetEPACommandPayload(ref payload);
		}
		public virtual void SetEPACommandPayload(System.String payload) {
			_GPIOATU_IN.SetEPACommandPayload(payload);
		}

		public bool GPIOATU_INEquals(CGPIOATU_IN other){
			return _GPIOATU_IN.Equals((System.Object) other);
		}

		#region fields
		CGPIOATU_IN	_GPIOATU_IN = new CGPIOATU_IN();
		#endregion

		#region fieldsOriginals
		protected List<XElement>      _UnknownNodes      = new List<XElement>();

		protected List<XAttribute>    _UnknownAttributes = new List<XAttribute>();
		#endregion
	}
}
