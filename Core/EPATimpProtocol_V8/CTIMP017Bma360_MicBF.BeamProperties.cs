/*
 * Adds six beam width properties (7 to 12), twelve talker height properties, twelve X properties
 * and three Y properties to the partial class, all reading and writing the shared backing struct
 * _TIMP017Bma360_MicBF. Every setter follows one path: compare the new value with the stored one,
 * clamp a differing value into its range, ask the matching IsValid method, store only on
 * acceptance, then raise PropertyChanged whenever _SendNotification is true. Byte widths clamp to
 * 0 to 2, byte heights to 0 to 10, and decimal coordinates to -75.000 to 75.000. A rejected value
 * is dropped silently, yet listeners are still notified.
 */
namespace EPATimpProtocol_V8
{
    using System.CodeDom.Compiler;

public partial class CTIMP017Bma360_MicBF : global::System.ComponentModel.INotifyPropertyChanged
{

    //内部属性
    //波束宽度1 
    public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7
    {
        // The getter returns the stored width directly, so after a rejected or skipped set it
        // still shows the last accepted value.
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7;
        }
        // An equal value skips clamping and validation entirely, but the notification at the end
        // still runs, so setting the same width again still raises PropertyChanged each time.
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7)
            {
                // Working on a local copy keeps the stored width unchanged until the validator has
                // approved the clamped candidate.
                byte SetData = value;
                // Any byte above 2 is capped rather than refused: 3 and 255 both become 2, while
                // 0, 1 and 2 pass through as given.
                if (SetData > 2)
                    SetData = 2;
                if (SetData < 0)
                    SetData = 0;

                // The validator receives the clamped value, not the caller's input, so a set of
                // 200 is judged as 2.
                if (IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_7(SetData))
                {
                    // This is the only write to the width. If the validator returns false, the
                    // previous width survives and the caller gets no error.
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_BEAM_WIDTH_7");
        }
    }
    //波束宽度2 
    public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8
    {
        // Reads the backing struct with no conversion, just like width 7.
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8;
        }
        // Same order as width 7: compare, clamp to 2, validate, store, then notify.
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8)
            {
                byte SetData = value;
                // Example: with 2 already stored, a set of 4 still enters this block because the
                // comparison above uses the raw 4. It is clamped to 2, validated, and written back
                // unchanged.
                if (SetData > 2)
                    SetData = 2;
                if (SetData < 0)
                    SetData = 0;

                // A rejection here leaves width 8 as it was, while the notification below still
                // reports the property.
                if (IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_8(SetData))
                {
                    // Only an accepted, clamped width reaches the struct, so the stored value
                    // stays within 0 to 2 whenever the validator agrees.
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_BEAM_WIDTH_8");
        }
    }
    //波束宽度3 
    public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9;
        }
        // Width 9 uses the same clamp, validation and unconditional notification as widths 7 and
        // 8.
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9)
            {
                byte SetData = value;
                // A value of 2 or less is kept as given. Anything larger is stored as 2 if
                // validation passes.
                if (SetData > 2)
                    SetData = 2;
                if (SetData < 0)
                    SetData = 0;

                // The clamped candidate is checked before storing. A false result discards it
                // without any exception.
                if (IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_9(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_BEAM_WIDTH_9");
        }
    }
    //波束宽度4 
    public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10)
            {
                byte SetData = value;
                // Width 10 shares the 0 to 2 cap. For example, 10 becomes 2.
                if (SetData > 2)
                    SetData = 2;
                if (SetData < 0)
                    SetData = 0;

                // Rejected widths are dropped here, and the notification after the block still
                // fires.
                if (IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_10(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_BEAM_WIDTH_10");
        }
    }
    //波束宽度5 
    public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11)
            {
                byte SetData = value;
                // Width 11 caps at 2, so a set of 3 becomes 2.
                if (SetData > 2)
                    SetData = 2;
                if (SetData < 0)
                    SetData = 0;

                // The stored width changes only when this check passes.
                if (IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_11(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_BEAM_WIDTH_11");
        }
    }
    //波束宽度6 
    public byte TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12)
            {
                byte SetData = value;
                // Width 12, the last width in this group, also caps at 2.
                if (SetData > 2)
                    SetData = 2;
                if (SetData < 0)
                    SetData = 0;

                // The same accept-or-drop rule as the other widths applies. The struct field is
                // written only on success.
                if (IsValidTIMP017Bma360_MicBF_BF_BEAM_WIDTH_12(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_BEAM_WIDTH_12");
        }
    }
    //麦克声源高度1 
    public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1
    {
        // Returns the stored height. Until a set is accepted, it holds whatever the constructor
        // and SetDefaultValues left there.
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1;
        }
        // The height setters use the same compare, clamp, validate, store and notify sequence as
        // the widths, but with an upper bound of 10.
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1)
            {
                // The candidate starts as the raw input. Only the local changes during clamping.
                byte SetData = value;
                // The cap is 10, not 2 as for the widths: 11 becomes 10, 10 stays 10, and 7 stays
                // 7.
                if (SetData > 10)
                    SetData = 10;
                if (SetData < 0)
                    SetData = 0;

                // The clamped height goes to the validator, so a set of 50 is judged as 10.
                if (IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1(SetData))
                {
                    // Only an approved height is written. A refusal keeps the old height without
                    // telling the caller.
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_1");
        }
    }
    //麦克声源高度2 
    public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2;
        }
        // Height 2 follows height 1 exactly: range 0 to 10, validated, then always notified.
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2)
            {
                byte SetData = value;
                // Example: with 10 stored, a set of 12 differs, so it enters this block, clamps to
                // 10, and rewrites 10 if accepted.
                if (SetData > 10)
                    SetData = 10;
                if (SetData < 0)
                    SetData = 0;

                // If this returns false, the notification still goes out even though height 2 did
                // not change.
                if (IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_2");
        }
    }
    //麦克声源高度3 
    public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3)
            {
                byte SetData = value;
                // Height 3 also caps at 10.
                if (SetData > 10)
                    SetData = 10;
                if (SetData < 0)
                    SetData = 0;

                // Storage depends only on this validator's answer for the clamped value.
                if (IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_3");
        }
    }
    //麦克声源高度4 
    public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4)
            {
                byte SetData = value;
                // Height 4 caps at 10, so 255 becomes 10.
                if (SetData > 10)
                    SetData = 10;
                if (SetData < 0)
                    SetData = 0;

                if (IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_4");
        }
    }
    //麦克声源高度5 
    public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5)
            {
                byte SetData = value;
                // Height 5 caps at 10 in the same way.
                if (SetData > 10)
                    SetData = 10;
                if (SetData < 0)
                    SetData = 0;

                if (IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_5");
        }
    }
    //麦克声源高度6 
    public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6)
            {
                byte SetData = value;
                // Height 6 uses the same upper bound of 10.
                if (SetData > 10)
                    SetData = 10;
                if (SetData < 0)
                    SetData = 0;

                if (IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_6");
        }
    }
    //麦克声源高度7 
    public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7)
            {
                byte SetData = value;
                // Height 7: values from 0 to 10 pass unchanged, and larger ones become 10.
                if (SetData > 10)
                    SetData = 10;
                if (SetData < 0)
                    SetData = 0;

                if (IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_7");
        }
    }
    //麦克声源高度8 
    public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8)
            {
                byte SetData = value;
                // Height 8: the same cap of 10.
                if (SetData > 10)
                    SetData = 10;
                if (SetData < 0)
                    SetData = 0;

                if (IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_8");
        }
    }
    //麦克声源高度9 
    public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9)
            {
                byte SetData = value;
                // Height 9: the same cap of 10.
                if (SetData > 10)
                    SetData = 10;
                if (SetData < 0)
                    SetData = 0;

                if (IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_9");
        }
    }
    //麦克声源高度10 
    public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10)
            {
                byte SetData = value;
                // Height 10: the same cap of 10.
                if (SetData > 10)
                    SetData = 10;
                if (SetData < 0)
                    SetData = 0;

                if (IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_10");
        }
    }
    //麦克声源高度11 
    public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11)
            {
                byte SetData = value;
                // Height 11: the same cap of 10.
                if (SetData > 10)
                    SetData = 10;
                if (SetData < 0)
                    SetData = 0;

                if (IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_11");
        }
    }
    //麦克声源高度12 
    public byte TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12)
            {
                byte SetData = value;
                // Height 12, the last height, caps at 10 like the rest.
                if (SetData > 10)
                    SetData = 10;
                if (SetData < 0)
                    SetData = 0;

                // Once accepted, the clamped height replaces the stored one. Otherwise the stored
                // height is kept.
                if (IsValidTIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_TALKER_HEIGHT_12");
        }
    }
    //麦克声源X坐标1 
    public decimal TIMP017Bma360_MicBF_BF_X_1
    {
        // Returns the stored decimal coordinate unchanged, including its scale, such as 75.000
        // after a clamp.
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_1;
        }
        // Decimal coordinates follow the same sequence as the byte properties, but both bounds
        // apply to real values, and negative input is clamped.
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_1)
            {
                // The candidate keeps the caller's decimal scale unless a bound replaces it.
                decimal SetData = value;
                // Values above 75 become the literal 75.000m, so 80.5 is stored as 75.000 and
                // prints with three decimal places.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                // Negative overflow is clamped too: -100 becomes -75.000, while -75.000 itself and
                // anything between the bounds pass unchanged.
                if (SetData < -75.000m)
                    SetData = -75.000m;

                // The validator sees the clamped coordinate, so 1000 is judged as 75.000.
                if (IsValidTIMP017Bma360_MicBF_BF_X_1(SetData))
                {
                    // Only accepted coordinates are written. A rejected one leaves X 1 at its
                    // previous value.
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_1 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_X_1");
        }
    }
    //麦克声源X坐标2 
    public decimal TIMP017Bma360_MicBF_BF_X_2
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_2;
        }
        // Decimal inequality compares numeric value, not scale. Setting 1.00 when 1.0 is stored is
        // treated as equal, so no store happens and 1.0 stays, although the notification still
        // fires.
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_2)
            {
                decimal SetData = value;
                // X 2 is capped at 75.000. For example, 75.5 becomes 75.000.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                // X 2 has a floor of -75.000. For example, -75.001 becomes -75.000.
                if (SetData < -75.000m)
                    SetData = -75.000m;

                if (IsValidTIMP017Bma360_MicBF_BF_X_2(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_2 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_X_2");
        }
    }
    //麦克声源X坐标3 
    public decimal TIMP017Bma360_MicBF_BF_X_3
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_3;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_3)
            {
                decimal SetData = value;
                // X 3 uses the same symmetric range of -75.000 to 75.000.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                if (SetData < -75.000m)
                    SetData = -75.000m;

                if (IsValidTIMP017Bma360_MicBF_BF_X_3(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_3 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_X_3");
        }
    }
    //麦克声源X坐标4 
    public decimal TIMP017Bma360_MicBF_BF_X_4
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_4;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_4)
            {
                decimal SetData = value;
                // X 4 uses the same upper clamp of 75.000.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                if (SetData < -75.000m)
                    SetData = -75.000m;

                if (IsValidTIMP017Bma360_MicBF_BF_X_4(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_4 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_X_4");
        }
    }
    //麦克声源X坐标5 
    public decimal TIMP017Bma360_MicBF_BF_X_5
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_5;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_5)
            {
                decimal SetData = value;
                // X 5 uses the same upper clamp of 75.000.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                if (SetData < -75.000m)
                    SetData = -75.000m;

                if (IsValidTIMP017Bma360_MicBF_BF_X_5(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_5 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_X_5");
        }
    }
    //麦克声源X坐标6 
    public decimal TIMP017Bma360_MicBF_BF_X_6
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_6;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_6)
            {
                decimal SetData = value;
                // X 6 uses the same upper clamp of 75.000.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                if (SetData < -75.000m)
                    SetData = -75.000m;

                if (IsValidTIMP017Bma360_MicBF_BF_X_6(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_6 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_X_6");
        }
    }
    //麦克声源X坐标7 
    public decimal TIMP017Bma360_MicBF_BF_X_7
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_7;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_7)
            {
                decimal SetData = value;
                // X 7 uses the same upper clamp of 75.000.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                if (SetData < -75.000m)
                    SetData = -75.000m;

                if (IsValidTIMP017Bma360_MicBF_BF_X_7(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_7 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_X_7");
        }
    }
    //麦克声源X坐标8 
    public decimal TIMP017Bma360_MicBF_BF_X_8
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_8;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_8)
            {
                decimal SetData = value;
                // X 8 uses the same upper clamp of 75.000.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                if (SetData < -75.000m)
                    SetData = -75.000m;

                if (IsValidTIMP017Bma360_MicBF_BF_X_8(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_8 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_X_8");
        }
    }
    //麦克声源X坐标9 
    public decimal TIMP017Bma360_MicBF_BF_X_9
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_9;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_9)
            {
                decimal SetData = value;
                // X 9 uses the same upper clamp of 75.000.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                if (SetData < -75.000m)
                    SetData = -75.000m;

                if (IsValidTIMP017Bma360_MicBF_BF_X_9(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_9 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_X_9");
        }
    }
    //麦克声源X坐标10 
    public decimal TIMP017Bma360_MicBF_BF_X_10
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_10;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_10)
            {
                decimal SetData = value;
                // X 10 uses the same upper clamp of 75.000.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                if (SetData < -75.000m)
                    SetData = -75.000m;

                if (IsValidTIMP017Bma360_MicBF_BF_X_10(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_10 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_X_10");
        }
    }
    //麦克声源X坐标11 
    public decimal TIMP017Bma360_MicBF_BF_X_11
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_11;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_11)
            {
                decimal SetData = value;
                // X 11 uses the same upper clamp of 75.000.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                if (SetData < -75.000m)
                    SetData = -75.000m;

                if (IsValidTIMP017Bma360_MicBF_BF_X_11(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_11 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_X_11");
        }
    }
    //麦克声源X坐标12 
    public decimal TIMP017Bma360_MicBF_BF_X_12
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_12;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_12)
            {
                decimal SetData = value;
                // X 12, the last X coordinate, uses the same upper clamp of 75.000.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                if (SetData < -75.000m)
                    SetData = -75.000m;

                // As with the other coordinates, a refusal here keeps the old value and still
                // notifies afterwards.
                if (IsValidTIMP017Bma360_MicBF_BF_X_12(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_X_12 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_X_12");
        }
    }
    //麦克声源Y坐标1 
    public decimal TIMP017Bma360_MicBF_BF_Y_1
    {
        // The Y coordinates return their stored decimal the same way as the X coordinates.
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_1;
        }
        // The Y setters share the X setters' range of -75.000 to 75.000 and the same compare,
        // clamp, validate, store and notify order.
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_1)
            {
                decimal SetData = value;
                // Example: 90 becomes 75.000, and 12.34 stays 12.34.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                // Example: -80 becomes -75.000 before validation.
                if (SetData < -75.000m)
                    SetData = -75.000m;

                // The validator receives the clamped Y value. A false result discards it silently.
                if (IsValidTIMP017Bma360_MicBF_BF_Y_1(SetData))
                {
                    // Y 1 is written only here, after acceptance.
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_1 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_Y_1");
        }
    }
    //麦克声源Y坐标2 
    public decimal TIMP017Bma360_MicBF_BF_Y_2
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_2;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_2)
            {
                decimal SetData = value;
                // Y 2 is capped at 75.000 like Y 1.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                if (SetData < -75.000m)
                    SetData = -75.000m;

                if (IsValidTIMP017Bma360_MicBF_BF_Y_2(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_2 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_Y_2");
        }
    }
    //麦克声源Y坐标3 
    public decimal TIMP017Bma360_MicBF_BF_Y_3
    {
        get
        {
            return _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_3;
        }
        set
        {
            //数据合法性检查
            if (value != _TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_3)
            {
                decimal SetData = value;
                // Y 3, the last property in this group, is capped at 75.000.
                if (SetData > 75.000m)
                    SetData = 75.000m;
                if (SetData < -75.000m)
                    SetData = -75.000m;

                // Acceptance is decided by this check alone. The notification below fires either
                // way when _SendNotification is true.
                if (IsValidTIMP017Bma360_MicBF_BF_Y_3(SetData))
                {
                    this._TIMP017Bma360_MicBF.TIMP017Bma360_MicBF_BF_Y_3 = SetData;
                }


            }
            //消息发送刷新
            if (_SendNotification)
                this.OnPropertyChanged("TIMP017Bma360_MicBF_BF_Y_3");
        }
    }
}
}
