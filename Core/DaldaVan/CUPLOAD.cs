/*
 * Holds seven upload parameters plus an ID, a label and a type in one private struct, exposes them
 * as bindable properties, and turns them into text and back. Each setter clamps numbers to a
 * range, stores the value only if its validator accepts it, and then raises PropertyChanged while
 * notifications are on. Static properties give each field a parameter number, a maximum encoded
 * size and a property ID. These drive the payload length, the config and macro lines, and the
 * command payload, which SetEPACommandPayload reads back in the same order it is written.
 * CUPLOADCmd owns one CUPLOAD, sets its ID to 1 by default, and hands payload work to it.
 */
using PelreTix;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.ComponentModel;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace DaldaVan
{
public class CUPLOAD : INotifyPropertyChanged
{
	/// <summary>
	/// Every property reads and writes its value here through the single _UPLOAD field, so Equals
	/// and the validators can compare raw stored values without going through the getters.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
	private struct SUPLOAD
	{
		public decimal UPLOAD_BXNL;
		public string UPLOAD_BXN;
		public decimal UPLOAD_FT;
		public decimal UPLOAD_PVL;
		public string UPLOAD_PV;
		public decimal UPLOAD_MSGL;
		public string UPLOAD_MSG;

		public UInt32 ID;                
        public string RmrLabel;            // Label
        public string RmrType;             // Type
    }
	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	
	private SUPLOAD _UPLOAD;

	/// <summary>
	/// Checked both in each setter and in OnPropertyChanged, so turning it off through
	/// SetSendNotification silences every property.
	/// </summary>
	protected bool _SendNotification = true;
	/// <summary>
	/// The struct's strings start as null, so they are set to empty first. That keeps the getters
	/// non-null even if an override of SetDefaultValues skips a field. SetDefaultValues is virtual,
	/// so an override runs here before any derived constructor body.
	/// </summary>
	public CUPLOAD()
	{
		_UPLOAD.UPLOAD_BXN = string.Empty;
		_UPLOAD.UPLOAD_PV = string.Empty;
		_UPLOAD.UPLOAD_MSG = string.Empty;
        _UPLOAD.RmrLabel = string.Empty;
        _UPLOAD.RmrType = string.Empty;
		SetDefaultValues();
	}

	/// <summary>
	/// Defaults are applied first, then every field is copied through its setter, so copied values
	/// are clamped and validated again.
	/// </summary>
	public CUPLOAD(CUPLOAD upload) : this()
	{
		SetValues(upload);
	}

	~CUPLOAD()
	{
	}

	public decimal UPLOAD_BXNL
	{
		get { return _UPLOAD.UPLOAD_BXNL; }
		// The loop exits after the first pass that stores a value, because i=5 ends it. The value
		// does not change between passes, so a rejected value is rejected on all three passes and
		// the old one stays. Example: 12345 is clamped to 9999.000 and stored; 1.005 gives 1005,
		// which is not a multiple of 10, so it is dropped. PropertyChanged is raised after both
		// cases, and also when the value was equal.
		set
		{
			if(value != _UPLOAD.UPLOAD_BXNL)
			{
				decimal upload_bxnl = value;

				for(int i=0; i<=2;i++)
				{
					if(upload_bxnl > 9999.000M)
						upload_bxnl = 9999.000M;
					if(upload_bxnl < -999.000M)
						upload_bxnl = -999.000M;
					if(IsValidUPLOAD_BXNL(upload_bxnl))
					{
						_UPLOAD.UPLOAD_BXNL = upload_bxnl;
						i=5;
					}
				}
			}

			if(_SendNotification)
				OnPropertyChanged("UPLOAD_BXNL");
		}
	}

	public string UPLOAD_BXN
	{
		get { return _UPLOAD.UPLOAD_BXN; }
		set
		{
			// Null and strings longer than 65535 characters fail the validator, so the previous
			// text is kept and the event still fires.
			if(value != _UPLOAD.UPLOAD_BXN)
			{
				string upload_bxn = value;

				for(int i=0; i<=2;i++)
				{
					if(IsValidUPLOAD_BXN(upload_bxn))
					{
						_UPLOAD.UPLOAD_BXN = upload_bxn;
						i=5;
					}
				}
			}

			if(_SendNotification)
				OnPropertyChanged("UPLOAD_BXN");
		}
	}

	public decimal UPLOAD_FT
	{
		get { return _UPLOAD.UPLOAD_FT; }
		set
		{
			// Same pattern as UPLOAD_BXNL, but with a range of -9 to 99. Example: 150 becomes
			// 99.000 and is stored; -20 becomes -9.000.
			if(value != _UPLOAD.UPLOAD_FT)
			{
				decimal upload_ft = value;

				for(int i=0; i<=2;i++)
				{
					if(upload_ft > 99.000M)
						upload_ft = 99.000M;
					if(upload_ft < -9.000M)
						upload_ft = -9.000M;
					if(IsValidUPLOAD_FT(upload_ft))
					{
						_UPLOAD.UPLOAD_FT = upload_ft;
						i=5;
					}
				}
			}

			if(_SendNotification)
				OnPropertyChanged("UPLOAD_FT");
		}
	}

	public decimal UPLOAD_PVL
	{
		get { return _UPLOAD.UPLOAD_PVL; }
		set
		{
			if(value != _UPLOAD.UPLOAD_PVL)
			{
				decimal upload_pvl = value;

				for(int i=0; i<=2;i++)
				{
					if(upload_pvl > 9999.000M)
						upload_pvl = 9999.000M;
					if(upload_pvl < -999.000M)
						upload_pvl = -999.000M;
					if(IsValidUPLOAD_PVL(upload_pvl))
					{
						_UPLOAD.UPLOAD_PVL = upload_pvl;
						i=5;
					}
				}
			}

			if(_SendNotification)
				OnPropertyChanged("UPLOAD_PVL");
		}
	}

	/// <summary>
	/// Same as UPLOAD_BXN. This text is written right after the UPLOAD_PVL number in the command
	/// payload.
	/// </summary>
	public string UPLOAD_PV
	{
		get { return _UPLOAD.UPLOAD_PV; }
		set
		{
			if(value != _UPLOAD.UPLOAD_PV)
			{
				string upload_pv = value;

				for(int i=0; i<=2;i++)
				{
					if(IsValidUPLOAD_PV(upload_pv))
					{
						_UPLOAD.UPLOAD_PV = upload_pv;
						i=5;
					}
				}
			}

			if(_SendNotification)
				OnPropertyChanged("UPLOAD_PV");
		}
	}

	public decimal UPLOAD_MSGL
	{
		get { return _UPLOAD.UPLOAD_MSGL; }
		set
		{
			// Clamped to -999 to 9999 like UPLOAD_BXNL. SetEPACommandPayload reads this stored
			// value as the character count of UPLOAD_MSG.
			if(value != _UPLOAD.UPLOAD_MSGL)
			{
				decimal upload_msgl = value;

				for(int i=0; i<=2;i++)
				{
					if(upload_msgl > 9999.000M)
						upload_msgl = 9999.000M;
					if(upload_msgl < -999.000M)
						upload_msgl = -999.000M;
					if(IsValidUPLOAD_MSGL(upload_msgl))
					{
						_UPLOAD.UPLOAD_MSGL = upload_msgl;
						i=5;
					}
				}
			}

			if(_SendNotification)
				OnPropertyChanged("UPLOAD_MSGL");
		}
	}

	public string UPLOAD_MSG
	{
		get { return _UPLOAD.UPLOAD_MSG; }
		set
		{
			if(value != _UPLOAD.UPLOAD_MSG)
			{
				string upload_msg = value;

				for(int i=0; i<=2;i++)
				{
					if(IsValidUPLOAD_MSG(upload_msg))
					{
						_UPLOAD.UPLOAD_MSG = upload_msg;
						i=5;
					}
				}
			}

			if(_SendNotification)
				OnPropertyChanged("UPLOAD_MSG");
		}
	}

	public UInt32 ID
	{
		get { return _UPLOAD.ID; }
		set
		{
			// Values above 0xffffff00 are clamped down to it, so 0xFFFFFFFF is stored as
			// 0xffffff00.
			if(value != _UPLOAD.ID)
			{
				UInt32 id = value;

				for(int i=0; i<=2;i++)
				{
					if(id > 0xffffff00)
						id = 0xffffff00;
					if(id < 0)
						id = 0;
					if(IsValidID(id))
					{
						_UPLOAD.ID = id;
						i=5;
					}
				}
			}

			if(_SendNotification)
				OnPropertyChanged("ID");
		}
    }

    public string RmrLabel
    {
        get { return _UPLOAD.RmrLabel; }
        set
        {
            // Unlike the upload strings, the label is limited to 255 characters by
            // IsValidRmrLabel.
            if (value != _UPLOAD.RmrLabel)
            {
                string rmrlabel = value;

                for (int i = 0; i <= 2; i++)
                {
                    if (IsValidRmrLabel(rmrlabel))
                    {
                        _UPLOAD.RmrLabel = rmrlabel;
                        i = 5;
                    }
                }
            }

            if (_SendNotification)
                OnPropertyChanged("RmrLabel");
        }
    }

    public string RmrType
    {
        get { return _UPLOAD.RmrType; }
        set
        {
            // Limited to 255 characters, like RmrLabel. This field is not written by any of the
            // EPA string methods.
            if (value != _UPLOAD.RmrType)
            {
                string rmrtype = value;

                for (int i = 0; i <= 2; i++)
                {
                    if (IsValidRmrType(rmrtype))
                    {
                        _UPLOAD.RmrType = rmrtype;
                        i = 5;
                    }
                }
            }

            if (_SendNotification)
                OnPropertyChanged("RmrType");
        }
    }


    /// <summary>
    /// Parameter numbers 0 to 6 match the third field of each GetEPAConfigString line and the inner
    /// cases in GetEPAMacroString.
    /// </summary>
    static public uint UPLOAD_BXNL_ParameterNumber
	{
		get { return 0; }
	}

	static public uint UPLOAD_BXNL_MaxParameterSize
	{
		get { return 4; }
	}

	static public uint UPLOAD_BXNL_PropertyID
	{
		get { return 4861; }
	}

	static public uint UPLOAD_BXN_ParameterNumber
	{
		get { return 1; }
	}

	/// <summary>
	/// String fields have a maximum size of 0, so they add nothing to the sum in
	/// GetEPAPayloadLength.
	/// </summary>
	static public uint UPLOAD_BXN_MaxParameterSize
	{
		get { return 0; }
	}

	static public uint UPLOAD_BXN_PropertyID
	{
		get { return 4862; }
	}

	static public uint UPLOAD_FT_ParameterNumber
	{
		get { return 2; }
	}

	static public uint UPLOAD_FT_MaxParameterSize
	{
		get { return 2; }
	}

	static public uint UPLOAD_FT_PropertyID
	{
		get { return 4863; }
	}

	static public uint UPLOAD_PVL_ParameterNumber
	{
		get { return 3; }
	}

	static public uint UPLOAD_PVL_MaxParameterSize
	{
		get { return 4; }
	}

	static public uint UPLOAD_PVL_PropertyID
	{
		get { return 4864; }
	}

	static public uint UPLOAD_PV_ParameterNumber
	{
		get { return 4; }
	}

	static public uint UPLOAD_PV_MaxParameterSize
	{
		get { return 0; }
	}

	static public uint UPLOAD_PV_PropertyID
	{
		get { return 4865; }
	}

	static public uint UPLOAD_MSGL_ParameterNumber
	{
		get { return 5; }
	}

	static public uint UPLOAD_MSGL_MaxParameterSize
	{
		get { return 4; }
	}

	static public uint UPLOAD_MSGL_PropertyID
	{
		get { return 4866; }
	}

	static public uint UPLOAD_MSG_ParameterNumber
	{
		get { return 6; }
	}

	static public uint UPLOAD_MSG_MaxParameterSize
	{
		get { return 0; }
	}

	static public uint UPLOAD_MSG_PropertyID
	{
		get { return 4867; }
	}

	static public uint ID_ParameterNumber
	{
		get { return 0; }
	}

	static public uint ID_MaxParameterSize
	{
		get { return 0; }
	}

	static public uint ID_PropertyID
	{
		get { return 0x1568; }
    }

    static public uint RmrLabel_ParameterNumber
    {
        get { return 0; }
    }

    static public uint RmrLabel_MaxParameterSize
    {
        get { return 0; }
    }

    static public uint RmrLabel_PropertyID
    {
        get { return 0x10002; }
    }

    static public uint RmrType_ParameterNumber
    {
        get { return 0; }
    }

    static public uint RmrType_MaxParameterSize
    {
        get { return 0; }
    }

    static public uint RmrType_PropertyID
    {
        get { return 0x10003; }
    }



    /// <summary>
    /// Each assignment goes through its setter, so defaults are validated too and may raise
    /// PropertyChanged.
    /// </summary>
    public virtual void SetDefaultValues()
	{
			UPLOAD_BXNL = 0.000M;
			UPLOAD_BXN = "";
			UPLOAD_FT = 0.000M;
			UPLOAD_PVL = 0.000M;
			UPLOAD_PV = "";
			UPLOAD_MSGL = 0.000M;
			UPLOAD_MSG = "";
			ID = 0x00000000;
            RmrLabel = "";
            RmrType = "";
        }

	/// <summary>
	/// upload must not be null, because its first property read would throw. Values pass through
	/// this object's setters, so an override of a validator could change what is copied.
	/// </summary>
	public void SetValues(CUPLOAD upload)
	{
		UPLOAD_BXNL = upload.UPLOAD_BXNL;
		UPLOAD_BXN = upload.UPLOAD_BXN;
		UPLOAD_FT = upload.UPLOAD_FT;
		UPLOAD_PVL = upload.UPLOAD_PVL;
		UPLOAD_PV = upload.UPLOAD_PV;
		UPLOAD_MSGL = upload.UPLOAD_MSGL;
		UPLOAD_MSG = upload.UPLOAD_MSG;
		ID = upload.ID;
        RmrLabel = upload.RmrLabel;
        RmrType = upload.RmrType;
    }

	/// <summary>
	/// Decimals are compared with Equals, which compares numeric value, so 1.0 and 1.00 count as
	/// equal. Strings are compared ordinally with ==, and RmrLabel and RmrType take part.
	/// </summary>
	public override bool Equals(object other)
	{
		if (!(other is CUPLOAD)) return false;
		return (_UPLOAD.UPLOAD_BXNL.Equals(((CUPLOAD)other)._UPLOAD.UPLOAD_BXNL))
			&& (_UPLOAD.UPLOAD_BXN == ((CUPLOAD)other)._UPLOAD.UPLOAD_BXN)
			&& (_UPLOAD.UPLOAD_FT.Equals(((CUPLOAD)other)._UPLOAD.UPLOAD_FT))
			&& (_UPLOAD.UPLOAD_PVL.Equals(((CUPLOAD)other)._UPLOAD.UPLOAD_PVL))
			&& (_UPLOAD.UPLOAD_PV == ((CUPLOAD)other)._UPLOAD.UPLOAD_PV)
			&& (_UPLOAD.UPLOAD_MSGL.Equals(((CUPLOAD)other)._UPLOAD.UPLOAD_MSGL))
			&& (_UPLOAD.UPLOAD_MSG == ((CUPLOAD)other)._UPLOAD.UPLOAD_MSG)
			&& (_UPLOAD.ID.Equals(((CUPLOAD)other)._UPLOAD.ID))
			&& (_UPLOAD.RmrLabel == ((CUPLOAD)other)._UPLOAD.RmrLabel)
			&& (_UPLOAD.RmrType == ((CUPLOAD)other)._UPLOAD.RmrType)
			;
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public virtual bool IsValid()
	{
		bool retval = false;
		retval |= IsValidUPLOAD_BXNL(_UPLOAD.UPLOAD_BXNL);
		retval |= IsValidUPLOAD_BXN(_UPLOAD.UPLOAD_BXN);
		retval |= IsValidUPLOAD_FT(_UPLOAD.UPLOAD_FT);
		retval |= IsValidUPLOAD_PVL(_UPLOAD.UPLOAD_PVL);
		retval |= IsValidUPLOAD_PV(_UPLOAD.UPLOAD_PV);
		retval |= IsValidUPLOAD_MSGL(_UPLOAD.UPLOAD_MSGL);
		retval |= IsValidUPLOAD_MSG(_UPLOAD.UPLOAD_MSG);
		retval |= IsValidID(_UPLOAD.ID);
        retval |= IsValidRmrLabel(_UPLOAD.RmrLabel);
        retval |= IsValidRmrType(_UPLOAD.RmrType);
        return retval;
	}

	/// <summary>
	/// Builds the prefix "0,&lt;ID&gt;," and passes it to the overload below. Example: with ID 1,
	/// every line starts with "0,1,".
	/// </summary>
	public virtual void GetEPAConfigString(ref string configString)
	{
		ushort messageID = 0x0000;
		string configBeginning = 
		String.Format("{0},{1},", messageID, ID);
		GetEPAConfigString(configBeginning, ref configString); 
	}
	/// <summary>
	/// Appends one CRLF-terminated line per upload field as prefix, 0, parameter number, value.
	/// Example: prefix "0,1," with UPLOAD_BXNL 5 gives "0,1,0,0,5". ID, RmrLabel and RmrType get no
	/// line.
	/// </summary>
	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0x0000), ((ushort)0), UPLOAD_BXNL);
		configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0x0000), ((ushort)1), UPLOAD_BXN);
		configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0x0000), ((ushort)2), UPLOAD_FT);
		configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0x0000), ((ushort)3), UPLOAD_PVL);
		configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0x0000), ((ushort)4), UPLOAD_PV);
		configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0x0000), ((ushort)5), UPLOAD_MSGL);
		configString += String.Format("{0}{1},{2},{3}\r\n", configBeginning, ((ushort)0x0000), ((ushort)6), UPLOAD_MSG);

	}
	/// <summary>
	/// Overwrites configString rather than appending. Example: ID 1 gives "0,1".
	/// </summary>
	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		ushort messageID = 0x0000;
		configString = String.Format("{0},{1}", messageID, ID);
	}
	/// <summary>
	/// Only sub-block 0 with a parameter number from 0 to 6 produces output, as "prefix,value".
	/// Example: prefix "P", parameter 2 and UPLOAD_FT 1.5 give "P,1.5". Any other pair leaves
	/// macrostring empty.
	/// </summary>
	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		string macro = String.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
		switch (subBlockNumber)
		{
			case 0:
				switch(parameterNumber)
				{
					case 0:
						macrostring = string.Format("{0},{1}", prefix, UPLOAD_BXNL);
						break;
					case 1:
						macrostring = string.Format("{0},{1}", prefix, UPLOAD_BXN);
						break;
					case 2:
						macrostring = string.Format("{0},{1}", prefix, UPLOAD_FT);
						break;
					case 3:
						macrostring = string.Format("{0},{1}", prefix, UPLOAD_PVL);
						break;
					case 4:
						macrostring = string.Format("{0},{1}", prefix, UPLOAD_PV);
						break;
					case 5:
						macrostring = string.Format("{0},{1}", prefix, UPLOAD_MSGL);
						break;
					case 6:
						macrostring = string.Format("{0},{1}", prefix, UPLOAD_MSG);
						break;
					default:
						break;
				}
				break;
			default:
				break;
		}
	}
	/// <summary>
	/// Sums the fixed sizes only: 4+0+2+4+0+4+0 for the upload fields plus 0 for ID gives "14". The
	/// length of the string fields is not counted.
	/// </summary>
	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		UInt32 payloadLengthValue = 0;

		payloadLengthValue += UPLOAD_BXNL_MaxParameterSize;
		payloadLengthValue += UPLOAD_BXN_MaxParameterSize;
		payloadLengthValue += UPLOAD_FT_MaxParameterSize;
		payloadLengthValue += UPLOAD_PVL_MaxParameterSize;
		payloadLengthValue += UPLOAD_PV_MaxParameterSize;
		payloadLengthValue += UPLOAD_MSGL_MaxParameterSize;
		payloadLengthValue += UPLOAD_MSG_MaxParameterSize;
		payloadLengthValue += ID_MaxParameterSize;
		payloadLength = String.Format("{0}", payloadLengthValue);
	}
	/// <summary>
	/// Appends in this order: BXNL, BXN, FT, PVL, PV, MSGL, MSG. Each number goes through
	/// C1Packet.ConvertNumberToString with its maximum size and the length of its text form.
	/// Strings are appended as they are, and SetEPACommandPayload depends on this exact order.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
		payload += C1Packet.ConvertNumberToString(UPLOAD_BXNL, UPLOAD_BXNL_MaxParameterSize, UPLOAD_BXNL.ToString().Length);
		payload += UPLOAD_BXN;
		payload += C1Packet.ConvertNumberToString(UPLOAD_FT, UPLOAD_FT_MaxParameterSize, UPLOAD_FT.ToString().Length);
		payload += C1Packet.ConvertNumberToString(UPLOAD_PVL, UPLOAD_PVL_MaxParameterSize, UPLOAD_PVL.ToString().Length);
		payload += UPLOAD_PV;
		payload += C1Packet.ConvertNumberToString(UPLOAD_MSGL, UPLOAD_MSGL_MaxParameterSize, UPLOAD_MSGL.ToString().Length);
		payload += UPLOAD_MSG;
	}
	/// <summary>
	/// Reads fields in exactly the order GetEPACommandPayload writes them. Each number is read
	/// first and then used as the character count of the text that follows it, so the two methods
	/// must stay in step. A length that runs past the end of the payload makes Substring throw, and
	/// the fields read up to that point stay updated.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
		int payloadIndex = 0;
		// payloadIndex is passed by ref, and the Substring after it starts at that index without
		// moving it. So the reader is expected to leave the index just past the number.
		UPLOAD_BXNL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, UPLOAD_BXNL_MaxParameterSize);
		int payloadLength = 0;
		// The length used is the property as stored after its setter ran. A read value above 9999
		// becomes 9999, and a value the validator rejects leaves the previous length in use.
		// Convert.ToInt32 rounds a fractional length to the nearest even integer on a tie.
		payloadLength = Convert.ToInt32(UPLOAD_BXNL);
		// A negative length also makes Substring throw. Trim removes NUL characters from both
		// ends, so padded text shrinks and cannot end or start with '\0'.
		UPLOAD_BXN = payload.Substring(payloadIndex, payloadLength).Trim('\0');
		payloadIndex += payloadLength;
		UPLOAD_FT = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, UPLOAD_FT_MaxParameterSize);
		UPLOAD_PVL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, UPLOAD_PVL_MaxParameterSize);
		payloadLength = Convert.ToInt32(UPLOAD_PVL);
		UPLOAD_PV = payload.Substring(payloadIndex, payloadLength).Trim('\0');
		payloadIndex += payloadLength;
		UPLOAD_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadIndex, UPLOAD_MSGL_MaxParameterSize);
		payloadLength = Convert.ToInt32(UPLOAD_MSGL);
		UPLOAD_MSG = payload.Substring(payloadIndex, payloadLength).Trim('\0');
		payloadIndex += payloadLength;
	}

	/// <summary>
	/// Passing false stops all PropertyChanged events from this object until it is called again
	/// with true.
	/// </summary>
	public virtual void SetSendNotification(bool send = true)
	{
		_SendNotification = send;
	}


	/// <summary>
	/// The value is scaled by 1000 and must lie between -999000 and 9999000. The scaled value must
	/// also be a multiple of 10, which allows at most two decimal places; 9999.000 is exempt from
	/// that check. Convert.ToInt64 rounds half to even, so 1.0005 scales to 1000 and passes.
	/// </summary>
	protected bool IsValidUPLOAD_BXNL(decimal upload_bxnl)
	{
		bool isValid = true;
		if (Convert.ToInt64(upload_bxnl*1000M) < Convert.ToInt64(-999000.000M) || Convert.ToInt64(upload_bxnl*1000M) > Convert.ToInt64(9999000.000M))
			isValid = false;
		else if (Convert.ToInt64(upload_bxnl * 1000M) % Convert.ToInt64(10.000M) != 0 && upload_bxnl != 9999.000M)
			isValid = false;
		return isValid;
	}
	/// <summary>
	/// Rejects null and strings longer than 65535 characters. The empty string passes.
	/// </summary>
	protected bool IsValidUPLOAD_BXN(string upload_bxn)
	{
		bool isValid = true;
		if (upload_bxn == null || upload_bxn.Length < 0 || upload_bxn.Length > 65535)
			isValid = false;
		return isValid;
	}
	/// <summary>
	/// Same rule as IsValidUPLOAD_BXNL but with a scaled range of -9000 to 99000. Example: 98.99
	/// gives 98990, which passes, while 98.995 gives 98995, which fails.
	/// </summary>
	protected bool IsValidUPLOAD_FT(decimal upload_ft)
	{
		bool isValid = true;
		if (Convert.ToInt64(upload_ft*1000M) < Convert.ToInt64(-9000.000M) || Convert.ToInt64(upload_ft*1000M) > Convert.ToInt64(99000.000M))
			isValid = false;
		else if (Convert.ToInt64(upload_ft * 1000M) % Convert.ToInt64(10.000M) != 0 && upload_ft != 99.000M)
			isValid = false;
		return isValid;
	}
	protected bool IsValidUPLOAD_PVL(decimal upload_pvl)
	{
		bool isValid = true;
		if (Convert.ToInt64(upload_pvl*1000M) < Convert.ToInt64(-999000.000M) || Convert.ToInt64(upload_pvl*1000M) > Convert.ToInt64(9999000.000M))
			isValid = false;
		else if (Convert.ToInt64(upload_pvl * 1000M) % Convert.ToInt64(10.000M) != 0 && upload_pvl != 9999.000M)
			isValid = false;
		return isValid;
	}
	protected bool IsValidUPLOAD_PV(string upload_pv)
	{
		bool isValid = true;
		if (upload_pv == null || upload_pv.Length < 0 || upload_pv.Length > 65535)
			isValid = false;
		return isValid;
	}
	protected bool IsValidUPLOAD_MSGL(decimal upload_msgl)
	{
		bool isValid = true;
		if (Convert.ToInt64(upload_msgl*1000M) < Convert.ToInt64(-999000.000M) || Convert.ToInt64(upload_msgl*1000M) > Convert.ToInt64(9999000.000M))
			isValid = false;
		else if (Convert.ToInt64(upload_msgl * 1000M) % Convert.ToInt64(10.000M) != 0 && upload_msgl != 9999.000M)
			isValid = false;
		return isValid;
	}
	protected bool IsValidUPLOAD_MSG(string upload_msg)
	{
		bool isValid = true;
		if (upload_msg == null || upload_msg.Length < 0 || upload_msg.Length > 65535)
			isValid = false;
		return isValid;
	}
	/// <summary>
	/// Accepts values up to 0xffffff00, the same ceiling the ID setter clamps to.
	/// </summary>
	protected bool IsValidID(UInt32 id)
	{
		bool isValid = true;
		if (id < 0 || id > 0xffffff00)
			isValid = false;
		else if (id % 1 != 0 && id != 0xffffff00)
			isValid = false;
		return isValid;
    }

    protected bool IsValidRmrLabel(string rmrlabel)
    {
        bool isValid = true;
        if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
            isValid = false;
        return isValid;
    }

    protected bool IsValidRmrType(string rmrtype)
    {
        bool isValid = true;
        if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
            isValid = false;
        return isValid;
    }



    #region INotifyPropertyChanged
    public virtual event PropertyChangedEventHandler PropertyChanged; 

  	/// <summary>
  	/// Raises only when someone is subscribed and notifications are on.
  	/// </summary>
  	protected virtual void OnPropertyChanged(string name)
    {
        if (PropertyChanged != null && _SendNotification)
            PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
    #endregion

}

