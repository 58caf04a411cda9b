/*
 * Holds the security page state: a password and its confirmation typed into the view, plus the
 * protection switch kept in a shared GeneralDialerSettings. The password reaches the settings only
 * when both entries match, and each setter saves the settings as XML right after updating them.
 */
using Dialer.Helpers;
using ViewModelSupport;

namespace Dialer.ViewModels
{
    public class SecurityPageVM : ViewModelBase
    {
        private GeneralDialerSettings _generalDialerSettings;
        /// <summary>
        /// Both entries start empty, so they match before anything is typed.
        /// </summary>
        private string _password = "";
        private string _confirmPassword = "";
        public SecurityPageVM(GeneralDialerSettings generalDialerSettings) 
        {
            _generalDialerSettings = generalDialerSettings;
        }

        #region
        public string Password 
        { 
            get 
            { 
                return _password; 
            } 
            set 
            { 
                _password = value; 
                // Copies the password into the settings before saving, so a matching pair is what
                // gets written.
                SetSecurityPasswordIfAble(); 
                RaisePropertyChanged("Password");
                GeneralUtils.SaveDialerSettingsXML(GeneralUtils.GetDefaultDirectory(), _generalDialerSettings);
            } 
        }
        public string ConfirmPassword 
        { 
            get
            { 
                return _confirmPassword; 
            } 
            set 
            { 
                _confirmPassword = value; 
                SetSecurityPasswordIfAble();
                RaisePropertyChanged("ConfirmPassword");
                GeneralUtils.SaveDialerSettingsXML(GeneralUtils.GetDefaultDirectory(), _generalDialerSettings);
             } 
        }
        public bool UsePasswordProtection
        {
            get
            {
                return _generalDialerSettings.UsePasswordProtectSetting;
            }
            set
            {
                _generalDialerSettings.UsePasswordProtectSetting = value;
                // Turning protection off clears the stored password; turning it on copies the
                // current entries if they match, so with both still blank the empty string is
                // stored.
                if(!value)
                {
                    _generalDialerSettings.SecurityPassword = string.Empty;
                }
                else
                {
                    SetSecurityPasswordIfAble();
                }
                GeneralUtils.SaveDialerSettingsXML(GeneralUtils.GetDefaultDirectory(), _generalDialerSettings);
            }
        }

        public string GeneralSettingSecurityPassword
        {
            get
            {
                return _generalDialerSettings.SecurityPassword;
            }
        }
        #endregion
        private void SetSecurityPasswordIfAble()
        {
            // Password must not be null because Equals is called on it; typing "abc" in Password
            // alone changes nothing until ConfirmPassword is also "abc".
            if(Password.Equals(ConfirmPassword))
            {
                _generalDialerSettings.SecurityPassword = Password;
            }
        }
    }
}
