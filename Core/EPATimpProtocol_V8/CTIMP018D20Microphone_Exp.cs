/*
 * Holds one parameter set: an ID and two strings in a private struct, plus twelve child parameter
 * objects created along with the instance. Each scalar setter checks its value, stores it and
 * raises PropertyChanged; SetDefaultValues resets the whole tree, and SetValues copies another
 * instance by replacing each child with a new copy. Equals compares the scalars and then each
 * child. GetEPAConfigString builds a "33,<ID>," prefix and hands it, with one shared string, to
 * every child in a fixed order. GetEPAMacroString sends a request to the one child picked by
 * sub-block number, and SetSendNotification passes one notification flag down to all children.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Linq;
using DaldaVan;

namespace EPATimpProtocol_V8
{
    /// <summary>
    /// TIMP Microphone Exp Parameter Set.
    /// </summary>
    public class CTIMP018D20Microphone_Exp : System.ComponentModel.INotifyPropertyChanged
    {


        #region definicion parametros
        // Por defecto si no se desea mas información, solo definir esta linea.
        private STIMP018D20Microphone_Exp _TIMP018D20Microphone_Exp;

        /// <summary>
        /// The children are created here, before any constructor body runs, so SetDefaultValues
        /// (called from the constructor) and the other fan-out methods can use every child without
        /// null checks; each property setter below can later replace them.
        /// </summary>
        private CTIMP018D20Microphone_ExpLEVEL _TIMP018D20Microphone_ExpLEVEL = new CTIMP018D20Microphone_ExpLEVEL();
        private CTIMP018D20Microphone_ExpLOCATE _TIMP018D20Microphone_ExpLOCATE = new CTIMP018D20Microphone_ExpLOCATE();
        private CTIMP018D20Microphone_ExpVERSION _TIMP018D20Microphone_ExpVERSION = new CTIMP018D20Microphone_ExpVERSION();
        private CTIMP018D20Microphone_ExpUNIT _TIMP018D20Microphone_ExpUNIT = new CTIMP018D20Microphone_ExpUNIT();
        private CTIMP018D20Microphone_ExpRECEIVER _TIMP018D20Microphone_ExpRECEIVER = new CTIMP018D20Microphone_ExpRECEIVER();
        private CTIMP018D20Microphone_ExpSLOT1 _TIMP018D20Microphone_ExpSLOT1 = new CTIMP018D20Microphone_ExpSLOT1();
        private CTIMP018D20Microphone_ExpSLOT2 _TIMP018D20Microphone_ExpSLOT2 = new CTIMP018D20Microphone_ExpSLOT2();
        private CTIMP018D20Microphone_ExpGPIO_IN1 _TIMP018D20Microphone_ExpGPIO_IN1 = new CTIMP018D20Microphone_ExpGPIO_IN1();
        private CTIMP018D20Microphone_ExpGPIO_IN2 _TIMP018D20Microphone_ExpGPIO_IN2 = new CTIMP018D20Microphone_ExpGPIO_IN2();
        private CTIMP018D20Microphone_ExpGPIO_OUT1 _TIMP018D20Microphone_ExpGPIO_OUT1 = new CTIMP018D20Microphone_ExpGPIO_OUT1();
        private CTIMP018D20Microphone_ExpGPIO_OUT2 _TIMP018D20Microphone_ExpGPIO_OUT2 = new CTIMP018D20Microphone_ExpGPIO_OUT2();
        private CTIMP018D20Microphone_ExpEXP _TIMP018D20Microphone_ExpEXP = new CTIMP018D20Microphone_ExpEXP();
        
        #endregion


        #region atributos y metodos generales
        /// <summary>
        /// Lista de nodos Xml no reconocidos.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Lista de atributos Xml no reconocidos.
        /// </summary>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Controla el envío de notificaciones de cambio de propiedad
        /// </summary>
        protected bool _SendNotification = true;

        /// <summary>
        /// PropertyChanged has no subscribers yet at this point, so the property assignments made
        /// during construction raise no events.
        /// </summary>
        public CTIMP018D20Microphone_Exp()
        {
            // These writes go straight to the struct field, so the strings are non-null even if a
            // derived override of the virtual SetDefaultValues leaves them alone; a struct's
            // string fields otherwise start as null.
            _TIMP018D20Microphone_Exp.RmrLabel = string.Empty;
            _TIMP018D20Microphone_Exp.RmrType = string.Empty;
            // SetDefaultValues is virtual, so a derived override runs here, before the derived
            // class's own constructor body.
            SetDefaultValues();
        }

        /// <summary>
        /// Chaining to this() first applies every default and then overwrites it from the source. A
        /// null source makes SetValues throw NullReferenceException on its first member access.
        /// </summary>
        public CTIMP018D20Microphone_Exp(CTIMP018D20Microphone_Exp timp018d20microphone_exp) 
            : this()
        {
            SetValues(timp018d20microphone_exp);
        }

        ~CTIMP018D20Microphone_Exp()
        {
        }

        #endregion

        #region propiedades

        #region ID

        /// <summary>
        /// The value lives in the struct field. Because that field is a struct held directly in
        /// this class, assigning to its members changes this instance's copy in place.
        /// </summary>
        public uint ID
        {
            get { return _TIMP018D20Microphone_Exp.ID; }

            set
            {
                // When the incoming value equals the stored one, the clamp and check are skipped,
                // but the notification below still fires.
                if (value != _TIMP018D20Microphone_Exp.ID)
                {
                    // Values above the bound are clamped before validation rather than rejected.
                    // For example, setting 4294967295 stores 4294967040, and IsValidID accepts
                    // that bound.
                    uint val = value;
                    // clamp values for individual bounds
                    if (val > 4294967040 ) val = 4294967040; 
                    if (val < 0 ) val = 0;

                    if (IsValidID(val))
                        _TIMP018D20Microphone_Exp.ID = val;
                }

                // This runs whether or not the value changed or passed validation, so listeners
                // also see rejected or repeated assignments.
                if (_SendNotification)
                    OnPropertyChanged("ID");
            }
        }
        #endregion

        #region RmrLabel

        public string RmrLabel
        {
            get { return _TIMP018D20Microphone_Exp.RmrLabel; }

            set
            {
                // String comparison with != is by value and ordinal, so assigning an equal but
                // separate string instance skips the store.
                if (value != _TIMP018D20Microphone_Exp.RmrLabel)
                {
                    string val = value;
                    // A rejected value (null, or longer than 255 characters) leaves the old label
                    // in place without any error, and the event below still fires.
                    if (IsValidRmrLabel(val))
                        _TIMP018D20Microphone_Exp.RmrLabel = val;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrLabel");
            }
        }
        #endregion

        #region RmrType

        public string RmrType
        {
            get { return _TIMP018D20Microphone_Exp.RmrType; }

            set
            {
                // Works like RmrLabel: null or over-long values are dropped silently, and
                // PropertyChanged("RmrType") is raised either way.
                if (value != _TIMP018D20Microphone_Exp.RmrType)
                {
                    string val = value;
                    if (IsValidRmrType(val))
                        _TIMP018D20Microphone_Exp.RmrType = val;
                }

                if (_SendNotification)
                    OnPropertyChanged("RmrType");
            }
        }
        #endregion

        #region TIMP018D20Microphone_ExpLEVEL(inNotUndoable)
        /// <summary>
        /// This setter and the eleven like it below only swap the reference. They raise no
        /// PropertyChanged and do not apply this object's notification flag to the new child.
        /// Assigning null makes later calls such as SetDefaultValues, Equals or GetEPAConfigString
        /// throw NullReferenceException.
        /// </summary>
        public CTIMP018D20Microphone_ExpLEVEL TIMP018D20Microphone_ExpLEVEL
        {
            get { return _TIMP018D20Microphone_ExpLEVEL; }
            set { _TIMP018D20Microphone_ExpLEVEL = value; }
        }
        #endregion

        #region TIMP018D20Microphone_ExpLOCATE(inNotUndoable)
        public CTIMP018D20Microphone_ExpLOCATE TIMP018D20Microphone_ExpLOCATE
        {
            get { return _TIMP018D20Microphone_ExpLOCATE; }
            set { _TIMP018D20Microphone_ExpLOCATE = value; }
        }
        #endregion

        #region TIMP018D20Microphone_ExpVERSION(inNotUndoable)
        public CTIMP018D20Microphone_ExpVERSION TIMP018D20Microphone_ExpVERSION
        {
            get { return _TIMP018D20Microphone_ExpVERSION; }
            set { _TIMP018D20Microphone_ExpVERSION = value; }
        }
        #endregion

        #region TIMP018D20Microphone_ExpUNIT(inNotUndoable)
        public CTIMP018D20Microphone_ExpUNIT TIMP018D20Microphone_ExpUNIT
        {
            get { return _TIMP018D20Microphone_ExpUNIT; }
            set { _TIMP018D20Microphone_ExpUNIT = value; }
        }
        #endregion

        #region TIMP018D20Microphone_ExpRECEIVER(inNotUndoable)
        public CTIMP018D20Microphone_ExpRECEIVER TIMP018D20Microphone_ExpRECEIVER
        {
            get { return _TIMP018D20Microphone_ExpRECEIVER; }
            set { _TIMP018D20Microphone_ExpRECEIVER = value; }
        }
        #endregion

        #region TIMP018D20Microphone_ExpSLOT1(inNotUndoable)
        public CTIMP018D20Microphone_ExpSLOT1 TIMP018D20Microphone_ExpSLOT1
        {
            get { return _TIMP018D20Microphone_ExpSLOT1; }
            set { _TIMP018D20Microphone_ExpSLOT1 = value; }
        }
        #endregion

        #region TIMP018D20Microphone_ExpSLOT2(inNotUndoable)
        public CTIMP018D20Microphone_ExpSLOT2 TIMP018D20Microphone_ExpSLOT2
        {
            get { return _TIMP018D20Microphone_ExpSLOT2; }
            set { _TIMP018D20Microphone_ExpSLOT2 = value; }
        }
        #endregion

        #region TIMP018D20Microphone_ExpGPIO_IN1(inNotUndoable)
        public CTIMP018D20Microphone_ExpGPIO_IN1 TIMP018D20Microphone_ExpGPIO_IN1
        {
            get { return _TIMP018D20Microphone_ExpGPIO_IN1; }
            set { _TIMP018D20Microphone_ExpGPIO_IN1 = value; }
        }
        #endregion

        #region TIMP018D20Microphone_ExpGPIO_IN2(inNotUndoable)
        public CTIMP018D20Microphone_ExpGPIO_IN2 TIMP018D20Microphone_ExpGPIO_IN2
        {
            get { return _TIMP018D20Microphone_ExpGPIO_IN2; }
            set { _TIMP018D20Microphone_ExpGPIO_IN2 = value; }
        }
        #endregion

        #region TIMP018D20Microphone_ExpGPIO_OUT1(inNotUndoable)
        public CTIMP018D20Microphone_ExpGPIO_OUT1 TIMP018D20Microphone_ExpGPIO_OUT1
        {
            get { return _TIMP018D20Microphone_ExpGPIO_OUT1; }
            set { _TIMP018D20Microphone_ExpGPIO_OUT1 = value; }
        }
        #endregion

        #region TIMP018D20Microphone_ExpGPIO_OUT2(inNotUndoable)
        public CTIMP018D20Microphone_ExpGPIO_OUT2 TIMP018D20Microphone_ExpGPIO_OUT2
        {
            get { return _TIMP018D20Microphone_ExpGPIO_OUT2; }
            set { _TIMP018D20Microphone_ExpGPIO_OUT2 = value; }
        }
        #endregion

        #region TIMP018D20Microphone_ExpEXP(inNotUndoable)
        public CTIMP018D20Microphone_ExpEXP TIMP018D20Microphone_ExpEXP
        {
            get { return _TIMP018D20Microphone_ExpEXP; }
            set { _TIMP018D20Microphone_ExpEXP = value; }
        }
        #endregion

        #endregion

        #region propiedades estaticas

        /// <summary>
        /// ParameterNumber and MaxParameterSize are 0 for all three scalars. GetEPAPayloadLength
        /// reads ID_MaxParameterSize, so it reports a length of "0".
        /// </summary>
        public static uint ID_ParameterNumber => 0;
        public static uint ID_MaxParameterSize => 0;
        public static uint ID_PropertyID => 5480;
        public static uint RmrLabel_ParameterNumber => 0;
        public static uint RmrLabel_MaxParameterSize => 0;
        public static uint RmrLabel_PropertyID => 65538;
        public static uint RmrType_ParameterNumber => 0;
        public static uint RmrType_MaxParameterSize => 0;
        public static uint RmrType_PropertyID => 65539;

        #endregion
        
        #region inicializacion

        /// <summary>
        /// Resets the scalars through their setters, so each reset raises PropertyChanged when
        /// notifications are on. It then resets every child and sets that child's ID to 1.
        /// </summary>
        public virtual void SetDefaultValues()
        {
            ID = 0;
            RmrLabel = "";
            RmrType = "";
            // Each child's ID is assigned after that child's own SetDefaultValues call, so the
            // reset cannot overwrite the 1. Reversing the two lines would leave whatever ID the
            // child's reset chooses.
            TIMP018D20Microphone_ExpLEVEL.SetDefaultValues();
            TIMP018D20Microphone_ExpLEVEL.ID = 1;
            TIMP018D20Microphone_ExpLOCATE.SetDefaultValues();
            TIMP018D20Microphone_ExpLOCATE.ID = 1;
            TIMP018D20Microphone_ExpVERSION.SetDefaultValues();
            TIMP018D20Microphone_ExpVERSION.ID = 1;
            TIMP018D20Microphone_ExpUNIT.SetDefaultValues();
            TIMP018D20Microphone_ExpUNIT.ID = 1;
            TIMP018D20Microphone_ExpRECEIVER.SetDefaultValues();
            TIMP018D20Microphone_ExpRECEIVER.ID = 1;
            TIMP018D20Microphone_ExpSLOT1.SetDefaultValues();
            TIMP018D20Microphone_ExpSLOT1.ID = 1;
            TIMP018D20Microphone_ExpSLOT2.SetDefaultValues();
            TIMP018D20Microphone_ExpSLOT2.ID = 1;
            TIMP018D20Microphone_ExpGPIO_IN1.SetDefaultValues();
            TIMP018D20Microphone_ExpGPIO_IN1.ID = 1;
            TIMP018D20Microphone_ExpGPIO_IN2.SetDefaultValues();
            TIMP018D20Microphone_ExpGPIO_IN2.ID = 1;
            TIMP018D20Microphone_ExpGPIO_OUT1.SetDefaultValues();
            TIMP018D20Microphone_ExpGPIO_OUT1.ID = 1;
            TIMP018D20Microphone_ExpGPIO_OUT2.SetDefaultValues();
            TIMP018D20Microphone_ExpGPIO_OUT2.ID = 1;
            TIMP018D20Microphone_ExpEXP.SetDefaultValues();
            TIMP018D20Microphone_ExpEXP.ID = 1;
        }

        /// <summary>
        /// Scalars go through the setters, so they are clamped, checked and announced as if
        /// assigned by hand. Each child is replaced by a new object built by its copy constructor,
        /// so afterwards this instance and the source do not share child references.
        /// </summary>
        public void SetValues(CTIMP018D20Microphone_Exp timp018d20microphone_exp)
        {
            ID = timp018d20microphone_exp.ID;
            RmrLabel = timp018d20microphone_exp.RmrLabel;
            RmrType = timp018d20microphone_exp.RmrType;
            // Because a new child object is created, handlers subscribed to the previous child's
            // events stay attached to the old object and are not moved to the replacement.
            TIMP018D20Microphone_ExpLEVEL = new CTIMP018D20Microphone_ExpLEVEL(timp018d20microphone_exp.TIMP018D20Microphone_ExpLEVEL);
            TIMP018D20Microphone_ExpLOCATE = new CTIMP018D20Microphone_ExpLOCATE(timp018d20microphone_exp.TIMP018D20Microphone_ExpLOCATE);
            TIMP018D20Microphone_ExpVERSION = new CTIMP018D20Microphone_ExpVERSION(timp018d20microphone_exp.TIMP018D20Microphone_ExpVERSION);
            TIMP018D20Microphone_ExpUNIT = new CTIMP018D20Microphone_ExpUNIT(timp018d20microphone_exp.TIMP018D20Microphone_ExpUNIT);
            TIMP018D20Microphone_ExpRECEIVER = new CTIMP018D20Microphone_ExpRECEIVER(timp018d20microphone_exp.TIMP018D20Microphone_ExpRECEIVER);
            TIMP018D20Microphone_ExpSLOT1 = new CTIMP018D20Microphone_ExpSLOT1(timp018d20microphone_exp.TIMP018D20Microphone_ExpSLOT1);
            TIMP018D20Microphone_ExpSLOT2 = new CTIMP018D20Microphone_ExpSLOT2(timp018d20microphone_exp.TIMP018D20Microphone_ExpSLOT2);
            TIMP018D20Microphone_ExpGPIO_IN1 = new CTIMP018D20Microphone_ExpGPIO_IN1(timp018d20microphone_exp.TIMP018D20Microphone_ExpGPIO_IN1);
            TIMP018D20Microphone_ExpGPIO_IN2 = new CTIMP018D20Microphone_ExpGPIO_IN2(timp018d20microphone_exp.TIMP018D20Microphone_ExpGPIO_IN2);
            TIMP018D20Microphone_ExpGPIO_OUT1 = new CTIMP018D20Microphone_ExpGPIO_OUT1(timp018d20microphone_exp.TIMP018D20Microphone_ExpGPIO_OUT1);
            TIMP018D20Microphone_ExpGPIO_OUT2 = new CTIMP018D20Microphone_ExpGPIO_OUT2(timp018d20microphone_exp.TIMP018D20Microphone_ExpGPIO_OUT2);
            TIMP018D20Microphone_ExpEXP = new CTIMP018D20Microphone_ExpEXP(timp018d20microphone_exp.TIMP018D20Microphone_ExpEXP);
        }
        #endregion

        #region igualdad

        /// <summary>
        /// The type test with &amp;&amp; stops evaluation before any cast, so a null or foreign
        /// object returns false without throwing. After the scalars, each child comparison calls
        /// this instance's child Equals with the other instance's child, in the same order as the
        /// field list.
        /// </summary>
        public override bool Equals(object other)
        {
            return other is CTIMP018D20Microphone_Exp && 
                this._TIMP018D20Microphone_Exp.ID == ((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_Exp.ID && 
                this._TIMP018D20Microphone_Exp.RmrLabel == ((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_Exp.RmrLabel && 
                this._TIMP018D20Microphone_Exp.RmrType == ((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_Exp.RmrType 
                &&
                _TIMP018D20Microphone_ExpLEVEL.Equals(((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_ExpLEVEL)
                && _TIMP018D20Microphone_ExpLOCATE.Equals(((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_ExpLOCATE)
                && _TIMP018D20Microphone_ExpVERSION.Equals(((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_ExpVERSION)
                && _TIMP018D20Microphone_ExpUNIT.Equals(((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_ExpUNIT)
                && _TIMP018D20Microphone_ExpRECEIVER.Equals(((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_ExpRECEIVER)
                && _TIMP018D20Microphone_ExpSLOT1.Equals(((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_ExpSLOT1)
                && _TIMP018D20Microphone_ExpSLOT2.Equals(((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_ExpSLOT2)
                && _TIMP018D20Microphone_ExpGPIO_IN1.Equals(((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_ExpGPIO_IN1)
                && _TIMP018D20Microphone_ExpGPIO_IN2.Equals(((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_ExpGPIO_IN2)
                && _TIMP018D20Microphone_ExpGPIO_OUT1.Equals(((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_ExpGPIO_OUT1)
                && _TIMP018D20Microphone_ExpGPIO_OUT2.Equals(((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_ExpGPIO_OUT2)
                && _TIMP018D20Microphone_ExpEXP.Equals(((CTIMP018D20Microphone_Exp)other)._TIMP018D20Microphone_ExpEXP)
                ;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        #endregion

        #region validar datos

        /// <summary>
        /// Combines the three field checks with ||, so the result is true when any single check
        /// passes.
        /// </summary>
        public virtual bool IsValid()
        {
            return IsValidID(_TIMP018D20Microphone_Exp.ID) || IsValidRmrLabel(_TIMP018D20Microphone_Exp.RmrLabel) || IsValidRmrType(_TIMP018D20Microphone_Exp.RmrType) ;
        }
        #endregion

        #region transferencia a EPA

        /// <summary>
        /// Builds the shared prefix from the constant 33 and the current ID; for ID 7 it is
        /// "33,7,". Every call below gets the same prefix and the same configString by reference,
        /// in order LEVEL, LOCATE, VERSION, UNIT, RECEIVER, SLOT1, SLOT2, GPIO_IN1, GPIO_IN2,
        /// GPIO_OUT1, GPIO_OUT2, EXP. Any text they add therefore follows that order.
        /// </summary>
        public virtual void GetEPAConfigString(ref string configString)
        {
            string configBeginning = $"{(ushort)33},{ID},";

            // The overload for this level's own parameters runs first, so anything a derived class
            // emits there comes before every child's output.
            GetEPAConfigString(configBeginning, ref configString);

            _TIMP018D20Microphone_ExpLEVEL.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018D20Microphone_ExpLOCATE.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018D20Microphone_ExpVERSION.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018D20Microphone_ExpUNIT.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018D20Microphone_ExpRECEIVER.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018D20Microphone_ExpSLOT1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018D20Microphone_ExpSLOT2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018D20Microphone_ExpGPIO_IN1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018D20Microphone_ExpGPIO_IN2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018D20Microphone_ExpGPIO_OUT1.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018D20Microphone_ExpGPIO_OUT2.GetEPAConfigString(configBeginning, ref configString);
            _TIMP018D20Microphone_ExpEXP.GetEPAConfigString(configBeginning, ref configString);
        }

        /// <summary>
        /// Has an empty body here, so this level adds nothing to configString. It is virtual so a
        /// derived class can add its own parameters with the given prefix.
        /// </summary>
        public virtual void GetEPAConfigString(string configBeginning, ref string configString)
        {
        }

        /// <summary>
        /// Unlike GetEPAConfigString, this overwrites configString instead of passing it on, and
        /// the result has no trailing comma. For ID 7 it is "33,7".
        /// </summary>
        public virtual void GetEPAGroupConfigString(ref string configString)
        {
            configString = $"{(ushort)33},{ID}";
        }
        #endregion

        #region manejo de macros

        /// <summary>
        /// macrostring is cleared first, so it stays empty for sub-block 33 (this level) and for
        /// any number with no case, such as 0 or 13. The prefix passed down joins all three inputs:
        /// prefix "M", sub-block 6, parameter 2 gives "M,6,2,", which goes to SLOT1.
        /// </summary>
        public virtual void GetEPAMacroString(string prefix, uint subBlockNumber, uint parameterNumber, ref string macrostring)
        { macrostring = string.Empty;
            string configbeginning = $"{prefix},{subBlockNumber},{parameterNumber},";

            // Sub-block numbers 1 to 12 follow the same child order as the field list and
            // GetEPAConfigString, from LEVEL (1) to EXP (12).
            switch (subBlockNumber)
            {
                case 33:
                    break;
                case 1:
                    _TIMP018D20Microphone_ExpLEVEL.GetEPAMacroString(configbeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 2:
                    _TIMP018D20Microphone_ExpLOCATE.GetEPAMacroString(configbeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 3:
                    _TIMP018D20Microphone_ExpVERSION.GetEPAMacroString(configbeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 4:
                    _TIMP018D20Microphone_ExpUNIT.GetEPAMacroString(configbeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 5:
                    _TIMP018D20Microphone_ExpRECEIVER.GetEPAMacroString(configbeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 6:
                    _TIMP018D20Microphone_ExpSLOT1.GetEPAMacroString(configbeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 7:
                    _TIMP018D20Microphone_ExpSLOT2.GetEPAMacroString(configbeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 8:
                    _TIMP018D20Microphone_ExpGPIO_IN1.GetEPAMacroString(configbeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 9:
                    _TIMP018D20Microphone_ExpGPIO_IN2.GetEPAMacroString(configbeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 10:
                    _TIMP018D20Microphone_ExpGPIO_OUT1.GetEPAMacroString(configbeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 11:
                    _TIMP018D20Microphone_ExpGPIO_OUT2.GetEPAMacroString(configbeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
                case 12:
                    _TIMP018D20Microphone_ExpEXP.GetEPAMacroString(configbeginning, subBlockNumber, parameterNumber, ref macrostring);
                    break;
            }
        }

        /// <summary>
        /// Formats ID_MaxParameterSize, which is 0, so the returned text is "0".
        /// </summary>
        public virtual void GetEPAPayloadLength(ref string payloadLength)
        {
            uint length = ID_MaxParameterSize;
            payloadLength = string.Format("{0}", length);
        }

        /// <summary>
        /// GetEPACommandPayload and SetEPACommandPayload have empty bodies here: payload is left as
        /// passed in and an incoming payload is ignored, unless a derived class overrides them.
        /// </summary>
        public virtual void GetEPACommandPayload(ref string payload)
        {
        }

        public virtual void SetEPACommandPayload(string payload)
        {
        }
        #endregion

        #region comunicaciones

        /// <summary>
        /// Sets this level's flag first and then the flag of all twelve children, so one call turns
        /// events on or off for the whole tree. A child put in place later through a property
        /// setter or by SetValues does not receive this flag.
        /// </summary>
        public virtual void SetSendNotification(bool send = true)
        {
            _SendNotification = send;
            _TIMP018D20Microphone_ExpLEVEL.SetSendNotification(send);
            _TIMP018D20Microphone_ExpLOCATE.SetSendNotification(send);
            _TIMP018D20Microphone_ExpVERSION.SetSendNotification(send);
            _TIMP018D20Microphone_ExpUNIT.SetSendNotification(send);
            _TIMP018D20Microphone_ExpRECEIVER.SetSendNotification(send);
            _TIMP018D20Microphone_ExpSLOT1.SetSendNotification(send);
            _TIMP018D20Microphone_ExpSLOT2.SetSendNotification(send);
            _TIMP018D20Microphone_ExpGPIO_IN1.SetSendNotification(send);
            _TIMP018D20Microphone_ExpGPIO_IN2.SetSendNotification(send);
            _TIMP018D20Microphone_ExpGPIO_OUT1.SetSendNotification(send);
            _TIMP018D20Microphone_ExpGPIO_OUT2.SetSendNotification(send);
            _TIMP018D20Microphone_ExpEXP.SetSendNotification(send);
        }
        #endregion

        #region validar datos
        /// <summary>
        /// Rejects values above 4294967040; any value from 0 up to that bound is accepted. The ID
        /// setter clamps before calling this, so from there a large value is stored at the bound
        /// rather than refused.
        /// </summary>
        protected bool IsValidID(uint id)
        {
            bool iv = true;
            // verify bounds in a general way.
            if (id <  0 || id > 4294967040 )
                iv = false;
            // verify value is multiple of step.
            else if (id % 1 != 0 && id != 4294967040 )
                iv = false;
            return iv;
        }

        /// <summary>
        /// Null is rejected and lengths 0 to 255 are accepted. An empty string is valid, and 256
        /// characters are refused.
        /// </summary>
        protected bool IsValidRmrLabel(string rmrlabel)
        {
            bool iv = true;
            // verify bounds in a general way.
            if (rmrlabel == null || rmrlabel.Length < 0 || rmrlabel.Length > 255 )
                iv = false;
            return iv;
        }

        /// <summary>
        /// Same rule as IsValidRmrLabel: non-null with at most 255 characters.
        /// </summary>
        protected bool IsValidRmrType(string rmrtype)
        {
            bool iv = true;
            // verify bounds in a general way.
            if (rmrtype == null || rmrtype.Length < 0 || rmrtype.Length > 255 )
                iv = false;
            return iv;
        }
        #endregion
        
        #region Equals of sub-params
        /// <summary>
        /// This method and the eleven like it below compare a single child with the given object
        /// through that child's own Equals, without touching the scalars or the other children.
        /// </summary>
        public bool TIMP018D20Microphone_ExpLEVELEquals(CTIMP018D20Microphone_ExpLEVEL other)
        {
            return _TIMP018D20Microphone_ExpLEVEL.Equals(other);
        }

        public bool TIMP018D20Microphone_ExpLOCATEEquals(CTIMP018D20Microphone_ExpLOCATE other)
        {
            return _TIMP018D20Microphone_ExpLOCATE.Equals(other);
        }

        public bool TIMP018D20Microphone_ExpVERSIONEquals(CTIMP018D20Microphone_ExpVERSION other)
        {
            return _TIMP018D20Microphone_ExpVERSION.Equals(other);
        }

        public bool TIMP018D20Microphone_ExpUNITEquals(CTIMP018D20Microphone_ExpUNIT other)
        {
            return _TIMP018D20Microphone_ExpUNIT.Equals(other);
        }

        public bool TIMP018D20Microphone_ExpRECEIVEREquals(CTIMP018D20Microphone_ExpRECEIVER other)
        {
            return _TIMP018D20Microphone_ExpRECEIVER.Equals(other);
        }

        public bool TIMP018D20Microphone_ExpSLOT1Equals(CTIMP018D20Microphone_ExpSLOT1 other)
        {
            return _TIMP018D20Microphone_ExpSLOT1.Equals(other);
        }

        public bool TIMP018D20Microphone_ExpSLOT2Equals(CTIMP018D20Microphone_ExpSLOT2 other)
        {
            return _TIMP018D20Microphone_ExpSLOT2.Equals(other);
        }

        public bool TIMP018D20Microphone_ExpGPIO_IN1Equals(CTIMP018D20Microphone_ExpGPIO_IN1 other)
        {
            return _TIMP018D20Microphone_ExpGPIO_IN1.Equals(other);
        }

        public bool TIMP018D20Microphone_ExpGPIO_IN2Equals(CTIMP018D20Microphone_ExpGPIO_IN2 other)
        {
            return _TIMP018D20Microphone_ExpGPIO_IN2.Equals(other);
        }

        public bool TIMP018D20Microphone_ExpGPIO_OUT1Equals(CTIMP018D20Microphone_ExpGPIO_OUT1 other)
        {
            return _TIMP018D20Microphone_ExpGPIO_OUT1.Equals(other);
        }

        public bool TIMP018D20Microphone_ExpGPIO_OUT2Equals(CTIMP018D20Microphone_ExpGPIO_OUT2 other)
        {
            return _TIMP018D20Microphone_ExpGPIO_OUT2.Equals(other);
        }

        public bool TIMP018D20Microphone_ExpEXPEquals(CTIMP018D20Microphone_ExpEXP other)
        {
            return _TIMP018D20Microphone_ExpEXP.Equals(other);
        }
        #endregion

        #region Notificacion

        public virtual event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The flag is tested here as well as in each setter, so a subclass or any other caller of
        /// OnPropertyChanged is also silenced while notifications are off. PropertyChanged is read
        /// once for the null check and again for the call.
        /// </summary>
        protected virtual void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null && _SendNotification == true)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(name));
        }
        #endregion

        #region estructura de datos

        /// <summary>
        /// Sequential layout with Pack = 1 keeps the fields in declared order with no padding
        /// whenever the struct is marshalled. CharSet.Auto leaves the string encoding to the
        /// platform's default for marshalling.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct STIMP018D20Microphone_Exp
        {
            public uint ID;
            public string RmrLabel;
            public string RmrType;
        }
        #endregion
    }
}
