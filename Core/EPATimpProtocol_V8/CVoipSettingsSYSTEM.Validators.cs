/*
 * Range checks for system-level VoIP settings: each method takes one candidate value and returns
 * true only when it lies within fixed bounds, with no fields read or written. Byte switches accept
 * 0 to 1, one level accepts 0 to 4, and a long run of log settings accepts 0 to 8. Port numbers
 * accept 1025 and up, timers and other counters have their own bounds, and strings must be
 * non-null and no longer than 256 or 270 characters. Each method starts from tempInvar = true and
 * clears it when a test fails, so callers may run them in any order and repeat them freely.
 */
using System.ComponentModel;

namespace EPATimpProtocol_V8
{
    public partial class CVoipSettingsSYSTEM : INotifyPropertyChanged
    {
        

                /// <summary>
                /// Accepts 0 or 1 only: for a byte, 0 and 1 return true, while 2 fails the upper
                /// bound and returns false.
                /// </summary>
                protected bool IsValidSYSTEM_ADD_UPDATE_SUPPORT(byte system_add_update_support)
        {
            // The result starts as valid, and each following test can only turn it false, never
            // back to true.
            bool tempInvar = true;
            // For a byte input this upper bound decides the outcome: 1 passes, 2 through 255 fail.
            if (system_add_update_support < 0 || system_add_update_support > 1)
            {
                tempInvar = false;
            }
            else if (system_add_update_support % 1 != 0 && system_add_update_support != 1)
            {
                tempInvar = false;
            }
            // A single exit point returns whichever verdict the tests left in the flag.
            return tempInvar;
        }

