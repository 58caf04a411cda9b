using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.InteropServices;

namespace EPATimpProtocol_V8
{
  #region CTIMP014SFB_User_AgentINQUIRE_RESULT

  /// <summary>
  /// Holds one inquiry result block: 36 text fields, the numeric ID and the RmrLabel and RmrType
  /// strings. Every public property fronts a field of the private struct below.
  /// </summary>
  public class CTIMP014SFB_User_AgentINQUIRE_RESULT : INotifyPropertyChanged
  {
    #region members
    /// <summary>
    /// Sequential layout with byte packing fixes the field order, and CharSet.Auto lets the runtime
    /// pick the string encoding if the struct is ever marshalled. Keep the field order in step with
    /// the parameter numbers 1 to 36 below.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto, Pack = 1)]
    private struct STIMP014SFB_User_AgentINQUIRE_RESULT
    {
      public string INQUIRE_RESULT_CONTACT_SEARCH;
      public string INQUIRE_RESULT_GROUPS;
      public string INQUIRE_RESULT_GROUP_MEMBERS;
      public string INQUIRE_RESULT_PRESENCE_STATUS;
      public string INQUIRE_RESULT_IM_LOG;
      public string TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS;
      public string TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS;
      public string TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS;
      public string INQUIRE_RESULT_CALL_LOG;
      public string INQUIRE_RESULT_CALL_LOG_RECORD;
      public string INQUIRE_RESULT_ACTIVE_RINGTONE;
      public string INQUIRE_RESULT_AUTO_ANSWER_MODE;
      public string INQUIRE_RESULT_CONTACT_PHOTO;
      public string INQUIRE_RESULT_CURRENT_SESSIONS;
      public string INQUIRE_RESULT_SESSION_CALL_STATE;
      public string INQUIRE_RESULT_CONTACT_DISPLAY_NAME;
      public string INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST;
      public string INQUIRE_RESULT_CONTACT_EMAIL;
      public string INQUIRE_RESULT_CONTACT_LOCATION;
      public string INQUIRE_RESULT_CONTACT_DEPARTMENT;
      public string INQUIRE_RESULT_CONTACT_TITLE;
      public string INQUIRE_RESULT_ACTIVE_SESSION_ID;
      public string INQUIRE_RESULT_MEET_URL;
      public string INQUIRE_RESULT_SESSION_PARTICIPANTS;
      public string INQUIRE_RESULT_SESSION_INFO;
      public string INQUIRE_RESULT_SESSION_IM_STATE;
      public string INQUIRE_RESULT_CALENDAR_SCHEDULE;
      public string INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE;
      public string INQUIRE_RESULT_MEETING_ATTENDEES;
      public string INQUIRE_RESULT_MEETING_DESCRIPTION;
      public string INQUIRE_RESULT_MEETING_LAUNCH_LINK;
      public string INQUIRE_RESULT_MEETING_LOCATION;
      public string INQUIRE_RESULT_MEETING_START_TIME;
      public string INQUIRE_RESULT_MEETING_END_TIME;
      public string INQUIRE_RESULT_MEETING_SUBJECT;
      public string INQUIRE_RESULT_MEETING_ORGANIZER;
      public uint ID;
      public string RmrLabel;
      public string RmrType;
    }

    /// <summary>
    /// This is a struct field, not a property, so the setters change its members in place. Reading
    /// it through a property would return a copy, and writes to that copy would be lost.
    /// </summary>
    private STIMP014SFB_User_AgentINQUIRE_RESULT _TIMP014SFB_User_AgentINQUIRE_RESULT;
    protected List<System.Xml.Linq.XElement> _UnknownNodes = new List<System.Xml.Linq.XElement>();
    protected List<System.Xml.Linq.XAttribute> _UnknownAttributes = new List<System.Xml.Linq.XAttribute>();
    // Send notification flag is used for switching off notifications.
    protected bool _SendNotification = true;
    #endregion


    //! Constructor for CTIMP014SFB_User_AgentINQUIRE_RESULT which will set all values to defaults.
    public CTIMP014SFB_User_AgentINQUIRE_RESULT()
    {

      // String members of a new struct start as null. They are set to empty strings directly here,
      // bypassing the validators, so that no getter ever returns null before SetDefaultValues
      // runs.
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_SEARCH = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUPS = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUP_MEMBERS = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_PRESENCE_STATUS = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_IM_LOG = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG_RECORD = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_RINGTONE = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_AUTO_ANSWER_MODE = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHOTO = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CURRENT_SESSIONS = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_CALL_STATE = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DISPLAY_NAME = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_EMAIL = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_LOCATION = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DEPARTMENT = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_TITLE = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_SESSION_ID = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEET_URL = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_PARTICIPANTS = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_INFO = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_IM_STATE = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_SCHEDULE = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ATTENDEES = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_DESCRIPTION = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LAUNCH_LINK = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LOCATION = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_START_TIME = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_END_TIME = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_SUBJECT = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ORGANIZER = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.RmrLabel = "";
      _TIMP014SFB_User_AgentINQUIRE_RESULT.RmrType = "";
      // SetDefaultValues is virtual. An override in a derived class runs here, before that derived
      // class's own constructor body has run.
      SetDefaultValues();
    }

    //! Constructor for CTIMP014SFB_User_AgentINQUIRE_RESULT which will set all members to values given with timp014sfb_user_agentinquire_result.
    //! \param timp014sfb_user_agentinquire_result CTIMP014SFB_User_AgentINQUIRE_RESULT object used for setting values
    public CTIMP014SFB_User_AgentINQUIRE_RESULT(CTIMP014SFB_User_AgentINQUIRE_RESULT timp014sfb_user_agentinquire_result) : this()
    {
      // this() runs first, so every field already holds its default before the copy. A null
      // argument throws on the first property read inside SetValues.
      SetValues(timp014sfb_user_agentinquire_result);
    }

    //! Destructor for CTIMP014SFB_User_AgentINQUIRE_RESULT
    ~CTIMP014SFB_User_AgentINQUIRE_RESULT()
    {
    }