/// <summary>
/// Wraps one CUPLOAD as a command with a fixed type. Payload length, building and parsing all go
/// through the wrapped instance.
/// </summary>
public class CUPLOADCmd
{
	/// <summary>
	/// Initialised here so the constructor's SetDefaultValues call has an instance to work on.
	/// </summary>
	private CUPLOAD _UPLOAD = new CUPLOAD();

	protected List<XElement> _UnknownNodes = new List<XElement>();
	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
	

	/// <summary>
	/// After the CUPLOAD defaults, ID is set to 1, so a new command differs from a new CUPLOAD,
	/// whose ID is 0.
	/// </summary>
	public CUPLOADCmd()
	{
		SetDefaultValues();
	}

	/// <summary>
	/// SetValues replaces the default CUPLOAD with a fresh copy. Handlers attached to the earlier
	/// instance are not carried over.
	/// </summary>
	public CUPLOADCmd(CUPLOADCmd uploadcmd) : this()
	{
		SetValues(uploadcmd);
	}

	~CUPLOADCmd()
	{
	}

	/// <summary>
	/// Stores the reference as given, so the caller and this command share one CUPLOAD and see each
	/// other's changes.
	/// </summary>
	public CUPLOAD UPLOAD
	{
		get { return _UPLOAD; }
		set	{ _UPLOAD = value; }
	}

