namespace EPATimpProtocol_V8
{
    using System.Runtime.InteropServices;
    using System.Collections.Generic;
    using System.Xml.Linq;
    using System;
	using System.IO;
	using System.ComponentModel;

	#region Core File "EPA_CTIMP014SFB_User_AgentSETTINGS.cs"
	/// <summary>
	/// Account settings of one user agent. The string fields are held in a sequential struct, and
	/// the class serializes them into four text forms: config lines, macro strings, a group id, and
	/// a fixed-width command payload. Only email, password, user name, domain and label take part
	/// in the config, macro and payload forms; ID appears only in the line and group prefixes.
	/// </summary>
	public class CTIMP014SFB_User_AgentSETTINGS : INotifyPropertyChanged
	{
        #region Private Types
        [StructLayout(LayoutKind.Sequential, Pack = 1,CharSet=CharSet.Auto)]
        private struct STIMP014SFB_User_AgentSETTINGS
		{
			/// <summary>email address that is used to login to the service provider account and optionally retrieve application related information from the provider server system..
			/// </summary>
			public string SETTINGS_EMAIL;
			/// <summary>mail password that is used to login to the service provider account and optionally retrieve application related information from the provider server system..
			/// </summary>
			public string TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD;
			/// <summary>account UserName.
			/// </summary>
			public string TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME;
			/// <summary>account Domain Name.
			/// </summary>
			public string SETTINGS_DOMAIN;
			/// <summary>account label.
			/// </summary>
			public string TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL;
			/// <summary>Internal ID.
			/// </summary>
			public uint ID;
			/// <summary>Internal string.
			/// </summary>
			public string RmrLabel;
			/// <summary>Reusable message type.
			/// </summary>
			public string RmrType;
		}
		#endregion

		#region Private Fields

		/// <summary>
		/// This is a value-type struct, so it is copied whole when it is assigned elsewhere. The
		/// setters write into its fields in place.
		/// </summary>
		private STIMP014SFB_User_AgentSETTINGS _TIMP014SFB_User_AgentSETTINGS;
		
		/// <summary>
		/// List of unknown information from a xml-file,
		/// reflect the list.
		/// </summary>
		protected List<XElement> _UnknownNodes = new List<XElement>();
		
		/// <summary>
		/// List of unknown attribute information from a xml-file.
		/// reflect the list.
		/// </summary>
		protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

		/// <summary>
		/// Set to false to avoid notify of a property change
		/// </summary>
		protected Boolean _SendNotification = true;
		#endregion
		#region Constructors and Destructor
		/// <summary>
		/// Default constructor that sets all values to their defaults.
		/// </summary>
		public CTIMP014SFB_User_AgentSETTINGS()
		{
			#pragma warning disable 0618
			// The fields are seeded with empty strings before SetDefaultValues runs. Without this
			// the backing strings would be null, and the first comparisons inside the setters
			// would compare against null.
			_TIMP014SFB_User_AgentSETTINGS.SETTINGS_EMAIL	= string.Empty;
			_TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD	= string.Empty;
			_TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME	= string.Empty;
			_TIMP014SFB_User_AgentSETTINGS.SETTINGS_DOMAIN	= string.Empty;
			_TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL	= string.Empty;
			_TIMP014SFB_User_AgentSETTINGS.RmrLabel	= string.Empty;
			_TIMP014SFB_User_AgentSETTINGS.RmrType	= string.Empty;

			#pragma warning restore 0618
			// This goes through the public setters, so PropertyChanged is raised for each
			// property, although no handler can be attached yet during construction. A subclass
			// override of this virtual method runs before the subclass constructor body.
			SetDefaultValues();
		}
	
		/// <summary>
		/// Constructor that sets all values to the given ones.
		/// </summary>
		/// <param name="timp014sfb_user_agentsettings">Instance that initialise this one.</param>
		public CTIMP014SFB_User_AgentSETTINGS(CTIMP014SFB_User_AgentSETTINGS timp014sfb_user_agentsettings) : this()
		{
			// The copy goes through the setters, so the values of the source are checked again and
			// notifications are raised. A null argument throws NullReferenceException.
			SetValues(timp014sfb_user_agentsettings);
		}
	