  /// <summary>
  /// A null filename returns false. Any string of 0 to 256 characters returns true, so an empty
  /// string passes; 257 characters fails. Only the length is checked, not the characters.
  /// </summary>
  protected bool IsValidSYSTEM_SDP_FILENAME(string system_sdp_filename)
        {
            bool tempInvar = true;
            // The null test comes first, and || short-circuits, so Length is never read on a null
            // reference and no exception is thrown.
            if (system_sdp_filename == null || system_sdp_filename.Length<0 || system_sdp_filename.Length>256)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Same length rule as the SDP filename check: null fails, 0 to 256 characters pass, 257 or more
  /// fail. The content of the string is not inspected.
  /// </summary>
  protected bool IsValidSYSTEM_DIGIT_MAP_FILENAME(string system_digit_map_filename)
        {
            bool tempInvar = true;
            if (system_digit_map_filename == null || system_digit_map_filename.Length<0 || system_digit_map_filename.Length>256)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 4: a debug level of 4 returns true, 5 returns false. This is the only 0-to-4
  /// check in this class.
  /// </summary>
  protected bool IsValidSYSTEM_DEBUG_LEVEL(byte system_debug_level)
        {
            bool tempInvar = true;
            // The bound is inclusive at 4, so a value equal to the upper limit is still valid.
            if (system_debug_level < 0 || system_debug_level > 4)
            {
                tempInvar = false;
            }
            else if (system_debug_level % 1 != 0 && system_debug_level != 4)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// First of a long series of log settings that share the 0-to-8 rule: 8 returns true, 9 returns
  /// false.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_SOCKET(byte system_log_socket)
        {
            bool tempInvar = true;
            // Both ends are inclusive, so 0 and 8 are accepted values.
            if (system_log_socket < 0 || system_log_socket > 8)
            {
                tempInvar = false;
            }
            else if (system_log_socket % 1 != 0 && system_log_socket != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Same 0-to-8 rule as the socket setting. The limit is written separately in each method, so
  /// changing one leaves the others untouched.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_THREAD(byte system_log_thread)
        {
            bool tempInvar = true;
            if (system_log_thread < 0 || system_log_thread > 8)
            {
                tempInvar = false;
            }
            else if (system_log_thread % 1 != 0 && system_log_thread != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 through 8; 9 and above return false.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_MUTEX(byte system_log_mutex)
        {
            bool tempInvar = true;
            if (system_log_mutex < 0 || system_log_mutex > 8)
            {
                tempInvar = false;
            }
            else if (system_log_mutex % 1 != 0 && system_log_mutex != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 to 8 under the name as given; for example, 3 returns true and 12 returns false.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_SEMA4(byte system_log_sema4)
        {
            bool tempInvar = true;
            if (system_log_sema4 < 0 || system_log_sema4 > 8)
            {
                tempInvar = false;
            }
            else if (system_log_sema4 % 1 != 0 && system_log_sema4 != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 through 8. The byte parameter means a caller cannot pass a value above 255
  /// here.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_LOCK(byte system_log_lock)
        {
            bool tempInvar = true;
            if (system_log_lock < 0 || system_log_lock > 8)
            {
                tempInvar = false;
            }
            else if (system_log_lock % 1 != 0 && system_log_lock != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Same inclusive 0-to-8 bound: 8 passes, 9 fails.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_MEMORY(byte system_log_memory)
        {
            bool tempInvar = true;
            if (system_log_memory < 0 || system_log_memory > 8)
            {
                tempInvar = false;
            }
            else if (system_log_memory % 1 != 0 && system_log_memory != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8; values from 9 up are rejected.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_TIMER(byte system_log_timer)
        {
            bool tempInvar = true;
            if (system_log_timer < 0 || system_log_timer > 8)
            {
                tempInvar = false;
            }
            else if (system_log_timer % 1 != 0 && system_log_timer != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true when the value is at most 8, for example 0 or 5, and false for 9 or more.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_QUEUE(byte system_log_queue)
        {
            bool tempInvar = true;
            if (system_log_queue < 0 || system_log_queue > 8)
            {
                tempInvar = false;
            }
            else if (system_log_queue % 1 != 0 && system_log_queue != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Inclusive 0-to-8 range; an input of 200 returns false.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_SELECT(byte system_log_select)
        {
            bool tempInvar = true;
            if (system_log_select < 0 || system_log_select > 8)
            {
                tempInvar = false;
            }
            else if (system_log_select % 1 != 0 && system_log_select != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8, with the same structure as the other log checks.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_CLOCK(byte system_log_clock)
        {
            bool tempInvar = true;
            if (system_log_clock < 0 || system_log_clock > 8)
            {
                tempInvar = false;
            }
            else if (system_log_clock % 1 != 0 && system_log_clock != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 to 8 and false otherwise.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_TIMESTAMP(byte system_log_timestamp)
        {
            bool tempInvar = true;
            if (system_log_timestamp < 0 || system_log_timestamp > 8)
            {
                tempInvar = false;
            }
            else if (system_log_timestamp % 1 != 0 && system_log_timestamp != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// First of the IPP-prefixed log checks, which use the same 0-to-8 bound as the plain log checks:
  /// 8 passes, 9 fails.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_IPP_UTIL(byte system_log_ipp_util)
        {
            bool tempInvar = true;
            if (system_log_ipp_util < 0 || system_log_ipp_util > 8)
            {
                tempInvar = false;
            }
            else if (system_log_ipp_util % 1 != 0 && system_log_ipp_util != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_IPP_USERAPP(byte system_log_ipp_userapp)
        {
            bool tempInvar = true;
            if (system_log_ipp_userapp < 0 || system_log_ipp_userapp > 8)
            {
                tempInvar = false;
            }
            else if (system_log_ipp_userapp % 1 != 0 && system_log_ipp_userapp != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 to 8; 10 returns false.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_IPP_CALLCON(byte system_log_ipp_callcon)
        {
            bool tempInvar = true;
            if (system_log_ipp_callcon < 0 || system_log_ipp_callcon > 8)
            {
                tempInvar = false;
            }
            else if (system_log_ipp_callcon % 1 != 0 && system_log_ipp_callcon != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Inclusive range 0 to 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_IPP_MDM(byte system_log_ipp_mdm)
        {
            bool tempInvar = true;
            if (system_log_ipp_mdm < 0 || system_log_ipp_mdm > 8)
            {
                tempInvar = false;
            }
            else if (system_log_ipp_mdm % 1 != 0 && system_log_ipp_mdm != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Same 0-to-8 rule as the IPP_MDM check just above.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_IPP_MDMCONT(byte system_log_ipp_mdmcont)
        {
            bool tempInvar = true;
            if (system_log_ipp_mdmcont < 0 || system_log_ipp_mdmcont > 8)
            {
                tempInvar = false;
            }
            else if (system_log_ipp_mdmcont % 1 != 0 && system_log_ipp_mdmcont != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8; 9 or more fails.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_IPP_SIPCONT(byte system_log_ipp_sipcont)
        {
            bool tempInvar = true;
            if (system_log_ipp_sipcont < 0 || system_log_ipp_sipcont > 8)
            {
                tempInvar = false;
            }
            else if (system_log_ipp_sipcont % 1 != 0 && system_log_ipp_sipcont != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 to 8 inclusive.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RPOOL(byte system_log_rpool)
        {
            bool tempInvar = true;
            if (system_log_rpool < 0 || system_log_rpool > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rpool % 1 != 0 && system_log_rpool != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8; for example, 7 returns true.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RA(byte system_log_ra)
        {
            bool tempInvar = true;
            if (system_log_ra < 0 || system_log_ra > 8)
            {
                tempInvar = false;
            }
            else if (system_log_ra % 1 != 0 && system_log_ra != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// First of the RVSIP-prefixed log checks, still bounded 0 to 8: 8 returns true, 9 returns false.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CALL(byte system_log_rvsip_call)
        {
            bool tempInvar = true;
            if (system_log_rvsip_call < 0 || system_log_rvsip_call > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_call % 1 != 0 && system_log_rvsip_call != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_TRANSACTION(byte system_log_rvsip_transaction)
        {
            bool tempInvar = true;
            if (system_log_rvsip_transaction < 0 || system_log_rvsip_transaction > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_transaction % 1 != 0 && system_log_rvsip_transaction != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Inclusive 0-to-8 range, the same as the other RVSIP log checks.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_MESSAGE(byte system_log_rvsip_message)
        {
            bool tempInvar = true;
            if (system_log_rvsip_message < 0 || system_log_rvsip_message > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_message % 1 != 0 && system_log_rvsip_message != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 to 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_TRANSPORT(byte system_log_rvsip_transport)
        {
            bool tempInvar = true;
            if (system_log_rvsip_transport < 0 || system_log_rvsip_transport > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_transport % 1 != 0 && system_log_rvsip_transport != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8; 255 returns false.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_PARSER(byte system_log_rvsip_parser)
        {
            bool tempInvar = true;
            if (system_log_rvsip_parser < 0 || system_log_rvsip_parser > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_parser % 1 != 0 && system_log_rvsip_parser != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for values 0 to 8 inclusive.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_STACK(byte system_log_rvsip_stack)
        {
            bool tempInvar = true;
            if (system_log_rvsip_stack < 0 || system_log_rvsip_stack > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_stack % 1 != 0 && system_log_rvsip_stack != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_MSGBUILDER(byte system_log_rvsip_msgbuilder)
        {
            bool tempInvar = true;
            if (system_log_rvsip_msgbuilder < 0 || system_log_rvsip_msgbuilder > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_msgbuilder % 1 != 0 && system_log_rvsip_msgbuilder != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Same inclusive 0-to-8 bound; 9 fails.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_AUTHENTICATOR(byte system_log_rvsip_authenticator)
        {
            bool tempInvar = true;
            if (system_log_rvsip_authenticator < 0 || system_log_rvsip_authenticator > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_authenticator % 1 != 0 && system_log_rvsip_authenticator != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 to 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_REGCLIENT(byte system_log_rvsip_regclient)
        {
            bool tempInvar = true;
            if (system_log_rvsip_regclient < 0 || system_log_rvsip_regclient > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_regclient % 1 != 0 && system_log_rvsip_regclient != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_SUBSCRIPTION(byte system_log_rvsip_subscription)
        {
            bool tempInvar = true;
            if (system_log_rvsip_subscription < 0 || system_log_rvsip_subscription > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_subscription % 1 != 0 && system_log_rvsip_subscription != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 to 8; 20 returns false.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_COMPARTMENT(byte system_log_rvsip_compartment)
        {
            bool tempInvar = true;
            if (system_log_rvsip_compartment < 0 || system_log_rvsip_compartment > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_compartment % 1 != 0 && system_log_rvsip_compartment != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8 inclusive.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_TRANSMITTER(byte system_log_rvsip_transmitter)
        {
            bool tempInvar = true;
            if (system_log_rvsip_transmitter < 0 || system_log_rvsip_transmitter > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_transmitter % 1 != 0 && system_log_rvsip_transmitter != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// First of the RVSIP_ADS log checks, bounded 0 to 8 like the rest.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_ADS_RLIST(byte system_log_rvsip_ads_rlist)
        {
            bool tempInvar = true;
            if (system_log_rvsip_ads_rlist < 0 || system_log_rvsip_ads_rlist > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_ads_rlist % 1 != 0 && system_log_rvsip_ads_rlist != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_ADS_RA(byte system_log_rvsip_ads_ra)
        {
            bool tempInvar = true;
            if (system_log_rvsip_ads_ra < 0 || system_log_rvsip_ads_ra > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_ads_ra % 1 != 0 && system_log_rvsip_ads_ra != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 to 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_ADS_RPOOL(byte system_log_rvsip_ads_rpool)
        {
            bool tempInvar = true;
            if (system_log_rvsip_ads_rpool < 0 || system_log_rvsip_ads_rpool > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_ads_rpool % 1 != 0 && system_log_rvsip_ads_rpool != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Inclusive 0-to-8 range; 9 fails.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_ADS_HASH(byte system_log_rvsip_ads_hash)
        {
            bool tempInvar = true;
            if (system_log_rvsip_ads_hash < 0 || system_log_rvsip_ads_hash > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_ads_hash % 1 != 0 && system_log_rvsip_ads_hash != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_ADS_PQUEUE(byte system_log_rvsip_ads_pqueue)
        {
            bool tempInvar = true;
            if (system_log_rvsip_ads_pqueue < 0 || system_log_rvsip_ads_pqueue > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_ads_pqueue % 1 != 0 && system_log_rvsip_ads_pqueue != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// First of the RVSIP_CORE log checks; the name is used as it stands. Accepts 0 through 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_SEMAPHONE(byte system_log_rvsip_core_semaphone)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_semaphone < 0 || system_log_rvsip_core_semaphone > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_semaphone % 1 != 0 && system_log_rvsip_core_semaphone != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 to 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_MUTEX(byte system_log_rvsip_core_mutex)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_mutex < 0 || system_log_rvsip_core_mutex > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_mutex % 1 != 0 && system_log_rvsip_core_mutex != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8; 9 returns false.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_LOCK(byte system_log_rvsip_core_lock)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_lock < 0 || system_log_rvsip_core_lock > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_lock % 1 != 0 && system_log_rvsip_core_lock != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Inclusive 0-to-8 range.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_MEMORY(byte system_log_rvsip_core_memory)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_memory < 0 || system_log_rvsip_core_memory > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_memory % 1 != 0 && system_log_rvsip_core_memory != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_THREAD(byte system_log_rvsip_core_thread)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_thread < 0 || system_log_rvsip_core_thread > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_thread % 1 != 0 && system_log_rvsip_core_thread != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 to 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_QUEUE(byte system_log_rvsip_core_queue)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_queue < 0 || system_log_rvsip_core_queue > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_queue % 1 != 0 && system_log_rvsip_core_queue != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8; 8 passes, 9 fails.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_TIMER(byte system_log_rvsip_core_timer)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_timer < 0 || system_log_rvsip_core_timer > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_timer % 1 != 0 && system_log_rvsip_core_timer != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Same 0-to-8 bound as the other RVSIP_CORE checks.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_TIMESTAMP(byte system_log_rvsip_core_timestamp)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_timestamp < 0 || system_log_rvsip_core_timestamp > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_timestamp % 1 != 0 && system_log_rvsip_core_timestamp != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_CLOCK(byte system_log_rvsip_core_clock)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_clock < 0 || system_log_rvsip_core_clock > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_clock % 1 != 0 && system_log_rvsip_core_clock != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 to 8 inclusive.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_TM(byte system_log_rvsip_core_tm)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_tm < 0 || system_log_rvsip_core_tm > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_tm % 1 != 0 && system_log_rvsip_core_tm != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_SOCKET(byte system_log_rvsip_core_socket)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_socket < 0 || system_log_rvsip_core_socket > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_socket % 1 != 0 && system_log_rvsip_core_socket != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 to 8; 100 returns false.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_PORTRANGE(byte system_log_rvsip_core_portrange)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_portrange < 0 || system_log_rvsip_core_portrange > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_portrange % 1 != 0 && system_log_rvsip_core_portrange != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_SELECT(byte system_log_rvsip_core_select)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_select < 0 || system_log_rvsip_core_select > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_select % 1 != 0 && system_log_rvsip_core_select != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Inclusive 0-to-8 range.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_HOST(byte system_log_rvsip_core_host)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_host < 0 || system_log_rvsip_core_host > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_host % 1 != 0 && system_log_rvsip_core_host != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 through 8; 9 fails.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_TLS(byte system_log_rvsip_core_tls)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_tls < 0 || system_log_rvsip_core_tls > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_tls % 1 != 0 && system_log_rvsip_core_tls != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 to 8.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE_ARES(byte system_log_rvsip_core_ares)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core_ares < 0 || system_log_rvsip_core_ares > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core_ares % 1 != 0 && system_log_rvsip_core_ares != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Group-level RVSIP_CORE setting, checked with the same 0-to-8 bound as its individual members.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_CORE(byte system_log_rvsip_core)
        {
            bool tempInvar = true;
            if (system_log_rvsip_core < 0 || system_log_rvsip_core > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_core % 1 != 0 && system_log_rvsip_core != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Group-level RVSIP_ADS setting, checked with the same 0-to-8 bound as the ADS entries above.
  /// </summary>
  protected bool IsValidSYSTEM_LOG_RVSIP_ADS(byte system_log_rvsip_ads)
        {
            bool tempInvar = true;
            if (system_log_rvsip_ads < 0 || system_log_rvsip_ads > 8)
            {
                tempInvar = false;
            }
            else if (system_log_rvsip_ads % 1 != 0 && system_log_rvsip_ads != 8)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// A null address returns false; a string of 0 to 256 characters returns true, empty included.
  /// The text is not checked for address syntax, so any characters within the length limit pass.
  /// </summary>
  protected bool IsValidSYSTEM_SECONDARY_REGISTRAR_ADDRESS(string system_secondary_registrar_address)
        {
            bool tempInvar = true;
            if (system_secondary_registrar_address == null || system_secondary_registrar_address.Length<0 || system_secondary_registrar_address.Length>256)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts port numbers from 1025 up. Because 65535 is ushort.MaxValue, no ushort exceeds the
  /// upper bound: 1024 returns false, 1025 and 65535 return true.
  /// </summary>
  protected bool IsValidSYSTEM_SECONDARY_REGISTRAR_PORT(ushort system_secondary_registrar_port)
        {
            bool tempInvar = true;
            // The lower bound excludes 0 through 1024; for example, 80 or 443 fail this check.
            if (system_secondary_registrar_port < 1025 || system_secondary_registrar_port > 65535)
            {
                tempInvar = false;
            }
            else if ((system_secondary_registrar_port - 1025) % 1 != 0 && system_secondary_registrar_port != 65535)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Same length-only rule as the registrar address: null fails, 0 to 256 characters pass, 257
  /// fails.
  /// </summary>
  protected bool IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_ADDRESS(string system_secondary_outbound_proxy_address)
        {
            bool tempInvar = true;
            if (system_secondary_outbound_proxy_address == null || system_secondary_outbound_proxy_address.Length<0 || system_secondary_outbound_proxy_address.Length>256)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Same port bound as the registrar port: 1024 fails, 1025 passes, and every higher ushort
  /// passes.
  /// </summary>
  protected bool IsValidSYSTEM_SECONDARY_OUTBOUND_PROXY_PORT(ushort system_secondary_outbound_proxy_port)
        {
            bool tempInvar = true;
            if (system_secondary_outbound_proxy_port < 1025 || system_secondary_outbound_proxy_port > 65535)
            {
                tempInvar = false;
            }
            else if ((system_secondary_outbound_proxy_port - 1025) % 1 != 0 && system_secondary_outbound_proxy_port != 65535)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 5 through 50. For a byte, 4 returns false, 5 and 50 return true, and 51 returns false.
  /// </summary>
  protected bool IsValidSYSTEM_DIGIT_MAP_SHORT_TIMER(byte system_digit_map_short_timer)
        {
            bool tempInvar = true;
            // Both bounds are inclusive, so the smallest and largest accepted values are 5 and 50.
            if (system_digit_map_short_timer < 5 || system_digit_map_short_timer > 50)
            {
                tempInvar = false;
            }
            else if ((system_digit_map_short_timer - 5) % 1 != 0 && system_digit_map_short_timer != 50)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 10 through 100: 9 fails, 10 passes, 100 passes, 101 fails. The bounds of this
  /// long-timer check are independent of the short-timer check; nothing here compares the two
  /// values.
  /// </summary>
  protected bool IsValidSYSTEM_DIGIT_MAP_LONGTIMER(byte system_digit_map_longtimer)
        {
            bool tempInvar = true;
            if (system_digit_map_longtimer < 10 || system_digit_map_longtimer > 100)
            {
                tempInvar = false;
            }
            else if ((system_digit_map_longtimer - 10) % 1 != 0 && system_digit_map_longtimer != 100)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 100 through 5000 on a ushort: 99 returns false, 100 and 5000 return true, 5001 returns
  /// false.
  /// </summary>
  protected bool IsValidSYSTEM_DIGIT_MAP_START_TIMEOUT(ushort system_digit_map_start_timeout)
        {
            bool tempInvar = true;
            if (system_digit_map_start_timeout < 100 || system_digit_map_start_timeout > 5000)
            {
                tempInvar = false;
            }
            else if ((system_digit_map_start_timeout - 100) % 1 != 0 && system_digit_map_start_timeout != 5000)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// On/off style check, 0 or 1 only; 2 returns false.
  /// </summary>
  protected bool IsValidSYSTEM_SECONDARY_ENABLE(byte system_secondary_enable)
        {
            bool tempInvar = true;
            if (system_secondary_enable < 0 || system_secondary_enable > 1)
            {
                tempInvar = false;
            }
            else if (system_secondary_enable % 1 != 0 && system_secondary_enable != 1)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 24 through 63: 23 fails, 24 passes, 63 passes, 64 fails. Values 0 to 23 are rejected
  /// even though they fit in the byte.
  /// </summary>
  protected bool IsValidSYSTEM_SIP_DSCP_PACKET_TAGGING(byte system_sip_dscp_packet_tagging)
        {
            bool tempInvar = true;
            if (system_sip_dscp_packet_tagging < 24 || system_sip_dscp_packet_tagging > 63)
            {
                tempInvar = false;
            }
            else if ((system_sip_dscp_packet_tagging - 24) % 1 != 0 && system_sip_dscp_packet_tagging != 63)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 46 through 63, a narrower lower bound than the SIP tagging check: 45 fails, 46 passes,
  /// 64 fails.
  /// </summary>
  protected bool IsValidSYSTEM_RTP_DSCP_PACKET_TAGGING(byte system_rtp_dscp_packet_tagging)
        {
            bool tempInvar = true;
            if (system_rtp_dscp_packet_tagging < 46 || system_rtp_dscp_packet_tagging > 63)
            {
                tempInvar = false;
            }
            else if ((system_rtp_dscp_packet_tagging - 46) % 1 != 0 && system_rtp_dscp_packet_tagging != 63)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 1025 and above, the same as the secondary ports: 1024 fails, 1025 passes. The range
  /// check below is separate, and this method does not add the two together.
  /// </summary>
  protected bool IsValidSYSTEM_RTP_START_PORT(ushort system_rtp_start_port)
        {
            bool tempInvar = true;
            if (system_rtp_start_port < 1025 || system_rtp_start_port > 65535)
            {
                tempInvar = false;
            }
            else if ((system_rtp_start_port - 1025) % 1 != 0 && system_rtp_start_port != 65535)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 10 through 5000: 9 fails, 10 passes, 5000 passes, 5001 fails. The start port and this
  /// range are checked separately, so a start of 65000 with a range of 1000 passes both checks even
  /// though their sum exceeds 65535.
  /// </summary>
  protected bool IsValidSYSTEM_RTP_RANGE(ushort system_rtp_range)
        {
            bool tempInvar = true;
            if (system_rtp_range < 10 || system_rtp_range > 5000)
            {
                tempInvar = false;
            }
            else if ((system_rtp_range - 10) % 1 != 0 && system_rtp_range != 5000)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 or 1; 2 returns false.
  /// </summary>
  protected bool IsValidSYSTEM_OBP_ENABLE(byte system_obp_enable)
        {
            bool tempInvar = true;
            if (system_obp_enable < 0 || system_obp_enable > 1)
            {
                tempInvar = false;
            }
            else if (system_obp_enable % 1 != 0 && system_obp_enable != 1)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Same 0-or-1 rule as the primary OBP flag.
  /// </summary>
  protected bool IsValidSYSTEM_SECONDARY_OBPENABLE(byte system_secondary_obpenable)
        {
            bool tempInvar = true;
            if (system_secondary_obpenable < 0 || system_secondary_obpenable > 1)
            {
                tempInvar = false;
            }
            else if (system_secondary_obpenable % 1 != 0 && system_secondary_obpenable != 1)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 or 1 only.
  /// </summary>
  protected bool IsValidSYSTEM_ENABLE_SRTP(byte system_enable_srtp)
        {
            bool tempInvar = true;
            if (system_enable_srtp < 0 || system_enable_srtp > 1)
            {
                tempInvar = false;
            }
            else if (system_enable_srtp % 1 != 0 && system_enable_srtp != 1)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Returns true for 0 or 1, and false for 2 and above.
  /// </summary>
  protected bool IsValidSYSTEM_PRINT_SIP_MESSAGES(byte system_print_sip_messages)
        {
            bool tempInvar = true;
            if (system_print_sip_messages < 0 || system_print_sip_messages > 1)
            {
                tempInvar = false;
            }
            else if (system_print_sip_messages % 1 != 0 && system_print_sip_messages != 1)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// DNS server strings use a longer limit than the 256-character fields: null fails, 0 to 270
  /// characters pass, 271 fails. The string is not parsed as an address.
  /// </summary>
  protected bool IsValidSYSTEM_DNSSERVER1(string system_dnsserver1)
        {
            bool tempInvar = true;
            // With || short-circuiting, a null input returns false before Length is touched.
            if (system_dnsserver1 == null || system_dnsserver1.Length<0 || system_dnsserver1.Length>270)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Same rule as the first DNS server: non-null and at most 270 characters; empty passes.
  /// </summary>
  protected bool IsValidSYSTEM_DNSSERVER2(string system_dnsserver2)
        {
            bool tempInvar = true;
            if (system_dnsserver2 == null || system_dnsserver2.Length<0 || system_dnsserver2.Length>270)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Non-null with at most 270 characters; 271 fails.
  /// </summary>
  protected bool IsValidSYSTEM_DNSSERVER3(string system_dnsserver3)
        {
            bool tempInvar = true;
            if (system_dnsserver3 == null || system_dnsserver3.Length<0 || system_dnsserver3.Length>270)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Same 270-character limit as the other three DNS server checks.
  /// </summary>
  protected bool IsValidSYSTEM_DNSSERVER4(string system_dnsserver4)
        {
            bool tempInvar = true;
            if (system_dnsserver4 == null || system_dnsserver4.Length<0 || system_dnsserver4.Length>270)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

                /// <summary>
                /// Its name uses a different prefix from the SYSTEM_ methods, but it applies the
                /// same 0-or-1 rule: 0 and 1 pass, 2 fails.
                /// </summary>
                protected bool IsValidVoipSettingsSYSTEM_SYSTEM_IPADDRTYPE(byte voipsettingssystem_system_ipaddrtype)
        {
            bool tempInvar = true;
            if (voipsettingssystem_system_ipaddrtype < 0 || voipsettingssystem_system_ipaddrtype > 1)
            {
                tempInvar = false;
            }
            else if (voipsettingssystem_system_ipaddrtype % 1 != 0 && voipsettingssystem_system_ipaddrtype != 1)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 or 1 only.
  /// </summary>
  protected bool IsValidSYSTEM_DNS_TRANSPORT_TYPE(byte system_dns_transport_type)
        {
            bool tempInvar = true;
            if (system_dns_transport_type < 0 || system_dns_transport_type > 1)
            {
                tempInvar = false;
            }
            else if (system_dns_transport_type % 1 != 0 && system_dns_transport_type != 1)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Accepts 0 or 1; any larger byte returns false.
  /// </summary>
  protected bool IsValidSYSTEM_TLS_ENABLE(byte system_tls_enable)
        {
            bool tempInvar = true;
            if (system_tls_enable < 0 || system_tls_enable > 1)
            {
                tempInvar = false;
            }
            else if (system_tls_enable % 1 != 0 && system_tls_enable != 1)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Checks only that the string is non-null and at most 270 characters long, not what it contains;
  /// empty passes and 271 characters fails.
  /// </summary>
  protected bool IsValidSYSTEM_TLS_PRIVATE_KEY(string system_tls_private_key)
        {
            bool tempInvar = true;
            if (system_tls_private_key == null || system_tls_private_key.Length<0 || system_tls_private_key.Length>270)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// First of five certificate strings sharing the same rule: null fails, 0 to 270 characters pass.
  /// </summary>
  protected bool IsValidSYSTEM_TLS_CACERT1(string system_tls_cacert1)
        {
            bool tempInvar = true;
            if (system_tls_cacert1 == null || system_tls_cacert1.Length<0 || system_tls_cacert1.Length>270)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Same 270-character, non-null rule as the first certificate string.
  /// </summary>
  protected bool IsValidSYSTEM_TLS_CACERT2(string system_tls_cacert2)
        {
            bool tempInvar = true;
            if (system_tls_cacert2 == null || system_tls_cacert2.Length<0 || system_tls_cacert2.Length>270)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Non-null and no more than 270 characters; the content is not examined.
  /// </summary>
  protected bool IsValidSYSTEM_TLS_CACERT3(string system_tls_cacert3)
        {
            bool tempInvar = true;
            if (system_tls_cacert3 == null || system_tls_cacert3.Length<0 || system_tls_cacert3.Length>270)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Same length rule; a 271-character string returns false.
  /// </summary>
  protected bool IsValidSYSTEM_TLS_CACERT4(string system_tls_cacert4)
        {
            bool tempInvar = true;
            if (system_tls_cacert4 == null || system_tls_cacert4.Length<0 || system_tls_cacert4.Length>270)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

  /// <summary>
  /// Last of the certificate string checks: null fails, 0 to 270 characters pass, longer strings
  /// fail.
  /// </summary>
  protected bool IsValidSYSTEM_TLS_CACERT5(string system_tls_cacert5)
        {
            bool tempInvar = true;
            if (system_tls_cacert5 == null || system_tls_cacert5.Length<0 || system_tls_cacert5.Length>270)
            {
                tempInvar = false;
            }
            return tempInvar;
        }

    }
}
