using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DaldaVan;

public class CTIMP018Virtual_ReferenceLEVEL : INotifyPropertyChanged
{
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
	private struct STIMP018Virtual_ReferenceLEVEL
	{
		public string TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL;

		public uint ID;

		public string RmrLabel;

		public string RmrType;
	}

	public static uint TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL_ParameterNumber
	{
		get
		{
			return 7U;
		}
	}

	public static uint TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize
	{
		get
		{
			return 129U;
		}
	}

	public static uint TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL_PropertyID
	{
		get
		{
			return 1749U;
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

	public CTIMP018Virtual_ReferenceLEVEL()
	{
		this._TIMP018Virtual_ReferenceLEVEL = default(CTIMP018Virtual_ReferenceLEVEL.STIMP018Virtual_ReferenceLEVEL);
		this._TIMP018Virtual_ReferenceLEVEL.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL = string.Empty;
		this._TIMP018Virtual_ReferenceLEVEL.RmrLabel = string.Empty;
		this._TIMP018Virtual_ReferenceLEVEL.RmrType = string.Empty;
		this.SetDefaultValues();
	}

	public CTIMP018Virtual_ReferenceLEVEL(CTIMP018Virtual_ReferenceLEVEL timp018virtual_referencelevel) : this()
	{
		this.SetValues(timp018virtual_referencelevel);
	}

	~CTIMP018Virtual_ReferenceLEVEL()
	{
	}

	public string TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL
	{
		get
		{
			return this._TIMP018Virtual_ReferenceLEVEL.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL;
		}
		set
		{
			if (value != this._TIMP018Virtual_ReferenceLEVEL.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL)
			{
				string timp018Virtual_ReferenceLEVEL_LEVEL_LABEL = value;
				if (this.IsValidTIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL(timp018Virtual_ReferenceLEVEL_LEVEL_LABEL))
				{
					this._TIMP018Virtual_ReferenceLEVEL.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL = timp018Virtual_ReferenceLEVEL_LEVEL_LABEL;
				}
			}
			if (this._SendNotification)
			{
				this.OnPropertyChanged("TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL");
			}
		}
	}

	public uint ID
	{
		get
		{
			return this._TIMP018Virtual_ReferenceLEVEL.ID;
		}
		set
		{
			if (value != this._TIMP018Virtual_ReferenceLEVEL.ID)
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
					this._TIMP018Virtual_ReferenceLEVEL.ID = num;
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
			return this._TIMP018Virtual_ReferenceLEVEL.RmrLabel;
		}
		set
		{
			if (value != this._TIMP018Virtual_ReferenceLEVEL.RmrLabel)
			{
				string rmrLabel = value;
				if (this.IsValidRmrLabel(rmrLabel))
				{
					this._TIMP018Virtual_ReferenceLEVEL.RmrLabel = rmrLabel;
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
			return this._TIMP018Virtual_ReferenceLEVEL.RmrType;
		}
		set
		{
			if (value != this._TIMP018Virtual_ReferenceLEVEL.RmrType)
			{
				string rmrType = value;
				if (this.IsValidRmrType(rmrType))
				{
					this._TIMP018Virtual_ReferenceLEVEL.RmrType = rmrType;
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
		this.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL = "";
		this.ID = 0U;
		this.RmrLabel = "";
		this.RmrType = "";
	}

	public void SetValues(CTIMP018Virtual_ReferenceLEVEL timp018virtual_referencelevel)
	{
		this.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL = timp018virtual_referencelevel.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL;
		this.ID = timp018virtual_referencelevel.ID;
		this.RmrLabel = timp018virtual_referencelevel.RmrLabel;
		this.RmrType = timp018virtual_referencelevel.RmrType;
	}

	public override bool Equals(object other)
	{
		return other is CTIMP018Virtual_ReferenceLEVEL && this._TIMP018Virtual_ReferenceLEVEL.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL == ((CTIMP018Virtual_ReferenceLEVEL)other)._TIMP018Virtual_ReferenceLEVEL.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL && this._TIMP018Virtual_ReferenceLEVEL.ID == ((CTIMP018Virtual_ReferenceLEVEL)other)._TIMP018Virtual_ReferenceLEVEL.ID && this._TIMP018Virtual_ReferenceLEVEL.RmrLabel == ((CTIMP018Virtual_ReferenceLEVEL)other)._TIMP018Virtual_ReferenceLEVEL.RmrLabel && this._TIMP018Virtual_ReferenceLEVEL.RmrType == ((CTIMP018Virtual_ReferenceLEVEL)other)._TIMP018Virtual_ReferenceLEVEL.RmrType;
	}

	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	public virtual bool IsValid()
	{
		return this.IsValidTIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL(this._TIMP018Virtual_ReferenceLEVEL.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL) || this.IsValidID(this._TIMP018Virtual_ReferenceLEVEL.ID) || this.IsValidRmrLabel(this._TIMP018Virtual_ReferenceLEVEL.RmrLabel) || this.IsValidRmrType(this._TIMP018Virtual_ReferenceLEVEL.RmrType);
	}

	public virtual void GetEPAConfigString(ref string configString)
	{
		string configBeginning = string.Format("{0},{1},", 1, this.ID);
		this.GetEPAConfigString(configBeginning, ref configString);
	}

	public virtual void GetEPAConfigString(string configBeginning, ref string configString)
	{
		configString += string.Format("{0}{1},{2},{3}\r\n", new object[]
		{
			configBeginning,
			1,
			7,
			this.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL
		});
	}

	public virtual void GetEPAGroupConfigString(ref string configString)
	{
		configString = string.Format("{0},{1}", 1, this.ID);
	}

	public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
	{
		macrostring = string.Empty;
		if (subBlockNumber == 1U && parameterNumber == 7U)
		{
			macrostring = string.Format("{0},{1}", prefix, this.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL);
		}
	}

	public virtual void GetEPAPayloadLength(ref string payloadLength)
	{
		uint num = CTIMP018Virtual_ReferenceLEVEL.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL_MaxParameterSize + CTIMP018Virtual_ReferenceLEVEL.ID_MaxParameterSize;
		payloadLength = string.Format("{0}", num);
	}

	public virtual void GetEPACommandPayload(ref string payload)
	{
		payload += this.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL;
	}

	public virtual void SetEPACommandPayload(string payload)
	{
		int num = 0;
		this.TIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL = payload.Substring(num, 129).Trim(new char[1]);
	}

	public virtual void SetSendNotification(bool send = true)
	{
		this._SendNotification = send;
	}

	protected bool IsValidTIMP018Virtual_ReferenceLEVEL_LEVEL_LABEL(string timp018virtual_referencelevel_level_label)
	{
		bool flag = true;
		if (timp018virtual_referencelevel_level_label == null || (long)timp018virtual_referencelevel_level_label.Length < 0L || (long)timp018virtual_referencelevel_level_label.Length > 129L)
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

	private CTIMP018Virtual_ReferenceLEVEL.STIMP018Virtual_ReferenceLEVEL _TIMP018Virtual_ReferenceLEVEL;

	protected List<XElement> _UnknownNodes = new List<XElement>();

	protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

	protected bool _SendNotification = true;
}