		/// <summary>
		/// Destructor. 
		/// </summary>
		~CTIMP014SFB_User_AgentSETTINGS()
		{
		}
		#endregion
		#region Public Properties
		/// <summary>
		/// 
		/// <para>Property of signal <see cref="SETTINGS_EMAIL"/>, email address that is used to login to the service provider account and optionally retrieve application related information from the provider server system..</para>
		/// 
		/// <para>Is bitset allowed: False</para>
		/// 
		/// 
		/// <para>Used Constants are: <list></list></para>		///</summary>
		public string SETTINGS_EMAIL {
            get
            {
				return _TIMP014SFB_User_AgentSETTINGS.SETTINGS_EMAIL;
            }
            set
            {
				// A value that fails IsValidSETTINGS_EMAIL (null or longer than 256 characters) is
				// dropped silently and the old value is kept. PropertyChanged is still raised
				// below, even when nothing was stored.
				if(value != _TIMP014SFB_User_AgentSETTINGS.SETTINGS_EMAIL)
				{
					string newValueSETTINGS_EMAIL = value;
						
					if(IsValidSETTINGS_EMAIL(newValueSETTINGS_EMAIL))
					{
						_TIMP014SFB_User_AgentSETTINGS.SETTINGS_EMAIL = newValueSETTINGS_EMAIL;
					}
				}
            
				// This notification is raised on every assignment, including when the value is
				// unchanged or was rejected.
				if(_SendNotification)
				{
					OnPropertyChanged("SETTINGS_EMAIL");
				}
            }
		}
		
		/// <summary>
		/// 
		/// <para>Property of signal <see cref="TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD"/>, mail password that is used to login to the service provider account and optionally retrieve application related information from the provider server system..</para>
		/// 
		/// <para>Is bitset allowed: False</para>
		/// 
		/// 
		/// <para>Used Constants are: <list></list></para>		///</summary>
		public string TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD {
            get
            {
				return _TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD;
            }
            set
            {
				// A null value or one longer than 256 characters is ignored and the stored
				// password stays as it was; the notification below is still raised.
				if(value != _TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD)
				{
					string newValueTIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD = value;
						
					if(IsValidTIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD(newValueTIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD))
					{
						_TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD = newValueTIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD;
					}
				}
            
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD");
				}
            }
		}
		
