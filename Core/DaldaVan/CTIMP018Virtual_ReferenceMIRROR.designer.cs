using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using PelreTix;

namespace DaldaVan;

public class CTIMP018Virtual_ReferenceMIRROR : INotifyPropertyChanged
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	private struct STIMP018Virtual_ReferenceMIRROR
	{
		public ushort TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT;

		public ushort TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER;

		public uint ID;

		public string RmrLabel;

		public string RmrType;
	}

	public static uint TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT_ParameterNumber
	{
		get
		{
			return 1U;
		}
	}

	public static uint TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT_MaxParameterSize
	{
		get
		{
			return 5U;
		}
	}

	public static uint TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT_PropertyID
	{
		get
		{
			return 1750U;
		}
	}

	public static uint TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER_ParameterNumber
	{
		get
		{
			return 2U;
		}
	}

	public static uint TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER_MaxParameterSize
	{
		get
		{
			return 5U;
		}
	}

	public static uint TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER_PropertyID
	{
		get
		{
			return 1751U;
		}
	}

	public static uint ID_ParameterNumber
	{
		get
		{
			return 0U;
		}
	}

	public static uint ID_MaxParameterSize
	{
		get
		{
			return 0U;
		}
	}

	public static uint ID_PropertyID
	{
		get
		{
			return 5480U;
		}
	}

	public static uint RmrLabel_ParameterNumber
	{
		get
		{
			return 0U;
		}
	}

	public static uint RmrLabel_MaxParameterSize
	{
		get
		{
			return 0U;
		}
	}

	public static uint RmrLabel_PropertyID
	{
		get
		{
			return 65538U;
		}
	}

	public static uint RmrType_ParameterNumber
	{
		get
		{
			return 0U;
		}
	}

	public static uint RmrType_MaxParameterSize
	{
		get
		{
			return 0U;
		}
	}

	public static uint RmrType_PropertyID
	{
		get
		{
			return 65539U;
		}
	}

	public CTIMP018Virtual_ReferenceMIRROR()
	{
		this._TIMP018Virtual_ReferenceMIRROR = default(CTIMP018Virtual_ReferenceMIRROR.STIMP018Virtual_ReferenceMIRROR);
		this._TIMP018Virtual_ReferenceMIRROR.RmrLabel = string.Empty;
		this._TIMP018Virtual_ReferenceMIRROR.RmrType = string.Empty;
		this.SetDefaultValues();
	}

	public CTIMP018Virtual_ReferenceMIRROR(CTIMP018Virtual_ReferenceMIRROR timp018virtual_referencemirror) : this()
	{
		this.SetValues(timp018virtual_referencemirror);
	}

	~CTIMP018Virtual_ReferenceMIRROR()
	{
	}

	public ushort TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT
	{
		get
		{
			return this._TIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT;
		}
		set
		{
			if (value != this._TIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT)
			{
				ushort num = value;
				if (num > 9999)
				{
					num = 9999;
				}
				if (num < 0)
				{
					num = 0;
				}
				if (this.IsValidTIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT(num))
				{
					this._TIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT = num;
				}
			}
			if (this._SendNotification)
			{
				this.OnPropertyChanged("TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT");
			}
		}
	}

	public ushort TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER
	{
		get
		{
			return this._TIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER;
		}
		set
		{
			if (value != this._TIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER)
			{
				ushort num = value;
				if (num > 9999)
				{
					num = 9999;
				}
				if (num < 0)
				{
					num = 0;
				}
				if (this.IsValidTIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER(num))
				{
					this._TIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER = num;
				}
			}
			if (this._SendNotification)
			{
				this.OnPropertyChanged("TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER");
			}
		}
	}

	public uint ID
	{
		get
		{
			return this._TIMP018Virtual_ReferenceMIRROR.ID;
		}
		set
		{
			if (value != this._TIMP018Virtual_ReferenceMIRROR.ID)
			{
				uint num = value;
				if (num > 4294967040U)
				{
					num = 4294967040U;
				}
				if (num < 0U)
				{
					num = 0U;
				}
				if (this.IsValidID(num))
				{
					this._TIMP018Virtual_ReferenceMIRROR.ID = num;
				}
			}
			if (this._SendNotification)
			{
				this.OnPropertyChanged("ID");
			}
		}
	}

	public string RmrLabel
	{
		get
		{
			return this._TIMP018Virtual_ReferenceMIRROR.RmrLabel;
		}
		set
		{
			if (value != this._TIMP018Virtual_ReferenceMIRROR.RmrLabel)
			{
				string rmrLabel = value;
				if (this.IsValidRmrLabel(rmrLabel))
				{
					this._TIMP018Virtual_ReferenceMIRROR.RmrLabel = rmrLabel;
				}
			}
			if (this._SendNotification)
			{
				this.OnPropertyChanged("RmrLabel");
			}
		}
	}

	public string RmrType
	{
		get
		{
			return this._TIMP018Virtual_ReferenceMIRROR.RmrType;
		}
		set
		{
			if (value != this._TIMP018Virtual_ReferenceMIRROR.RmrType)
			{
				string rmrType = value;
				if (this.IsValidRmrType(rmrType))
				{
					this._TIMP018Virtual_ReferenceMIRROR.RmrType = rmrType;
				}
			}
			if (this._SendNotification)
			{
				this.OnPropertyChanged("RmrType");
			}
		}
	}

	public virtual void SetDefaultValues()
	{
		this.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT = 0;
		this.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER = 0;
		this.ID = 0U;
		this.RmrLabel = "";
		this.RmrType = "";
	}

	public void SetValues(CTIMP018Virtual_ReferenceMIRROR timp018virtual_referencemirror)
	{
		this.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT = timp018virtual_referencemirror.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT;
		this.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER = timp018virtual_referencemirror.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER;
		this.ID = timp018virtual_referencemirror.ID;
		this.RmrLabel = timp018virtual_referencemirror.RmrLabel;
		this.RmrType = timp018virtual_referencemirror.RmrType;
	}

	public override bool Equals(object other)
	{
		return other is CTIMP018Virtual_ReferenceMIRROR && this._TIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT == ((CTIMP018Virtual_ReferenceMIRROR)other)._TIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT && this._TIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER == ((CTIMP018Virtual_ReferenceMIRROR)other)._TIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER && this._TIMP018Virtual_ReferenceMIRROR.ID == ((CTIMP018Virtual_ReferenceMIRROR)other)._TIMP018Virtual_ReferenceMIRROR.ID && this._TIMP018Virtual_ReferenceMIRROR.RmrLabel == ((CTIMP018Virtual_ReferenceMIRROR)other)._TIMP018Virtual_ReferenceMIRROR.RmrLabel && this._TIMP018Virtual_ReferenceMIRROR.RmrType == ((CTIMP018Virtual_ReferenceMIRROR)other)._TIMP018Virtual_ReferenceMIRROR.RmrType;
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public virtual bool IsValid()
	{
		return this.IsValidTIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT(this._TIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT) || this.IsValidTIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER(this._TIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER) || this.IsValidID(this._TIMP018Virtual_ReferenceMIRROR.ID) || this.IsValidRmrLabel(this._TIMP018Virtual_ReferenceMIRROR.RmrLabel) || this.IsValidRmrType(this._TIMP018Virtual_ReferenceMIRROR.RmrType);
	}

	public virtual void GetEPAConfigString(ref string configString)
	{
		string configBeginning = string.Format("{0},{1},", 2, this.ID);
		this.GetEPAConfigString(configBeginning, ref configString);
	}

	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
		{
			configBeginning,
			2,
			1,
			this.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT
		});
		configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
		{
			configBeginning,
			2,
			2,
			this.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER
		});
	}

	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		configString = string.Format("{0},{1}", 2, this.ID);
	}

	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		if (subBlockNumber == 2U)
		{
			switch (parameterNumber)
			{
			case 1:
				macrostring = string.Format("{0},{1}", prefix, this.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT);
				return;
			case 2:
				break;
			default:
				return;
			}
			macrostring = string.Format("{0},{1}", prefix, this.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER);
		}
	}

	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		uint num = CTIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT_MaxParameterSize + CTIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER_MaxParameterSize + CTIMP018Virtual_ReferenceMIRROR.ID_MaxParameterSize;
		payloadLength = string.Format("{0}", num);
	}

	public virtual void GetEPACommandPayload(ref string payload)
	{
		payload += C1Packet.ConvertNumberToString((decimal)this.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT, CTIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT_MaxParameterSize, this.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT.ToString().Length);
		payload += C1Packet.ConvertNumberToString((decimal)this.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER, CTIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER_MaxParameterSize, this.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER.ToString().Length);
	}

	public virtual void SetEPACommandPayload(string payload)
	{
		int num = 0;
		this.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref num, CTIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT_MaxParameterSize));
		this.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER = Convert.ToUInt16(C1Packet.ConvertStringToNumber(payload, ref num, CTIMP018Virtual_ReferenceMIRROR.TIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER_MaxParameterSize));
	}

	public virtual void SetSendNotification(bool send = true)
	{
		this._SendNotification = send;
	}

	protected bool IsValidTIMP018Virtual_ReferenceMIRROR_MIRROR_OUTPUT(ushort timp018virtual_referencemirror_mirror_output)
	{
		bool flag = true;
		if (timp018virtual_referencemirror_mirror_output < 0 || timp018virtual_referencemirror_mirror_output > 9999)
		{
			flag = false;
		}
		else if (timp018virtual_referencemirror_mirror_output % 1 != 0 && timp018virtual_referencemirror_mirror_output != 9999)
		{
			flag = false;
		}
		return flag;
	}

	protected bool IsValidTIMP018Virtual_ReferenceMIRROR_MIRROR_SPEAKER(ushort timp018virtual_referencemirror_mirror_speaker)
	{
		bool flag = true;
		if (timp018virtual_referencemirror_mirror_speaker < 0 || timp018virtual_referencemirror_mirror_speaker > 9999)
		{
			flag = false;
		}
		else if (timp018virtual_referencemirror_mirror_speaker % 1 != 0 && timp018virtual_referencemirror_mirror_speaker != 9999)
		{
			flag = false;
		}
		return flag;
	}

	protected bool IsValidID(uint id)
	{
		bool flag = true;
		if (id < 0U || id > 4294967040U)
		{
			flag = false;
		}
		else if (id % 1U != 0U && id != 4294967040U)
		{
			flag = false;
		}
		return flag;
	}

	protected bool IsValidRmrLabel(string rmrlabel)
	{
		bool flag = true;
		if (rmrlabel == null || (long)rmrlabel.Length < 0L || (long)rmrlabel.Length > 255L)
		{
			flag = false;
		}
		return flag;
	}

	protected bool IsValidRmrType(string rmrtype)
	{
		bool flag = true;
		if (rmrtype == null || (long)rmrtype.Length < 0L || (long)rmrtype.Length > 255L)
		{
			flag = false;
		}
		return flag;
	}

	public virtual event PropertyChangedEventHandler PropertyChanged;

	protected virtual void OnPropertyChanged(string name)
	{
		if (this.PropertyChanged != null && this._SendNotification)
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}

	private CTIMP018Virtual_ReferenceMIRROR.STIMP018Virtual_ReferenceMIRROR _TIMP018Virtual_ReferenceMIRROR;

	protected List<XElement> _UnknownNodes = new List<XElement>();

	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	protected bool _SendNotification = true;
}