    #region IMP variable
    public string INQUIRE_RESULT_CONTACT_SEARCH
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_SEARCH;
      }
      set
      {
        // An equal value skips validation, and a value the validator rejects leaves the stored
        // value as it was. In both cases the notification below is still raised.
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_SEARCH)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_CONTACT_SEARCH(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_SEARCH = temp;
        }
        // This fires on every assignment, even when nothing was stored. Bound views may therefore
        // refresh without any real change.
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_CONTACT_SEARCH");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_CONTACT_SEARCH returns true, if the value INQUIRE_RESULT_CONTACT_SEARCH to be set is in valid range.
    //!\param inquire_result_contact_search value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_CONTACT_SEARCH(string inquire_result_contact_search)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_contact_search) ||
        (inquire_result_contact_search.Length < 0) ||
        (inquire_result_contact_search.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_CONTACT_SEARCH for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_SEARCH_ParameterNumber { get { return 1; } }
    //! MaxParameterSize of INQUIRE_RESULT_CONTACT_SEARCH for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_CONTACT_SEARCH_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_CONTACT_SEARCH for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_SEARCH_PropertyID { get { return 1981; } }

    public string INQUIRE_RESULT_GROUPS
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUPS;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUPS)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_GROUPS(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUPS = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_GROUPS");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_GROUPS returns true, if the value INQUIRE_RESULT_GROUPS to be set is in valid range.
    //!\param inquire_result_groups value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_GROUPS(string inquire_result_groups)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_groups) ||
        (inquire_result_groups.Length < 0) ||
        (inquire_result_groups.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_GROUPS for TIMP2 config generation
    public static uint INQUIRE_RESULT_GROUPS_ParameterNumber { get { return 2; } }
    //! MaxParameterSize of INQUIRE_RESULT_GROUPS for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_GROUPS_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_GROUPS for TIMP2 config generation
    public static uint INQUIRE_RESULT_GROUPS_PropertyID { get { return 1982; } }

    public string INQUIRE_RESULT_GROUP_MEMBERS
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUP_MEMBERS;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUP_MEMBERS)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_GROUP_MEMBERS(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUP_MEMBERS = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_GROUP_MEMBERS");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_GROUP_MEMBERS returns true, if the value INQUIRE_RESULT_GROUP_MEMBERS to be set is in valid range.
    //!\param inquire_result_group_members value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_GROUP_MEMBERS(string inquire_result_group_members)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_group_members) ||
        (inquire_result_group_members.Length < 0) ||
        (inquire_result_group_members.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_GROUP_MEMBERS for TIMP2 config generation
    public static uint INQUIRE_RESULT_GROUP_MEMBERS_ParameterNumber { get { return 3; } }
    //! MaxParameterSize of INQUIRE_RESULT_GROUP_MEMBERS for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_GROUP_MEMBERS_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_GROUP_MEMBERS for TIMP2 config generation
    public static uint INQUIRE_RESULT_GROUP_MEMBERS_PropertyID { get { return 1983; } }

    public string INQUIRE_RESULT_PRESENCE_STATUS
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_PRESENCE_STATUS;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_PRESENCE_STATUS)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_PRESENCE_STATUS(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_PRESENCE_STATUS = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_PRESENCE_STATUS");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_PRESENCE_STATUS returns true, if the value INQUIRE_RESULT_PRESENCE_STATUS to be set is in valid range.
    //!\param inquire_result_presence_status value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_PRESENCE_STATUS(string inquire_result_presence_status)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_presence_status) ||
        (inquire_result_presence_status.Length < 0) ||
        (inquire_result_presence_status.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_PRESENCE_STATUS for TIMP2 config generation
    public static uint INQUIRE_RESULT_PRESENCE_STATUS_ParameterNumber { get { return 4; } }
    //! MaxParameterSize of INQUIRE_RESULT_PRESENCE_STATUS for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_PRESENCE_STATUS_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_PRESENCE_STATUS for TIMP2 config generation
    public static uint INQUIRE_RESULT_PRESENCE_STATUS_PropertyID { get { return 1984; } }

    public string INQUIRE_RESULT_IM_LOG
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_IM_LOG;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_IM_LOG)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_IM_LOG(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_IM_LOG = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_IM_LOG");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_IM_LOG returns true, if the value INQUIRE_RESULT_IM_LOG to be set is in valid range.
    //!\param inquire_result_im_log value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_IM_LOG(string inquire_result_im_log)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_im_log) ||
        (inquire_result_im_log.Length < 0) ||
        (inquire_result_im_log.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_IM_LOG for TIMP2 config generation
    public static uint INQUIRE_RESULT_IM_LOG_ParameterNumber { get { return 5; } }
    //! MaxParameterSize of INQUIRE_RESULT_IM_LOG for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_IM_LOG_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_IM_LOG for TIMP2 config generation
    public static uint INQUIRE_RESULT_IM_LOG_PropertyID { get { return 1985; } }

    public string TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS)
        {
          string temp = value;
          if (IsValidTIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS");
      }
    }

    //! Method IsValid_TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS returns true, if the value TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS to be set is in valid range.
    //!\param timp014sfb_user_agentinquire_result_inquire_result_reg_status value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidTIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS(string timp014sfb_user_agentinquire_result_inquire_result_reg_status)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == timp014sfb_user_agentinquire_result_inquire_result_reg_status) ||
        (timp014sfb_user_agentinquire_result_inquire_result_reg_status.Length < 0) ||
        (timp014sfb_user_agentinquire_result_inquire_result_reg_status.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS for TIMP2 config generation
    public static uint TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS_ParameterNumber { get { return 6; } }
    //! MaxParameterSize of TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS for TIMP2 config generation in bytes
    public static uint TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS_MaxParameterSize { get { return 0; } }
    //! PropertyID of TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS for TIMP2 config generation
    public static uint TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS_PropertyID { get { return 1986; } }

    public string TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS)
        {
          string temp = value;
          if (IsValidTIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS");
      }
    }

    //! Method IsValid_TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS returns true, if the value TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS to be set is in valid range.
    //!\param timp014sfb_user_agentinquire_result_inquire_result_dnd_status value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidTIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS(string timp014sfb_user_agentinquire_result_inquire_result_dnd_status)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == timp014sfb_user_agentinquire_result_inquire_result_dnd_status) ||
        (timp014sfb_user_agentinquire_result_inquire_result_dnd_status.Length < 0) ||
        (timp014sfb_user_agentinquire_result_inquire_result_dnd_status.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS for TIMP2 config generation
    public static uint TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS_ParameterNumber { get { return 7; } }
    //! MaxParameterSize of TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS for TIMP2 config generation in bytes
    public static uint TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS_MaxParameterSize { get { return 0; } }
    //! PropertyID of TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS for TIMP2 config generation
    public static uint TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS_PropertyID { get { return 1987; } }

    public string TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS)
        {
          string temp = value;
          if (IsValidTIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS");
      }
    }

    //! Method IsValid_TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS returns true, if the value TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS to be set is in valid range.
    //!\param timp014sfb_user_agentinquire_result_inquire_result_cfw_status value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidTIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS(string timp014sfb_user_agentinquire_result_inquire_result_cfw_status)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == timp014sfb_user_agentinquire_result_inquire_result_cfw_status) ||
        (timp014sfb_user_agentinquire_result_inquire_result_cfw_status.Length < 0) ||
        (timp014sfb_user_agentinquire_result_inquire_result_cfw_status.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS for TIMP2 config generation
    public static uint TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS_ParameterNumber { get { return 8; } }
    //! MaxParameterSize of TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS for TIMP2 config generation in bytes
    public static uint TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS_MaxParameterSize { get { return 0; } }
    //! PropertyID of TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS for TIMP2 config generation
    public static uint TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS_PropertyID { get { return 1988; } }

    public string INQUIRE_RESULT_CALL_LOG
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_CALL_LOG(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_CALL_LOG");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_CALL_LOG returns true, if the value INQUIRE_RESULT_CALL_LOG to be set is in valid range.
    //!\param inquire_result_call_log value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_CALL_LOG(string inquire_result_call_log)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_call_log) ||
        (inquire_result_call_log.Length < 0) ||
        (inquire_result_call_log.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_CALL_LOG for TIMP2 config generation
    public static uint INQUIRE_RESULT_CALL_LOG_ParameterNumber { get { return 9; } }
    //! MaxParameterSize of INQUIRE_RESULT_CALL_LOG for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_CALL_LOG_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_CALL_LOG for TIMP2 config generation
    public static uint INQUIRE_RESULT_CALL_LOG_PropertyID { get { return 1989; } }

    public string INQUIRE_RESULT_CALL_LOG_RECORD
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG_RECORD;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG_RECORD)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_CALL_LOG_RECORD(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG_RECORD = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_CALL_LOG_RECORD");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_CALL_LOG_RECORD returns true, if the value INQUIRE_RESULT_CALL_LOG_RECORD to be set is in valid range.
    //!\param inquire_result_call_log_record value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_CALL_LOG_RECORD(string inquire_result_call_log_record)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_call_log_record) ||
        (inquire_result_call_log_record.Length < 0) ||
        (inquire_result_call_log_record.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_CALL_LOG_RECORD for TIMP2 config generation
    public static uint INQUIRE_RESULT_CALL_LOG_RECORD_ParameterNumber { get { return 10; } }
    //! MaxParameterSize of INQUIRE_RESULT_CALL_LOG_RECORD for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_CALL_LOG_RECORD_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_CALL_LOG_RECORD for TIMP2 config generation
    public static uint INQUIRE_RESULT_CALL_LOG_RECORD_PropertyID { get { return 1990; } }

    public string INQUIRE_RESULT_ACTIVE_RINGTONE
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_RINGTONE;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_RINGTONE)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_ACTIVE_RINGTONE(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_RINGTONE = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_ACTIVE_RINGTONE");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_ACTIVE_RINGTONE returns true, if the value INQUIRE_RESULT_ACTIVE_RINGTONE to be set is in valid range.
    //!\param inquire_result_active_ringtone value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_ACTIVE_RINGTONE(string inquire_result_active_ringtone)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_active_ringtone) ||
        (inquire_result_active_ringtone.Length < 0) ||
        (inquire_result_active_ringtone.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_ACTIVE_RINGTONE for TIMP2 config generation
    public static uint INQUIRE_RESULT_ACTIVE_RINGTONE_ParameterNumber { get { return 11; } }
    //! MaxParameterSize of INQUIRE_RESULT_ACTIVE_RINGTONE for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_ACTIVE_RINGTONE_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_ACTIVE_RINGTONE for TIMP2 config generation
    public static uint INQUIRE_RESULT_ACTIVE_RINGTONE_PropertyID { get { return 1991; } }

    public string INQUIRE_RESULT_AUTO_ANSWER_MODE
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_AUTO_ANSWER_MODE;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_AUTO_ANSWER_MODE)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_AUTO_ANSWER_MODE(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_AUTO_ANSWER_MODE = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_AUTO_ANSWER_MODE");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_AUTO_ANSWER_MODE returns true, if the value INQUIRE_RESULT_AUTO_ANSWER_MODE to be set is in valid range.
    //!\param inquire_result_auto_answer_mode value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_AUTO_ANSWER_MODE(string inquire_result_auto_answer_mode)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_auto_answer_mode) ||
        (inquire_result_auto_answer_mode.Length < 0) ||
        (inquire_result_auto_answer_mode.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_AUTO_ANSWER_MODE for TIMP2 config generation
    public static uint INQUIRE_RESULT_AUTO_ANSWER_MODE_ParameterNumber { get { return 12; } }
    //! MaxParameterSize of INQUIRE_RESULT_AUTO_ANSWER_MODE for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_AUTO_ANSWER_MODE_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_AUTO_ANSWER_MODE for TIMP2 config generation
    public static uint INQUIRE_RESULT_AUTO_ANSWER_MODE_PropertyID { get { return 1992; } }

    public string INQUIRE_RESULT_CONTACT_PHOTO
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHOTO;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHOTO)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_CONTACT_PHOTO(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHOTO = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_CONTACT_PHOTO");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_CONTACT_PHOTO returns true, if the value INQUIRE_RESULT_CONTACT_PHOTO to be set is in valid range.
    //!\param inquire_result_contact_photo value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_CONTACT_PHOTO(string inquire_result_contact_photo)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_contact_photo) ||
        (inquire_result_contact_photo.Length < 0) ||
        (inquire_result_contact_photo.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_CONTACT_PHOTO for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_PHOTO_ParameterNumber { get { return 13; } }
    //! MaxParameterSize of INQUIRE_RESULT_CONTACT_PHOTO for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_CONTACT_PHOTO_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_CONTACT_PHOTO for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_PHOTO_PropertyID { get { return 1993; } }

    public string INQUIRE_RESULT_CURRENT_SESSIONS
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CURRENT_SESSIONS;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CURRENT_SESSIONS)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_CURRENT_SESSIONS(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CURRENT_SESSIONS = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_CURRENT_SESSIONS");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_CURRENT_SESSIONS returns true, if the value INQUIRE_RESULT_CURRENT_SESSIONS to be set is in valid range.
    //!\param inquire_result_current_sessions value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_CURRENT_SESSIONS(string inquire_result_current_sessions)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_current_sessions) ||
        (inquire_result_current_sessions.Length < 0) ||
        (inquire_result_current_sessions.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_CURRENT_SESSIONS for TIMP2 config generation
    public static uint INQUIRE_RESULT_CURRENT_SESSIONS_ParameterNumber { get { return 14; } }
    //! MaxParameterSize of INQUIRE_RESULT_CURRENT_SESSIONS for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_CURRENT_SESSIONS_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_CURRENT_SESSIONS for TIMP2 config generation
    public static uint INQUIRE_RESULT_CURRENT_SESSIONS_PropertyID { get { return 1994; } }

    public string INQUIRE_RESULT_SESSION_CALL_STATE
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_CALL_STATE;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_CALL_STATE)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_SESSION_CALL_STATE(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_CALL_STATE = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_SESSION_CALL_STATE");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_SESSION_CALL_STATE returns true, if the value INQUIRE_RESULT_SESSION_CALL_STATE to be set is in valid range.
    //!\param inquire_result_session_call_state value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_SESSION_CALL_STATE(string inquire_result_session_call_state)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_session_call_state) ||
        (inquire_result_session_call_state.Length < 0) ||
        (inquire_result_session_call_state.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_SESSION_CALL_STATE for TIMP2 config generation
    public static uint INQUIRE_RESULT_SESSION_CALL_STATE_ParameterNumber { get { return 15; } }
    //! MaxParameterSize of INQUIRE_RESULT_SESSION_CALL_STATE for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_SESSION_CALL_STATE_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_SESSION_CALL_STATE for TIMP2 config generation
    public static uint INQUIRE_RESULT_SESSION_CALL_STATE_PropertyID { get { return 1995; } }

    public string INQUIRE_RESULT_CONTACT_DISPLAY_NAME
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DISPLAY_NAME;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DISPLAY_NAME)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_CONTACT_DISPLAY_NAME(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DISPLAY_NAME = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_CONTACT_DISPLAY_NAME");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_CONTACT_DISPLAY_NAME returns true, if the value INQUIRE_RESULT_CONTACT_DISPLAY_NAME to be set is in valid range.
    //!\param inquire_result_contact_display_name value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_CONTACT_DISPLAY_NAME(string inquire_result_contact_display_name)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_contact_display_name) ||
        (inquire_result_contact_display_name.Length < 0) ||
        (inquire_result_contact_display_name.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_CONTACT_DISPLAY_NAME for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_DISPLAY_NAME_ParameterNumber { get { return 16; } }
    //! MaxParameterSize of INQUIRE_RESULT_CONTACT_DISPLAY_NAME for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_CONTACT_DISPLAY_NAME_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_CONTACT_DISPLAY_NAME for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_DISPLAY_NAME_PropertyID { get { return 1996; } }

    public string INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST returns true, if the value INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST to be set is in valid range.
    //!\param inquire_result_contact_phone_number_list value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST(string inquire_result_contact_phone_number_list)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_contact_phone_number_list) ||
        (inquire_result_contact_phone_number_list.Length < 0) ||
        (inquire_result_contact_phone_number_list.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST_ParameterNumber { get { return 17; } }
    //! MaxParameterSize of INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST_PropertyID { get { return 1997; } }

    public string INQUIRE_RESULT_CONTACT_EMAIL
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_EMAIL;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_EMAIL)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_CONTACT_EMAIL(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_EMAIL = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_CONTACT_EMAIL");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_CONTACT_EMAIL returns true, if the value INQUIRE_RESULT_CONTACT_EMAIL to be set is in valid range.
    //!\param inquire_result_contact_email value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_CONTACT_EMAIL(string inquire_result_contact_email)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_contact_email) ||
        (inquire_result_contact_email.Length < 0) ||
        (inquire_result_contact_email.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_CONTACT_EMAIL for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_EMAIL_ParameterNumber { get { return 18; } }
    //! MaxParameterSize of INQUIRE_RESULT_CONTACT_EMAIL for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_CONTACT_EMAIL_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_CONTACT_EMAIL for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_EMAIL_PropertyID { get { return 1998; } }

    public string INQUIRE_RESULT_CONTACT_LOCATION
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_LOCATION;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_LOCATION)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_CONTACT_LOCATION(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_LOCATION = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_CONTACT_LOCATION");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_CONTACT_LOCATION returns true, if the value INQUIRE_RESULT_CONTACT_LOCATION to be set is in valid range.
    //!\param inquire_result_contact_location value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_CONTACT_LOCATION(string inquire_result_contact_location)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_contact_location) ||
        (inquire_result_contact_location.Length < 0) ||
        (inquire_result_contact_location.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_CONTACT_LOCATION for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_LOCATION_ParameterNumber { get { return 19; } }
    //! MaxParameterSize of INQUIRE_RESULT_CONTACT_LOCATION for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_CONTACT_LOCATION_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_CONTACT_LOCATION for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_LOCATION_PropertyID { get { return 1999; } }

    public string INQUIRE_RESULT_CONTACT_DEPARTMENT
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DEPARTMENT;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DEPARTMENT)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_CONTACT_DEPARTMENT(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DEPARTMENT = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_CONTACT_DEPARTMENT");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_CONTACT_DEPARTMENT returns true, if the value INQUIRE_RESULT_CONTACT_DEPARTMENT to be set is in valid range.
    //!\param inquire_result_contact_department value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_CONTACT_DEPARTMENT(string inquire_result_contact_department)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_contact_department) ||
        (inquire_result_contact_department.Length < 0) ||
        (inquire_result_contact_department.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_CONTACT_DEPARTMENT for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_DEPARTMENT_ParameterNumber { get { return 20; } }
    //! MaxParameterSize of INQUIRE_RESULT_CONTACT_DEPARTMENT for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_CONTACT_DEPARTMENT_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_CONTACT_DEPARTMENT for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_DEPARTMENT_PropertyID { get { return 2000; } }

    public string INQUIRE_RESULT_CONTACT_TITLE
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_TITLE;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_TITLE)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_CONTACT_TITLE(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_TITLE = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_CONTACT_TITLE");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_CONTACT_TITLE returns true, if the value INQUIRE_RESULT_CONTACT_TITLE to be set is in valid range.
    //!\param inquire_result_contact_title value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_CONTACT_TITLE(string inquire_result_contact_title)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_contact_title) ||
        (inquire_result_contact_title.Length < 0) ||
        (inquire_result_contact_title.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_CONTACT_TITLE for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_TITLE_ParameterNumber { get { return 21; } }
    //! MaxParameterSize of INQUIRE_RESULT_CONTACT_TITLE for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_CONTACT_TITLE_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_CONTACT_TITLE for TIMP2 config generation
    public static uint INQUIRE_RESULT_CONTACT_TITLE_PropertyID { get { return 2001; } }

    public string INQUIRE_RESULT_ACTIVE_SESSION_ID
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_SESSION_ID;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_SESSION_ID)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_ACTIVE_SESSION_ID(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_SESSION_ID = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_ACTIVE_SESSION_ID");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_ACTIVE_SESSION_ID returns true, if the value INQUIRE_RESULT_ACTIVE_SESSION_ID to be set is in valid range.
    //!\param inquire_result_active_session_id value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_ACTIVE_SESSION_ID(string inquire_result_active_session_id)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_active_session_id) ||
        (inquire_result_active_session_id.Length < 0) ||
        (inquire_result_active_session_id.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_ACTIVE_SESSION_ID for TIMP2 config generation
    public static uint INQUIRE_RESULT_ACTIVE_SESSION_ID_ParameterNumber { get { return 22; } }
    //! MaxParameterSize of INQUIRE_RESULT_ACTIVE_SESSION_ID for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_ACTIVE_SESSION_ID_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_ACTIVE_SESSION_ID for TIMP2 config generation
    public static uint INQUIRE_RESULT_ACTIVE_SESSION_ID_PropertyID { get { return 2002; } }

    public string INQUIRE_RESULT_MEET_URL
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEET_URL;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEET_URL)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_MEET_URL(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEET_URL = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_MEET_URL");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_MEET_URL returns true, if the value INQUIRE_RESULT_MEET_URL to be set is in valid range.
    //!\param inquire_result_meet_url value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_MEET_URL(string inquire_result_meet_url)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_meet_url) ||
        (inquire_result_meet_url.Length < 0) ||
        (inquire_result_meet_url.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_MEET_URL for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEET_URL_ParameterNumber { get { return 23; } }
    //! MaxParameterSize of INQUIRE_RESULT_MEET_URL for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_MEET_URL_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_MEET_URL for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEET_URL_PropertyID { get { return 2003; } }

    public string INQUIRE_RESULT_SESSION_PARTICIPANTS
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_PARTICIPANTS;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_PARTICIPANTS)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_SESSION_PARTICIPANTS(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_PARTICIPANTS = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_SESSION_PARTICIPANTS");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_SESSION_PARTICIPANTS returns true, if the value INQUIRE_RESULT_SESSION_PARTICIPANTS to be set is in valid range.
    //!\param inquire_result_session_participants value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_SESSION_PARTICIPANTS(string inquire_result_session_participants)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_session_participants) ||
        (inquire_result_session_participants.Length < 0) ||
        (inquire_result_session_participants.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_SESSION_PARTICIPANTS for TIMP2 config generation
    public static uint INQUIRE_RESULT_SESSION_PARTICIPANTS_ParameterNumber { get { return 24; } }
    //! MaxParameterSize of INQUIRE_RESULT_SESSION_PARTICIPANTS for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_SESSION_PARTICIPANTS_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_SESSION_PARTICIPANTS for TIMP2 config generation
    public static uint INQUIRE_RESULT_SESSION_PARTICIPANTS_PropertyID { get { return 2004; } }

    public string INQUIRE_RESULT_SESSION_INFO
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_INFO;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_INFO)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_SESSION_INFO(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_INFO = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_SESSION_INFO");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_SESSION_INFO returns true, if the value INQUIRE_RESULT_SESSION_INFO to be set is in valid range.
    //!\param inquire_result_session_info value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_SESSION_INFO(string inquire_result_session_info)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_session_info) ||
        (inquire_result_session_info.Length < 0) ||
        (inquire_result_session_info.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_SESSION_INFO for TIMP2 config generation
    public static uint INQUIRE_RESULT_SESSION_INFO_ParameterNumber { get { return 25; } }
    //! MaxParameterSize of INQUIRE_RESULT_SESSION_INFO for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_SESSION_INFO_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_SESSION_INFO for TIMP2 config generation
    public static uint INQUIRE_RESULT_SESSION_INFO_PropertyID { get { return 2005; } }

    public string INQUIRE_RESULT_SESSION_IM_STATE
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_IM_STATE;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_IM_STATE)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_SESSION_IM_STATE(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_IM_STATE = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_SESSION_IM_STATE");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_SESSION_IM_STATE returns true, if the value INQUIRE_RESULT_SESSION_IM_STATE to be set is in valid range.
    //!\param inquire_result_session_im_state value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_SESSION_IM_STATE(string inquire_result_session_im_state)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_session_im_state) ||
        (inquire_result_session_im_state.Length < 0) ||
        (inquire_result_session_im_state.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_SESSION_IM_STATE for TIMP2 config generation
    public static uint INQUIRE_RESULT_SESSION_IM_STATE_ParameterNumber { get { return 26; } }
    //! MaxParameterSize of INQUIRE_RESULT_SESSION_IM_STATE for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_SESSION_IM_STATE_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_SESSION_IM_STATE for TIMP2 config generation
    public static uint INQUIRE_RESULT_SESSION_IM_STATE_PropertyID { get { return 2006; } }

    public string INQUIRE_RESULT_CALENDAR_SCHEDULE
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_SCHEDULE;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_SCHEDULE)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_CALENDAR_SCHEDULE(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_SCHEDULE = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_CALENDAR_SCHEDULE");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_CALENDAR_SCHEDULE returns true, if the value INQUIRE_RESULT_CALENDAR_SCHEDULE to be set is in valid range.
    //!\param inquire_result_calendar_schedule value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_CALENDAR_SCHEDULE(string inquire_result_calendar_schedule)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_calendar_schedule) ||
        (inquire_result_calendar_schedule.Length < 0) ||
        (inquire_result_calendar_schedule.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_CALENDAR_SCHEDULE for TIMP2 config generation
    public static uint INQUIRE_RESULT_CALENDAR_SCHEDULE_ParameterNumber { get { return 27; } }
    //! MaxParameterSize of INQUIRE_RESULT_CALENDAR_SCHEDULE for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_CALENDAR_SCHEDULE_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_CALENDAR_SCHEDULE for TIMP2 config generation
    public static uint INQUIRE_RESULT_CALENDAR_SCHEDULE_PropertyID { get { return 2007; } }

    public string INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE returns true, if the value INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE to be set is in valid range.
    //!\param inquire_result_calendar_notification_range value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE(string inquire_result_calendar_notification_range)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_calendar_notification_range) ||
        (inquire_result_calendar_notification_range.Length < 0) ||
        (inquire_result_calendar_notification_range.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE for TIMP2 config generation
    public static uint INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE_ParameterNumber { get { return 28; } }
    //! MaxParameterSize of INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE for TIMP2 config generation
    public static uint INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE_PropertyID { get { return 2008; } }

    public string INQUIRE_RESULT_MEETING_ATTENDEES
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ATTENDEES;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ATTENDEES)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_MEETING_ATTENDEES(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ATTENDEES = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_MEETING_ATTENDEES");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_MEETING_ATTENDEES returns true, if the value INQUIRE_RESULT_MEETING_ATTENDEES to be set is in valid range.
    //!\param inquire_result_meeting_attendees value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_MEETING_ATTENDEES(string inquire_result_meeting_attendees)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_meeting_attendees) ||
        (inquire_result_meeting_attendees.Length < 0) ||
        (inquire_result_meeting_attendees.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_MEETING_ATTENDEES for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_ATTENDEES_ParameterNumber { get { return 29; } }
    //! MaxParameterSize of INQUIRE_RESULT_MEETING_ATTENDEES for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_MEETING_ATTENDEES_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_MEETING_ATTENDEES for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_ATTENDEES_PropertyID { get { return 2009; } }

    public string INQUIRE_RESULT_MEETING_DESCRIPTION
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_DESCRIPTION;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_DESCRIPTION)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_MEETING_DESCRIPTION(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_DESCRIPTION = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_MEETING_DESCRIPTION");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_MEETING_DESCRIPTION returns true, if the value INQUIRE_RESULT_MEETING_DESCRIPTION to be set is in valid range.
    //!\param inquire_result_meeting_description value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_MEETING_DESCRIPTION(string inquire_result_meeting_description)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_meeting_description) ||
        (inquire_result_meeting_description.Length < 0) ||
        (inquire_result_meeting_description.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_MEETING_DESCRIPTION for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_DESCRIPTION_ParameterNumber { get { return 30; } }
    //! MaxParameterSize of INQUIRE_RESULT_MEETING_DESCRIPTION for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_MEETING_DESCRIPTION_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_MEETING_DESCRIPTION for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_DESCRIPTION_PropertyID { get { return 2010; } }

    public string INQUIRE_RESULT_MEETING_LAUNCH_LINK
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LAUNCH_LINK;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LAUNCH_LINK)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_MEETING_LAUNCH_LINK(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LAUNCH_LINK = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_MEETING_LAUNCH_LINK");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_MEETING_LAUNCH_LINK returns true, if the value INQUIRE_RESULT_MEETING_LAUNCH_LINK to be set is in valid range.
    //!\param inquire_result_meeting_launch_link value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_MEETING_LAUNCH_LINK(string inquire_result_meeting_launch_link)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_meeting_launch_link) ||
        (inquire_result_meeting_launch_link.Length < 0) ||
        (inquire_result_meeting_launch_link.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_MEETING_LAUNCH_LINK for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_LAUNCH_LINK_ParameterNumber { get { return 31; } }
    //! MaxParameterSize of INQUIRE_RESULT_MEETING_LAUNCH_LINK for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_MEETING_LAUNCH_LINK_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_MEETING_LAUNCH_LINK for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_LAUNCH_LINK_PropertyID { get { return 2011; } }

    public string INQUIRE_RESULT_MEETING_LOCATION
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LOCATION;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LOCATION)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_MEETING_LOCATION(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LOCATION = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_MEETING_LOCATION");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_MEETING_LOCATION returns true, if the value INQUIRE_RESULT_MEETING_LOCATION to be set is in valid range.
    //!\param inquire_result_meeting_location value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_MEETING_LOCATION(string inquire_result_meeting_location)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_meeting_location) ||
        (inquire_result_meeting_location.Length < 0) ||
        (inquire_result_meeting_location.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_MEETING_LOCATION for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_LOCATION_ParameterNumber { get { return 32; } }
    //! MaxParameterSize of INQUIRE_RESULT_MEETING_LOCATION for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_MEETING_LOCATION_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_MEETING_LOCATION for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_LOCATION_PropertyID { get { return 2012; } }

    public string INQUIRE_RESULT_MEETING_START_TIME
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_START_TIME;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_START_TIME)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_MEETING_START_TIME(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_START_TIME = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_MEETING_START_TIME");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_MEETING_START_TIME returns true, if the value INQUIRE_RESULT_MEETING_START_TIME to be set is in valid range.
    //!\param inquire_result_meeting_start_time value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_MEETING_START_TIME(string inquire_result_meeting_start_time)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_meeting_start_time) ||
        (inquire_result_meeting_start_time.Length < 0) ||
        (inquire_result_meeting_start_time.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_MEETING_START_TIME for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_START_TIME_ParameterNumber { get { return 33; } }
    //! MaxParameterSize of INQUIRE_RESULT_MEETING_START_TIME for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_MEETING_START_TIME_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_MEETING_START_TIME for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_START_TIME_PropertyID { get { return 2013; } }

    public string INQUIRE_RESULT_MEETING_END_TIME
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_END_TIME;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_END_TIME)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_MEETING_END_TIME(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_END_TIME = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_MEETING_END_TIME");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_MEETING_END_TIME returns true, if the value INQUIRE_RESULT_MEETING_END_TIME to be set is in valid range.
    //!\param inquire_result_meeting_end_time value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_MEETING_END_TIME(string inquire_result_meeting_end_time)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_meeting_end_time) ||
        (inquire_result_meeting_end_time.Length < 0) ||
        (inquire_result_meeting_end_time.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_MEETING_END_TIME for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_END_TIME_ParameterNumber { get { return 34; } }
    //! MaxParameterSize of INQUIRE_RESULT_MEETING_END_TIME for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_MEETING_END_TIME_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_MEETING_END_TIME for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_END_TIME_PropertyID { get { return 2014; } }

    public string INQUIRE_RESULT_MEETING_SUBJECT
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_SUBJECT;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_SUBJECT)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_MEETING_SUBJECT(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_SUBJECT = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_MEETING_SUBJECT");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_MEETING_SUBJECT returns true, if the value INQUIRE_RESULT_MEETING_SUBJECT to be set is in valid range.
    //!\param inquire_result_meeting_subject value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_MEETING_SUBJECT(string inquire_result_meeting_subject)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_meeting_subject) ||
        (inquire_result_meeting_subject.Length < 0) ||
        (inquire_result_meeting_subject.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_MEETING_SUBJECT for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_SUBJECT_ParameterNumber { get { return 35; } }
    //! MaxParameterSize of INQUIRE_RESULT_MEETING_SUBJECT for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_MEETING_SUBJECT_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_MEETING_SUBJECT for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_SUBJECT_PropertyID { get { return 2015; } }

    public string INQUIRE_RESULT_MEETING_ORGANIZER
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ORGANIZER;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ORGANIZER)
        {
          string temp = value;
          if (IsValidINQUIRE_RESULT_MEETING_ORGANIZER(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ORGANIZER = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("INQUIRE_RESULT_MEETING_ORGANIZER");
      }
    }

    //! Method IsValid_INQUIRE_RESULT_MEETING_ORGANIZER returns true, if the value INQUIRE_RESULT_MEETING_ORGANIZER to be set is in valid range.
    //!\param inquire_result_meeting_organizer value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidINQUIRE_RESULT_MEETING_ORGANIZER(string inquire_result_meeting_organizer)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == inquire_result_meeting_organizer) ||
        (inquire_result_meeting_organizer.Length < 0) ||
        (inquire_result_meeting_organizer.Length > 0))
        flag = false;
      return flag;
    }

    //! ParameterNumber of INQUIRE_RESULT_MEETING_ORGANIZER for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_ORGANIZER_ParameterNumber { get { return 36; } }
    //! MaxParameterSize of INQUIRE_RESULT_MEETING_ORGANIZER for TIMP2 config generation in bytes
    public static uint INQUIRE_RESULT_MEETING_ORGANIZER_MaxParameterSize { get { return 0; } }
    //! PropertyID of INQUIRE_RESULT_MEETING_ORGANIZER for TIMP2 config generation
    public static uint INQUIRE_RESULT_MEETING_ORGANIZER_PropertyID { get { return 2016; } }

    public uint ID
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.ID;
      }
      set
      {
        // The bounds are applied only when the new value differs from the stored one. Assigning
        // the current ID again just raises the notification.
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.ID)
        {
          uint temp = value;
          // Values above 0xffffff00 are clamped to 0xffffff00 rather than refused. For example,
          // 0xffffffff becomes 0xffffff00, which then passes IsValidID and is stored.
          if ((temp > 0xffffff00)) temp = 0xffffff00;
          if (temp < 0) temp = 0;
          if (IsValidID(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.ID = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("ID");
      }
    }

    //! Method IsValid_ID returns true, if the value ID to be set is in valid range.
    //!\param id value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidID(uint id)
    {
      bool flag = true;

      // Check filter parameters
      if ((id < 0) ||
        (id > 0xffffff00))
        flag = false;
      else if ((id % 1 != 0) && (id != 0xffffff00))
        flag = false;

      return flag;
    }

    //! ParameterNumber of ID for TIMP2 config generation
    public static uint ID_ParameterNumber { get { return 0; } }
    //! MaxParameterSize of ID for TIMP2 config generation in bytes
    public static uint ID_MaxParameterSize { get { return 0; } }
    //! PropertyID of ID for TIMP2 config generation
    public static uint ID_PropertyID { get { return 5480; } }

    public string RmrLabel
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.RmrLabel;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.RmrLabel)
        {
          string temp = value;
          // A null label is refused and the old one kept. Lengths from 0 to 255 characters are
          // stored, so a 256-character label leaves the previous value in place.
          if (IsValidRmrLabel(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.RmrLabel = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("RmrLabel");
      }
    }

    //! Method IsValid_RmrLabel returns true, if the value RmrLabel to be set is in valid range.
    //!\param rmrlabel value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidRmrLabel(string rmrlabel)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == rmrlabel) ||
        (rmrlabel.Length < 0) ||
        (rmrlabel.Length > 255))
        flag = false;

      return flag;
    }

    //! ParameterNumber of RmrLabel for TIMP2 config generation
    public static uint RmrLabel_ParameterNumber { get { return 0; } }
    //! MaxParameterSize of RmrLabel for TIMP2 config generation in bytes
    public static uint RmrLabel_MaxParameterSize { get { return 0; } }
    //! PropertyID of RmrLabel for TIMP2 config generation
    public static uint RmrLabel_PropertyID { get { return 65538; } }

    public string RmrType
    {
      get
      {
        return _TIMP014SFB_User_AgentINQUIRE_RESULT.RmrType;
      }
      set
      {
        if (value != _TIMP014SFB_User_AgentINQUIRE_RESULT.RmrType)
        {
          string temp = value;
          // Same rule as RmrLabel: null is refused, and only 0 to 255 characters are accepted.
          if (IsValidRmrType(temp))
            _TIMP014SFB_User_AgentINQUIRE_RESULT.RmrType = temp;
        }
        if (_SendNotification == true) OnPropertyChanged("RmrType");
      }
    }

    //! Method IsValid_RmrType returns true, if the value RmrType to be set is in valid range.
    //!\param rmrtype value to be tested
    //!\return true, if the TIMP2 member is in valid range.
    protected bool IsValidRmrType(string rmrtype)
    {
      bool flag = true;

      // Check filter parameters
      if ((null == rmrtype) ||
        (rmrtype.Length < 0) ||
        (rmrtype.Length > 255))
        flag = false;

      return flag;
    }

    //! ParameterNumber of RmrType for TIMP2 config generation
    public static uint RmrType_ParameterNumber { get { return 0; } }
    //! MaxParameterSize of RmrType for TIMP2 config generation in bytes
    public static uint RmrType_MaxParameterSize { get { return 0; } }
    //! PropertyID of RmrType for TIMP2 config generation
    public static uint RmrType_PropertyID { get { return 65539; } }
    #endregion

    #region CTIMP014SFB_User_AgentINQUIRE_RESULT functions

    //! Method SetDefaultValues shall set all members to their default values.
    public virtual void SetDefaultValues()
    {
      // These assignments go through the property setters, so each field is validated and raises
      // its own PropertyChanged. That is 39 events when notifications are on.
      INQUIRE_RESULT_CONTACT_SEARCH = "";
      INQUIRE_RESULT_GROUPS = "";
      INQUIRE_RESULT_GROUP_MEMBERS = "";
      INQUIRE_RESULT_PRESENCE_STATUS = "";
      INQUIRE_RESULT_IM_LOG = "";
      TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS = "";
      TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS = "";
      TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS = "";
      INQUIRE_RESULT_CALL_LOG = "";
      INQUIRE_RESULT_CALL_LOG_RECORD = "";
      INQUIRE_RESULT_ACTIVE_RINGTONE = "";
      INQUIRE_RESULT_AUTO_ANSWER_MODE = "";
      INQUIRE_RESULT_CONTACT_PHOTO = "";
      INQUIRE_RESULT_CURRENT_SESSIONS = "";
      INQUIRE_RESULT_SESSION_CALL_STATE = "";
      INQUIRE_RESULT_CONTACT_DISPLAY_NAME = "";
      INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST = "";
      INQUIRE_RESULT_CONTACT_EMAIL = "";
      INQUIRE_RESULT_CONTACT_LOCATION = "";
      INQUIRE_RESULT_CONTACT_DEPARTMENT = "";
      INQUIRE_RESULT_CONTACT_TITLE = "";
      INQUIRE_RESULT_ACTIVE_SESSION_ID = "";
      INQUIRE_RESULT_MEET_URL = "";
      INQUIRE_RESULT_SESSION_PARTICIPANTS = "";
      INQUIRE_RESULT_SESSION_INFO = "";
      INQUIRE_RESULT_SESSION_IM_STATE = "";
      INQUIRE_RESULT_CALENDAR_SCHEDULE = "";
      INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE = "";
      INQUIRE_RESULT_MEETING_ATTENDEES = "";
      INQUIRE_RESULT_MEETING_DESCRIPTION = "";
      INQUIRE_RESULT_MEETING_LAUNCH_LINK = "";
      INQUIRE_RESULT_MEETING_LOCATION = "";
      INQUIRE_RESULT_MEETING_START_TIME = "";
      INQUIRE_RESULT_MEETING_END_TIME = "";
      INQUIRE_RESULT_MEETING_SUBJECT = "";
      INQUIRE_RESULT_MEETING_ORGANIZER = "";
      // Zero lies inside the clamp range, so it is stored whenever it differs from the current ID.
      ID = 0;
      RmrLabel = "";
      RmrType = "";
    }

    //! Method SetValues shall set all members to given values.
    public void SetValues(CTIMP014SFB_User_AgentINQUIRE_RESULT timp014sfb_user_agentinquire_result)
    {
      // Each value passes through this object's setters and validators. A source value the
      // validator refuses leaves the current value here unchanged, so the copy need not end up
      // equal to the source.
      INQUIRE_RESULT_CONTACT_SEARCH = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_CONTACT_SEARCH;
      INQUIRE_RESULT_GROUPS = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_GROUPS;
      INQUIRE_RESULT_GROUP_MEMBERS = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_GROUP_MEMBERS;
      INQUIRE_RESULT_PRESENCE_STATUS = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_PRESENCE_STATUS;
      INQUIRE_RESULT_IM_LOG = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_IM_LOG;
      TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS = timp014sfb_user_agentinquire_result.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS;
      TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS = timp014sfb_user_agentinquire_result.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS;
      TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS = timp014sfb_user_agentinquire_result.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS;
      INQUIRE_RESULT_CALL_LOG = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_CALL_LOG;
      INQUIRE_RESULT_CALL_LOG_RECORD = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_CALL_LOG_RECORD;
      INQUIRE_RESULT_ACTIVE_RINGTONE = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_ACTIVE_RINGTONE;
      INQUIRE_RESULT_AUTO_ANSWER_MODE = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_AUTO_ANSWER_MODE;
      INQUIRE_RESULT_CONTACT_PHOTO = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_CONTACT_PHOTO;
      INQUIRE_RESULT_CURRENT_SESSIONS = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_CURRENT_SESSIONS;
      INQUIRE_RESULT_SESSION_CALL_STATE = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_SESSION_CALL_STATE;
      INQUIRE_RESULT_CONTACT_DISPLAY_NAME = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_CONTACT_DISPLAY_NAME;
      INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST;
      INQUIRE_RESULT_CONTACT_EMAIL = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_CONTACT_EMAIL;
      INQUIRE_RESULT_CONTACT_LOCATION = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_CONTACT_LOCATION;
      INQUIRE_RESULT_CONTACT_DEPARTMENT = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_CONTACT_DEPARTMENT;
      INQUIRE_RESULT_CONTACT_TITLE = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_CONTACT_TITLE;
      INQUIRE_RESULT_ACTIVE_SESSION_ID = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_ACTIVE_SESSION_ID;
      INQUIRE_RESULT_MEET_URL = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_MEET_URL;
      INQUIRE_RESULT_SESSION_PARTICIPANTS = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_SESSION_PARTICIPANTS;
      INQUIRE_RESULT_SESSION_INFO = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_SESSION_INFO;
      INQUIRE_RESULT_SESSION_IM_STATE = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_SESSION_IM_STATE;
      INQUIRE_RESULT_CALENDAR_SCHEDULE = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_CALENDAR_SCHEDULE;
      INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE;
      INQUIRE_RESULT_MEETING_ATTENDEES = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_MEETING_ATTENDEES;
      INQUIRE_RESULT_MEETING_DESCRIPTION = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_MEETING_DESCRIPTION;
      INQUIRE_RESULT_MEETING_LAUNCH_LINK = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_MEETING_LAUNCH_LINK;
      INQUIRE_RESULT_MEETING_LOCATION = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_MEETING_LOCATION;
      INQUIRE_RESULT_MEETING_START_TIME = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_MEETING_START_TIME;
      INQUIRE_RESULT_MEETING_END_TIME = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_MEETING_END_TIME;
      INQUIRE_RESULT_MEETING_SUBJECT = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_MEETING_SUBJECT;
      INQUIRE_RESULT_MEETING_ORGANIZER = timp014sfb_user_agentinquire_result.INQUIRE_RESULT_MEETING_ORGANIZER;
      ID = timp014sfb_user_agentinquire_result.ID;
      RmrLabel = timp014sfb_user_agentinquire_result.RmrLabel;
      RmrType = timp014sfb_user_agentinquire_result.RmrType;
    }

    // Equals operator to check that two objects are equal by member values
    public override bool Equals(object other)
    {
      // Compares the backing values directly, using ordinal string equality and uint equality. The
      // notification flag, the unknown-node lists and the event subscribers do not take part.
      return (other is CTIMP014SFB_User_AgentINQUIRE_RESULT)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_SEARCH == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_SEARCH)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUPS == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUPS)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUP_MEMBERS == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUP_MEMBERS)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_PRESENCE_STATUS == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_PRESENCE_STATUS)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_IM_LOG == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_IM_LOG)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG_RECORD == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG_RECORD)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_RINGTONE == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_RINGTONE)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_AUTO_ANSWER_MODE == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_AUTO_ANSWER_MODE)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHOTO == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHOTO)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CURRENT_SESSIONS == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CURRENT_SESSIONS)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_CALL_STATE == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_CALL_STATE)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DISPLAY_NAME == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DISPLAY_NAME)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_EMAIL == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_EMAIL)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_LOCATION == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_LOCATION)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DEPARTMENT == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DEPARTMENT)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_TITLE == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_TITLE)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_SESSION_ID == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_SESSION_ID)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEET_URL == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEET_URL)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_PARTICIPANTS == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_PARTICIPANTS)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_INFO == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_INFO)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_IM_STATE == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_IM_STATE)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_SCHEDULE == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_SCHEDULE)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ATTENDEES == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ATTENDEES)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_DESCRIPTION == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_DESCRIPTION)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LAUNCH_LINK == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LAUNCH_LINK)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LOCATION == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LOCATION)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_START_TIME == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_START_TIME)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_END_TIME == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_END_TIME)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_SUBJECT == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_SUBJECT)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ORGANIZER == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ORGANIZER)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.ID == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.ID)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.RmrLabel == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.RmrLabel)
             && (this._TIMP014SFB_User_AgentINQUIRE_RESULT.RmrType == ((CTIMP014SFB_User_AgentINQUIRE_RESULT)other)._TIMP014SFB_User_AgentINQUIRE_RESULT.RmrType);
    }

    public override int GetHashCode()
    { return base.GetHashCode(); }

    //! Method IsValid returns true, if the current values are in valid range.
    //! \return true if the values are valid.
    public virtual bool IsValid()
    {
      return
              IsValidINQUIRE_RESULT_CONTACT_SEARCH(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_SEARCH) ||
              IsValidINQUIRE_RESULT_GROUPS(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUPS) ||
              IsValidINQUIRE_RESULT_GROUP_MEMBERS(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_GROUP_MEMBERS) ||
              IsValidINQUIRE_RESULT_PRESENCE_STATUS(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_PRESENCE_STATUS) ||
              IsValidINQUIRE_RESULT_IM_LOG(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_IM_LOG) ||
              IsValidTIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS(_TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS) ||
              IsValidTIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS(_TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS) ||
              IsValidTIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS(_TIMP014SFB_User_AgentINQUIRE_RESULT.TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS) ||
              IsValidINQUIRE_RESULT_CALL_LOG(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG) ||
              IsValidINQUIRE_RESULT_CALL_LOG_RECORD(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALL_LOG_RECORD) ||
              IsValidINQUIRE_RESULT_ACTIVE_RINGTONE(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_RINGTONE) ||
              IsValidINQUIRE_RESULT_AUTO_ANSWER_MODE(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_AUTO_ANSWER_MODE) ||
              IsValidINQUIRE_RESULT_CONTACT_PHOTO(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHOTO) ||
              IsValidINQUIRE_RESULT_CURRENT_SESSIONS(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CURRENT_SESSIONS) ||
              IsValidINQUIRE_RESULT_SESSION_CALL_STATE(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_CALL_STATE) ||
              IsValidINQUIRE_RESULT_CONTACT_DISPLAY_NAME(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DISPLAY_NAME) ||
              IsValidINQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST) ||
              IsValidINQUIRE_RESULT_CONTACT_EMAIL(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_EMAIL) ||
              IsValidINQUIRE_RESULT_CONTACT_LOCATION(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_LOCATION) ||
              IsValidINQUIRE_RESULT_CONTACT_DEPARTMENT(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_DEPARTMENT) ||
              IsValidINQUIRE_RESULT_CONTACT_TITLE(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CONTACT_TITLE) ||
              IsValidINQUIRE_RESULT_ACTIVE_SESSION_ID(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_ACTIVE_SESSION_ID) ||
              IsValidINQUIRE_RESULT_MEET_URL(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEET_URL) ||
              IsValidINQUIRE_RESULT_SESSION_PARTICIPANTS(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_PARTICIPANTS) ||
              IsValidINQUIRE_RESULT_SESSION_INFO(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_INFO) ||
              IsValidINQUIRE_RESULT_SESSION_IM_STATE(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_SESSION_IM_STATE) ||
              IsValidINQUIRE_RESULT_CALENDAR_SCHEDULE(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_SCHEDULE) ||
              IsValidINQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE) ||
              IsValidINQUIRE_RESULT_MEETING_ATTENDEES(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ATTENDEES) ||
              IsValidINQUIRE_RESULT_MEETING_DESCRIPTION(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_DESCRIPTION) ||
              IsValidINQUIRE_RESULT_MEETING_LAUNCH_LINK(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LAUNCH_LINK) ||
              IsValidINQUIRE_RESULT_MEETING_LOCATION(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_LOCATION) ||
              IsValidINQUIRE_RESULT_MEETING_START_TIME(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_START_TIME) ||
              IsValidINQUIRE_RESULT_MEETING_END_TIME(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_END_TIME) ||
              IsValidINQUIRE_RESULT_MEETING_SUBJECT(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_SUBJECT) ||
              IsValidINQUIRE_RESULT_MEETING_ORGANIZER(_TIMP014SFB_User_AgentINQUIRE_RESULT.INQUIRE_RESULT_MEETING_ORGANIZER) ||
              IsValidID(_TIMP014SFB_User_AgentINQUIRE_RESULT.ID) ||
              IsValidRmrLabel(_TIMP014SFB_User_AgentINQUIRE_RESULT.RmrLabel) ||
              IsValidRmrType(_TIMP014SFB_User_AgentINQUIRE_RESULT.RmrType);
    }

    //! Method GetEPAConfigString
    //! \param configString configuration values for element separated by comma
    public virtual void GetEPAConfigString(ref string configString)
    {
      string prefix;
      // The sub-block number is cast to ushort and followed by the ID. An ID of 5 gives "<block
      // number>,5," as the prefix handed to the overload below.
      prefix = string.Format("{0},{1},", (ushort)3, this.ID);
      GetEPAConfigString(prefix, ref configString);
    }

    //! Method GetEPAConfigString adds nothing to the configuration for this element.
    //! \param configBeginning start of the configuration string
    //! \param configString configuration values for element separated by comma
    public virtual void GetEPAConfigString(string configBeginning, ref string configString)
    {
    }

    //! Method GetEPAGroupConfigString
    //! \param configString configuration values for element separated by comma
    public virtual void GetEPAGroupConfigString(ref string configString)
    {
      // This assigns configString rather than appending to it, so any text the caller passed in is
      // replaced. The result has no trailing comma, unlike the prefix above.
      configString = string.Format("{0},{1}", (ushort)3, this.ID);
    }

    //! Method GetEPAMacroString gets the macrostring to indicate macro for parameter
    //!\param prefix prefix for each parameter
    //!\param subBlockNumber number of block
    //!\param parameterNumber number of parameter
    //!\param macrostring returned macros separated by comma
    public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
    {
      // This is cleared first, so callers always get a defined string. Every parameter case below
      // only breaks, so this block always returns an empty macro string.
      macrostring = string.Empty;
      // The prefix is built in the same "prefix,block,parameter," form as other blocks, but no
      // case below uses it.
      string basicString = string.Format("{0},{1},{2},", prefix, subBlockNumber, parameterNumber);
      if (subBlockNumber == 3)
      {
        // The case numbers match the ParameterNumber values of the properties. Numbers outside 1
        // to 36 fall through without effect.
        switch (parameterNumber)
        {
          case 1: // INQUIRE_RESULT_CONTACT_SEARCH
            break;
          case 2: // INQUIRE_RESULT_GROUPS
            break;
          case 3: // INQUIRE_RESULT_GROUP_MEMBERS
            break;
          case 4: // INQUIRE_RESULT_PRESENCE_STATUS
            break;
          case 5: // INQUIRE_RESULT_IM_LOG
            break;
          case 6: // TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS
            break;
          case 7: // TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS
            break;
          case 8: // TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS
            break;
          case 9: // INQUIRE_RESULT_CALL_LOG
            break;
          case 10: // INQUIRE_RESULT_CALL_LOG_RECORD
            break;
          case 11: // INQUIRE_RESULT_ACTIVE_RINGTONE
            break;
          case 12: // INQUIRE_RESULT_AUTO_ANSWER_MODE
            break;
          case 13: // INQUIRE_RESULT_CONTACT_PHOTO
            break;
          case 14: // INQUIRE_RESULT_CURRENT_SESSIONS
            break;
          case 15: // INQUIRE_RESULT_SESSION_CALL_STATE
            break;
          case 16: // INQUIRE_RESULT_CONTACT_DISPLAY_NAME
            break;
          case 17: // INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST
            break;
          case 18: // INQUIRE_RESULT_CONTACT_EMAIL
            break;
          case 19: // INQUIRE_RESULT_CONTACT_LOCATION
            break;
          case 20: // INQUIRE_RESULT_CONTACT_DEPARTMENT
            break;
          case 21: // INQUIRE_RESULT_CONTACT_TITLE
            break;
          case 22: // INQUIRE_RESULT_ACTIVE_SESSION_ID
            break;
          case 23: // INQUIRE_RESULT_MEET_URL
            break;
          case 24: // INQUIRE_RESULT_SESSION_PARTICIPANTS
            break;
          case 25: // INQUIRE_RESULT_SESSION_INFO
            break;
          case 26: // INQUIRE_RESULT_SESSION_IM_STATE
            break;
          case 27: // INQUIRE_RESULT_CALENDAR_SCHEDULE
            break;
          case 28: // INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE
            break;
          case 29: // INQUIRE_RESULT_MEETING_ATTENDEES
            break;
          case 30: // INQUIRE_RESULT_MEETING_DESCRIPTION
            break;
          case 31: // INQUIRE_RESULT_MEETING_LAUNCH_LINK
            break;
          case 32: // INQUIRE_RESULT_MEETING_LOCATION
            break;
          case 33: // INQUIRE_RESULT_MEETING_START_TIME
            break;
          case 34: // INQUIRE_RESULT_MEETING_END_TIME
            break;
          case 35: // INQUIRE_RESULT_MEETING_SUBJECT
            break;
          case 36: // INQUIRE_RESULT_MEETING_ORGANIZER
            break;
        }
      }
    }

    //! Method GetEPAPayloadLength shall give full length of payload.
    //! \param payloadLength length of payload in bytes
    public virtual void GetEPAPayloadLength(ref string payloadLength)
    {
      // This is the sum of each parameter's MaxParameterSize, computed in uint. Every term here is
      // 0, so the reported length is "0". RmrLabel and RmrType are not part of the sum.
      uint PayloadLength =
        INQUIRE_RESULT_CONTACT_SEARCH_MaxParameterSize + 
        INQUIRE_RESULT_GROUPS_MaxParameterSize + 
        INQUIRE_RESULT_GROUP_MEMBERS_MaxParameterSize + 
        INQUIRE_RESULT_PRESENCE_STATUS_MaxParameterSize + 
        INQUIRE_RESULT_IM_LOG_MaxParameterSize + 
        TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS_MaxParameterSize + 
        TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS_MaxParameterSize + 
        TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS_MaxParameterSize + 
        INQUIRE_RESULT_CALL_LOG_MaxParameterSize + 
        INQUIRE_RESULT_CALL_LOG_RECORD_MaxParameterSize + 
        INQUIRE_RESULT_ACTIVE_RINGTONE_MaxParameterSize + 
        INQUIRE_RESULT_AUTO_ANSWER_MODE_MaxParameterSize + 
        INQUIRE_RESULT_CONTACT_PHOTO_MaxParameterSize + 
        INQUIRE_RESULT_CURRENT_SESSIONS_MaxParameterSize + 
        INQUIRE_RESULT_SESSION_CALL_STATE_MaxParameterSize + 
        INQUIRE_RESULT_CONTACT_DISPLAY_NAME_MaxParameterSize + 
        INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST_MaxParameterSize + 
        INQUIRE_RESULT_CONTACT_EMAIL_MaxParameterSize + 
        INQUIRE_RESULT_CONTACT_LOCATION_MaxParameterSize + 
        INQUIRE_RESULT_CONTACT_DEPARTMENT_MaxParameterSize + 
        INQUIRE_RESULT_CONTACT_TITLE_MaxParameterSize + 
        INQUIRE_RESULT_ACTIVE_SESSION_ID_MaxParameterSize + 
        INQUIRE_RESULT_MEET_URL_MaxParameterSize + 
        INQUIRE_RESULT_SESSION_PARTICIPANTS_MaxParameterSize + 
        INQUIRE_RESULT_SESSION_INFO_MaxParameterSize + 
        INQUIRE_RESULT_SESSION_IM_STATE_MaxParameterSize + 
        INQUIRE_RESULT_CALENDAR_SCHEDULE_MaxParameterSize + 
        INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE_MaxParameterSize + 
        INQUIRE_RESULT_MEETING_ATTENDEES_MaxParameterSize + 
        INQUIRE_RESULT_MEETING_DESCRIPTION_MaxParameterSize + 
        INQUIRE_RESULT_MEETING_LAUNCH_LINK_MaxParameterSize + 
        INQUIRE_RESULT_MEETING_LOCATION_MaxParameterSize + 
        INQUIRE_RESULT_MEETING_START_TIME_MaxParameterSize + 
        INQUIRE_RESULT_MEETING_END_TIME_MaxParameterSize + 
        INQUIRE_RESULT_MEETING_SUBJECT_MaxParameterSize + 
        INQUIRE_RESULT_MEETING_ORGANIZER_MaxParameterSize + 
        ID_MaxParameterSize + 
        0;
      // The length is written as a decimal string, for example "0".
      payloadLength = string.Format("{0}", PayloadLength);
    }

    //! Method GetEPACommandPayload gets a string of TIMP2 command payload.
    //! \param payload comma separated list of values
    public virtual void GetEPACommandPayload(ref string payload)
    {
      // Values are appended to whatever the caller already put in payload, with no separators
      // between fields. ID, RmrLabel and RmrType are not written.
      payload += INQUIRE_RESULT_CONTACT_SEARCH + "";
      payload += INQUIRE_RESULT_GROUPS + "";
      payload += INQUIRE_RESULT_GROUP_MEMBERS + "";
      payload += INQUIRE_RESULT_PRESENCE_STATUS + "";
      payload += INQUIRE_RESULT_IM_LOG + "";
      payload += TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_REG_STATUS + "";
      payload += TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_DND_STATUS + "";
      payload += TIMP014SFB_User_AgentINQUIRE_RESULT_INQUIRE_RESULT_CFW_STATUS + "";
      payload += INQUIRE_RESULT_CALL_LOG + "";
      payload += INQUIRE_RESULT_CALL_LOG_RECORD + "";
      payload += INQUIRE_RESULT_ACTIVE_RINGTONE + "";
      payload += INQUIRE_RESULT_AUTO_ANSWER_MODE + "";
      payload += INQUIRE_RESULT_CONTACT_PHOTO + "";
      payload += INQUIRE_RESULT_CURRENT_SESSIONS + "";
      payload += INQUIRE_RESULT_SESSION_CALL_STATE + "";
      payload += INQUIRE_RESULT_CONTACT_DISPLAY_NAME + "";
      payload += INQUIRE_RESULT_CONTACT_PHONE_NUMBER_LIST + "";
      payload += INQUIRE_RESULT_CONTACT_EMAIL + "";
      payload += INQUIRE_RESULT_CONTACT_LOCATION + "";
      payload += INQUIRE_RESULT_CONTACT_DEPARTMENT + "";
      payload += INQUIRE_RESULT_CONTACT_TITLE + "";
      payload += INQUIRE_RESULT_ACTIVE_SESSION_ID + "";
      payload += INQUIRE_RESULT_MEET_URL + "";
      payload += INQUIRE_RESULT_SESSION_PARTICIPANTS + "";
      payload += INQUIRE_RESULT_SESSION_INFO + "";
      payload += INQUIRE_RESULT_SESSION_IM_STATE + "";
      payload += INQUIRE_RESULT_CALENDAR_SCHEDULE + "";
      payload += INQUIRE_RESULT_CALENDAR_NOTIFICATION_RANGE + "";
      payload += INQUIRE_RESULT_MEETING_ATTENDEES + "";
      payload += INQUIRE_RESULT_MEETING_DESCRIPTION + "";
      payload += INQUIRE_RESULT_MEETING_LAUNCH_LINK + "";
      payload += INQUIRE_RESULT_MEETING_LOCATION + "";
      payload += INQUIRE_RESULT_MEETING_START_TIME + "";
      payload += INQUIRE_RESULT_MEETING_END_TIME + "";
      payload += INQUIRE_RESULT_MEETING_SUBJECT + "";
      payload += INQUIRE_RESULT_MEETING_ORGANIZER + "";
    }

    //! Method SetEPACommandPayload takes a TIMP2 command payload; this element reads no values from it.
    //! \param payload comma separated list of values
    public virtual void SetEPACommandPayload(string payload)
    {

    }

    //! Method SetSendNotification sets the send notification flag. Used for switching off notifications.
    //! \param send send the notification if true
    public virtual void SetSendNotification(bool send = true)
    {
      // The flag is checked both in each setter and in OnPropertyChanged. Turning it off silences
      // every property until it is switched back on.
      _SendNotification = send;
    }

    #endregion

    // Event handler PropertyChanged is raised whenever a property is changing
    public virtual event PropertyChangedEventHandler PropertyChanged;
    // Set the notifying property and raise PropertyChanged event.
    protected virtual void OnPropertyChanged(string name)
    {
      // The flag is tested again here, so a derived class that calls OnPropertyChanged directly is
      // also silenced while notifications are off.
      if (PropertyChanged != null && _SendNotification == true)
        PropertyChanged(this, new PropertyChangedEventArgs(name));
    }
  }

  #endregion

}
