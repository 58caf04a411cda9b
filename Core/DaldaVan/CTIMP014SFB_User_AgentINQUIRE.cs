/*
 * Stores one sub-block's 36 request strings, a numeric ID and two label strings, raises
 * PropertyChanged when they are assigned, and builds configuration, group, macro, payload-length
 * and payload strings from them. All state lives in one private sequential struct. Every public
 * property reads that struct directly and writes to it only after a per-field validator passes, so
 * no string member is ever null once the object is built. The constructor fills the struct with
 * empty strings and then calls SetDefaultValues, and the copy constructor adds SetValues; both go
 * through the same property setters. The _SendNotification flag, switched by SetSendNotification,
 * gates every change event.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.XPath;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace DaldaVan
{
   /// <summary>
   /// Implements INotifyPropertyChanged through the virtual PropertyChanged event and
   /// OnPropertyChanged. Equals compares stored field values.
   /// </summary>
   public class CTIMP014SFB_User_AgentINQUIRE : INotifyPropertyChanged
   {
      /// <summary>
      /// The only backing store for the properties. It is a value-type field, so each setter
      /// changes its members in place through this field, and no other object holds a reference to
      /// it.
      /// </summary>
      private STIMP014SFB_User_AgentINQUIRE _TIMP014SFB_User_AgentINQUIRE;  
      
      /// <summary>
      /// Sequential layout keeps the members in declaration order and Pack = 1 removes alignment
      /// padding. CharSet.Auto picks the platform's default character set for the string members
      /// whenever the struct is marshaled.
      /// </summary>
      [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
      private struct STIMP014SFB_User_AgentINQUIRE 
      {
         /// <summary>
         /// Every string member starts as null in a new struct. The constructor replaces each one
         /// with string.Empty, and the validators reject null from then on.
         /// </summary>
         public string _INQUIRE_CONTACT_SEARCH;
         public string _INQUIRE_GROUPS;
         public string _INQUIRE_GROUP_MEMBERS;
         public string _INQUIRE_PRESENCE_STATUS;
         public string _INQUIRE_IM_LOG;
         /// <summary>
         /// These three members carry the class-name prefix in both the field and the public
         /// property name, and that prefixed name is the string passed to PropertyChanged.
         /// </summary>
         public string _TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS;
         public string _TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS;
         public string _TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS;
         public string _INQUIRE_CALL_LOG;
         public string _INQUIRE_CALL_LOG_RECORD;
         public string _INQUIRE_ACTIVE_RINGTONE;
         public string _INQUIRE_AUTO_ANSWER_MODE;
         public string _INQUIRE_CONTACT_PHOTO;
         public string _INQUIRE_CURRENT_SESSIONS;
         public string _INQUIRE_SESSION_CALL_STATE;
         public string _INQUIRE_CONTACT_DISPLAY_NAME;
         public string _INQUIRE_CONTACT_PHONE_NUMBER_LIST;
         public string _INQUIRE_CONTACT_EMAIL;
         public string _INQUIRE_CONTACT_LOCATION;
         public string _INQUIRE_CONTACT_DEPARTMENT;
         public string _INQUIRE_CONTACT_TITLE;
         public string _INQUIRE_ACTIVE_SESSION_ID;
         public string _INQUIRE_MEET_URL;
         public string _INQUIRE_SESSION_PARTICIPANTS;
         public string _INQUIRE_SESSION_INFO;
         public string _INQUIRE_SESSION_IM_STATE;
         public string _INQUIRE_CALENDAR_SCHEDULE;
         public string _INQUIRE_CALENDAR_NOTIFICATION_RANGE;
         public string _INQUIRE_MEETING_ATTENDEES;
         public string _INQUIRE_MEETING_DESCRIPTION;
         public string _INQUIRE_MEETING_LAUNCH_LINK;
         public string _INQUIRE_MEETING_LOCATION;
         public string _INQUIRE_MEETING_START_TIME;
         public string _INQUIRE_MEETING_END_TIME;
         public string _INQUIRE_MEETING_SUBJECT;
         public string _INQUIRE_MEETING_ORGANIZER;
         /// <summary>
         /// _ID is the only numeric member. It starts at 0, which matches the value
         /// SetDefaultValues assigns, and its setter caps it at 4294967040.
         /// </summary>
         public uint _ID;
         /// <summary>
         /// _RmrLabel and _RmrType are the only strings whose validator accepts content: any
         /// non-null value of at most 255 characters.
         /// </summary>
         public string _RmrLabel;
         public string _RmrType;
      }

      protected List<XElement> _UnknownNodes = new List<XElement>();
      protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

      /// <summary>
      /// Starts true, so a new object raises events. Both the setters and OnPropertyChanged test
      /// this flag, so clearing it through SetSendNotification(false) silences every change event
      /// raised through this class.
      /// </summary>
      protected bool _SendNotification = true;

      /// <summary>
      /// Puts string.Empty into every string member before SetDefaultValues runs, so the struct
      /// holds no null even if an override of SetDefaultValues leaves some property untouched. ID
      /// is not set here because a uint struct member already starts at 0.
      /// </summary>
      public CTIMP014SFB_User_AgentINQUIRE()
      {
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_SEARCH = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUPS = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUP_MEMBERS = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_PRESENCE_STATUS = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_IM_LOG = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG_RECORD = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_RINGTONE = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_AUTO_ANSWER_MODE = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHOTO = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CURRENT_SESSIONS = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_CALL_STATE = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DISPLAY_NAME = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHONE_NUMBER_LIST = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_EMAIL = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_LOCATION = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DEPARTMENT = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_TITLE = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_SESSION_ID = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEET_URL = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_PARTICIPANTS = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_INFO = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_IM_STATE = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_SCHEDULE = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_NOTIFICATION_RANGE = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ATTENDEES = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_DESCRIPTION = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LAUNCH_LINK = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LOCATION = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_START_TIME = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_END_TIME = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_SUBJECT = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ORGANIZER = string.Empty;

         // The two label strings also start empty. Unlike the request fields, they can later hold
         // up to 255 characters.
         this._TIMP014SFB_User_AgentINQUIRE._RmrLabel = string.Empty;
         this._TIMP014SFB_User_AgentINQUIRE._RmrType = string.Empty;                  

         // SetDefaultValues is virtual, so an override in a derived class runs here, before the
         // derived constructor's own body. Each setter it calls goes through OnPropertyChanged,
         // which does nothing while PropertyChanged has no handler.
         SetDefaultValues();
      }

      /// <summary>
      /// Runs the default constructor first so the defaults are in place, then copies the source's
      /// values through the setters by calling SetValues. A null source throws
      /// NullReferenceException at the first property read inside SetValues.
      /// </summary>
      public CTIMP014SFB_User_AgentINQUIRE(CTIMP014SFB_User_AgentINQUIRE timp014sfb_user_agentinquire) : this()
      {
          SetValues(timp014sfb_user_agentinquire);
      }

      ~CTIMP014SFB_User_AgentINQUIRE()
      {
      }


 		/// <summary>
 		/// Request field 1: ParameterNumber 1, PropertyID 1945, and the first segment that
 		/// GetEPACommandPayload appends.
 		/// </summary>
 		public string INQUIRE_CONTACT_SEARCH
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_SEARCH;
			}
			// Every string property below follows this setter flow. A value equal to the stored
			// one skips validation. A different value is stored only if
			// IsValidINQUIRE_CONTACT_SEARCH returns true; otherwise it is dropped without an
			// exception. Example: assigning "abc" while the field holds "" fails validation
			// (length 3 > 0), leaves "" in place, and still raises
			// PropertyChanged("INQUIRE_CONTACT_SEARCH").
			set
			{	
				// String inequality compares contents, so assigning an equal but separate string
				// instance takes the unchanged path and is not validated.
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_SEARCH)
				{
				   string inquire_contact_search = value;

					if(IsValidINQUIRE_CONTACT_SEARCH(inquire_contact_search))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_SEARCH = inquire_contact_search;
					}
				}
            // This check sits outside the change test, so listeners are told about every
            // assignment, including rejected and unchanged ones, whenever _SendNotification is
            // true.
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_CONTACT_SEARCH"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 2 (PropertyID 1946). Same setter flow as INQUIRE_CONTACT_SEARCH, gated by
 		/// IsValidINQUIRE_GROUPS, so only the empty string is ever stored.
 		/// </summary>
 		public string INQUIRE_GROUPS
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUPS;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUPS)
				{
				   string inquire_groups = value;

					if(IsValidINQUIRE_GROUPS(inquire_groups))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUPS = inquire_groups;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_GROUPS"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 3 (PropertyID 1947). Gated by IsValidINQUIRE_GROUP_MEMBERS, which lets
 		/// only "" through; any other text is discarded, but the event still fires.
 		/// </summary>
 		public string INQUIRE_GROUP_MEMBERS
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUP_MEMBERS;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUP_MEMBERS)
				{
				   string inquire_group_members = value;

					if(IsValidINQUIRE_GROUP_MEMBERS(inquire_group_members))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUP_MEMBERS = inquire_group_members;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_GROUP_MEMBERS"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 4 (PropertyID 1948). Gated by IsValidINQUIRE_PRESENCE_STATUS; a rejected
 		/// value leaves the previous one, which is "" for objects of this class.
 		/// </summary>
 		public string INQUIRE_PRESENCE_STATUS
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_PRESENCE_STATUS;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_PRESENCE_STATUS)
				{
				   string inquire_presence_status = value;

					if(IsValidINQUIRE_PRESENCE_STATUS(inquire_presence_status))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_PRESENCE_STATUS = inquire_presence_status;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_PRESENCE_STATUS"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 5 (PropertyID 1949), validated by IsValidINQUIRE_IM_LOG and appended fifth
 		/// in the command payload.
 		/// </summary>
 		public string INQUIRE_IM_LOG
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_IM_LOG;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_IM_LOG)
				{
				   string inquire_im_log = value;

					if(IsValidINQUIRE_IM_LOG(inquire_im_log))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_IM_LOG = inquire_im_log;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_IM_LOG"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 6 (PropertyID 1950). Its PropertyChanged name includes the class-name
 		/// prefix, so a listener must compare against the full prefixed string.
 		/// </summary>
 		public string TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS)
				{
				   string timp014sfb_user_agentinquire_inquire_reg_status = value;

					if(IsValidTIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS(timp014sfb_user_agentinquire_inquire_reg_status))
					{
					   _TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS = timp014sfb_user_agentinquire_inquire_reg_status;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 7 (PropertyID 1951). Like field 6, it raises its event under the prefixed
 		/// name, and it is validated by IsValidTIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS.
 		/// </summary>
 		public string TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS)
				{
				   string timp014sfb_user_agentinquire_inquire_dnd_status = value;

					if(IsValidTIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS(timp014sfb_user_agentinquire_inquire_dnd_status))
					{
					   _TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS = timp014sfb_user_agentinquire_inquire_dnd_status;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 8 (PropertyID 1952), the last of the three prefixed properties. Its
 		/// validator accepts only "".
 		/// </summary>
 		public string TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS)
				{
				   string timp014sfb_user_agentinquire_inquire_cfw_status = value;

					if(IsValidTIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS(timp014sfb_user_agentinquire_inquire_cfw_status))
					{
					   _TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS = timp014sfb_user_agentinquire_inquire_cfw_status;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 9 (PropertyID 1953), gated by IsValidINQUIRE_CALL_LOG with the same
 		/// empty-only rule.
 		/// </summary>
 		public string INQUIRE_CALL_LOG
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG)
				{
				   string inquire_call_log = value;

					if(IsValidINQUIRE_CALL_LOG(inquire_call_log))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG = inquire_call_log;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_CALL_LOG"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 10 (PropertyID 1954). Its setter compares and validates exactly as the
 		/// properties above do.
 		/// </summary>
 		public string INQUIRE_CALL_LOG_RECORD
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG_RECORD;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG_RECORD)
				{
				   string inquire_call_log_record = value;

					if(IsValidINQUIRE_CALL_LOG_RECORD(inquire_call_log_record))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG_RECORD = inquire_call_log_record;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_CALL_LOG_RECORD"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 11 (PropertyID 1955), validated by IsValidINQUIRE_ACTIVE_RINGTONE.
 		/// </summary>
 		public string INQUIRE_ACTIVE_RINGTONE
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_RINGTONE;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_RINGTONE)
				{
				   string inquire_active_ringtone = value;

					if(IsValidINQUIRE_ACTIVE_RINGTONE(inquire_active_ringtone))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_RINGTONE = inquire_active_ringtone;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_ACTIVE_RINGTONE"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 12 (PropertyID 1956). Assigning null here is rejected by the validator's
 		/// null test and leaves the stored string as it was.
 		/// </summary>
 		public string INQUIRE_AUTO_ANSWER_MODE
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_AUTO_ANSWER_MODE;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_AUTO_ANSWER_MODE)
				{
				   string inquire_auto_answer_mode = value;

					if(IsValidINQUIRE_AUTO_ANSWER_MODE(inquire_auto_answer_mode))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_AUTO_ANSWER_MODE = inquire_auto_answer_mode;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_AUTO_ANSWER_MODE"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 13 (PropertyID 1957), appended thirteenth in GetEPACommandPayload.
 		/// </summary>
 		public string INQUIRE_CONTACT_PHOTO
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHOTO;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHOTO)
				{
				   string inquire_contact_photo = value;

					if(IsValidINQUIRE_CONTACT_PHOTO(inquire_contact_photo))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHOTO = inquire_contact_photo;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_CONTACT_PHOTO"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 14 (PropertyID 1958), validated by IsValidINQUIRE_CURRENT_SESSIONS.
 		/// </summary>
 		public string INQUIRE_CURRENT_SESSIONS
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CURRENT_SESSIONS;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CURRENT_SESSIONS)
				{
				   string inquire_current_sessions = value;

					if(IsValidINQUIRE_CURRENT_SESSIONS(inquire_current_sessions))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CURRENT_SESSIONS = inquire_current_sessions;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_CURRENT_SESSIONS"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 15 (PropertyID 1959). The setter flow is unchanged; only "" is stored.
 		/// </summary>
 		public string INQUIRE_SESSION_CALL_STATE
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_CALL_STATE;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_CALL_STATE)
				{
				   string inquire_session_call_state = value;

					if(IsValidINQUIRE_SESSION_CALL_STATE(inquire_session_call_state))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_CALL_STATE = inquire_session_call_state;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_SESSION_CALL_STATE"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 16 (PropertyID 1960), validated by IsValidINQUIRE_CONTACT_DISPLAY_NAME.
 		/// </summary>
 		public string INQUIRE_CONTACT_DISPLAY_NAME
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DISPLAY_NAME;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DISPLAY_NAME)
				{
				   string inquire_contact_display_name = value;

					if(IsValidINQUIRE_CONTACT_DISPLAY_NAME(inquire_contact_display_name))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DISPLAY_NAME = inquire_contact_display_name;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_CONTACT_DISPLAY_NAME"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 17 (PropertyID 1961). Although this is a single string, a non-empty value
 		/// of any form is rejected by its validator.
 		/// </summary>
 		public string INQUIRE_CONTACT_PHONE_NUMBER_LIST
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHONE_NUMBER_LIST;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHONE_NUMBER_LIST)
				{
				   string inquire_contact_phone_number_list = value;

					if(IsValidINQUIRE_CONTACT_PHONE_NUMBER_LIST(inquire_contact_phone_number_list))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHONE_NUMBER_LIST = inquire_contact_phone_number_list;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_CONTACT_PHONE_NUMBER_LIST"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 18 (PropertyID 1962), validated by IsValidINQUIRE_CONTACT_EMAIL.
 		/// </summary>
 		public string INQUIRE_CONTACT_EMAIL
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_EMAIL;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_EMAIL)
				{
				   string inquire_contact_email = value;

					if(IsValidINQUIRE_CONTACT_EMAIL(inquire_contact_email))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_EMAIL = inquire_contact_email;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_CONTACT_EMAIL"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 19 (PropertyID 1963), compared by Equals and appended nineteenth in the
 		/// payload.
 		/// </summary>
 		public string INQUIRE_CONTACT_LOCATION
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_LOCATION;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_LOCATION)
				{
				   string inquire_contact_location = value;

					if(IsValidINQUIRE_CONTACT_LOCATION(inquire_contact_location))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_LOCATION = inquire_contact_location;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_CONTACT_LOCATION"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 20 (PropertyID 1964), validated by IsValidINQUIRE_CONTACT_DEPARTMENT.
 		/// </summary>
 		public string INQUIRE_CONTACT_DEPARTMENT
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DEPARTMENT;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DEPARTMENT)
				{
				   string inquire_contact_department = value;

					if(IsValidINQUIRE_CONTACT_DEPARTMENT(inquire_contact_department))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DEPARTMENT = inquire_contact_department;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_CONTACT_DEPARTMENT"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 21 (PropertyID 1965), validated by IsValidINQUIRE_CONTACT_TITLE.
 		/// </summary>
 		public string INQUIRE_CONTACT_TITLE
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_TITLE;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_TITLE)
				{
				   string inquire_contact_title = value;

					if(IsValidINQUIRE_CONTACT_TITLE(inquire_contact_title))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_TITLE = inquire_contact_title;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_CONTACT_TITLE"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 22 (PropertyID 1966). This is a string even though its name mentions an
 		/// ID; it is unrelated to the numeric ID property.
 		/// </summary>
 		public string INQUIRE_ACTIVE_SESSION_ID
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_SESSION_ID;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_SESSION_ID)
				{
				   string inquire_active_session_id = value;

					if(IsValidINQUIRE_ACTIVE_SESSION_ID(inquire_active_session_id))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_SESSION_ID = inquire_active_session_id;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_ACTIVE_SESSION_ID"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 23 (PropertyID 1967), validated by IsValidINQUIRE_MEET_URL with the
 		/// empty-only rule.
 		/// </summary>
 		public string INQUIRE_MEET_URL
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEET_URL;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEET_URL)
				{
				   string inquire_meet_url = value;

					if(IsValidINQUIRE_MEET_URL(inquire_meet_url))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEET_URL = inquire_meet_url;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_MEET_URL"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 24 (PropertyID 1968), validated by IsValidINQUIRE_SESSION_PARTICIPANTS.
 		/// </summary>
 		public string INQUIRE_SESSION_PARTICIPANTS
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_PARTICIPANTS;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_PARTICIPANTS)
				{
				   string inquire_session_participants = value;

					if(IsValidINQUIRE_SESSION_PARTICIPANTS(inquire_session_participants))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_PARTICIPANTS = inquire_session_participants;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_SESSION_PARTICIPANTS"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 25 (PropertyID 1969), validated by IsValidINQUIRE_SESSION_INFO.
 		/// </summary>
 		public string INQUIRE_SESSION_INFO
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_INFO;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_INFO)
				{
				   string inquire_session_info = value;

					if(IsValidINQUIRE_SESSION_INFO(inquire_session_info))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_INFO = inquire_session_info;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_SESSION_INFO"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 26 (PropertyID 1970), validated by IsValidINQUIRE_SESSION_IM_STATE.
 		/// </summary>
 		public string INQUIRE_SESSION_IM_STATE
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_IM_STATE;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_IM_STATE)
				{
				   string inquire_session_im_state = value;

					if(IsValidINQUIRE_SESSION_IM_STATE(inquire_session_im_state))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_IM_STATE = inquire_session_im_state;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_SESSION_IM_STATE"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 27 (PropertyID 1971), validated by IsValidINQUIRE_CALENDAR_SCHEDULE.
 		/// </summary>
 		public string INQUIRE_CALENDAR_SCHEDULE
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_SCHEDULE;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_SCHEDULE)
				{
				   string inquire_calendar_schedule = value;

					if(IsValidINQUIRE_CALENDAR_SCHEDULE(inquire_calendar_schedule))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_SCHEDULE = inquire_calendar_schedule;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_CALENDAR_SCHEDULE"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 28 (PropertyID 1972), validated by
 		/// IsValidINQUIRE_CALENDAR_NOTIFICATION_RANGE.
 		/// </summary>
 		public string INQUIRE_CALENDAR_NOTIFICATION_RANGE
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_NOTIFICATION_RANGE;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_NOTIFICATION_RANGE)
				{
				   string inquire_calendar_notification_range = value;

					if(IsValidINQUIRE_CALENDAR_NOTIFICATION_RANGE(inquire_calendar_notification_range))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_NOTIFICATION_RANGE = inquire_calendar_notification_range;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_CALENDAR_NOTIFICATION_RANGE"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 29 (PropertyID 1973), validated by IsValidINQUIRE_MEETING_ATTENDEES.
 		/// </summary>
 		public string INQUIRE_MEETING_ATTENDEES
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ATTENDEES;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ATTENDEES)
				{
				   string inquire_meeting_attendees = value;

					if(IsValidINQUIRE_MEETING_ATTENDEES(inquire_meeting_attendees))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ATTENDEES = inquire_meeting_attendees;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_MEETING_ATTENDEES"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 30 (PropertyID 1974), validated by IsValidINQUIRE_MEETING_DESCRIPTION.
 		/// </summary>
 		public string INQUIRE_MEETING_DESCRIPTION
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_DESCRIPTION;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_DESCRIPTION)
				{
				   string inquire_meeting_description = value;

					if(IsValidINQUIRE_MEETING_DESCRIPTION(inquire_meeting_description))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_DESCRIPTION = inquire_meeting_description;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_MEETING_DESCRIPTION"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 31 (PropertyID 1975), validated by IsValidINQUIRE_MEETING_LAUNCH_LINK.
 		/// </summary>
 		public string INQUIRE_MEETING_LAUNCH_LINK
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LAUNCH_LINK;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LAUNCH_LINK)
				{
				   string inquire_meeting_launch_link = value;

					if(IsValidINQUIRE_MEETING_LAUNCH_LINK(inquire_meeting_launch_link))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LAUNCH_LINK = inquire_meeting_launch_link;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_MEETING_LAUNCH_LINK"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 32 (PropertyID 1976), validated by IsValidINQUIRE_MEETING_LOCATION.
 		/// </summary>
 		public string INQUIRE_MEETING_LOCATION
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LOCATION;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LOCATION)
				{
				   string inquire_meeting_location = value;

					if(IsValidINQUIRE_MEETING_LOCATION(inquire_meeting_location))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LOCATION = inquire_meeting_location;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_MEETING_LOCATION"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 33 (PropertyID 1977). The value is kept as a string; no time parsing
 		/// happens anywhere in this class.
 		/// </summary>
 		public string INQUIRE_MEETING_START_TIME
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_START_TIME;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_START_TIME)
				{
				   string inquire_meeting_start_time = value;

					if(IsValidINQUIRE_MEETING_START_TIME(inquire_meeting_start_time))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_START_TIME = inquire_meeting_start_time;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_MEETING_START_TIME"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 34 (PropertyID 1978), a plain string like field 33, validated by
 		/// IsValidINQUIRE_MEETING_END_TIME.
 		/// </summary>
 		public string INQUIRE_MEETING_END_TIME
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_END_TIME;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_END_TIME)
				{
				   string inquire_meeting_end_time = value;

					if(IsValidINQUIRE_MEETING_END_TIME(inquire_meeting_end_time))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_END_TIME = inquire_meeting_end_time;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_MEETING_END_TIME"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 35 (PropertyID 1979), validated by IsValidINQUIRE_MEETING_SUBJECT.
 		/// </summary>
 		public string INQUIRE_MEETING_SUBJECT
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_SUBJECT;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_SUBJECT)
				{
				   string inquire_meeting_subject = value;

					if(IsValidINQUIRE_MEETING_SUBJECT(inquire_meeting_subject))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_SUBJECT = inquire_meeting_subject;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_MEETING_SUBJECT"); 				
            }
			}
		}


 		/// <summary>
 		/// Request field 36 (PropertyID 1980), the last one. It is the final segment of the command
 		/// payload and the last request-field term in IsValid and Equals before ID.
 		/// </summary>
 		public string INQUIRE_MEETING_ORGANIZER
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ORGANIZER;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ORGANIZER)
				{
				   string inquire_meeting_organizer = value;

					if(IsValidINQUIRE_MEETING_ORGANIZER(inquire_meeting_organizer))
					{
					   _TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ORGANIZER = inquire_meeting_organizer;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("INQUIRE_MEETING_ORGANIZER"); 				
            }
			}
		}


 		/// <summary>
 		/// ID has ParameterNumber 0 and PropertyID 5480. It is not part of the command payload but
 		/// is written into both configuration strings.
 		/// </summary>
 		public uint ID
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._ID;
			}
			set
			{	
				if (value != _TIMP014SFB_User_AgentINQUIRE._ID)
				{
				   uint id = value;

               // Caps the value at 4294967040 (0xFFFFFF00, the same bound IsValidID uses).
               // Example: assigning 4294967295 stores 4294967040, and assigning 300 stores 300.
               // The change test above runs on the uncapped value, so such an assignment still
               // reaches validation even when the capped result equals the stored ID.
               if (id > 4294967040) id = 4294967040;				
               if (id < 0) id = 0;				

					if(IsValidID(id))
					{
					   _TIMP014SFB_User_AgentINQUIRE._ID = id;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("ID"); 				
            }
			}
		}


		/// <summary>
		/// Stored when non-null and at most 255 characters, with PropertyID 65538. Equals compares
		/// it, but it is left out of GetEPACommandPayload and GetEPAPayloadLength. Example: a
		/// 256-character label is rejected and the previous label kept; a 255-character one is
		/// stored.
		/// </summary>
		public string RmrLabel
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._RmrLabel;
			}
			set
			{	
				if(value != _TIMP014SFB_User_AgentINQUIRE._RmrLabel)
				{
					string rmrLabel = value;

					if(IsValidRmrLabel(rmrLabel))
					{
						_TIMP014SFB_User_AgentINQUIRE._RmrLabel = rmrLabel;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("RmrLabel"); 				
            }
			}
		}

		/// <summary>
		/// Same 255-character rule as RmrLabel, with PropertyID 65539, one above RmrLabel's. It is
		/// compared by Equals and kept out of the payload.
		/// </summary>
		public string RmrType
		{
			get
			{
				return _TIMP014SFB_User_AgentINQUIRE._RmrType;
			}
			set
			{	
				if(value != _TIMP014SFB_User_AgentINQUIRE._RmrType)
				{
					string rmrType = value;

					if(IsValidRmrType(rmrType))
					{
						_TIMP014SFB_User_AgentINQUIRE._RmrType = rmrType;
					}
				}
            if (_SendNotification)
            {
				   OnPropertyChanged("RmrType"); 				
            }
			}
		}

      /// <summary>
      /// The ParameterNumber getters give each INQUIRE field its position, 1 to 36, matching the
      /// case labels in GetEPAMacroString and the concatenation order in the command payload.
      /// </summary>
      public static UInt32 INQUIRE_CONTACT_SEARCH_ParameterNumber
      {
         get
         {
            // The value 1 is also the case label in GetEPAMacroString and the segment position in
            // GetEPACommandPayload for INQUIRE_CONTACT_SEARCH.
            return 1;
         }
      }


      /// <summary>
      /// Every MaxParameterSize getter in this class returns 0, so GetEPAPayloadLength always
      /// reports "0". A change to any of the 37 getters it sums changes the reported length.
      /// </summary>
      public static UInt32 INQUIRE_CONTACT_SEARCH_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      /// <summary>
      /// PropertyIDs for the request fields run consecutively as 1944 + ParameterNumber: parameter
      /// 1 maps to 1945 and parameter 36 to 1980.
      /// </summary>
      public static UInt32 INQUIRE_CONTACT_SEARCH_PropertyID
      {
         get
         {
            return 1945;
         }
      }


      public static UInt32 INQUIRE_GROUPS_ParameterNumber
      {
         get
         {
            return 2;
         }
      }


      public static UInt32 INQUIRE_GROUPS_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_GROUPS_PropertyID
      {
         get
         {
            // 1946 = 1944 + 2, following the consecutive numbering.
            return 1946;
         }
      }


      public static UInt32 INQUIRE_GROUP_MEMBERS_ParameterNumber
      {
         get
         {
            return 3;
         }
      }


      public static UInt32 INQUIRE_GROUP_MEMBERS_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_GROUP_MEMBERS_PropertyID
      {
         get
         {
            return 1947;
         }
      }


      public static UInt32 INQUIRE_PRESENCE_STATUS_ParameterNumber
      {
         get
         {
            return 4;
         }
      }


      public static UInt32 INQUIRE_PRESENCE_STATUS_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_PRESENCE_STATUS_PropertyID
      {
         get
         {
            return 1948;
         }
      }


      public static UInt32 INQUIRE_IM_LOG_ParameterNumber
      {
         get
         {
            return 5;
         }
      }


      public static UInt32 INQUIRE_IM_LOG_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_IM_LOG_PropertyID
      {
         get
         {
            return 1949;
         }
      }


      public static UInt32 TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS_ParameterNumber
      {
         get
         {
            // Parameter 6 belongs to one of the prefixed properties; the numbering does not skip
            // over them.
            return 6;
         }
      }


      public static UInt32 TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS_PropertyID
      {
         get
         {
            // 1950 = 1944 + 6.
            return 1950;
         }
      }


      public static UInt32 TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS_ParameterNumber
      {
         get
         {
            return 7;
         }
      }


      public static UInt32 TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS_PropertyID
      {
         get
         {
            return 1951;
         }
      }


      public static UInt32 TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS_ParameterNumber
      {
         get
         {
            return 8;
         }
      }


      public static UInt32 TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS_PropertyID
      {
         get
         {
            return 1952;
         }
      }


      public static UInt32 INQUIRE_CALL_LOG_ParameterNumber
      {
         get
         {
            return 9;
         }
      }


      public static UInt32 INQUIRE_CALL_LOG_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_CALL_LOG_PropertyID
      {
         get
         {
            return 1953;
         }
      }


      public static UInt32 INQUIRE_CALL_LOG_RECORD_ParameterNumber
      {
         get
         {
            // Parameter 10, the first two-digit number. Its case label sits at the same position
            // in GetEPAMacroString.
            return 10;
         }
      }


      public static UInt32 INQUIRE_CALL_LOG_RECORD_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_CALL_LOG_RECORD_PropertyID
      {
         get
         {
            return 1954;
         }
      }


      public static UInt32 INQUIRE_ACTIVE_RINGTONE_ParameterNumber
      {
         get
         {
            return 11;
         }
      }


      public static UInt32 INQUIRE_ACTIVE_RINGTONE_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_ACTIVE_RINGTONE_PropertyID
      {
         get
         {
            return 1955;
         }
      }


      public static UInt32 INQUIRE_AUTO_ANSWER_MODE_ParameterNumber
      {
         get
         {
            return 12;
         }
      }


      public static UInt32 INQUIRE_AUTO_ANSWER_MODE_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_AUTO_ANSWER_MODE_PropertyID
      {
         get
         {
            return 1956;
         }
      }


      public static UInt32 INQUIRE_CONTACT_PHOTO_ParameterNumber
      {
         get
         {
            return 13;
         }
      }


      public static UInt32 INQUIRE_CONTACT_PHOTO_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_CONTACT_PHOTO_PropertyID
      {
         get
         {
            return 1957;
         }
      }


      public static UInt32 INQUIRE_CURRENT_SESSIONS_ParameterNumber
      {
         get
         {
            return 14;
         }
      }


      public static UInt32 INQUIRE_CURRENT_SESSIONS_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_CURRENT_SESSIONS_PropertyID
      {
         get
         {
            return 1958;
         }
      }


      public static UInt32 INQUIRE_SESSION_CALL_STATE_ParameterNumber
      {
         get
         {
            return 15;
         }
      }


      public static UInt32 INQUIRE_SESSION_CALL_STATE_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_SESSION_CALL_STATE_PropertyID
      {
         get
         {
            return 1959;
         }
      }


      public static UInt32 INQUIRE_CONTACT_DISPLAY_NAME_ParameterNumber
      {
         get
         {
            // Parameter 16, so INQUIRE_CONTACT_DISPLAY_NAME is the sixteenth string concatenated
            // into the command payload.
            return 16;
         }
      }


      public static UInt32 INQUIRE_CONTACT_DISPLAY_NAME_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_CONTACT_DISPLAY_NAME_PropertyID
      {
         get
         {
            return 1960;
         }
      }


      public static UInt32 INQUIRE_CONTACT_PHONE_NUMBER_LIST_ParameterNumber
      {
         get
         {
            return 17;
         }
      }


      public static UInt32 INQUIRE_CONTACT_PHONE_NUMBER_LIST_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_CONTACT_PHONE_NUMBER_LIST_PropertyID
      {
         get
         {
            return 1961;
         }
      }


      public static UInt32 INQUIRE_CONTACT_EMAIL_ParameterNumber
      {
         get
         {
            return 18;
         }
      }


      public static UInt32 INQUIRE_CONTACT_EMAIL_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_CONTACT_EMAIL_PropertyID
      {
         get
         {
            return 1962;
         }
      }


      public static UInt32 INQUIRE_CONTACT_LOCATION_ParameterNumber
      {
         get
         {
            return 19;
         }
      }


      public static UInt32 INQUIRE_CONTACT_LOCATION_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_CONTACT_LOCATION_PropertyID
      {
         get
         {
            return 1963;
         }
      }


      public static UInt32 INQUIRE_CONTACT_DEPARTMENT_ParameterNumber
      {
         get
         {
            return 20;
         }
      }


      public static UInt32 INQUIRE_CONTACT_DEPARTMENT_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_CONTACT_DEPARTMENT_PropertyID
      {
         get
         {
            return 1964;
         }
      }


      public static UInt32 INQUIRE_CONTACT_TITLE_ParameterNumber
      {
         get
         {
            return 21;
         }
      }


      public static UInt32 INQUIRE_CONTACT_TITLE_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_CONTACT_TITLE_PropertyID
      {
         get
         {
            return 1965;
         }
      }


      public static UInt32 INQUIRE_ACTIVE_SESSION_ID_ParameterNumber
      {
         get
         {
            // Parameter 22 belongs to the string property INQUIRE_ACTIVE_SESSION_ID, not to the
            // numeric ID, whose ParameterNumber is 0.
            return 22;
         }
      }


      public static UInt32 INQUIRE_ACTIVE_SESSION_ID_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_ACTIVE_SESSION_ID_PropertyID
      {
         get
         {
            return 1966;
         }
      }


      public static UInt32 INQUIRE_MEET_URL_ParameterNumber
      {
         get
         {
            return 23;
         }
      }


      public static UInt32 INQUIRE_MEET_URL_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_MEET_URL_PropertyID
      {
         get
         {
            return 1967;
         }
      }


      public static UInt32 INQUIRE_SESSION_PARTICIPANTS_ParameterNumber
      {
         get
         {
            return 24;
         }
      }


      public static UInt32 INQUIRE_SESSION_PARTICIPANTS_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_SESSION_PARTICIPANTS_PropertyID
      {
         get
         {
            return 1968;
         }
      }


      public static UInt32 INQUIRE_SESSION_INFO_ParameterNumber
      {
         get
         {
            return 25;
         }
      }


      public static UInt32 INQUIRE_SESSION_INFO_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_SESSION_INFO_PropertyID
      {
         get
         {
            return 1969;
         }
      }


      public static UInt32 INQUIRE_SESSION_IM_STATE_ParameterNumber
      {
         get
         {
            return 26;
         }
      }


      public static UInt32 INQUIRE_SESSION_IM_STATE_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_SESSION_IM_STATE_PropertyID
      {
         get
         {
            return 1970;
         }
      }


      public static UInt32 INQUIRE_CALENDAR_SCHEDULE_ParameterNumber
      {
         get
         {
            // Parameter 27, paired with PropertyID 1971 below.
            return 27;
         }
      }


      public static UInt32 INQUIRE_CALENDAR_SCHEDULE_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_CALENDAR_SCHEDULE_PropertyID
      {
         get
         {
            return 1971;
         }
      }


      public static UInt32 INQUIRE_CALENDAR_NOTIFICATION_RANGE_ParameterNumber
      {
         get
         {
            return 28;
         }
      }


      public static UInt32 INQUIRE_CALENDAR_NOTIFICATION_RANGE_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_CALENDAR_NOTIFICATION_RANGE_PropertyID
      {
         get
         {
            return 1972;
         }
      }


      public static UInt32 INQUIRE_MEETING_ATTENDEES_ParameterNumber
      {
         get
         {
            return 29;
         }
      }


      public static UInt32 INQUIRE_MEETING_ATTENDEES_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_MEETING_ATTENDEES_PropertyID
      {
         get
         {
            return 1973;
         }
      }


      public static UInt32 INQUIRE_MEETING_DESCRIPTION_ParameterNumber
      {
         get
         {
            return 30;
         }
      }


      public static UInt32 INQUIRE_MEETING_DESCRIPTION_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_MEETING_DESCRIPTION_PropertyID
      {
         get
         {
            return 1974;
         }
      }


      public static UInt32 INQUIRE_MEETING_LAUNCH_LINK_ParameterNumber
      {
         get
         {
            return 31;
         }
      }


      public static UInt32 INQUIRE_MEETING_LAUNCH_LINK_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_MEETING_LAUNCH_LINK_PropertyID
      {
         get
         {
            return 1975;
         }
      }


      public static UInt32 INQUIRE_MEETING_LOCATION_ParameterNumber
      {
         get
         {
            return 32;
         }
      }


      public static UInt32 INQUIRE_MEETING_LOCATION_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_MEETING_LOCATION_PropertyID
      {
         get
         {
            return 1976;
         }
      }


      public static UInt32 INQUIRE_MEETING_START_TIME_ParameterNumber
      {
         get
         {
            return 33;
         }
      }


      public static UInt32 INQUIRE_MEETING_START_TIME_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_MEETING_START_TIME_PropertyID
      {
         get
         {
            // 1977 = 1944 + 33.
            return 1977;
         }
      }


      public static UInt32 INQUIRE_MEETING_END_TIME_ParameterNumber
      {
         get
         {
            return 34;
         }
      }


      public static UInt32 INQUIRE_MEETING_END_TIME_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_MEETING_END_TIME_PropertyID
      {
         get
         {
            return 1978;
         }
      }


      public static UInt32 INQUIRE_MEETING_SUBJECT_ParameterNumber
      {
         get
         {
            return 35;
         }
      }


      public static UInt32 INQUIRE_MEETING_SUBJECT_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_MEETING_SUBJECT_PropertyID
      {
         get
         {
            return 1979;
         }
      }


      public static UInt32 INQUIRE_MEETING_ORGANIZER_ParameterNumber
      {
         get
         {
            // 36 is the highest ParameterNumber and the last case label in GetEPAMacroString.
            return 36;
         }
      }


      public static UInt32 INQUIRE_MEETING_ORGANIZER_MaxParameterSize
      {
         get
         {
            return 0;
         }
      }


      public static UInt32 INQUIRE_MEETING_ORGANIZER_PropertyID
      {
         get
         {
            // 1980 closes the consecutive block that starts at 1945.
            return 1980;
         }
      }


      public static UInt32 ID_ParameterNumber
      {
         get
         {
            // 0 marks a value outside the numbered 1–36 list: GetEPAMacroString has no case 0, and
            // ID is not concatenated into the command payload.
            return 0;
         }
      }

		public static UInt32 ID_MaxParameterSize
		{
			get
			{
				// ID's size is the last term that GetEPAPayloadLength sums; RmrLabel's and
				// RmrType's sizes are not summed.
				return 0;
			}
		}

		public static UInt32 ID_PropertyID
		{
			get
			{
				// 5480 stands apart from the 1945–1980 block used by the request fields.
				return 5480;
			}
      }


      public static UInt32 RmrLabel_ParameterNumber
      {
         get
         {
            // RmrLabel shares ParameterNumber 0 with ID and RmrType, so none of the three has a
            // numbered position.
            return 0;
         }
      }

		public static UInt32 RmrLabel_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrLabel_PropertyID
		{
			get
			{
				// 65538 and 65539 (RmrType) are consecutive IDs for the two label properties.
				return 65538;
			}
      }

      public static UInt32 RmrType_ParameterNumber
      {
         get
         {
            return 0;
         }
      }

		public static UInt32 RmrType_MaxParameterSize
		{
			get
			{
				return 0;
			}
		}

		public static UInt32 RmrType_PropertyID
		{
			get
			{
				return 65539;
			}
      }


      /// <summary>
      /// Resets every value through the setters rather than the struct, so each assignment is
      /// validated and, with notifications on, makes one of 39 OnPropertyChanged calls. Every
      /// string default is "", which each string validator accepts, and 0 passes IsValidID. An
      /// override cannot make a request field non-empty through these setters, because the
      /// protected validators are not virtual and accept only "".
      /// </summary>
      public virtual void SetDefaultValues()
      {
         INQUIRE_CONTACT_SEARCH = "";
         INQUIRE_GROUPS = "";
         INQUIRE_GROUP_MEMBERS = "";
         INQUIRE_PRESENCE_STATUS = "";
         INQUIRE_IM_LOG = "";
         TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS = "";
         TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS = "";
         TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS = "";
         INQUIRE_CALL_LOG = "";
         INQUIRE_CALL_LOG_RECORD = "";
         INQUIRE_ACTIVE_RINGTONE = "";
         INQUIRE_AUTO_ANSWER_MODE = "";
         INQUIRE_CONTACT_PHOTO = "";
         INQUIRE_CURRENT_SESSIONS = "";
         INQUIRE_SESSION_CALL_STATE = "";
         INQUIRE_CONTACT_DISPLAY_NAME = "";
         INQUIRE_CONTACT_PHONE_NUMBER_LIST = "";
         INQUIRE_CONTACT_EMAIL = "";
         INQUIRE_CONTACT_LOCATION = "";
         INQUIRE_CONTACT_DEPARTMENT = "";
         INQUIRE_CONTACT_TITLE = "";
         INQUIRE_ACTIVE_SESSION_ID = "";
         INQUIRE_MEET_URL = "";
         INQUIRE_SESSION_PARTICIPANTS = "";
         INQUIRE_SESSION_INFO = "";
         INQUIRE_SESSION_IM_STATE = "";
         INQUIRE_CALENDAR_SCHEDULE = "";
         INQUIRE_CALENDAR_NOTIFICATION_RANGE = "";
         INQUIRE_MEETING_ATTENDEES = "";
         INQUIRE_MEETING_DESCRIPTION = "";
         INQUIRE_MEETING_LAUNCH_LINK = "";
         INQUIRE_MEETING_LOCATION = "";
         INQUIRE_MEETING_START_TIME = "";
         INQUIRE_MEETING_END_TIME = "";
         INQUIRE_MEETING_SUBJECT = "";
         INQUIRE_MEETING_ORGANIZER = "";
         // 0 is inside IsValidID's range, so the default ID is stored.
         ID = 0;
         // An empty label passes IsValidRmrLabel, since its length 0 is within 0 to 255.
         RmrLabel = "";
         RmrType = "";
      }

      /// <summary>
      /// Copies all 39 values from the source through the setters, so the target applies its own
      /// validation and, with _SendNotification on, raises one PropertyChanged per property.
      /// Passing the object itself leaves every field unchanged but still raises those events.
      /// </summary>
      public void SetValues(CTIMP014SFB_User_AgentINQUIRE timp014sfb_user_agentinquire)
      {
         // Request fields copy as "" in practice, because any object built by this class only ever
         // holds "" in them.
         INQUIRE_CONTACT_SEARCH = timp014sfb_user_agentinquire.INQUIRE_CONTACT_SEARCH;
         INQUIRE_GROUPS = timp014sfb_user_agentinquire.INQUIRE_GROUPS;
         INQUIRE_GROUP_MEMBERS = timp014sfb_user_agentinquire.INQUIRE_GROUP_MEMBERS;
         INQUIRE_PRESENCE_STATUS = timp014sfb_user_agentinquire.INQUIRE_PRESENCE_STATUS;
         INQUIRE_IM_LOG = timp014sfb_user_agentinquire.INQUIRE_IM_LOG;
         TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS = timp014sfb_user_agentinquire.TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS;
         TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS = timp014sfb_user_agentinquire.TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS;
         TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS = timp014sfb_user_agentinquire.TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS;
         INQUIRE_CALL_LOG = timp014sfb_user_agentinquire.INQUIRE_CALL_LOG;
         INQUIRE_CALL_LOG_RECORD = timp014sfb_user_agentinquire.INQUIRE_CALL_LOG_RECORD;
         INQUIRE_ACTIVE_RINGTONE = timp014sfb_user_agentinquire.INQUIRE_ACTIVE_RINGTONE;
         INQUIRE_AUTO_ANSWER_MODE = timp014sfb_user_agentinquire.INQUIRE_AUTO_ANSWER_MODE;
         INQUIRE_CONTACT_PHOTO = timp014sfb_user_agentinquire.INQUIRE_CONTACT_PHOTO;
         INQUIRE_CURRENT_SESSIONS = timp014sfb_user_agentinquire.INQUIRE_CURRENT_SESSIONS;
         INQUIRE_SESSION_CALL_STATE = timp014sfb_user_agentinquire.INQUIRE_SESSION_CALL_STATE;
         INQUIRE_CONTACT_DISPLAY_NAME = timp014sfb_user_agentinquire.INQUIRE_CONTACT_DISPLAY_NAME;
         INQUIRE_CONTACT_PHONE_NUMBER_LIST = timp014sfb_user_agentinquire.INQUIRE_CONTACT_PHONE_NUMBER_LIST;
         INQUIRE_CONTACT_EMAIL = timp014sfb_user_agentinquire.INQUIRE_CONTACT_EMAIL;
         INQUIRE_CONTACT_LOCATION = timp014sfb_user_agentinquire.INQUIRE_CONTACT_LOCATION;
         INQUIRE_CONTACT_DEPARTMENT = timp014sfb_user_agentinquire.INQUIRE_CONTACT_DEPARTMENT;
         INQUIRE_CONTACT_TITLE = timp014sfb_user_agentinquire.INQUIRE_CONTACT_TITLE;
         INQUIRE_ACTIVE_SESSION_ID = timp014sfb_user_agentinquire.INQUIRE_ACTIVE_SESSION_ID;
         INQUIRE_MEET_URL = timp014sfb_user_agentinquire.INQUIRE_MEET_URL;
         INQUIRE_SESSION_PARTICIPANTS = timp014sfb_user_agentinquire.INQUIRE_SESSION_PARTICIPANTS;
         INQUIRE_SESSION_INFO = timp014sfb_user_agentinquire.INQUIRE_SESSION_INFO;
         INQUIRE_SESSION_IM_STATE = timp014sfb_user_agentinquire.INQUIRE_SESSION_IM_STATE;
         INQUIRE_CALENDAR_SCHEDULE = timp014sfb_user_agentinquire.INQUIRE_CALENDAR_SCHEDULE;
         INQUIRE_CALENDAR_NOTIFICATION_RANGE = timp014sfb_user_agentinquire.INQUIRE_CALENDAR_NOTIFICATION_RANGE;
         INQUIRE_MEETING_ATTENDEES = timp014sfb_user_agentinquire.INQUIRE_MEETING_ATTENDEES;
         INQUIRE_MEETING_DESCRIPTION = timp014sfb_user_agentinquire.INQUIRE_MEETING_DESCRIPTION;
         INQUIRE_MEETING_LAUNCH_LINK = timp014sfb_user_agentinquire.INQUIRE_MEETING_LAUNCH_LINK;
         INQUIRE_MEETING_LOCATION = timp014sfb_user_agentinquire.INQUIRE_MEETING_LOCATION;
         INQUIRE_MEETING_START_TIME = timp014sfb_user_agentinquire.INQUIRE_MEETING_START_TIME;
         INQUIRE_MEETING_END_TIME = timp014sfb_user_agentinquire.INQUIRE_MEETING_END_TIME;
         INQUIRE_MEETING_SUBJECT = timp014sfb_user_agentinquire.INQUIRE_MEETING_SUBJECT;
         INQUIRE_MEETING_ORGANIZER = timp014sfb_user_agentinquire.INQUIRE_MEETING_ORGANIZER;
         // The setter caps ID again. A source built by this class already holds at most
         // 4294967040, so the copy is exact.
         ID = timp014sfb_user_agentinquire.ID;
         // A source label longer than 255 characters cannot exist here, since the source's own
         // setter would have refused it. The value therefore copies unchanged.
         RmrLabel = timp014sfb_user_agentinquire.RmrLabel;
         RmrType = timp014sfb_user_agentinquire.RmrType;
      }


     /// <summary>
     ///    Indicates whether this object equals another.  
     /// </summary>

     public override Boolean Equals(Object other)
     {
        // Stays false unless the type test below succeeds, so a null or unrelated object compares
        // unequal.
        Boolean rval = false;

        // The is test also accepts instances of derived classes. They are compared only on the
        // members of this struct.
        if (other is CTIMP014SFB_User_AgentINQUIRE)
        {
           // Compares all 39 struct members; string == compares contents ordinally. && stops at
           // the first differing member, so member order affects only how early it stops, not the
           // result.
           rval =
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_SEARCH == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_SEARCH) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUPS == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUPS) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUP_MEMBERS == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUP_MEMBERS) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_PRESENCE_STATUS == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_PRESENCE_STATUS) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_IM_LOG == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_IM_LOG) &&
              (this._TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS) &&
              (this._TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS) &&
              (this._TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG_RECORD == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG_RECORD) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_RINGTONE == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_RINGTONE) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_AUTO_ANSWER_MODE == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_AUTO_ANSWER_MODE) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHOTO == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHOTO) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CURRENT_SESSIONS == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CURRENT_SESSIONS) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_CALL_STATE == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_CALL_STATE) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DISPLAY_NAME == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DISPLAY_NAME) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHONE_NUMBER_LIST == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHONE_NUMBER_LIST) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_EMAIL == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_EMAIL) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_LOCATION == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_LOCATION) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DEPARTMENT == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DEPARTMENT) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_TITLE == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_TITLE) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_SESSION_ID == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_SESSION_ID) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEET_URL == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEET_URL) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_PARTICIPANTS == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_PARTICIPANTS) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_INFO == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_INFO) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_IM_STATE == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_IM_STATE) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_SCHEDULE == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_SCHEDULE) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_NOTIFICATION_RANGE == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_NOTIFICATION_RANGE) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ATTENDEES == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ATTENDEES) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_DESCRIPTION == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_DESCRIPTION) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LAUNCH_LINK == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LAUNCH_LINK) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LOCATION == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LOCATION) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_START_TIME == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_START_TIME) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_END_TIME == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_END_TIME) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_SUBJECT == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_SUBJECT) &&
              (this._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ORGANIZER == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ORGANIZER) &&
              (this._TIMP014SFB_User_AgentINQUIRE._ID == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._ID) &&
              (this._TIMP014SFB_User_AgentINQUIRE._RmrLabel == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._RmrLabel) &&
              (this._TIMP014SFB_User_AgentINQUIRE._RmrType == ((CTIMP014SFB_User_AgentINQUIRE)other)._TIMP014SFB_User_AgentINQUIRE._RmrType);
        }

        // Example: two fresh objects, one with ID set to 5, differ only in _ID and return false.
        return rval;
     }

		/// <summary>
		///    This method is a hashing function for this object.
		/// </summary>
      
		public override Int32 GetHashCode()
		{
         return base.GetHashCode();
		}


	/// <summary>
	///    The event that fires in response to changed to the data stored in this object.
	/// </summary>

		public virtual event PropertyChangedEventHandler PropertyChanged;


	/// <summary>
	///    The method use in conjunction with this object's <c>PropertyChanged</c> delegate.
	/// </summary>

	protected virtual void OnPropertyChanged(string name) 
	{
		// Tests _SendNotification again, so a derived class calling OnPropertyChanged directly is
		// also silenced. The null test avoids invoking an event that has no handlers.
		if (PropertyChanged != null && _SendNotification)
		{
			// Runs synchronously on the caller's thread, with this object as sender and the
			// property name exactly as the setter passed it, including the prefixed names.
			PropertyChanged(this, new PropertyChangedEventArgs(name));
		}
	}

      /// <summary>
      /// Joins every field's validator with ||, so the result is true as soon as one field passes
      /// and the rest are not evaluated. Example: with defaults, IsValidINQUIRE_CONTACT_SEARCH("")
      /// is true and the method returns true at once. It reads the struct directly, so it sees
      /// exactly what the setters stored.
      /// </summary>
      public virtual Boolean IsValid()
      {
          return
          IsValidINQUIRE_CONTACT_SEARCH(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_SEARCH) ||
              IsValidINQUIRE_GROUPS(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUPS) ||
              IsValidINQUIRE_GROUP_MEMBERS(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_GROUP_MEMBERS) ||
              IsValidINQUIRE_PRESENCE_STATUS(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_PRESENCE_STATUS) ||
              IsValidINQUIRE_IM_LOG(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_IM_LOG) ||
              IsValidTIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS(_TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS) ||
              IsValidTIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS(_TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS) ||
              IsValidTIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS(_TIMP014SFB_User_AgentINQUIRE._TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS) ||
              IsValidINQUIRE_CALL_LOG(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG) ||
              IsValidINQUIRE_CALL_LOG_RECORD(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALL_LOG_RECORD) ||
              IsValidINQUIRE_ACTIVE_RINGTONE(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_RINGTONE) ||
              IsValidINQUIRE_AUTO_ANSWER_MODE(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_AUTO_ANSWER_MODE) ||
              IsValidINQUIRE_CONTACT_PHOTO(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHOTO) ||
              IsValidINQUIRE_CURRENT_SESSIONS(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_CURRENT_SESSIONS) ||
              IsValidINQUIRE_SESSION_CALL_STATE(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_CALL_STATE) ||
              IsValidINQUIRE_CONTACT_DISPLAY_NAME(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DISPLAY_NAME) ||
              IsValidINQUIRE_CONTACT_PHONE_NUMBER_LIST(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_PHONE_NUMBER_LIST) ||
              IsValidINQUIRE_CONTACT_EMAIL(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_EMAIL) ||
              IsValidINQUIRE_CONTACT_LOCATION(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_LOCATION) ||
              IsValidINQUIRE_CONTACT_DEPARTMENT(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_DEPARTMENT) ||
              IsValidINQUIRE_CONTACT_TITLE(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_CONTACT_TITLE) ||
              IsValidINQUIRE_ACTIVE_SESSION_ID(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_ACTIVE_SESSION_ID) ||
              IsValidINQUIRE_MEET_URL(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEET_URL) ||
              IsValidINQUIRE_SESSION_PARTICIPANTS(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_PARTICIPANTS) ||
              IsValidINQUIRE_SESSION_INFO(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_INFO) ||
              IsValidINQUIRE_SESSION_IM_STATE(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_SESSION_IM_STATE) ||
              IsValidINQUIRE_CALENDAR_SCHEDULE(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_SCHEDULE) ||
              IsValidINQUIRE_CALENDAR_NOTIFICATION_RANGE(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_CALENDAR_NOTIFICATION_RANGE) ||
              IsValidINQUIRE_MEETING_ATTENDEES(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ATTENDEES) ||
              IsValidINQUIRE_MEETING_DESCRIPTION(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_DESCRIPTION) ||
              IsValidINQUIRE_MEETING_LAUNCH_LINK(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LAUNCH_LINK) ||
              IsValidINQUIRE_MEETING_LOCATION(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_LOCATION) ||
              IsValidINQUIRE_MEETING_START_TIME(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_START_TIME) ||
              IsValidINQUIRE_MEETING_END_TIME(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_END_TIME) ||
              IsValidINQUIRE_MEETING_SUBJECT(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_SUBJECT) ||
              IsValidINQUIRE_MEETING_ORGANIZER(_TIMP014SFB_User_AgentINQUIRE._INQUIRE_MEETING_ORGANIZER) ||
              IsValidID(_TIMP014SFB_User_AgentINQUIRE._ID) ||
              IsValidRmrLabel(_TIMP014SFB_User_AgentINQUIRE._RmrLabel) ||
              IsValidRmrType(_TIMP014SFB_User_AgentINQUIRE._RmrType)
              ;
      }

        /// <summary>
      /// GetEPAConfigString method gets the configuration string to write the IXDEZO config file.
      /// </summary>
      public virtual void GetEPAConfigString(ref string configString)
      {
         // The prefix is the sub-block number 2, then the ID, each followed by a comma; for ID 17
         // it is "2,17,". The (UInt16) cast only types the literal, which still prints as 2.
         string commonPart = ((UInt16)2) + "," + this.ID + ",";
         // Passes the prefix to the overridable overload. In this class that overload has an empty
         // body, so configString comes back unchanged.
         GetEPAConfigString(commonPart, ref configString);
      }
      
      /// <summary>
      /// This method gives derived classes to be able to expand this string.
      /// </summary>
      /// <param name="configBeginning"></param>
      /// <param name="configString"></param>
      public virtual void GetEPAConfigString(string configBeginning, ref string configString)
      {
      }

      /// <summary>
      /// GetEPAGroupConfigString method sets the group configuration string of this subBlock.
      /// </summary>
      public virtual void GetEPAGroupConfigString(ref string configString)
      {
         // Overwrites configString rather than appending to it, with the sub-block number and ID
         // and no trailing comma, e.g. "2,17" for ID 17.
         configString = string.Format("{0},{1}", (UInt16)2, ID);
      }

		/// <summary>
		/// GetEPAMacroString method clears the macro string; no parameter of this subBlock has a macro.
		/// </summary>
      public virtual void GetEPAMacroString(string prefix, UInt32 subBlockNumber, UInt32 parameterNumber, ref string macrostring)
      {
         macrostring = string.Empty;
         string commonmacrostring = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);

         // Only sub-block 2 enters the switch. Other sub-block numbers, and parameter numbers
         // outside 1–36, skip it, and the result stays empty in every case.
         if (subBlockNumber == 2)
         {
            switch (parameterNumber)
            {
               // Parameter 1, INQUIRE_CONTACT_SEARCH; no macro text is produced.
               case 1:
               break;
               case 2:
               break;
               case 3:
               break;
               case 4:
               break;
               case 5:
               break;
               case 6:
               break;
               // Parameter 7, one of the prefixed status properties, also produces nothing.
               case 7:
               break;
               case 8:
               break;
               case 9:
               break;
               case 10:
               break;
               case 11:
               break;
               case 12:
               break;
               case 13:
               break;
               case 14:
               break;
               case 15:
               break;
               case 16:
               break;
               case 17:
               break;
               case 18:
               break;
               case 19:
               break;
               case 20:
               break;
               case 21:
               break;
               case 22:
               break;
               case 23:
               break;
               case 24:
               break;
               case 25:
               break;
               case 26:
               break;
               case 27:
               break;
               case 28:
               break;
               case 29:
               break;
               case 30:
               break;
               case 31:
               break;
               case 32:
               break;
               case 33:
               break;
               case 34:
               break;
               case 35:
               break;
               // Parameter 36, INQUIRE_MEETING_ORGANIZER, the highest number the switch handles.
               case 36:
               break;
            }
         }
      }

      /// <summary>
		/// GetEPAPayloadLength method gets the max payload length for this subBlock.
		/// </summary>
		public virtual void GetEPAPayloadLength(ref string payloadLength)
		{
         // Sums, in UInt32, the MaxParameterSize of the 36 request fields plus ID. RmrLabel and
         // RmrType sizes are not included. Every getter returns 0, so the total is 0.
         UInt32 length =
            INQUIRE_CONTACT_SEARCH_MaxParameterSize +
            INQUIRE_GROUPS_MaxParameterSize +
            INQUIRE_GROUP_MEMBERS_MaxParameterSize +
            INQUIRE_PRESENCE_STATUS_MaxParameterSize +
            INQUIRE_IM_LOG_MaxParameterSize +
            TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS_MaxParameterSize +
            TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS_MaxParameterSize +
            TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS_MaxParameterSize +
            INQUIRE_CALL_LOG_MaxParameterSize +
            INQUIRE_CALL_LOG_RECORD_MaxParameterSize +
            INQUIRE_ACTIVE_RINGTONE_MaxParameterSize +
            INQUIRE_AUTO_ANSWER_MODE_MaxParameterSize +
            INQUIRE_CONTACT_PHOTO_MaxParameterSize +
            INQUIRE_CURRENT_SESSIONS_MaxParameterSize +
            INQUIRE_SESSION_CALL_STATE_MaxParameterSize +
            INQUIRE_CONTACT_DISPLAY_NAME_MaxParameterSize +
            INQUIRE_CONTACT_PHONE_NUMBER_LIST_MaxParameterSize +
            INQUIRE_CONTACT_EMAIL_MaxParameterSize +
            INQUIRE_CONTACT_LOCATION_MaxParameterSize +
            INQUIRE_CONTACT_DEPARTMENT_MaxParameterSize +
            INQUIRE_CONTACT_TITLE_MaxParameterSize +
            INQUIRE_ACTIVE_SESSION_ID_MaxParameterSize +
            INQUIRE_MEET_URL_MaxParameterSize +
            INQUIRE_SESSION_PARTICIPANTS_MaxParameterSize +
            INQUIRE_SESSION_INFO_MaxParameterSize +
            INQUIRE_SESSION_IM_STATE_MaxParameterSize +
            INQUIRE_CALENDAR_SCHEDULE_MaxParameterSize +
            INQUIRE_CALENDAR_NOTIFICATION_RANGE_MaxParameterSize +
            INQUIRE_MEETING_ATTENDEES_MaxParameterSize +
            INQUIRE_MEETING_DESCRIPTION_MaxParameterSize +
            INQUIRE_MEETING_LAUNCH_LINK_MaxParameterSize +
            INQUIRE_MEETING_LOCATION_MaxParameterSize +
            INQUIRE_MEETING_START_TIME_MaxParameterSize +
            INQUIRE_MEETING_END_TIME_MaxParameterSize +
            INQUIRE_MEETING_SUBJECT_MaxParameterSize +
            INQUIRE_MEETING_ORGANIZER_MaxParameterSize +
            ID_MaxParameterSize;

         // Replaces whatever payloadLength held with the total in plain decimal digits, "0" for
         // this class.
         payloadLength = string.Format("{0}", length);
      }
      
      /// <summary>
      /// GetEPACommandPayload method gets the payload for this command subBlockNumber.
      /// </summary>
      public virtual void GetEPACommandPayload(ref string payload)
      {
         // Appends rather than assigns, so any text already in payload stays in front, and a null
         // payload is treated as empty by string concatenation. The fields are joined in
         // ParameterNumber order, 1 to 36, with no separators. ID, RmrLabel and RmrType are
         // excluded. Because the setters keep every request field at "", the appended text is
         // empty for objects of this class.
         payload +=
            INQUIRE_CONTACT_SEARCH +
            INQUIRE_GROUPS +
            INQUIRE_GROUP_MEMBERS +
            INQUIRE_PRESENCE_STATUS +
            INQUIRE_IM_LOG +
            TIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS +
            TIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS +
            TIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS +
            INQUIRE_CALL_LOG +
            INQUIRE_CALL_LOG_RECORD +
            INQUIRE_ACTIVE_RINGTONE +
            INQUIRE_AUTO_ANSWER_MODE +
            INQUIRE_CONTACT_PHOTO +
            INQUIRE_CURRENT_SESSIONS +
            INQUIRE_SESSION_CALL_STATE +
            INQUIRE_CONTACT_DISPLAY_NAME +
            INQUIRE_CONTACT_PHONE_NUMBER_LIST +
            INQUIRE_CONTACT_EMAIL +
            INQUIRE_CONTACT_LOCATION +
            INQUIRE_CONTACT_DEPARTMENT +
            INQUIRE_CONTACT_TITLE +
            INQUIRE_ACTIVE_SESSION_ID +
            INQUIRE_MEET_URL +
            INQUIRE_SESSION_PARTICIPANTS +
            INQUIRE_SESSION_INFO +
            INQUIRE_SESSION_IM_STATE +
            INQUIRE_CALENDAR_SCHEDULE +
            INQUIRE_CALENDAR_NOTIFICATION_RANGE +
            INQUIRE_MEETING_ATTENDEES +
            INQUIRE_MEETING_DESCRIPTION +
            INQUIRE_MEETING_LAUNCH_LINK +
            INQUIRE_MEETING_LOCATION +
            INQUIRE_MEETING_START_TIME +
            INQUIRE_MEETING_END_TIME +
            INQUIRE_MEETING_SUBJECT +
            INQUIRE_MEETING_ORGANIZER +
            "";
      }

      /// <summary>
      /// SetEPACommandPayload method does nothing here; derived classes may store the payload.
      /// </summary>
      public virtual void SetEPACommandPayload(string payload)
      {

      }
      /// <summary>
      /// The default argument means SetSendNotification() turns events back on. Passing false
      /// before a batch such as SetValues and true afterwards suppresses the per-property events.
      /// Events suppressed in between are not replayed later.
      /// </summary>
      public virtual void SetSendNotification(Boolean send = true)
      {
         this._SendNotification = send;
      }

      /// <summary>
      /// Accepts only the empty string: null fails the first test and any length above 0 fails the
      /// last. Example: "" gives true, while "x" and null give false. It is protected and
      /// non-virtual, so derived classes can call it but cannot change its rule. The
      /// INQUIRE_CONTACT_SEARCH setter and IsValid both use it.
      /// </summary>
      protected Boolean IsValidINQUIRE_CONTACT_SEARCH(string inquire_contact_search)
      {
         Boolean bRval = true;
         if (inquire_contact_search == null ||
            inquire_contact_search.Length < 0 ||
            inquire_contact_search.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_GROUPS setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_GROUPS(string inquire_groups)
      {
         Boolean bRval = true;
         if (inquire_groups == null ||
            inquire_groups.Length < 0 ||
            inquire_groups.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_GROUP_MEMBERS setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_GROUP_MEMBERS(string inquire_group_members)
      {
         Boolean bRval = true;
         if (inquire_group_members == null ||
            inquire_group_members.Length < 0 ||
            inquire_group_members.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_PRESENCE_STATUS setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_PRESENCE_STATUS(string inquire_presence_status)
      {
         Boolean bRval = true;
         if (inquire_presence_status == null ||
            inquire_presence_status.Length < 0 ||
            inquire_presence_status.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_IM_LOG setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_IM_LOG(string inquire_im_log)
      {
         Boolean bRval = true;
         if (inquire_im_log == null ||
            inquire_im_log.Length < 0 ||
            inquire_im_log.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Empty-only rule for the prefixed REG_STATUS property; null and any non-empty text return
      /// false.
      /// </summary>
      protected Boolean IsValidTIMP014SFB_User_AgentINQUIRE_INQUIRE_REG_STATUS(string timp014sfb_user_agentinquire_inquire_reg_status)
      {
         Boolean bRval = true;
         if (timp014sfb_user_agentinquire_inquire_reg_status == null ||
            timp014sfb_user_agentinquire_inquire_reg_status.Length < 0 ||
            timp014sfb_user_agentinquire_inquire_reg_status.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Empty-only rule for the prefixed DND_STATUS property.
      /// </summary>
      protected Boolean IsValidTIMP014SFB_User_AgentINQUIRE_INQUIRE_DND_STATUS(string timp014sfb_user_agentinquire_inquire_dnd_status)
      {
         Boolean bRval = true;
         if (timp014sfb_user_agentinquire_inquire_dnd_status == null ||
            timp014sfb_user_agentinquire_inquire_dnd_status.Length < 0 ||
            timp014sfb_user_agentinquire_inquire_dnd_status.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Empty-only rule for the prefixed CFW_STATUS property.
      /// </summary>
      protected Boolean IsValidTIMP014SFB_User_AgentINQUIRE_INQUIRE_CFW_STATUS(string timp014sfb_user_agentinquire_inquire_cfw_status)
      {
         Boolean bRval = true;
         if (timp014sfb_user_agentinquire_inquire_cfw_status == null ||
            timp014sfb_user_agentinquire_inquire_cfw_status.Length < 0 ||
            timp014sfb_user_agentinquire_inquire_cfw_status.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_CALL_LOG setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_CALL_LOG(string inquire_call_log)
      {
         Boolean bRval = true;
         if (inquire_call_log == null ||
            inquire_call_log.Length < 0 ||
            inquire_call_log.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_CALL_LOG_RECORD setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_CALL_LOG_RECORD(string inquire_call_log_record)
      {
         Boolean bRval = true;
         if (inquire_call_log_record == null ||
            inquire_call_log_record.Length < 0 ||
            inquire_call_log_record.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_ACTIVE_RINGTONE setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_ACTIVE_RINGTONE(string inquire_active_ringtone)
      {
         Boolean bRval = true;
         if (inquire_active_ringtone == null ||
            inquire_active_ringtone.Length < 0 ||
            inquire_active_ringtone.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_AUTO_ANSWER_MODE setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_AUTO_ANSWER_MODE(string inquire_auto_answer_mode)
      {
         Boolean bRval = true;
         if (inquire_auto_answer_mode == null ||
            inquire_auto_answer_mode.Length < 0 ||
            inquire_auto_answer_mode.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_CONTACT_PHOTO setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_CONTACT_PHOTO(string inquire_contact_photo)
      {
         Boolean bRval = true;
         if (inquire_contact_photo == null ||
            inquire_contact_photo.Length < 0 ||
            inquire_contact_photo.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_CURRENT_SESSIONS setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_CURRENT_SESSIONS(string inquire_current_sessions)
      {
         Boolean bRval = true;
         if (inquire_current_sessions == null ||
            inquire_current_sessions.Length < 0 ||
            inquire_current_sessions.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_SESSION_CALL_STATE setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_SESSION_CALL_STATE(string inquire_session_call_state)
      {
         Boolean bRval = true;
         if (inquire_session_call_state == null ||
            inquire_session_call_state.Length < 0 ||
            inquire_session_call_state.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_CONTACT_DISPLAY_NAME setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_CONTACT_DISPLAY_NAME(string inquire_contact_display_name)
      {
         Boolean bRval = true;
         if (inquire_contact_display_name == null ||
            inquire_contact_display_name.Length < 0 ||
            inquire_contact_display_name.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_CONTACT_PHONE_NUMBER_LIST setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_CONTACT_PHONE_NUMBER_LIST(string inquire_contact_phone_number_list)
      {
         Boolean bRval = true;
         if (inquire_contact_phone_number_list == null ||
            inquire_contact_phone_number_list.Length < 0 ||
            inquire_contact_phone_number_list.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_CONTACT_EMAIL setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_CONTACT_EMAIL(string inquire_contact_email)
      {
         Boolean bRval = true;
         if (inquire_contact_email == null ||
            inquire_contact_email.Length < 0 ||
            inquire_contact_email.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_CONTACT_LOCATION setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_CONTACT_LOCATION(string inquire_contact_location)
      {
         Boolean bRval = true;
         if (inquire_contact_location == null ||
            inquire_contact_location.Length < 0 ||
            inquire_contact_location.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_CONTACT_DEPARTMENT setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_CONTACT_DEPARTMENT(string inquire_contact_department)
      {
         Boolean bRval = true;
         if (inquire_contact_department == null ||
            inquire_contact_department.Length < 0 ||
            inquire_contact_department.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_CONTACT_TITLE setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_CONTACT_TITLE(string inquire_contact_title)
      {
         Boolean bRval = true;
         if (inquire_contact_title == null ||
            inquire_contact_title.Length < 0 ||
            inquire_contact_title.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_ACTIVE_SESSION_ID setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_ACTIVE_SESSION_ID(string inquire_active_session_id)
      {
         Boolean bRval = true;
         if (inquire_active_session_id == null ||
            inquire_active_session_id.Length < 0 ||
            inquire_active_session_id.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_MEET_URL setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_MEET_URL(string inquire_meet_url)
      {
         Boolean bRval = true;
         if (inquire_meet_url == null ||
            inquire_meet_url.Length < 0 ||
            inquire_meet_url.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_SESSION_PARTICIPANTS setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_SESSION_PARTICIPANTS(string inquire_session_participants)
      {
         Boolean bRval = true;
         if (inquire_session_participants == null ||
            inquire_session_participants.Length < 0 ||
            inquire_session_participants.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_SESSION_INFO setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_SESSION_INFO(string inquire_session_info)
      {
         Boolean bRval = true;
         if (inquire_session_info == null ||
            inquire_session_info.Length < 0 ||
            inquire_session_info.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_SESSION_IM_STATE setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_SESSION_IM_STATE(string inquire_session_im_state)
      {
         Boolean bRval = true;
         if (inquire_session_im_state == null ||
            inquire_session_im_state.Length < 0 ||
            inquire_session_im_state.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_CALENDAR_SCHEDULE setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_CALENDAR_SCHEDULE(string inquire_calendar_schedule)
      {
         Boolean bRval = true;
         if (inquire_calendar_schedule == null ||
            inquire_calendar_schedule.Length < 0 ||
            inquire_calendar_schedule.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_CALENDAR_NOTIFICATION_RANGE setter and by
      /// IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_CALENDAR_NOTIFICATION_RANGE(string inquire_calendar_notification_range)
      {
         Boolean bRval = true;
         if (inquire_calendar_notification_range == null ||
            inquire_calendar_notification_range.Length < 0 ||
            inquire_calendar_notification_range.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_MEETING_ATTENDEES setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_MEETING_ATTENDEES(string inquire_meeting_attendees)
      {
         Boolean bRval = true;
         if (inquire_meeting_attendees == null ||
            inquire_meeting_attendees.Length < 0 ||
            inquire_meeting_attendees.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_MEETING_DESCRIPTION setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_MEETING_DESCRIPTION(string inquire_meeting_description)
      {
         Boolean bRval = true;
         if (inquire_meeting_description == null ||
            inquire_meeting_description.Length < 0 ||
            inquire_meeting_description.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_MEETING_LAUNCH_LINK setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_MEETING_LAUNCH_LINK(string inquire_meeting_launch_link)
      {
         Boolean bRval = true;
         if (inquire_meeting_launch_link == null ||
            inquire_meeting_launch_link.Length < 0 ||
            inquire_meeting_launch_link.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_MEETING_LOCATION setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_MEETING_LOCATION(string inquire_meeting_location)
      {
         Boolean bRval = true;
         if (inquire_meeting_location == null ||
            inquire_meeting_location.Length < 0 ||
            inquire_meeting_location.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_MEETING_START_TIME setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_MEETING_START_TIME(string inquire_meeting_start_time)
      {
         Boolean bRval = true;
         if (inquire_meeting_start_time == null ||
            inquire_meeting_start_time.Length < 0 ||
            inquire_meeting_start_time.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_MEETING_END_TIME setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_MEETING_END_TIME(string inquire_meeting_end_time)
      {
         Boolean bRval = true;
         if (inquire_meeting_end_time == null ||
            inquire_meeting_end_time.Length < 0 ||
            inquire_meeting_end_time.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_MEETING_SUBJECT setter and by IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_MEETING_SUBJECT(string inquire_meeting_subject)
      {
         Boolean bRval = true;
         if (inquire_meeting_subject == null ||
            inquire_meeting_subject.Length < 0 ||
            inquire_meeting_subject.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Same empty-only rule, used by the INQUIRE_MEETING_ORGANIZER setter, the last request-field
      /// check in IsValid.
      /// </summary>
      protected Boolean IsValidINQUIRE_MEETING_ORGANIZER(string inquire_meeting_organizer)
      {
         Boolean bRval = true;
         if (inquire_meeting_organizer == null ||
            inquire_meeting_organizer.Length < 0 ||
            inquire_meeting_organizer.Length > 0)
         {
            bRval = false;
         }

         return bRval;
      }

      /// <summary>
      /// Rejects values above 0xFFFFFF00 (4294967040) and accepts everything from 0 up to that
      /// bound. The ID setter caps before calling it, so a value arriving from there is already in
      /// range. Example: 4294967040 gives true.
      /// </summary>
      protected Boolean IsValidID(uint id)
		{
			Boolean bRval = true;
         if (id < 0 || id > 0xffffff00)
         {
            bRval = false;
         }
			else if ((id % 1) != 0 && id != 0xffffff00)
			{
				bRval = false;
			}

			return bRval;
		}

		/// <summary>
		/// Accepts any non-null string of 0 to 255 characters, so the empty default passes.
		/// Example: 255 characters gives true, 256 gives false, and null gives false.
		/// </summary>
		protected Boolean IsValidRmrLabel(string rmrlabel)
		{
			Boolean bRval = true;
			if(rmrlabel == null || 
            rmrlabel.Length < 0 ||
				rmrlabel.Length > 255)
			{
				bRval = false;
			}

			return bRval;
		}

		/// <summary>
		/// Same 255-character rule as IsValidRmrLabel, applied to RmrType by its setter and by
		/// IsValid.
		/// </summary>
		protected Boolean IsValidRmrType(string rmrtype)
		{
			Boolean bRval = true;
         if (rmrtype == null ||
            rmrtype.Length < 0 ||
				rmrtype.Length > 255)
			{
				bRval = false;
			}

			return bRval;
		}
   }
}
