namespace DeviceManagers.BMA360Dante
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using C1Logger;
    using Common;
    using DmsProtocol_V1;
    using static DmsProtocol_V1.Constants;

    internal class CommandTranslator
    {
        #region Private Fields

        /// <summary>
        /// One map per translator. Every key list below is taken from this instance.
        /// </summary>
        private CommandMap CommandMap { get; } = new CommandMap();

        private readonly Logger _Logger = Logger.Log;

        #endregion

        #region Public Methods

        /// <summary>
        /// Return a list of commands which will be filtered from the general command stream
        /// </summary>
        /// <returns></returns>
        public List<Tuple<CLocationID, uint, EPayloadType, bool
            >> GetFilterCommandKeys()
        {
            //all commands which have one parameter
            List<Tuple<CLocationID, uint, EPayloadType, bool>> rslt =
                    CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.ClearFilter).ToList();

            rslt.AddRange(CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.CrossoverFilter).ToList());
            rslt.AddRange(CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.HornFilter).ToList());
            rslt.AddRange(CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.NotchFilter).ToList());
            rslt.AddRange(CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.PassFilter).ToList());
            rslt.AddRange(CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.PeqFilter).ToList());
            rslt.AddRange(CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.ShelvingFilter).ToList());

            return rslt;
        }

        /// <summary>
        /// Return a list of commands which will not be filtered from the general command stream
        /// </summary>
        /// <returns></returns>
        public List<Tuple<CLocationID, uint, EPayloadType, bool>> GetNotFilterCommandKeys()
        {
            //all commands which have one parameter
            List<Tuple<CLocationID, uint, EPayloadType, bool>> rslt =
                    CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.Custom_Beam_Coord).ToList();
            rslt.AddRange(CommandMap.CmdMap.Keys.Where(x => x.Item3 == EPayloadType.Standard_Beam_Pattern_Size).ToList());

            return rslt;
        }

        /// <summary>
        /// Return a list of keys (hashes) for unique properties.
        /// These commands will all trigger the same Set/Get delegates.
        /// 
        /// Meters will go in separately.
        /// </summary>
        /// <returns></returns>
        public List<Tuple<CLocationID, uint, EPayloadType, bool>> GetPropertyKeys()
        {
            // Keys whose fourth element is true are excluded, and the result keeps the map's key
            // order.
            return CommandMap.PropMap.Keys.Where(x => !x.Item4).ToList(); 
        }

        /// <summary>
        /// Given an Object which implements ICmd, we convert to the device command string.
        /// </summary>
        /// <param name="command"></param>
        /// <param name="beginEndFilePush">Create a 'Begin' type file transfer command</param>
        /// <returns></returns>
        public EErrorCode TranslateCommand(ICmd command, out List<Byte[]> ary,
            CommandMap.EFirstLastCommand beginEndFilePush = CommandMap.EFirstLastCommand.Neither)
        {
            // On failure, the returned error code is the only signal. What ary holds then depends
            // on CommandForCommand.
            return CommandMap.CommandForCommand(command, out ary, beginEndFilePush);
        }


        /// <summary>
        /// Given an array of bytes, we parse them into a list of ICmds.
        /// For most commands (not file xfer commands) this will return a list of 1.
        /// </summary>
        /// <param name="ary"></param>
        /// <param name="commands"></param>
        /// <returns></returns>
        public EErrorCode TranslateCommand(Byte[] ary, out List<ICmd> commands)
        {
            // Assigned before the try so that callers always receive a list, which is empty if
            // translation throws before CommandForCommand sets it.
            commands = new List<ICmd>();
            EErrorCode rslt;
            // Initialised so that the catch block can log even if decoding throws.
            string str = String.Empty;

            try
            {
                // Trim removes NUL padding from both ends only. Non-ASCII bytes decode as '?'.
                str = Encoding.ASCII.GetString(ary, 0, ary.Length).Trim('\0');

                // Meter reports go to a separate log level because of their frequency. Any string
                // containing "METERS" takes this route.
                if (str.Contains("METERS")) // meters come very fast
                {
                    _Logger.MeterDebug($"Translating: {str}");
                }
                else
                {
                    _Logger.Debug($"Translating: {str}");
                }
                
                rslt = CommandMap.CommandForCommand(str, out commands);

                if (rslt != EErrorCode.NoError)
                {
                    _Logger.DebugCritical($"Processing command returned {rslt}");
                }
            }
            catch (Exception ex)
            {
                _Logger.DebugCritical($"'{str.Trim()}' threw exception {ex.Message}");
                // Any exception, including a null ary, is reported as CannotTranslateCommand and
                // not rethrown.
                rslt = EErrorCode.HandlerCommandsNotTranslated;
            }

            return rslt;
        }


        #endregion
    }
}