		/// <summary>
		/// 
		/// <para>Property of signal <see cref="TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME"/>, account UserName.</para>
		/// 
		/// <para>Is bitset allowed: False</para>
		/// 
		/// 
		/// <para>Used Constants are: <list></list></para>		///</summary>
		public string TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME {
            get
            {
				return _TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME;
            }
            set
            {
				// A null value or one longer than 256 characters is ignored; the notification
				// below is still raised.
				if(value != _TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME)
				{
					string newValueTIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME = value;
						
					if(IsValidTIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME(newValueTIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME))
					{
						_TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME = newValueTIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME;
					}
				}
            
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME");
				}
            }
		}
		
		/// <summary>
		/// 
		/// <para>Property of signal <see cref="SETTINGS_DOMAIN"/>, account Domain Name.</para>
		/// 
		/// <para>Is bitset allowed: False</para>
		/// 
		/// 
		/// <para>Used Constants are: <list></list></para>		///</summary>
		public string SETTINGS_DOMAIN {
            get
            {
				return _TIMP014SFB_User_AgentSETTINGS.SETTINGS_DOMAIN;
            }
            set
            {
				// A null value or one longer than 256 characters is ignored; the notification
				// below is still raised.
				if(value != _TIMP014SFB_User_AgentSETTINGS.SETTINGS_DOMAIN)
				{
					string newValueSETTINGS_DOMAIN = value;
						
					if(IsValidSETTINGS_DOMAIN(newValueSETTINGS_DOMAIN))
					{
						_TIMP014SFB_User_AgentSETTINGS.SETTINGS_DOMAIN = newValueSETTINGS_DOMAIN;
					}
				}
            
				if(_SendNotification)
				{
					OnPropertyChanged("SETTINGS_DOMAIN");
				}
            }
		}
		
		/// <summary>
		/// 
		/// <para>Property of signal <see cref="TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL"/>, account label.</para>
		/// 
		/// <para>Is bitset allowed: False</para>
		/// 
		/// 
		/// <para>Used Constants are: <list></list></para>		///</summary>
		public string TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL {
            get
            {
				return _TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL;
            }
            set
            {
				// The label limit is 129 characters (0x81), which is shorter than the 256 of the
				// other account fields. Longer values are ignored, and the notification below is
				// still raised.
				if(value != _TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL)
				{
					string newValueTIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL = value;
						
					if(IsValidTIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL(newValueTIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL))
					{
						_TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL = newValueTIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL;
					}
				}
            
				if(_SendNotification)
				{
					OnPropertyChanged("TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL");
				}
            }
		}
		
		/// <summary>
		/// 
		/// <para>Property of signal <see cref="ID"/>, Internal ID.</para>
		/// 
		/// <para>Is bitset allowed: False</para>
		/// 
		/// 
		/// <para>Used Constants are: <list></list></para>		///</summary>
		public uint ID {
            get
            {
				return _TIMP014SFB_User_AgentSETTINGS.ID;
            }
            set
            {
				if(value != _TIMP014SFB_User_AgentSETTINGS.ID)
				{
					uint newValueID = value;
					
					// Values above 0xFFFFFF00 are clamped rather than rejected, so for example
					// 0xFFFFFFFF is stored as 0xFFFFFF00.
					if (newValueID > 0xFFFFFF00)
                    {
						newValueID = 0xFFFFFF00;
					}
					
					// A uint is never below zero, so this branch has no effect.
					if (newValueID < 0x0)
                    {
						newValueID = 0x0;
					}
						
					// After clamping, every uint passes IsValidID, so any new value is stored.
					if(IsValidID(newValueID))
					{
						_TIMP014SFB_User_AgentSETTINGS.ID = newValueID;
					}
				}
            
				if(_SendNotification)
				{
					OnPropertyChanged("ID");
				}
            }
		}
		
		/// <summary>
		/// 
		/// <para>Property of signal <see cref="RmrLabel"/>, Internal string.</para>
		/// 
		/// <para>Is bitset allowed: False</para>
		/// 
		/// 
		/// <para>Used Constants are: <list></list></para>		///</summary>
		public string RmrLabel {
            get
            {
				return _TIMP014SFB_User_AgentSETTINGS.RmrLabel;
            }
            set
            {
				// The limit here is 255 characters (0xFF); null or longer values are ignored, and
				// the notification below is still raised.
				if(value != _TIMP014SFB_User_AgentSETTINGS.RmrLabel)
				{
					string newValueRmrLabel = value;
						
					if(IsValidRmrLabel(newValueRmrLabel))
					{
						_TIMP014SFB_User_AgentSETTINGS.RmrLabel = newValueRmrLabel;
					}
				}
            
				if(_SendNotification)
				{
					OnPropertyChanged("RmrLabel");
				}
            }
		}
		
		/// <summary>
		/// 
		/// <para>Property of signal <see cref="RmrType"/>, Reusable message type.</para>
		/// 
		/// <para>Is bitset allowed: False</para>
		/// 
		/// 
		/// <para>Used Constants are: <list></list></para>		///</summary>
		public string RmrType {
            get
            {
				return _TIMP014SFB_User_AgentSETTINGS.RmrType;
            }
            set
            {
				// The limit here is 255 characters (0xFF); null or longer values are ignored, and
				// the notification below is still raised.
				if(value != _TIMP014SFB_User_AgentSETTINGS.RmrType)
				{
					string newValueRmrType = value;
						
					if(IsValidRmrType(newValueRmrType))
					{
						_TIMP014SFB_User_AgentSETTINGS.RmrType = newValueRmrType;
					}
				}
            
				if(_SendNotification)
				{
					OnPropertyChanged("RmrType");
				}
            }
		}
		
		/// <summary>
		/// <para>The optional parameter number of the signal <see cref="SETTINGS_EMAIL"/>.</para>
		/// </summary>
		public static uint SETTINGS_EMAIL_ParameterNumber {
            get
            {
				return 0x1;
            }
		}
		
		/// <summary>
		/// <para>The maximum size of the optional parameter of the signal <see cref="SETTINGS_EMAIL"/>.</para>
		/// </summary>
		public static uint SETTINGS_EMAIL_MaxParameterSize {
            get
            {
				return 0x100;
            }
		}
		
		/// <summary>
		/// <para>The EPA-Protocol property id of the signal <see cref="SETTINGS_EMAIL"/>.</para>
		/// </summary>
		public static uint SETTINGS_EMAIL_PropertyID {
            get
            {
				return 0x7FF;
            }
		}
		
		/// <summary>
		/// <para>The optional parameter number of the signal <see cref="TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD"/>.</para>
		/// </summary>
		public static uint TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD_ParameterNumber {
            get
            {
				return 0x2;
            }
		}
		
		/// <summary>
		/// <para>The maximum size of the optional parameter of the signal <see cref="TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD"/>.</para>
		/// </summary>
		public static uint TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD_MaxParameterSize {
            get
            {
				return 0x100;
            }
		}
		
		/// <summary>
		/// <para>The EPA-Protocol property id of the signal <see cref="TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD"/>.</para>
		/// </summary>
		public static uint TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD_PropertyID {
            get
            {
				return 0x800;
            }
		}
		
		/// <summary>
		/// <para>The optional parameter number of the signal <see cref="TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME"/>.</para>
		/// </summary>
		public static uint TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME_ParameterNumber {
            get
            {
				return 0x3;
            }
		}
		
		/// <summary>
		/// <para>The maximum size of the optional parameter of the signal <see cref="TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME"/>.</para>
		/// </summary>
		public static uint TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME_MaxParameterSize {
            get
            {
				return 0x100;
            }
		}
		
		/// <summary>
		/// <para>The EPA-Protocol property id of the signal <see cref="TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME"/>.</para>
		/// </summary>
		public static uint TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME_PropertyID {
            get
            {
				return 0x801;
            }
		}
		
		/// <summary>
		/// <para>The optional parameter number of the signal <see cref="SETTINGS_DOMAIN"/>.</para>
		/// </summary>
		public static uint SETTINGS_DOMAIN_ParameterNumber {
            get
            {
				return 0x4;
            }
		}
		
		/// <summary>
		/// <para>The maximum size of the optional parameter of the signal <see cref="SETTINGS_DOMAIN"/>.</para>
		/// </summary>
		public static uint SETTINGS_DOMAIN_MaxParameterSize {
            get
            {
				return 0x100;
            }
		}
		
		/// <summary>
		/// <para>The EPA-Protocol property id of the signal <see cref="SETTINGS_DOMAIN"/>.</para>
		/// </summary>
		public static uint SETTINGS_DOMAIN_PropertyID {
            get
            {
				return 0x802;
            }
		}
		
		/// <summary>
		/// <para>The optional parameter number of the signal <see cref="TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL"/>.</para>
		/// </summary>
		public static uint TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL_ParameterNumber {
            get
            {
				return 0x5;
            }
		}
		
		/// <summary>
		/// <para>The maximum size of the optional parameter of the signal <see cref="TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL"/>.</para>
		/// </summary>
		public static uint TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL_MaxParameterSize {
            get
            {
				return 0x81;
            }
		}
		
		/// <summary>
		/// <para>The EPA-Protocol property id of the signal <see cref="TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL"/>.</para>
		/// </summary>
		public static uint TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL_PropertyID {
            get
            {
				return 0x803;
            }
		}
		
		/// <summary>
		/// <para>The optional parameter number of the signal <see cref="ID"/>.</para>
		/// </summary>
		public static uint ID_ParameterNumber {
            get
            {
				return 0;
            }
		}
		
		/// <summary>
		/// <para>The maximum size of the optional parameter of the signal <see cref="ID"/>.</para>
		/// </summary>
		public static uint ID_MaxParameterSize {
            get
            {
				return 0;
            }
		}
		
		/// <summary>
		/// <para>The EPA-Protocol property id of the signal <see cref="ID"/>.</para>
		/// </summary>
		public static uint ID_PropertyID {
            get
            {
				return 0x1568;
            }
		}
		
		/// <summary>
		/// <para>The optional parameter number of the signal <see cref="RmrLabel"/>.</para>
		/// </summary>
		public static uint RmrLabel_ParameterNumber {
            get
            {
				return 0;
            }
		}
		
		/// <summary>
		/// <para>The maximum size of the optional parameter of the signal <see cref="RmrLabel"/>.</para>
		/// </summary>
		public static uint RmrLabel_MaxParameterSize {
            get
            {
				return 0;
            }
		}
		
		/// <summary>
		/// <para>The EPA-Protocol property id of the signal <see cref="RmrLabel"/>.</para>
		/// </summary>
		public static uint RmrLabel_PropertyID {
            get
            {
				return 0x10002;
            }
		}
		
		/// <summary>
		/// <para>The optional parameter number of the signal <see cref="RmrType"/>.</para>
		/// </summary>
		public static uint RmrType_ParameterNumber {
            get
            {
				return 0;
            }
		}
		
		/// <summary>
		/// <para>The maximum size of the optional parameter of the signal <see cref="RmrType"/>.</para>
		/// </summary>
		public static uint RmrType_MaxParameterSize {
            get
            {
				return 0;
            }
		}
		
		/// <summary>
		/// <para>The EPA-Protocol property id of the signal <see cref="RmrType"/>.</para>
		/// </summary>
		public static uint RmrType_PropertyID {
            get
            {
				return 0x10003;
            }
		}
		#endregion
		#region Public Methods
		#region PublicMethods

		/// <summary>
		/// The SetDefaultValues() method sets all properties to their default values.
		/// </summary>
		public virtual void SetDefaultValues()
        {
			// Each assignment goes through its setter and raises PropertyChanged unless
			// notifications are turned off.
			SETTINGS_EMAIL	= "";
			TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD	= "";
			TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME	= "";
			SETTINGS_DOMAIN	= "";
			TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL	= "";
			ID	= 0;
			RmrLabel	= "";
			RmrType	= "";

		}

		/// <summary>
		/// The SetValues() method sets all properties to the given values.
		/// </summary>
		public void SetValues(CTIMP014SFB_User_AgentSETTINGS timp014sfb_user_agentsettings)
		{
			SETTINGS_EMAIL	= timp014sfb_user_agentsettings.SETTINGS_EMAIL;
			TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD	= timp014sfb_user_agentsettings.TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD;
			TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME	= timp014sfb_user_agentsettings.TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME;
			SETTINGS_DOMAIN	= timp014sfb_user_agentsettings.SETTINGS_DOMAIN;
			TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL	= timp014sfb_user_agentsettings.TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL;
			// ID is clamped to 0xFFFFFF00 by its setter, so copying an ID never loses a value that
			// the source instance could hold.
			ID	= timp014sfb_user_agentsettings.ID;
			RmrLabel	= timp014sfb_user_agentsettings.RmrLabel;
			RmrType	= timp014sfb_user_agentsettings.RmrType;
		}

		/// <summary>
		/// The Equals() method determinate if the values between this instance and the given instance are the same.
		/// </summary>
		/// <param name="other">The object to test against.</param>
		/// <returns>Returns true if the values are the same, false otherwise.</returns>
		public override bool Equals(Object other)
		{
			// Equality compares all eight fields by value. The override of GetHashCode combines
			// the same fields, so two equal instances have equal hash codes.
			return (other is CTIMP014SFB_User_AgentSETTINGS &&
					_TIMP014SFB_User_AgentSETTINGS.SETTINGS_EMAIL == ((CTIMP014SFB_User_AgentSETTINGS)other)._TIMP014SFB_User_AgentSETTINGS.SETTINGS_EMAIL	&& 
					_TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD == ((CTIMP014SFB_User_AgentSETTINGS)other)._TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD	&& 
					_TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME == ((CTIMP014SFB_User_AgentSETTINGS)other)._TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME	&& 
					_TIMP014SFB_User_AgentSETTINGS.SETTINGS_DOMAIN == ((CTIMP014SFB_User_AgentSETTINGS)other)._TIMP014SFB_User_AgentSETTINGS.SETTINGS_DOMAIN	&& 
					_TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL == ((CTIMP014SFB_User_AgentSETTINGS)other)._TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL	&& 
					_TIMP014SFB_User_AgentSETTINGS.ID == ((CTIMP014SFB_User_AgentSETTINGS)other)._TIMP014SFB_User_AgentSETTINGS.ID	&& 
					_TIMP014SFB_User_AgentSETTINGS.RmrLabel == ((CTIMP014SFB_User_AgentSETTINGS)other)._TIMP014SFB_User_AgentSETTINGS.RmrLabel	&& 
					_TIMP014SFB_User_AgentSETTINGS.RmrType == ((CTIMP014SFB_User_AgentSETTINGS)other)._TIMP014SFB_User_AgentSETTINGS.RmrType	);
		}

		/// <summary>
		/// The GetHashCode() method returns the hashcode of this instance.
		/// </summary>
		/// <returns>The hash code for the value.</returns>
		public override int GetHashCode()
		{
			unchecked
			{
				int hash = 17;
				hash = hash * 31 + _TIMP014SFB_User_AgentSETTINGS.SETTINGS_EMAIL.GetHashCode();
				hash = hash * 31 + _TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD.GetHashCode();
				hash = hash * 31 + _TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME.GetHashCode();
				hash = hash * 31 + _TIMP014SFB_User_AgentSETTINGS.SETTINGS_DOMAIN.GetHashCode();
				hash = hash * 31 + _TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL.GetHashCode();
				hash = hash * 31 + _TIMP014SFB_User_AgentSETTINGS.ID.GetHashCode();
				hash = hash * 31 + _TIMP014SFB_User_AgentSETTINGS.RmrLabel.GetHashCode();
				hash = hash * 31 + _TIMP014SFB_User_AgentSETTINGS.RmrType.GetHashCode();
				return hash;
			}
		}
	
		/// <summary>
		/// The IsValid() method verifies this instance for validity.
		/// </summary>
		/// <returns>Returns true if valid, false otherwise.</returns>
		public virtual bool IsValid()
        {
			// The checks are joined with OR, so the result is true as soon as any one field
			// passes, for example an empty email with any other values.
			return ( 
					IsValidSETTINGS_EMAIL(_TIMP014SFB_User_AgentSETTINGS.SETTINGS_EMAIL)	||
					IsValidTIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD(_TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD)	||
					IsValidTIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME(_TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME)	||
					IsValidSETTINGS_DOMAIN(_TIMP014SFB_User_AgentSETTINGS.SETTINGS_DOMAIN)	||
					IsValidTIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL(_TIMP014SFB_User_AgentSETTINGS.TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL)	||
					IsValidID(_TIMP014SFB_User_AgentSETTINGS.ID)	||
					IsValidRmrLabel(_TIMP014SFB_User_AgentSETTINGS.RmrLabel)	||
					IsValidRmrType(_TIMP014SFB_User_AgentSETTINGS.RmrType)	);
        }
		
		
		
		/// <summary>
		/// <para>The GetEpaConfigString() method serializes all parameter values of the CTIMP014SFB_User_AgentSETTINGS object into a string in EPA-Protocol format.</para>
		/// 
		/// <para>Uses "PartNumber,ID," as beginning of the string 
		/// and calls GetEpaConfigString(string configBeginning, ref string configString)</para>
		/// </summary>
		public virtual void GetEPAConfigString(ref string configString)
        {
			// For example, a part number of 41 and ID 3 give the prefix "41,3,".
			string configBeginning = string.Format("{0},{1},", (UInt16) 5, ID);

			GetEPAConfigString(configBeginning, ref configString);
        }
		/// <summary>
		/// <para>The GetEpaConfigString() method serializes all parameter values of the CTIMP014SFB_User_AgentSETTINGS object into a string in EPA-Protocol format.</para>
		/// 
		/// <para>The given string is the beginning of all Ids of each SignalName, for Example : "41,0,"</para>
		/// </summary>
		/// <param name="configBeginning">The beginning of each line, e.g. "UnitNumber,PartNumber,"</param>
		/// <param name="configString">The returned string with all parameter information in EPA-Protocol format.</param>
		public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        
			// Each line has the form prefix, part number, parameter number, value. For example,
			// with the prefix "41,3," and the email "a@b", the line is "41,3,41,1,a@b" followed by
			// CRLF. The numbers 1 to 5 match the *_ParameterNumber values. The values are not
			// escaped, so a comma or a line break inside a value goes into the line as it is.
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, 1, SETTINGS_EMAIL);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, 2, TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, 3, TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, 4, SETTINGS_DOMAIN);
			configString += string.Format("{0}{1},{2},{3}\r\n", configBeginning, (UInt16)5, 5, TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL);

        	}
		
		/// <summary>
		/// The GetEPAGroupString() method return the group id for the macro meta file as string
		/// </summary>
		public virtual void GetEPAGroupConfigString(ref string configString)
		{
			// This overwrites configString rather than appending to it, unlike GetEPAConfigString.
			configString = string.Format("{0},{1}", (UInt16) 5, ID);
		}
		
		/// <summary>
		/// <para>The GetEpaMacroString() method serializes all parameter values of the CTIMP014SFB_User_AgentSETTINGS object into a macro string in EPA-Protocol format.</para>
		/// </summary>
		public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring) 
        {
			macrostring = string.Empty;
			
			// For any other sub-block, or for a parameter number outside 1 to 5, the result stays
			// empty.
			if (subBlockNumber == 5)
			{
				switch (parameterNumber)
				{
					default: break;
					case 1 : 
						macrostring = string.Format("{0},{1}", prefix, SETTINGS_EMAIL);
						break;
					case 2 : 
						macrostring = string.Format("{0},{1}", prefix, TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD);
						break;
					case 3 : 
						macrostring = string.Format("{0},{1}", prefix, TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME);
						break;
					case 4 : 
						macrostring = string.Format("{0},{1}", prefix, SETTINGS_DOMAIN);
						break;
					case 5 : 
						macrostring = string.Format("{0},{1}", prefix, TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL);
						break;
				}
			}
		}

		/// <summary>
		/// The GetEPAPayloadLength() method return the payload length for the command 
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
			// The result is the sum of the fixed field widths: 256 * 4 + 129 + 0 = 1153. ID adds 0
			// because its maximum size is 0, and RmrLabel and RmrType are not part of the command
			// payload.
			uint length = SETTINGS_EMAIL_MaxParameterSize + TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD_MaxParameterSize + TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME_MaxParameterSize + SETTINGS_DOMAIN_MaxParameterSize + TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL_MaxParameterSize + ID_MaxParameterSize;
			payloadLength = string.Format("{0}", length);
		}

		/// <summary>
		/// The GetEPACommandPayload() method serializes all parameter values concerning the command into a string in EPA-Protocol format.
		/// </summary>
		public virtual void GetEPACommandPayload(ref string payload)
		{
			// The fields are concatenated with no separator, each padded with '\0' to its maximum
			// size, so this text has the field widths that SetEPACommandPayload expects.
			payload += SETTINGS_EMAIL.PadRight((int)SETTINGS_EMAIL_MaxParameterSize, '\0');
			payload += TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD.PadRight((int)TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD_MaxParameterSize, '\0');
			payload += TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME.PadRight((int)TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME_MaxParameterSize, '\0');
			payload += SETTINGS_DOMAIN.PadRight((int)SETTINGS_DOMAIN_MaxParameterSize, '\0');
			payload += TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL.PadRight((int)TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL_MaxParameterSize, '\0');
		}
		
		/// <summary>
		/// The SetEPACommandPayload() method sets the parameter values concerning the command into a string in EPA-Protocol format.
		/// </summary>
		public virtual void SetEPACommandPayload(string payload)
		{
			int cnt = 0;

			// Fixed-width parse: the payload holds five fields back to back, each padded to its
			// maximum size, so the offsets are 0, 256, 512, 768 and 1024, and the label ends at
			// 1024 + 129 = 1153. Substring throws ArgumentOutOfRangeException when the payload is
			// shorter than that. Trailing and leading '\0' padding is trimmed from each field.
			SETTINGS_EMAIL = payload.Substring(cnt, (int)SETTINGS_EMAIL_MaxParameterSize).Trim('\0');
			cnt += (int)SETTINGS_EMAIL_MaxParameterSize;
			TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD = payload.Substring(cnt, (int)TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD_MaxParameterSize).Trim('\0');
			cnt += (int)TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD_MaxParameterSize;
			TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME = payload.Substring(cnt, (int)TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME_MaxParameterSize).Trim('\0');
			cnt += (int)TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME_MaxParameterSize;
			SETTINGS_DOMAIN = payload.Substring(cnt, (int)SETTINGS_DOMAIN_MaxParameterSize).Trim('\0');
			cnt += (int)SETTINGS_DOMAIN_MaxParameterSize;
			TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL = payload.Substring(cnt, (int)TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL_MaxParameterSize).Trim('\0');
			// The offset is advanced once more after the last field so that a field appended after
			// the label would start at 1153.
			cnt += (int)TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL_MaxParameterSize;
		}

		/// <summary>
		/// This method enables or disables the property change notification.
		/// </summary>
		public virtual void SetSendNotification(bool send = true)
		{
			// OnPropertyChanged and each setter both check this flag, so turning it off suppresses
			// every notification, including those raised by SetDefaultValues and SetValues.
			_SendNotification = send;
		}
		#endregion
		#endregion
		#region Protected Methods
		#region ProtectedMethods
		/// <summary>
		/// The IsValidSETTINGS_EMAIL() method verifies if the given value is a valid one for the signal SETTINGS_EMAIL .
		/// </summary>
		/// <param name="settings_email">The value to compare with the boundaries.</param>
		/// <returns>Returns true if valid, false otherwise.</returns>
		protected bool IsValidSETTINGS_EMAIL(string settings_email)
		{
			bool result = true;
			
			//Checks if string is null or longer than 256 
			if(settings_email == null || settings_email.Length < (uint)0x0 || settings_email.Length > (uint)0x100) 
			{
				result = false;    
			}
		
			return result;
		}
		/// <summary>
		/// The IsValidTIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD() method verifies if the given value is a valid one for the signal TIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD .
		/// </summary>
		/// <param name="timp014sfb_user_agentsettings_settings_password">The value to compare with the boundaries.</param>
		/// <returns>Returns true if valid, false otherwise.</returns>
		protected bool IsValidTIMP014SFB_User_AgentSETTINGS_SETTINGS_PASSWORD(string timp014sfb_user_agentsettings_settings_password)
		{
			bool result = true;
			
			//Checks if string is null or longer than 256 
			if(timp014sfb_user_agentsettings_settings_password == null || timp014sfb_user_agentsettings_settings_password.Length < (uint)0x0 || timp014sfb_user_agentsettings_settings_password.Length > (uint)0x100) 
			{
				result = false;    
			}
		
			return result;
		}
		/// <summary>
		/// The IsValidTIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME() method verifies if the given value is a valid one for the signal TIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME .
		/// </summary>
		/// <param name="timp014sfb_user_agentsettings_settings_username">The value to compare with the boundaries.</param>
		/// <returns>Returns true if valid, false otherwise.</returns>
		protected bool IsValidTIMP014SFB_User_AgentSETTINGS_SETTINGS_USERNAME(string timp014sfb_user_agentsettings_settings_username)
		{
			bool result = true;
			
			//Checks if string is null or longer than 256 
			if(timp014sfb_user_agentsettings_settings_username == null || timp014sfb_user_agentsettings_settings_username.Length < (uint)0x0 || timp014sfb_user_agentsettings_settings_username.Length > (uint)0x100) 
			{
				result = false;    
			}
		
			return result;
		}
		/// <summary>
		/// The IsValidSETTINGS_DOMAIN() method verifies if the given value is a valid one for the signal SETTINGS_DOMAIN .
		/// </summary>
		/// <param name="settings_domain">The value to compare with the boundaries.</param>
		/// <returns>Returns true if valid, false otherwise.</returns>
		protected bool IsValidSETTINGS_DOMAIN(string settings_domain)
		{
			bool result = true;
			
			//Checks if string is null or longer than 256 
			if(settings_domain == null || settings_domain.Length < (uint)0x0 || settings_domain.Length > (uint)0x100) 
			{
				result = false;    
			}
		
			return result;
		}
		/// <summary>
		/// The IsValidTIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL() method verifies if the given value is a valid one for the signal TIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL .
		/// </summary>
		/// <param name="timp014sfb_user_agentsettings_settings_label">The value to compare with the boundaries.</param>
		/// <returns>Returns true if valid, false otherwise.</returns>
		protected bool IsValidTIMP014SFB_User_AgentSETTINGS_SETTINGS_LABEL(string timp014sfb_user_agentsettings_settings_label)
		{
			bool result = true;
			
			//Checks if string is null or longer than 129 
			if(timp014sfb_user_agentsettings_settings_label == null || timp014sfb_user_agentsettings_settings_label.Length < (uint)0x0 || timp014sfb_user_agentsettings_settings_label.Length > (uint)0x81) 
			{
				result = false;    
			}
		
			return result;
		}

		/// <summary>
		/// The IsValidID() method verifies if the given value is a valid one for the signal ID .
		/// </summary>
		/// <param name="id">The value to compare with the boundaries.</param>
		/// <returns>Returns true if valid, false otherwise.</returns>
		protected bool IsValidID(uint id)
		{
			bool result = true;

			//Checks if value is outside of its boundaries
			if(id < 0x0 || id > 0xFFFFFF00)
			{
				result = false;
			}
			//Checks if value is not in defined range
			else if (id % 0x1 != 0x0 && id != 0xFFFFFF00)
			{
				result = false;
			}

			return result;
		}
		/// <summary>
		/// The IsValidRmrLabel() method verifies if the given value is a valid one for the signal RmrLabel .
		/// </summary>
		/// <param name="rmrlabel">The value to compare with the boundaries.</param>
		/// <returns>Returns true if valid, false otherwise.</returns>
		protected bool IsValidRmrLabel(string rmrlabel)
		{
			bool result = true;
			
			//Checks if string is null or longer than 255 
			if(rmrlabel == null || rmrlabel.Length < (uint)0x0 || rmrlabel.Length > (uint)0xFF) 
			{
				result = false;    
			}
		
			return result;
		}
		/// <summary>
		/// The IsValidRmrType() method verifies if the given value is a valid one for the signal RmrType .
		/// </summary>
		/// <param name="rmrtype">The value to compare with the boundaries.</param>
		/// <returns>Returns true if valid, false otherwise.</returns>
		protected bool IsValidRmrType(string rmrtype)
		{
			bool result = true;
			
			//Checks if string is null or longer than 255 
			if(rmrtype == null || rmrtype.Length < (uint)0x0 || rmrtype.Length > (uint)0xFF) 
			{
				result = false;    
			}
		
			return result;
		}

		/// <summary>
		/// Raised from the setter of the properties, to inform subscriber of a change of a value.
		/// </summary>
		public virtual event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// OnPropertyChanged() is called when a single property value has changed.
		/// Subscriber get informed of the change with this.
		/// </summary>
		/// <param name="name">The name of the property that changed.</param>
		protected virtual void OnPropertyChanged(string name) 
		{
			// The event is read twice here, so a handler that is removed between the null check
			// and the call can lead to a NullReferenceException when threads are involved.
			if(PropertyChanged != null && _SendNotification)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(name));
			}
		}
		#endregion
		#endregion	
	}
	#endregion
}