	public virtual void SetDefaultValues()
	{
		UPLOAD.SetDefaultValues();
		UPLOAD.ID = 1;
	}

	public void SetValues(CUPLOADCmd uploadcmd)
	{
		UPLOAD = new CUPLOAD(uploadcmd.UPLOAD);
	}

	/// <summary>
	/// Compares only the wrapped CUPLOAD values, using CUPLOAD.Equals.
	/// </summary>
	public override bool Equals(object other)
	{
		if (!(other is CUPLOADCmd)) return false;
		return _UPLOAD.Equals(((CUPLOADCmd)other)._UPLOAD);
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public virtual bool IsValid()
	{
		return true;
	}
	/// <summary>
	/// Always returns "14".
	/// </summary>
	public virtual void GetEPACommandTypeString(ref string commandType)
	{
		commandType = ((uint)(14)).ToString();
	}
	/// <summary>
	/// Returns the wrapped CUPLOAD's summed fixed sizes, which come to "14" as written.
	/// </summary>
	public virtual void GetEPACommandPayloadLength(ref string payloadLength)
	{
		_UPLOAD.GetEPAPayloadLength(ref payloadLength);
	}
	/// <summary>
	/// The payload is cleared first. CUPLOAD.GetEPACommandPayload appends to whatever string
	/// it is given.
	/// </summary>
	public virtual void GetEPACommandPayload(ref string payload)
	{
		payload = string.Empty;
		_UPLOAD.GetEPACommandPayload(ref payload);
	}
	/// <summary>
	/// Parses into the current UPLOAD instance, so its handlers see each field change as it is
	/// read.
	/// </summary>
	public virtual void SetEPACommandPayload(string payload)
	{
		_UPLOAD.SetEPACommandPayload(payload);
	}

	/// <summary>
	/// A null argument returns false, because the is check in CUPLOAD.Equals fails.
	/// </summary>
	public bool UPLOADEquals(CUPLOAD other)
	{
		return _UPLOAD.Equals(other);
	}

}


}
