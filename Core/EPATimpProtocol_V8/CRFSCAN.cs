using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.ComponentModel;
using PelreTix;

		namespace EPATimpProtocol_V8
		{
	        //////////////////////////////////////////////////////////////////////////////////////////
            /// <summary>
			/// 
			/// This is the class definition for the CRFSCAN object.
			/// </summary>
			//////////////////////////////////////////////////////////////////////////////////////////
            public class CRFSCAN : INotifyPropertyChanged
            {
				#region Members
				
                private SRFSCAN _RFSCAN;
                
                protected List<XElement> _UnknownNodes = new List<XElement>();
                protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
                protected bool _SendNotification = true;

				#endregion

				#region Constructor / Destructor
                public CRFSCAN()
                {
                    // The struct's strings start out as null. They are set to empty first so that
                    // the != comparisons in the setters and the payload building work on real
                    // strings before the defaults are applied.
                    _RFSCAN.RFSCAN_MSG = string.Empty;
                    _RFSCAN.RmrLabel = string.Empty;
                    _RFSCAN.RmrType = string.Empty;
                    
                    // This is a virtual call made from the constructor. A subclass override runs
                    // before that subclass's own constructor body.
                    SetDefaultValues();
                }

				/// <summary>
				/// This copies through the property setters, so the copied values are checked and
				/// raise notices the same way a normal set would.
				/// </summary>
				public CRFSCAN(CRFSCAN rfscan) : this()
				{
					SetValues(rfscan);
				}
				
                ~CRFSCAN()
                {
                }

				#endregion

				#region Properties

                public decimal RFSCAN_TOV
				{
					get
					{
						return _RFSCAN.RFSCAN_TOV;
					}
					set
					{
						// The new value is clamped to -999 to 9999 first, and then it is stored
						// only if it also passes the 0.01 step check. A value that fails is
						// dropped silently and the old value stays, but the change notice is still
						// raised.
						if (value != _RFSCAN.RFSCAN_TOV)
						{
							decimal rfscan_tov = value;

							if (rfscan_tov > 9999.000M)
							    rfscan_tov = 9999.000M;

							if (rfscan_tov < -999.000M)
							    rfscan_tov = -999.000M;

							if (IsValidRFSCAN_TOV(rfscan_tov))  
							    _RFSCAN.RFSCAN_TOV = rfscan_tov;
						}
					    
					    // The notice is raised on every set, even when the value did not change or
					    // was rejected, so a bound view always gets the stored value back.
					    if (_SendNotification)
					        OnPropertyChanged("RFSCAN_TOV");
					}
				}
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
				/// RFSCAN_TOV : Time Out Value (TOV)  Billing Terminal: Used to automatically disable the remote control of the pump if no remote commands are received within this time. 
				/// </summary>
				//////////////////////////////////////////////////////////////////////////////////////////
                
                public decimal RFSCAN_EPT
				{
					get
					{
						return _RFSCAN.RFSCAN_EPT;
					}
					set
					{
						if (value != _RFSCAN.RFSCAN_EPT)
						{
							decimal rfscan_ept = value;

							// EPT has its own narrower clamp, -9 to 99, which matches
							// IsValidRFSCAN_EPT.
							if (rfscan_ept > 99.000M)
							    rfscan_ept = 99.000M;

							if (rfscan_ept < -9.000M)
							    rfscan_ept = -9.000M;

							if (IsValidRFSCAN_EPT(rfscan_ept))  
							    _RFSCAN.RFSCAN_EPT = rfscan_ept;
						}
					    
					    if (_SendNotification)
					        OnPropertyChanged("RFSCAN_EPT");
					}
				}
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
				/// RFSCAN_EPT : End of Pulse Time (EPT)  Mechanical Option: Time to leave the pump motor solenoid activated (energized) after the pump has stopped pumping. Intended for re-greasing relief valves. Use mechanical option, since the overfill will activate when the pump is off.  Recommended :  5.1 Seconds 
				/// </summary>
				//////////////////////////////////////////////////////////////////////////////////////////
                
                public decimal RFSCAN_EPN
				{
					get
					{
						return _RFSCAN.RFSCAN_EPN;
					}
					set
					{
						if (value != _RFSCAN.RFSCAN_EPN)
						{
							decimal rfscan_epn = value;

							if (rfscan_epn > 9999.000M)
							    rfscan_epn = 9999.000M;

							if (rfscan_epn < -999.000M)
							    rfscan_epn = -999.000M;

							if (IsValidRFSCAN_EPN(rfscan_epn))  
							    _RFSCAN.RFSCAN_EPN = rfscan_epn;
						}
					    
					    if (_SendNotification)
					        OnPropertyChanged("RFSCAN_EPN");
					}
				}
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
				/// RFSCAN_EPN : End of Pulse Notification (EPN)  No-Mechanical option : Time to pulse the fuel delivery notification device after the pump has stopped pumping. Intended for re-greasing relief valves.  No-Mechanical option. Use no-mechanical option since the overfill will stop the pulse immediately when the pump is turned on. Time can be changed by site while in fueling mode.
				/// </summary>
				//////////////////////////////////////////////////////////////////////////////////////////
                
                public decimal RFSCAN_MSGL
				{
					get
					{
						return _RFSCAN.RFSCAN_MSGL;
					}
					set
					{
						if (value != _RFSCAN.RFSCAN_MSGL)
						{
							decimal rfscan_msgl = value;

							if (rfscan_msgl > 9999.000M)
							    rfscan_msgl = 9999.000M;

							if (rfscan_msgl < -999.000M)
							    rfscan_msgl = -999.000M;

							if (IsValidRFSCAN_MSGL(rfscan_msgl))  
							    _RFSCAN.RFSCAN_MSGL = rfscan_msgl;
						}
					    
					    if (_SendNotification)
					        OnPropertyChanged("RFSCAN_MSGL");
					}
				}
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
				/// RFSCAN_MSGL : Message Length Can be used to stretch the notification pulse if the notification
				/// device requires a longer pulse time than what is offered with the overfill. Factory preset:
				/// 10 seconds. Recommended maximum: 60 seconds. 
				/// </summary>
				//////////////////////////////////////////////////////////////////////////////////////////
                
                public string RFSCAN_MSG
				{
					get
					{
						return _RFSCAN.RFSCAN_MSG;
					}
					set
					{
						if (value != _RFSCAN.RFSCAN_MSG)
						{
							string rfscan_msg = value;
							
							// A null or over-long string is ignored, and the previous label stays.
							if (IsValidRFSCAN_MSG(rfscan_msg))  
							    _RFSCAN.RFSCAN_MSG = rfscan_msg;
						}
					    
					    if (_SendNotification)
					        OnPropertyChanged("RFSCAN_MSG");
					}
				}
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
				/// RFSCAN_MSG : Label Write label supplied by operator. Used to identify the RMR on the credit reader display.  Note: The MSGL field is set to zero length by default. 
				/// </summary>
				//////////////////////////////////////////////////////////////////////////////////////////
                
                public uint ID
				{
					get
					{
						return _RFSCAN.ID;
					}
					set
					{
						if (value != _RFSCAN.ID)
						{
							uint id = value;

							// The upper bound 4294967040 is below uint.MaxValue, so larger IDs are
							// clamped to it. The lower check can never fire for a uint.
							if (id > 4294967040)
							    id = 4294967040;

							if (id < 0)
							    id = 0;

							if (IsValidID(id))  
							    _RFSCAN.ID = id;
						}
					    
					    if (_SendNotification)
					        OnPropertyChanged("ID");
					}
				}
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
				/// ID : Remote Control ID, Minimum: 0, Maximum: 4294967040, The pump ID. This ID number is used in data exchange between this pump and the Alarm Control Panel (ACP). 
				/// </summary>
				//////////////////////////////////////////////////////////////////////////////////////////
                
                public string RmrLabel
				{
					get
					{
						return _RFSCAN.RmrLabel;
					}
					set
					{
						if (value != _RFSCAN.RmrLabel)
						{
							string rmrlabel = value;
							
							if (IsValidRmrLabel(rmrlabel))  
							    _RFSCAN.RmrLabel = rmrlabel;
						}
					    
					    if (_SendNotification)
					        OnPropertyChanged("RmrLabel");
					}
				}
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
				/// RmrLabel : Remote Control Label to store pump ID associated with Client ID.  
				/// </summary>
				//////////////////////////////////////////////////////////////////////////////////////////
                
                public string RmrType
				{
					get
					{
						return _RFSCAN.RmrType;
					}
					set
					{
						if (value != _RFSCAN.RmrType)
						{
							string rmrtype = value;
							
							if (IsValidRmrType(rmrtype))  
							    _RFSCAN.RmrType = rmrtype;
						}
					    
					    if (_SendNotification)
					        OnPropertyChanged("RmrType");
					}
				}
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
				/// RmrType : Remote Control Name convenient way to describe the physical function or association of the remote control. 
				/// </summary>
				//////////////////////////////////////////////////////////////////////////////////////////
                
                #endregion
                
                #region Parameter Settings
                
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Parameter Number of RFSCAN_TOV
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_TOV_ParameterNumber 
                {
                    get 
                    {
                        return 0;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Max parameter size of RFSCAN_TOV
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_TOV_MaxParameterSize 
                {
                    get 
                    {
                        return 4;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Property ID of RFSCAN_TOV
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_TOV_PropertyID 
                {
                    get 
                    {
                        return 5187;
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Parameter Number of RFSCAN_EPT
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_EPT_ParameterNumber 
                {
                    get 
                    {
                        return 1;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Max parameter size of RFSCAN_EPT
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_EPT_MaxParameterSize 
                {
                    get 
                    {
                        return 2;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Property ID of RFSCAN_EPT
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_EPT_PropertyID 
                {
                    get 
                    {
                        return 5188;
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Parameter Number of RFSCAN_EPN
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_EPN_ParameterNumber 
                {
                    get 
                    {
                        return 2;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Max parameter size of RFSCAN_EPN
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_EPN_MaxParameterSize 
                {
                    get 
                    {
                        return 4;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Property ID of RFSCAN_EPN
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_EPN_PropertyID 
                {
                    get 
                    {
                        return 5189;
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Parameter Number of RFSCAN_MSGL
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_MSGL_ParameterNumber 
                {
                    get 
                    {
                        return 3;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Max parameter size of RFSCAN_MSGL
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_MSGL_MaxParameterSize 
                {
                    get 
                    {
                        return 4;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Property ID of RFSCAN_MSGL
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_MSGL_PropertyID 
                {
                    get 
                    {
                        return 5190;
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Parameter Number of RFSCAN_MSG
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_MSG_ParameterNumber 
                {
                    get 
                    {
                        return 4;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Max parameter size of RFSCAN_MSG
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_MSG_MaxParameterSize 
                {
                    get 
                    {
                        return 0;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Property ID of RFSCAN_MSG
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RFSCAN_MSG_PropertyID 
                {
                    get 
                    {
                        return 5191;
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Parameter Number of ID
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint ID_ParameterNumber 
                {
                    get 
                    {
                        return 0;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Max parameter size of ID
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint ID_MaxParameterSize 
                {
                    get 
                    {
                        return 0;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Property ID of ID
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint ID_PropertyID 
                {
                    get 
                    {
                        return 5480;
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Parameter Number of RmrLabel
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RmrLabel_ParameterNumber 
                {
                    get 
                    {
                        return 0;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Max parameter size of RmrLabel
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RmrLabel_MaxParameterSize 
                {
                    get 
                    {
                        return 0;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Property ID of RmrLabel
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RmrLabel_PropertyID 
                {
                    get 
                    {
                        return 65538;
                    }
                }
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Parameter Number of RmrType
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RmrType_ParameterNumber 
                {
                    get 
                    {
                        return 0;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Max parameter size of RmrType
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RmrType_MaxParameterSize 
                {
                    get 
                    {
                        return 0;
                    }
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Property ID of RmrType
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public static uint RmrType_PropertyID 
                {
                    get 
                    {
                        return 65539;
                    }
                }

               
                #endregion

                #region EPAMessageData

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Sets the default values. Override this function if you have new defaults.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual void SetDefaultValues()
                {
                    RFSCAN_TOV = 0.000M;
                    RFSCAN_EPT = 0.000M;
                    RFSCAN_EPN = 0.000M;
                    RFSCAN_MSGL = 0.000M;
                    RFSCAN_MSG = "";
                    ID = 0;
                    RmrLabel = "";
                    RmrType = "";
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Sets the values from the object given as the parameter.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public void SetValues(CRFSCAN rfscan)
				{
                    RFSCAN_TOV = rfscan.RFSCAN_TOV;
                    RFSCAN_EPT = rfscan.RFSCAN_EPT;
                    RFSCAN_EPN = rfscan.RFSCAN_EPN;
                    RFSCAN_MSGL = rfscan.RFSCAN_MSGL;
                    RFSCAN_MSG = rfscan.RFSCAN_MSG;
                    ID = rfscan.ID;
                    RmrLabel = rfscan.RmrLabel;
                    RmrType = rfscan.RmrType;
				}

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Checks the internal members for equality. The default implementation 
				/// does not check for equality for the unknown members.  Override this function
				/// to do so.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public override bool Equals(object other)
                {
                    // Equality compares all eight stored fields, including RmrLabel and RmrType.
                    // The unknown nodes and attributes are not compared.
                    return (other is CRFSCAN &&
                    
                        _RFSCAN.RFSCAN_TOV == ((CRFSCAN)other)._RFSCAN.RFSCAN_TOV &&
						_RFSCAN.RFSCAN_EPT == ((CRFSCAN)other)._RFSCAN.RFSCAN_EPT &&
						_RFSCAN.RFSCAN_EPN == ((CRFSCAN)other)._RFSCAN.RFSCAN_EPN &&
						_RFSCAN.RFSCAN_MSGL == ((CRFSCAN)other)._RFSCAN.RFSCAN_MSGL &&
						_RFSCAN.RFSCAN_MSG == ((CRFSCAN)other)._RFSCAN.RFSCAN_MSG &&
						_RFSCAN.ID == ((CRFSCAN)other)._RFSCAN.ID &&
						_RFSCAN.RmrLabel == ((CRFSCAN)other)._RFSCAN.RmrLabel &&
						_RFSCAN.RmrType == ((CRFSCAN)other)._RFSCAN.RmrType 
						);
				}

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// This function is used to deal with equality in sets.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public override int GetHashCode()
                {
                    // This uses the reference hash, so two objects that are Equals can still hash
                    // differently in sets and dictionaries.
                    return base.GetHashCode();
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Checks the internal members for validity.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual bool IsValid()
                {
                    // The checks are joined with ||, so this returns true as soon as any single
                    // field passes its check.
                    return IsValidRFSCAN_TOV(_RFSCAN.RFSCAN_TOV) ||
				IsValidRFSCAN_EPT(_RFSCAN.RFSCAN_EPT) ||
				IsValidRFSCAN_EPN(_RFSCAN.RFSCAN_EPN) ||
				IsValidRFSCAN_MSGL(_RFSCAN.RFSCAN_MSGL) ||
				IsValidRFSCAN_MSG(_RFSCAN.RFSCAN_MSG) ||
				IsValidID(_RFSCAN.ID) ||
				IsValidRmrLabel(_RFSCAN.RmrLabel) ||
				IsValidRmrType(_RFSCAN.RmrType);
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// The Get the EPA Config string provides the string used by the 
                /// configuration file that is read by the EPA.exe 
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual void GetEPAConfigString(ref string configString)
                {
                    // The line prefix is "0,<ID>,". The overload below then appends the sub-block
                    // and parameter number to it.
                    string configBeginning = string.Format("{0},{1},",(ushort)0,ID);
                    this.GetEPAConfigString(configBeginning,ref configString);

                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                ///The Get the EPA Config string provides the string used by the 
                /// configuration file that is read by the EPA.exe 
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual void GetEPAConfigString(string configBeginning,ref string configString)
                {
                    // Each line has the form prefix,subBlock,parameter,value with a CRLF at the
                    // end. For example, with ID 5 and TOV 1.5 the line is "0,5,0,0,1.5". Only
                    // parameters 0 to 4 are written here, not ID, RmrLabel or RmrType.
                    configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)0,(ushort)0,RFSCAN_TOV);
                    configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)0,(ushort)1,RFSCAN_EPT);
                    configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)0,(ushort)2,RFSCAN_EPN);
                    configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)0,(ushort)3,RFSCAN_MSGL);
                    configString = configString + string.Format("{0}{1},{2},{3}\r\n", configBeginning,(ushort)0,(ushort)4,RFSCAN_MSG);
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// The Get the Group EPA Config string provides the string used by the 
                /// configuration file that is read by the EPA group.exe 
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual void GetEPAGroupConfigString(ref string configString)
                {
                    // This replaces the whole configString rather than appending to it, unlike
                    // GetEPAConfigString.
                    configString = string.Format("{0},{1}",(ushort)0,ID);
                }


                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Provides the clients with macro strings for writing output strings.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual void GetEPAMacroString(string prefix,uint subBlockNumber,uint parameterNumber,ref string macrostring)
				{
                    // The result is cleared first, so any sub-block or parameter that is not
                    // handled returns an empty string.
                    macrostring = string.Empty;
                    // prefixWithParameter is built here, but each case below formats using only
                    // the prefix and the value.
                    string prefixWithParameter = string.Format("{0},{1},{2},",prefix,subBlockNumber,parameterNumber);
                    if (subBlockNumber == 0)
                    {
						switch (parameterNumber)
						{
                            default:
                            return;
                            case 0:
                            macrostring = string.Format("{0},{1}",prefix,RFSCAN_TOV);
                            return;
                            case 1:
                            macrostring = string.Format("{0},{1}",prefix,RFSCAN_EPT);
                            return;
                            case 2:
                            macrostring = string.Format("{0},{1}",prefix,RFSCAN_EPN);
                            return;
                            case 3:
                            macrostring = string.Format("{0},{1}",prefix,RFSCAN_MSGL);
                            return;
                            case 4:
                            macrostring = string.Format("{0},{1}",prefix,RFSCAN_MSG);
                            return;


						}
                    }
				}

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Provides the clients with value of the maximum payload length for the message.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual void GetEPAPayloadLength(ref string payloadLength)
                {
					// RmrLabel and RmrType are not part of the payload and are not counted here.
					// The sum is 4 + 2 + 4 + 4 + 0 + 0 = 14, and the variable-length label adds
					// nothing to it.
					uint payloadLengthValue =
						RFSCAN_TOV_MaxParameterSize +
						RFSCAN_EPT_MaxParameterSize +
						RFSCAN_EPN_MaxParameterSize +
						RFSCAN_MSGL_MaxParameterSize +
						RFSCAN_MSG_MaxParameterSize +
						ID_MaxParameterSize;

                    payloadLength = string.Format("{0}",payloadLengthValue);
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Provides the clients with the payload for the message.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual void GetEPACommandPayload(ref string payload)
                {
   					// The fields are appended in parameter-number order (0 to 3), each using its
   					// own max size. SetEPACommandPayload reads them back in this same order, so
   					// the two methods must be changed together.
   					payload = payload + C1Packet.ConvertNumberToString(RFSCAN_TOV,RFSCAN_TOV_MaxParameterSize,RFSCAN_TOV.ToString().Length);
   					payload = payload + C1Packet.ConvertNumberToString(RFSCAN_EPT,RFSCAN_EPT_MaxParameterSize,RFSCAN_EPT.ToString().Length);
   					payload = payload + C1Packet.ConvertNumberToString(RFSCAN_EPN,RFSCAN_EPN_MaxParameterSize,RFSCAN_EPN.ToString().Length);
   					payload = payload + C1Packet.ConvertNumberToString(RFSCAN_MSGL,RFSCAN_MSGL_MaxParameterSize,RFSCAN_MSGL.ToString().Length);
   					// The label goes in last and without padding. Its length is carried only by
   					// RFSCAN_MSGL, so a reader can recover it only if MSGL matches the label
   					// length.
   					payload = payload + RFSCAN_MSG;
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Provides the clients with the payload for the message.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual void SetEPACommandPayload(string payload)
                {
                	// payloadPosition is advanced by each ConvertStringToNumber call, so these
                	// reads have to stay in the same order as the writes in GetEPACommandPayload.
                	int payloadPosition = 0;

					RFSCAN_TOV = C1Packet.ConvertStringToNumber(payload, ref payloadPosition, RFSCAN_TOV_MaxParameterSize);
					RFSCAN_EPT = C1Packet.ConvertStringToNumber(payload, ref payloadPosition, RFSCAN_EPT_MaxParameterSize);
					RFSCAN_EPN = C1Packet.ConvertStringToNumber(payload, ref payloadPosition, RFSCAN_EPN_MaxParameterSize);
					RFSCAN_MSGL = C1Packet.ConvertStringToNumber(payload, ref payloadPosition, RFSCAN_MSGL_MaxParameterSize);
                    // The label has no size of its own in the payload (RFSCAN_MSG_MaxParameterSize
                    // is 0), so its length has to come from the MSGL value read before it.
                    int remainingLength = 0;
                    remainingLength = System.Convert.ToInt32(RFSCAN_MSGL);
                    remainingLength = Math.Max(0, Math.Min(remainingLength, payload.Length - payloadPosition));
                    
                    // The label length is taken from RFSCAN_MSGL as read just above, so the field
                    // order in the payload must be TOV, EPT, EPN, MSGL, then the label.
                    // Convert.ToInt32 rounds a fractional length, for example 12.5 becomes 12. The
                    // length is kept between zero and the characters left in the payload.
                    RFSCAN_MSG = payload.Substring(payloadPosition, remainingLength).Trim('\0');
                    payloadPosition += remainingLength;
                }

				//////////////////////////////////////////////////////////////////////////////////////////
				/// <summary>
				/// Sets the parameters to not send notifications. Prevents stack overflow exception that
				/// occurrs when two-way binding is used.
				/// </summary>
				//////////////////////////////////////////////////////////////////////////////////////////
				public virtual void SetSendNotification(bool send = true)
				{
					// Turning notices off lets two-way bindings write values back without the
					// setter and the binding repeatedly setting each other.
					_SendNotification = send;
				}

                #endregion

                #region Validity Functions
                
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Validity function for RFSCAN_TOV
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                protected bool IsValidRFSCAN_TOV(decimal rfscan_tov)
                {
                    bool isValid = true;
                    
					// Check the value for the proper range.

					if (Convert.ToInt64((rfscan_tov * 1000)) < Convert.ToInt64((-999.000M * 1000)) ||
						Convert.ToInt64((rfscan_tov * 1000)) > Convert.ToInt64((9999.000M * 1000)))
					{
						isValid = false;
					}
					else
						// Check the value for the proper offset.
						if ((Convert.ToInt64((rfscan_tov * 1000)) % Convert.ToInt64(0.010M * 1000)) != 0 && rfscan_tov != 9999.000M)
					{
						isValid = false;
					}
                	
                	

                    return isValid;
				}

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Validity function for RFSCAN_EPT
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                protected bool IsValidRFSCAN_EPT(decimal rfscan_ept)
                {
                    bool isValid = true;
                    
					// Check the value for the proper range.

					if (Convert.ToInt64((rfscan_ept * 1000)) < Convert.ToInt64((-9.000M * 1000)) ||
						Convert.ToInt64((rfscan_ept * 1000)) > Convert.ToInt64((99.000M * 1000)))
					{
						isValid = false;
					}
					else
						// Check the value for the proper offset.
						if ((Convert.ToInt64((rfscan_ept * 1000)) % Convert.ToInt64(0.010M * 1000)) != 0 && rfscan_ept != 99.000M)
					{
						isValid = false;
					}
                	
                	

                    return isValid;
				}

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Validity function for RFSCAN_EPN
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                protected bool IsValidRFSCAN_EPN(decimal rfscan_epn)
                {
                    bool isValid = true;
                    
					// Check the value for the proper range.

					if (Convert.ToInt64((rfscan_epn * 1000)) < Convert.ToInt64((-999.000M * 1000)) ||
						Convert.ToInt64((rfscan_epn * 1000)) > Convert.ToInt64((9999.000M * 1000)))
					{
						isValid = false;
					}
					else
						// Check the value for the proper offset.
						if ((Convert.ToInt64((rfscan_epn * 1000)) % Convert.ToInt64(0.010M * 1000)) != 0 && rfscan_epn != 9999.000M)
					{
						isValid = false;
					}
                	
                	

                    return isValid;
				}

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Validity function for RFSCAN_MSGL
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                protected bool IsValidRFSCAN_MSGL(decimal rfscan_msgl)
                {
                    bool isValid = true;
                    
					// Check the value for the proper range.

					if (Convert.ToInt64((rfscan_msgl * 1000)) < Convert.ToInt64((-999.000M * 1000)) ||
						Convert.ToInt64((rfscan_msgl * 1000)) > Convert.ToInt64((9999.000M * 1000)))
					{
						isValid = false;
					}
					else
						// Check the value for the proper offset.
						if ((Convert.ToInt64((rfscan_msgl * 1000)) % Convert.ToInt64(0.010M * 1000)) != 0 && rfscan_msgl != 9999.000M)
					{
						isValid = false;
					}
                	
                	

                    return isValid;
				}

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Validity function for RFSCAN_MSG
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                protected bool IsValidRFSCAN_MSG(string rfscan_msg)
                {
                    bool isValid = true;
                

					// Check the value for the proper range.
					if (rfscan_msg == null || rfscan_msg.Length < 0 || rfscan_msg.Length > 65535)
					{
						isValid = false;
					}

                    return isValid;
				}

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Validity function for ID
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                protected bool IsValidID(uint id)
                {
                    bool isValid = true;
                    
					// Check the value for the proper range.

					if (id < 0 || id > 4294967040)
					{
						isValid = false;
					}
					else
						// Check the value for the proper offset.
						if (id % 1 != 0 && id != 4294967040)
					{
						isValid = false;
					}
                	
                	

                    return isValid;
				}

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Validity function for RmrLabel
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                protected bool IsValidRmrLabel(string rmrlabel)
                {
                    bool isValid = true;
                

					// Check the value for the proper range.
					if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255)
					{
						isValid = false;
					}

                    return isValid;
				}

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Validity function for RmrType
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                protected bool IsValidRmrType(string rmrtype)
                {
                    bool isValid = true;
                

					// Check the value for the proper range.
					if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255)
					{
						isValid = false;
					}

                    return isValid;
				}
                
                #endregion

				#region INotifyPropertyChanged Members

				public virtual event PropertyChangedEventHandler PropertyChanged;

				protected virtual void OnPropertyChanged(string name)
				{
					// _SendNotification is checked again here, so notices stay off even for
					// callers that go around the setters' own check.
					if (PropertyChanged != null && _SendNotification)
					{
						PropertyChanged(this, new PropertyChangedEventArgs(name));
					}
				}
				#endregion

				//////////////////////////////////////////////////////////////////////////////////////////
	            /// <summary>
				/// Data structure used to define the CRFSCAN class members.
				/// The settings for this structure declaration are:
				/// 1) Start the fields at the beginning of the memory location of the structure.
				/// 2) No extra space is required between the fields for the structure.
				/// </summary>
				//////////////////////////////////////////////////////////////////////////////////////////
		        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
		        private struct SRFSCAN
		        {
		            public decimal RFSCAN_TOV; //Time Out Value (TOV) Minutes: 1 to 9999 Seconds: 1 to 999 Milliseconds: 1 to 999 Billing Terminal: Used to automatically disable the remote control of the pump if no remote commands are received within this time.
	                public decimal RFSCAN_EPT; //End of Pulse Time (EPT) Seconds: 9 to 99 Milliseconds: 9 to 999 Mechanical Option: Time to leave the pump motor solenoid activated (energized) after the pump has stopped pumping. Intended for re-greasing relief valves. Use mechanical option, since the overfill will activate when the pump is off. Recommended : 5.1 Seconds
	                public decimal RFSCAN_EPN; //End of Pulse Notification (EPN) Seconds: 1 to 999 Milliseconds: 1 to 999 Time to pulse the fuel delivery notification device after the pump has stopped pumping. Intended for re-greasing relief valves. No-Mechanical option. Use no-mechanical option since the overfill will stop the pulse immediately when the pump is turned on. Time can be changed by site while in fueling mode.
	                public decimal RFSCAN_MSGL; //Message Length Seconds: 1 to 999 Milliseconds: 1 to 999 Can be used to stretch the notification pulse if the notification device requires a longer pulse time than what is offered with the overfill. Factory preset: 10 seconds Recommended maximum: 60 seconds
	                public string RFSCAN_MSG; //Label Variable Length: 1 to 65535 Label written supplied by operator. Used to identify the RMR on the credit reader display. Note: The MSGL field is set to zero length by default.
	                public uint ID; //Remote Control ID Minimum: 0 Maximum: 4294967040 The pump ID. This ID number is used in data exchange between this pump and the Alarm Control Panel (ACP).
		            public string RmrLabel;
		            public string RmrType;
		        }
            }
             //////////////////////////////////////////////////////////////////////////////////////////
            /// <summary>
            /// 
			/// This is the command class to implement building and sending the command. Constructing
			/// and setting values for this class is the first step to creating a command.
            /// </summary>
            //////////////////////////////////////////////////////////////////////////////////////////
            public class CRFSCANCmd
            {
				#region Members
				private CRFSCAN _RFSCAN = new CRFSCAN();                
                protected List<XElement> _UnknownNodes = new List<XElement>();
                protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

				#endregion

				#region Constructor / Destructor
            	
                public CRFSCANCmd()
                {
                	
                    SetDefaultValues();

                }
                public CRFSCANCmd(CRFSCANCmd rfscancmd) : this()
				{
					SetValues(rfscancmd);
				}
                ~CRFSCANCmd()
                {

                }
                #endregion

                #region Properties

                public CRFSCAN RFSCAN
				{
					get
					{
						return _RFSCAN;
					}
					set
					{
						// Unlike SetValues, this assigns the reference without copying, and null
						// is accepted as given.
						_RFSCAN = value;
					}
				}

                #endregion
                
                #region EPAMessageData

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Sets the default values. Override this function if you have new defaults.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual void SetDefaultValues()
                {
                    _RFSCAN.SetDefaultValues();
                    // The command defaults the ID to 1, while a bare CRFSCAN defaults it to 0.
                    _RFSCAN.ID = 1;
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Sets the values from the object given as the parameter.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public void SetValues(CRFSCANCmd rfscancmd)
				{
					// The settings are deep-copied through the CRFSCAN copy constructor, so the
					// two commands do not share one settings object.
					RFSCAN = new CRFSCAN(rfscancmd.RFSCAN);
				}

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Checks the internal members for equality. The default implementation 
				/// does not check for equality for the unknown members. 
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public override bool Equals(object other)
                {
                    return (other is CRFSCANCmd &&
                    
                        _RFSCAN.Equals(((CRFSCANCmd)other)._RFSCAN)
						);
				}

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// This function is used to deal with equality in sets.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public override int GetHashCode()
                {
                    // This uses the reference hash, the same as CRFSCAN.
                    return base.GetHashCode();
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Checks the internal members for validity.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual bool IsValid()
                {
                    // This always returns true and does not check the settings object.
                    return true;
                }
				
				//////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Provides the clients with the command type.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual void GetEPACommandTypeString(ref string commandType)
                {
                    // Every RFSCAN command uses the fixed command type 63.
                    commandType = 63.ToString();
                }
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Provides the clients with value of the payload length for the message.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual void GetEPACommandPayloadLength(ref string payloadLength)
                {
                    _RFSCAN.GetEPAPayloadLength(ref payloadLength);
                }

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Provides the clients with the payload for the message.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual void GetEPACommandPayload(ref string payload)
                {
                    // The payload is cleared first, because CRFSCAN.GetEPACommandPayload appends
                    // to whatever string it is passed.
                    payload=string.Empty;
                    _RFSCAN.GetEPACommandPayload(ref payload);
                }
                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Provides the clients with the payload for the message.
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public virtual void SetEPACommandPayload(string payload)
                {
                    _RFSCAN.SetEPACommandPayload(payload);
                }

                #endregion

                #region Parameter Equalitites

                //////////////////////////////////////////////////////////////////////////////////////////
                /// <summary>
                /// Equality function for SENSOR_RFSCAN
                /// </summary>
                //////////////////////////////////////////////////////////////////////////////////////////
                public bool RFSCANEquals(CRFSCAN other)
				{
				    return _RFSCAN.Equals(other);
				}
                
                #endregion
        
            }
    }
