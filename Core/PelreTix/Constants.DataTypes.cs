/*
 * Defines EDataType, one int-backed enum nested in the partial Constants class, used by name as
 * Constants.EDataType. The first eleven names count up from 0; then "= 1" restarts the count, so 1
 * to 10 are shared with the first names of a long numbered catalog. The catalog runs in order:
 * block names per device prefix, parameter names formed as block name plus suffix, four
 * prefix-less settings groups, and a run of short unprefixed names. Five aliases close the enum.
 * Every value comes from position, so inserting a member anywhere renumbers everything after it.
 */
using System;
using System.Xml.Serialization;

namespace PelreTix
{
    public partial class Constants
    {
        #region //***** ENUMERATIONS *****//
        /// <summary>
        /// No underlying type is given, so members are int. Only UTF8_String (implicitly 0),
        /// TIMP013Microphone, the five closing aliases and nothing else carry explicit values. Each
        /// other member is its predecessor plus one. A stored or transmitted integer therefore
        /// keeps meaning the same name only while no member is inserted, removed or reordered ahead
        /// of it.
        /// </summary>
        public enum EDataType
        {
            /// <summary>
            /// UTF8_String is 0, so default(EDataType) and any unassigned field of this type read
            /// as UTF8_String. No catalog name has 0, because the catalog starts at 1.
            /// </summary>
            UTF8_String,
            /// <summary>
            /// UInt_8 through Boolean take 1 to 10 purely by their order in this list.
            /// </summary>
            UInt_8,
            Int_16,
            Int_32,
            Decimal,
            Int_64,
            UInt_16,
            UInt_32,
            UInt_64,
            BinaryBlob,
            /// <summary>
            /// Boolean is 10, and the next member's "= 1" restarts the count. Each of the values 1
            /// to 10 is therefore held by two names here, for example UInt_8 and TIMP013Microphone,
            /// or Boolean and TIMP014VoIP_Tx. The two names compare equal. A switch cannot list
            /// both as separate case labels, since they are the same constant. Turning such a value
            /// back into a name through Enum methods can yield either name.
            /// </summary>
            Boolean,

            //PARAMETERS - APPEND EXISTING PARAMS FOR CONSISTENCY WITH GATE
            //***** INSERT NEW PARAMS BELOW THIS LINE *****

            TIMP013Microphone = 1,///1
            /// <summary>
            /// From TIMP013Microphone at 1, each line adds one, so TIMP014Microphone is 2. The
            /// trailing numbers are plain comments that record this positional value; they do not
            /// set it. If a line is added above, the real values move while these numbers stay as
            /// written.
            /// </summary>
            TIMP014Microphone,///2
            TIMP017Microphone,///3
            /// <summary>
            /// HUD001Input_Line is 4, the same value as Int_32 and the closing alias TIMP018.
            /// </summary>
            HUD001Input_Line,///4
            /// <summary>
            /// TIMP013Telco_Rx is 5, the same value as Decimal and the closing alias HUD001.
            /// </summary>
            TIMP013Telco_Rx,///5
            TIMP017Telco_Rx,///6
            TIMP013Telco_Tx,///7
            TIMP017Telco_Tx,///8
            TIMP014VoIP_Rx,///9
            /// <summary>
            /// TIMP014VoIP_Tx is 10, the last value shared with a data-type name. From
            /// TIMP013Output_Line at 11 onward, each value in the shown list belongs to one name
            /// only.
            /// </summary>
            TIMP014VoIP_Tx,///10
            /// <summary>
            /// Block names come in groups by block kind, with prefixes in the order TIMP013,
            /// TIMP014, TIMP017, TIMP018, HUD001. A group lists only the prefixes that have that
            /// block. Output_Line has four, Speaker only TIMP017, and Telco only TIMP013 and
            /// TIMP017.
            /// </summary>
            TIMP013Output_Line,///11
            TIMP014Output_Line,///12
            TIMP017Output_Line,///13
            TIMP018Output_Line,///14
            TIMP017Speaker,///15
            TIMP013Processing,///16
            TIMP014Processing,///17
            TIMP017Processing,///18
            TIMP018Processing,///19
            /// <summary>
            /// The four Fader names take 20 to 23; HUD001 has no Fader entry, so Beamforming_Mic
            /// starts at 24.
            /// </summary>
            TIMP013Fader,///20
            TIMP014Fader,///21
            TIMP017Fader,///22
            TIMP018Fader,///23
            /// <summary>
            /// Beamforming_Mic has all five prefixes, 24 to 27 for TIMP013 to HUD001 in order,
            /// while USB_Rx and USB_Tx that follow have five each (28 to 37).
            /// </summary>
            TIMP013Beamforming_Mic,///24
            TIMP014Beamforming_Mic,///25
            TIMP017Beamforming_Mic,///26
            HUD001Beamforming_Mic,///27
            TIMP013USB_Rx,///28
            TIMP014USB_Rx,///29
            TIMP017USB_Rx,///30
            TIMP018USB_Rx,///31
            HUD001USB_Rx,///32
            TIMP013USB_Tx,///33
            TIMP014USB_Tx,///34
            TIMP017USB_Tx,///35
            TIMP018USB_Tx,///36
            HUD001USB_Tx,///37
            TIMP013Virtual_Reference,///38
            TIMP014Virtual_Reference,///39
            TIMP017Virtual_Reference,///40
            TIMP018Virtual_Reference,///41
            /// <summary>
            /// AEC_Reference spans 42 to 46 for five prefixes. No parameter names with this block
            /// prefix appear later in the enum.
            /// </summary>
            TIMP013AEC_Reference,///42
            TIMP014AEC_Reference,///43
            TIMP017AEC_Reference,///44
            TIMP018AEC_Reference,///45
            HUD001AEC_Reference,///46
            TIMP013PLink_In,///47
            TIMP014PLink_In,///48
            TIMP017PLink_In,///49
            TIMP018PLink_In,///50
            HUD001PLink_In,///51
            TIMP013PLink_Out,///52
            TIMP014PLink_Out,///53
            TIMP017PLink_Out,///54
            TIMP018PLink_Out,///55
            HUD001PLink_Out,///56
            /// <summary>
            /// TIMP014User_Agent at 57 is the only User_Agent block. Its six parameter names appear
            /// at 517 to 522.
            /// </summary>
            TIMP014User_Agent,///57
            TIMP013GPIO,///58
            TIMP014GPIO,///59
            TIMP017GPIO,///60
            TIMP018GPIO,///61
            /// <summary>
            /// The four PLinkReference names (62 to 65) have no matching parameter names later in
            /// the enum.
            /// </summary>
            TIMP013PLinkReference,///62
            TIMP014PLinkReference,///63
            TIMP017PLinkReference,///64
            TIMP018PLinkReference,///65
            /// <summary>
            /// TIMP018SRMicrophone at 66 is a single-prefix block. Its eleven parameters appear at
            /// 527 to 537.
            /// </summary>
            TIMP018SRMicrophone,/// 66
            /// <summary>
            /// The Dante block exists only for TIMP013, one Rx at 67 and one Tx at 68.
            /// </summary>
            TIMP013Dante_Rx,///67
            TIMP013Dante_Tx,///68
            TIMP014SFB_User_Agent,///69
            /// <summary>
            /// D20Microphone for four prefixes takes 70 to 73. Its nine-name parameter sets appear
            /// at 545 to 580.
            /// </summary>
            TIMP013D20Microphone,///70
            TIMP014D20Microphone,///71
            TIMP017D20Microphone,///72
            TIMP018D20Microphone,///73
            /// <summary>
            /// USB_Exp_Rx and USB_Exp_Tx for four prefixes each take 74 to 81, in that order.
            /// </summary>
            TIMP013USB_Exp_Rx,///74
            TIMP014USB_Exp_Rx,///75
            TIMP017USB_Exp_Rx,///76
            TIMP018USB_Exp_Rx,///77
            TIMP013USB_Exp_Tx,///78
            TIMP014USB_Exp_Tx,///79
            TIMP017USB_Exp_Tx,///80
            TIMP018USB_Exp_Tx,///81
            /// <summary>
            /// GPIO_Exp_Input and GPIO_Exp_Output take 82 to 89, four prefixes each.
            /// </summary>
            TIMP013GPIO_Exp_Input,///82
            TIMP014GPIO_Exp_Input,///83
            TIMP017GPIO_Exp_Input,///84
            TIMP018GPIO_Exp_Input,///85
            TIMP013GPIO_Exp_Output,///86
            TIMP014GPIO_Exp_Output,///87
            TIMP017GPIO_Exp_Output,///88
            TIMP018GPIO_Exp_Output,///89
            /// <summary>
            /// The four D20Microphone_Exp names take 90 to 93. Each has twelve parameter names
            /// later, from 637.
            /// </summary>
            TIMP013D20Microphone_Exp,///90
            TIMP014D20Microphone_Exp,///91
            TIMP017D20Microphone_Exp,///92
            TIMP018D20Microphone_Exp,///93
            /// <summary>
            /// USB_Exp (94 to 97) and GPIO_Exp (98 to 101) are separate from the Rx/Tx and
            /// Input/Output blocks above. Each has a six-name parameter set later.
            /// </summary>
            TIMP013USB_Exp,///94
            TIMP014USB_Exp,///95
            TIMP017USB_Exp,///96
            TIMP018USB_Exp,///97
            TIMP013GPIO_Exp,///98
            TIMP014GPIO_Exp,///99
            TIMP017GPIO_Exp,///100
            TIMP018GPIO_Exp,///101
            /// <summary>
            /// Six HUD001-only names follow at 102 to 107: two Mobile entries and four with the
            /// HUD001H prefix form.
            /// </summary>
            HUD001Mobile_Rx,///102
            HUD001Mobile_Tx,///103
            HUD001HMicrophone,///104
            HUD001HProcessing,///105
            HUD001HOutput_Line,///106
            HUD001HSpeaker,///107
            /// <summary>
            /// The Bluetooth_Exp_Rx, Bluetooth_Exp_Tx and Bluetooth_Exp groups each have all five
            /// prefixes, giving 108 to 122.
            /// </summary>
            TIMP013Bluetooth_Exp_Rx,///108
            TIMP014Bluetooth_Exp_Rx,///109
            TIMP017Bluetooth_Exp_Rx,///110
            TIMP018Bluetooth_Exp_Rx,///111
            HUD001Bluetooth_Exp_Rx,///112
            TIMP013Bluetooth_Exp_Tx,///113
            TIMP014Bluetooth_Exp_Tx,///114
            TIMP017Bluetooth_Exp_Tx,///115
            TIMP018Bluetooth_Exp_Tx,///116
            HUD001Bluetooth_Exp_Tx,///117
            TIMP013Bluetooth_Exp,///118
            TIMP014Bluetooth_Exp,///119
            TIMP017Bluetooth_Exp,///120
            TIMP018Bluetooth_Exp,///121
            HUD001Bluetooth_Exp,///122
            /// <summary>
            /// CT_Beamforming_Mic and CT_Beamforming_Speaker have only TIMP013, TIMP014 and TIMP017
            /// (123 to 128). The Bma360 groups below follow the same three-prefix pattern.
            /// </summary>
            TIMP013CT_Beamforming_Mic,///123
            TIMP014CT_Beamforming_Mic,///124
            TIMP017CT_Beamforming_Mic,///125
            TIMP013CT_Beamforming_Speaker,///126
            TIMP014CT_Beamforming_Speaker,///127
            TIMP017CT_Beamforming_Speaker,///128
            TIMP013Bma360_Mic,///129
            TIMP014Bma360_Mic,///130
            TIMP017Bma360_Mic,///131
            TIMP013Bma360_Speaker,///132
            TIMP014Bma360_Speaker,///133
            TIMP017Bma360_Speaker,///134
            /// <summary>
            /// HUD001CTH_Beamforming_Mic is 135. The speaker name after it is 136, and the three
            /// Bma360_Voice_Lift names take 137 to 139.
            /// </summary>
            HUD001CTH_Beamforming_Mic,///135
            /***************for HAT Speaker****************/
            HUD001CTH_Beamforming_Speaker,///136
            /************for HAT Bma360 - Voice Lift*************/
            TIMP013Bma360_Voice_Lift,///137
            /// <summary>
            /// TIMP014Bma360_Voice_Lift is 138. Both the line above it and this line lack a
            /// trailing count that the following line would correct, so the positional count from
            /// 137 still holds here.
            /// </summary>
            TIMP014Bma360_Voice_Lift,///138 
            TIMP017Bma360_Voice_Lift,///139
            /// <summary>
            /// BoxDev, StackDev, VoipSettings and SFBSettings carry no device prefix. They end the
            /// block-name section at 143; each has its own parameter group at the end of the
            /// catalog.
            /// </summary>
            BoxDev,/// 140    
            StackDev,/// 141
            VoipSettings,///142
            SFBSettings,///143

            /// <summary>
            /// Parameter names start at 144. Each is a block name with a suffix appended, in the
            /// same block order as above, so a parameter's block can be read from its leading part.
            /// A Microphone block has 13 suffixes (LEVEL through DELAY), so TIMP013 covers 144 to
            /// 156.
            /// </summary>
            TIMP013MicrophoneLEVEL,///144
            TIMP013MicrophoneAEC,///145
            TIMP013MicrophoneNC,///146
            TIMP013MicrophoneAGC,///147
            TIMP013MicrophoneAGC_ALC,///148
            TIMP013MicrophoneGATING,///149
            TIMP013MicrophoneFILTER_1,///150
            TIMP013MicrophoneFILTER_2,///151
            TIMP013MicrophoneFILTER_3,///152
            TIMP013MicrophoneFILTER_4,///153
            TIMP013MicrophoneEBUSS,///154
            TIMP013MicrophoneSIG_GEN,///155
            TIMP013MicrophoneDELAY,///156
            
            /// <summary>
            /// The second Microphone set starts at 144 + 13 = 157 and ends at 169.
            /// </summary>
            TIMP014MicrophoneLEVEL,/// 157
            TIMP014MicrophoneAEC,/// 158
            TIMP014MicrophoneNC,/// 159
            TIMP014MicrophoneAGC,/// 160
            TIMP014MicrophoneAGC_ALC,/// 161
            TIMP014MicrophoneGATING,/// 162
            TIMP014MicrophoneFILTER_1,/// 163
            TIMP014MicrophoneFILTER_2,/// 164
            TIMP014MicrophoneFILTER_3,/// 165
            TIMP014MicrophoneFILTER_4,/// 166
            TIMP014MicrophoneEBUSS,/// 167
            TIMP014MicrophoneSIG_GEN,/// 168
            TIMP014MicrophoneDELAY,/// 169
            
            /// <summary>
            /// The third and last Microphone set covers 170 to 182. There is no TIMP018Microphone
            /// block, so no TIMP018 set follows.
            /// </summary>
            TIMP017MicrophoneLEVEL,/// 170
            TIMP017MicrophoneAEC,/// 171
            TIMP017MicrophoneNC,/// 172
            TIMP017MicrophoneAGC,/// 173
            TIMP017MicrophoneAGC_ALC,/// 174
            TIMP017MicrophoneGATING,/// 175
            TIMP017MicrophoneFILTER_1,/// 176
            TIMP017MicrophoneFILTER_2,/// 177
            TIMP017MicrophoneFILTER_3,/// 178
            TIMP017MicrophoneFILTER_4,/// 179
            TIMP017MicrophoneEBUSS,/// 180
            TIMP017MicrophoneSIG_GEN,/// 181
            TIMP017MicrophoneDELAY,/// 182
            
            /// <summary>
            /// Input_Line has only two suffixes, LEVEL and SIG_GEN, giving 183 and 184.
            /// </summary>
            HUD001Input_LineLEVEL,/// 183
            HUD001Input_LineSIG_GEN,/// 184
            
            /// <summary>
            /// A Telco_Rx set has nine suffixes, so TIMP013 covers 185 to 193. TIMP017 follows
            /// directly at 194, since there is no TIMP014 Telco block.
            /// </summary>
            TIMP013Telco_RxLEVEL,/// 185
            TIMP013Telco_RxSETTINGS,/// 186
            TIMP013Telco_RxKEY,/// 187
            TIMP013Telco_RxNOTIFICATION,/// 188
            TIMP013Telco_RxNC,/// 189
            TIMP013Telco_RxEC,/// 190
            TIMP013Telco_RxCE,/// 191
            TIMP013Telco_RxALC,/// 192
            TIMP013Telco_RxINQUIRE,/// 193
            
            /// <summary>
            /// The TIMP017 Telco_Rx set uses the same nine suffixes in the same order, at 194 to
            /// 202.
            /// </summary>
            TIMP017Telco_RxLEVEL,/// 194
            TIMP017Telco_RxSETTINGS,/// 195
            TIMP017Telco_RxKEY,/// 196
            TIMP017Telco_RxNOTIFICATION,/// 197
            TIMP017Telco_RxNC,/// 198
            TIMP017Telco_RxEC,/// 199
            TIMP017Telco_RxCE,/// 200
            TIMP017Telco_RxALC,/// 201
            TIMP017Telco_RxINQUIRE,/// 202
            
            /// <summary>
            /// Telco_Tx and VoIP Rx/Tx each get a single LEVEL name, one per existing block, for
            /// 203 to 206.
            /// </summary>
            TIMP013Telco_TxLEVEL,/// 203
            
            TIMP017Telco_TxLEVEL,/// 204
            
            TIMP014VoIP_RxLEVEL,/// 205
            
            TIMP014VoIP_TxLEVEL,/// 206
            
            /// <summary>
            /// An Output_Line set has ten suffixes: LEVEL, FILTER_1 to FILTER_4, GRAPHICEQ,
            /// LIMITER, DELAY, COMPRESSOR and EBUSS. TIMP013 covers 207 to 216.
            /// </summary>
            TIMP013Output_LineLEVEL,/// 207
            TIMP013Output_LineFILTER_1,/// 208
            TIMP013Output_LineFILTER_2,/// 209
            TIMP013Output_LineFILTER_3,/// 210
            TIMP013Output_LineFILTER_4,/// 211
            TIMP013Output_LineGRAPHICEQ,/// 212
            TIMP013Output_LineLIMITER,/// 213
            TIMP013Output_LineDELAY,/// 214
            TIMP013Output_LineCOMPRESSOR,/// 215
            TIMP013Output_LineEBUSS,/// 216

            /// <summary>
            /// The TIMP014 Output_Line set takes the next ten values, 217 to 226.
            /// </summary>
            TIMP014Output_LineLEVEL,/// 217
            TIMP014Output_LineFILTER_1,/// 218
            TIMP014Output_LineFILTER_2,/// 219
            TIMP014Output_LineFILTER_3,/// 220
            TIMP014Output_LineFILTER_4,/// 221
            TIMP014Output_LineGRAPHICEQ,/// 222
            TIMP014Output_LineLIMITER,/// 223
            TIMP014Output_LineDELAY,/// 224
            TIMP014Output_LineCOMPRESSOR,/// 225
            TIMP014Output_LineEBUSS,/// 226

            /// <summary>
            /// The TIMP017 Output_Line set covers 227 to 236.
            /// </summary>
            TIMP017Output_LineLEVEL,/// 227
            TIMP017Output_LineFILTER_1,/// 228
            TIMP017Output_LineFILTER_2,/// 229
            TIMP017Output_LineFILTER_3,/// 230
            TIMP017Output_LineFILTER_4,/// 231
            TIMP017Output_LineGRAPHICEQ,/// 232
            TIMP017Output_LineLIMITER,/// 233
            TIMP017Output_LineDELAY,/// 234
            TIMP017Output_LineCOMPRESSOR,/// 235
            TIMP017Output_LineEBUSS,/// 236
            
            /// <summary>
            /// The TIMP018 Output_Line set covers 237 to 246, ending the four Output_Line sets (4 ×
            /// 10 = 40 names from 207).
            /// </summary>
            TIMP018Output_LineLEVEL,/// 237
            TIMP018Output_LineFILTER_1,/// 238
            TIMP018Output_LineFILTER_2,/// 239
            TIMP018Output_LineFILTER_3,/// 240
            TIMP018Output_LineFILTER_4,/// 241
            TIMP018Output_LineGRAPHICEQ,/// 242
            TIMP018Output_LineLIMITER,/// 243
            TIMP018Output_LineDELAY,/// 244
            TIMP018Output_LineCOMPRESSOR,/// 245
            TIMP018Output_LineEBUSS,/// 246

            /// <summary>
            /// The single Speaker set reuses the ten Output_Line suffixes in the same order, at 247
            /// to 256.
            /// </summary>
            TIMP017SpeakerLEVEL,/// 247
            TIMP017SpeakerFILTER_1,/// 248
            TIMP017SpeakerFILTER_2,/// 249
            TIMP017SpeakerFILTER_3,/// 250
            TIMP017SpeakerFILTER_4,/// 251
            TIMP017SpeakerGRAPHICEQ,/// 252
            TIMP017SpeakerLIMITER,/// 253
            TIMP017SpeakerDELAY,/// 254
            TIMP017SpeakerCOMPRESSOR,/// 255
            TIMP017SpeakerEBUSS,/// 256
            
            /// <summary>
            /// A Processing set has 36 names: LEVEL, DELAY, COMPRESSOR, then FILTER_1 to FILTER_15,
            /// FBE_INIT, FBE_NODE_1 to FBE_NODE_16, and FBE (3 + 15 + 1 + 16 + 1). TIMP013 spans
            /// 257 to 292.
            /// </summary>
            TIMP013ProcessingLEVEL,/// 257
            TIMP013ProcessingDELAY,/// 258
            TIMP013ProcessingCOMPRESSOR,/// 259
            TIMP013ProcessingFILTER_1,/// 260
            TIMP013ProcessingFILTER_2,/// 261
            TIMP013ProcessingFILTER_3,/// 262
            TIMP013ProcessingFILTER_4,/// 263
            TIMP013ProcessingFILTER_5,/// 264
            TIMP013ProcessingFILTER_6,/// 265
            TIMP013ProcessingFILTER_7,/// 266
            TIMP013ProcessingFILTER_8,/// 267
            TIMP013ProcessingFILTER_9,/// 268
            TIMP013ProcessingFILTER_10,/// 269
            TIMP013ProcessingFILTER_11,/// 270
            TIMP013ProcessingFILTER_12,/// 271
            TIMP013ProcessingFILTER_13,/// 272
            TIMP013ProcessingFILTER_14,/// 273
            TIMP013ProcessingFILTER_15,/// 274
            TIMP013ProcessingFBE_INIT,/// 275
            TIMP013ProcessingFBE_NODE_1,/// 276
            TIMP013ProcessingFBE_NODE_2,/// 277
            TIMP013ProcessingFBE_NODE_3,/// 278
            TIMP013ProcessingFBE_NODE_4,/// 279
            TIMP013ProcessingFBE_NODE_5,/// 280
            TIMP013ProcessingFBE_NODE_6,/// 281
            TIMP013ProcessingFBE_NODE_7,/// 282
            TIMP013ProcessingFBE_NODE_8,/// 283
            TIMP013ProcessingFBE_NODE_9,/// 284
            TIMP013ProcessingFBE_NODE_10,/// 285
            TIMP013ProcessingFBE_NODE_11,/// 286
            TIMP013ProcessingFBE_NODE_12,/// 287
            TIMP013ProcessingFBE_NODE_13,/// 288
            TIMP013ProcessingFBE_NODE_14,/// 289
            TIMP013ProcessingFBE_NODE_15,/// 290
            TIMP013ProcessingFBE_NODE_16,/// 291
            TIMP013ProcessingFBE,/// 292
            
            /// <summary>
            /// The TIMP014 Processing set starts at 257 + 36 = 293 and ends at 328.
            /// </summary>
            TIMP014ProcessingLEVEL,/// 293
            TIMP014ProcessingDELAY,/// 294
            TIMP014ProcessingCOMPRESSOR,/// 295
            TIMP014ProcessingFILTER_1,/// 296
            TIMP014ProcessingFILTER_2,/// 297
            TIMP014ProcessingFILTER_3,/// 298
            TIMP014ProcessingFILTER_4,/// 299
            TIMP014ProcessingFILTER_5,/// 300
            TIMP014ProcessingFILTER_6,/// 301
            TIMP014ProcessingFILTER_7,/// 302
            TIMP014ProcessingFILTER_8,/// 303
            TIMP014ProcessingFILTER_9,/// 304
            TIMP014ProcessingFILTER_10,/// 305
            TIMP014ProcessingFILTER_11,/// 306
            TIMP014ProcessingFILTER_12,/// 307
            TIMP014ProcessingFILTER_13,/// 308
            TIMP014ProcessingFILTER_14,/// 309
            TIMP014ProcessingFILTER_15,/// 310
            TIMP014ProcessingFBE_INIT,/// 311
            TIMP014ProcessingFBE_NODE_1,/// 312
            TIMP014ProcessingFBE_NODE_2,/// 313
            TIMP014ProcessingFBE_NODE_3,/// 314
            TIMP014ProcessingFBE_NODE_4,/// 315
            TIMP014ProcessingFBE_NODE_5,/// 316
            TIMP014ProcessingFBE_NODE_6,/// 317
            TIMP014ProcessingFBE_NODE_7,/// 318
            TIMP014ProcessingFBE_NODE_8,/// 319
            TIMP014ProcessingFBE_NODE_9,/// 320
            TIMP014ProcessingFBE_NODE_10,/// 321
            TIMP014ProcessingFBE_NODE_11,/// 322
            TIMP014ProcessingFBE_NODE_12,/// 323
            TIMP014ProcessingFBE_NODE_13,/// 324
            TIMP014ProcessingFBE_NODE_14,/// 325
            TIMP014ProcessingFBE_NODE_15,/// 326
            TIMP014ProcessingFBE_NODE_16,/// 327
            TIMP014ProcessingFBE,/// 328
             
            /// <summary>
            /// The TIMP017 Processing set covers 329 to 364.
            /// </summary>
            TIMP017ProcessingLEVEL,/// 329
            TIMP017ProcessingDELAY,/// 330
            TIMP017ProcessingCOMPRESSOR,/// 331
            TIMP017ProcessingFILTER_1,/// 332
            TIMP017ProcessingFILTER_2,/// 333
            TIMP017ProcessingFILTER_3,/// 334
            TIMP017ProcessingFILTER_4,/// 335
            TIMP017ProcessingFILTER_5,/// 336
            TIMP017ProcessingFILTER_6,/// 337
            TIMP017ProcessingFILTER_7,/// 338
            TIMP017ProcessingFILTER_8,/// 339
            TIMP017ProcessingFILTER_9,/// 340
            TIMP017ProcessingFILTER_10,/// 341
            TIMP017ProcessingFILTER_11,/// 342
            TIMP017ProcessingFILTER_12,/// 343
            TIMP017ProcessingFILTER_13,/// 344
            TIMP017ProcessingFILTER_14,/// 345
            TIMP017ProcessingFILTER_15,/// 346
            TIMP017ProcessingFBE_INIT,/// 347
            TIMP017ProcessingFBE_NODE_1,/// 348
            TIMP017ProcessingFBE_NODE_2,/// 349
            TIMP017ProcessingFBE_NODE_3,/// 350
            TIMP017ProcessingFBE_NODE_4,/// 351
            TIMP017ProcessingFBE_NODE_5,/// 352
            TIMP017ProcessingFBE_NODE_6,/// 353
            TIMP017ProcessingFBE_NODE_7,/// 354
            TIMP017ProcessingFBE_NODE_8,/// 355
            TIMP017ProcessingFBE_NODE_9,/// 356
            TIMP017ProcessingFBE_NODE_10,/// 357
            TIMP017ProcessingFBE_NODE_11,/// 358
            TIMP017ProcessingFBE_NODE_12,/// 359
            TIMP017ProcessingFBE_NODE_13,/// 360
            TIMP017ProcessingFBE_NODE_14,/// 361
            TIMP017ProcessingFBE_NODE_15,/// 362
            TIMP017ProcessingFBE_NODE_16,/// 363
            TIMP017ProcessingFBE,/// 364
             
            /// <summary>
            /// The TIMP018 Processing set covers 365 to 400, closing the four 36-name Processing
            /// sets.
            /// </summary>
            TIMP018ProcessingLEVEL,/// 365
            TIMP018ProcessingDELAY,/// 366
            TIMP018ProcessingCOMPRESSOR,/// 367
            TIMP018ProcessingFILTER_1,/// 368
            TIMP018ProcessingFILTER_2,/// 369
            TIMP018ProcessingFILTER_3,/// 370
            TIMP018ProcessingFILTER_4,/// 371
            TIMP018ProcessingFILTER_5,/// 372
            TIMP018ProcessingFILTER_6,/// 373
            TIMP018ProcessingFILTER_7,/// 374
            TIMP018ProcessingFILTER_8,/// 375
            TIMP018ProcessingFILTER_9,/// 376
            TIMP018ProcessingFILTER_10,/// 377
            TIMP018ProcessingFILTER_11,/// 378
            TIMP018ProcessingFILTER_12,/// 379
            TIMP018ProcessingFILTER_13,/// 380
            TIMP018ProcessingFILTER_14,/// 381
            TIMP018ProcessingFILTER_15,/// 382
            TIMP018ProcessingFBE_INIT,/// 383
            TIMP018ProcessingFBE_NODE_1,/// 384
            TIMP018ProcessingFBE_NODE_2,/// 385
            TIMP018ProcessingFBE_NODE_3,/// 386
            TIMP018ProcessingFBE_NODE_4,/// 387
            TIMP018ProcessingFBE_NODE_5,/// 388
            TIMP018ProcessingFBE_NODE_6,/// 389
            TIMP018ProcessingFBE_NODE_7,/// 390
            TIMP018ProcessingFBE_NODE_8,/// 391
            TIMP018ProcessingFBE_NODE_9,/// 392
            TIMP018ProcessingFBE_NODE_10,/// 393
            TIMP018ProcessingFBE_NODE_11,/// 394
            TIMP018ProcessingFBE_NODE_12,/// 395
            TIMP018ProcessingFBE_NODE_13,/// 396
            TIMP018ProcessingFBE_NODE_14,/// 397
            TIMP018ProcessingFBE_NODE_15,/// 398
            TIMP018ProcessingFBE_NODE_16,/// 399
            TIMP018ProcessingFBE,/// 400
            
            /// <summary>
            /// Each Fader block has a single LEVEL name, 401 to 404 in prefix order.
            /// </summary>
            TIMP013FaderLEVEL,/// 401
            TIMP014FaderLEVEL,/// 402
            TIMP017FaderLEVEL,/// 403
            TIMP018FaderLEVEL,/// 404
            
            /// <summary>
            /// A Beamforming_Mic set has 19 suffixes: LEVEL, NC, ALC, NLP, AEC, REFGAIN, BF,
            /// INPUT_CHANNEL, OUTPUT_CHANNEL, FILTER_1 to FILTER_4, GATING, EBUSS, UNIT, VERSION,
            /// LOCATE and EXP. TIMP013 covers 405 to 423.
            /// </summary>
            TIMP013Beamforming_MicLEVEL,/// 405
            TIMP013Beamforming_MicNC,/// 406
            TIMP013Beamforming_MicALC,/// 407
            TIMP013Beamforming_MicNLP,/// 408
            TIMP013Beamforming_MicAEC,/// 409
            TIMP013Beamforming_MicREFGAIN,/// 410
            TIMP013Beamforming_MicBF,/// 411
            TIMP013Beamforming_MicINPUT_CHANNEL,/// 412
            TIMP013Beamforming_MicOUTPUT_CHANNEL,/// 413
            TIMP013Beamforming_MicFILTER_1,/// 414
            TIMP013Beamforming_MicFILTER_2,/// 415
            TIMP013Beamforming_MicFILTER_3,/// 416
            TIMP013Beamforming_MicFILTER_4,/// 417
            TIMP013Beamforming_MicGATING,/// 418
            TIMP013Beamforming_MicEBUSS,/// 419
            TIMP013Beamforming_MicUNIT,/// 420
            TIMP013Beamforming_MicVERSION,/// 421
            TIMP013Beamforming_MicLOCATE,/// 422
            TIMP013Beamforming_MicEXP,///423
            
            /// <summary>
            /// The TIMP014 Beamforming_Mic set starts at 405 + 19 = 424 and ends at 442.
            /// </summary>
            TIMP014Beamforming_MicLEVEL,/// 424
            TIMP014Beamforming_MicNC,/// 425
            TIMP014Beamforming_MicALC,/// 426
            TIMP014Beamforming_MicNLP,/// 427
            TIMP014Beamforming_MicAEC,/// 428
            TIMP014Beamforming_MicREFGAIN,/// 429
            TIMP014Beamforming_MicBF,/// 430
            TIMP014Beamforming_MicINPUT_CHANNEL,/// 431
            TIMP014Beamforming_MicOUTPUT_CHANNEL,/// 432
            TIMP014Beamforming_MicFILTER_1,/// 433
            TIMP014Beamforming_MicFILTER_2,/// 434
            TIMP014Beamforming_MicFILTER_3,/// 435
            TIMP014Beamforming_MicFILTER_4,/// 436
            TIMP014Beamforming_MicGATING,/// 437
            TIMP014Beamforming_MicEBUSS,/// 438
            TIMP014Beamforming_MicUNIT,/// 439
            TIMP014Beamforming_MicVERSION,/// 440
            TIMP014Beamforming_MicLOCATE,/// 441
            TIMP014Beamforming_MicEXP,///442
            
            /// <summary>
            /// The TIMP017 Beamforming_Mic set covers 443 to 461.
            /// </summary>
            TIMP017Beamforming_MicLEVEL,/// 443
            TIMP017Beamforming_MicNC,/// 444
            TIMP017Beamforming_MicALC,/// 445
            TIMP017Beamforming_MicNLP,/// 446
            TIMP017Beamforming_MicAEC,/// 447
            TIMP017Beamforming_MicREFGAIN,/// 448
            TIMP017Beamforming_MicBF,/// 449
            TIMP017Beamforming_MicINPUT_CHANNEL,/// 450
            TIMP017Beamforming_MicOUTPUT_CHANNEL,/// 451
            TIMP017Beamforming_MicFILTER_1,/// 452
            TIMP017Beamforming_MicFILTER_2,/// 453
            TIMP017Beamforming_MicFILTER_3,/// 454
            TIMP017Beamforming_MicFILTER_4,/// 455
            TIMP017Beamforming_MicGATING,/// 456
            TIMP017Beamforming_MicEBUSS,/// 457
            TIMP017Beamforming_MicUNIT,/// 458
            TIMP017Beamforming_MicVERSION,/// 459
            TIMP017Beamforming_MicLOCATE,/// 460
            TIMP017Beamforming_MicEXP,///461
            
            /// <summary>
            /// The HUD001 Beamforming_Mic set covers 462 to 480, ending four 19-name sets.
            /// </summary>
            HUD001Beamforming_MicLEVEL,/// 462
            HUD001Beamforming_MicNC,/// 463
            HUD001Beamforming_MicALC,/// 464
            HUD001Beamforming_MicNLP,/// 465
            HUD001Beamforming_MicAEC,/// 466
            HUD001Beamforming_MicREFGAIN,/// 467
            HUD001Beamforming_MicBF,/// 468
            HUD001Beamforming_MicINPUT_CHANNEL,/// 469
            HUD001Beamforming_MicOUTPUT_CHANNEL,/// 470
            HUD001Beamforming_MicFILTER_1,/// 471
            HUD001Beamforming_MicFILTER_2,/// 472
            HUD001Beamforming_MicFILTER_3,/// 473
            HUD001Beamforming_MicFILTER_4,/// 474
            HUD001Beamforming_MicGATING,/// 475
            HUD001Beamforming_MicEBUSS,/// 476
            HUD001Beamforming_MicUNIT,/// 477
            HUD001Beamforming_MicVERSION,/// 478
            HUD001Beamforming_MicLOCATE,/// 479
            HUD001Beamforming_MicEXP,///480
            
            /// <summary>
            /// USB_Rx then USB_Tx each get one LEVEL name per prefix, five each, for 481 to 490.
            /// </summary>
            TIMP013USB_RxLEVEL,///481
            TIMP014USB_RxLEVEL,///482
            TIMP017USB_RxLEVEL,///483
            TIMP018USB_RxLEVEL,///484
            HUD001USB_RxLEVEL,///485
            
            TIMP013USB_TxLEVEL,///486
            TIMP014USB_TxLEVEL,///487
            TIMP017USB_TxLEVEL,///488
            TIMP018USB_TxLEVEL,///489
            HUD001USB_TxLEVEL,///490
            
            /// <summary>
            /// A Virtual_Reference set has four suffixes (LEVEL, MIRROR, EBUSS, BMA360), so the
            /// four prefixes take 491 to 506.
            /// </summary>
            TIMP013Virtual_ReferenceLEVEL,///491
            TIMP013Virtual_ReferenceMIRROR,///492
            TIMP013Virtual_ReferenceEBUSS,///493
            TIMP013Virtual_ReferenceBMA360,///494
            
            TIMP014Virtual_ReferenceLEVEL,///495
            TIMP014Virtual_ReferenceMIRROR,///496
            TIMP014Virtual_ReferenceEBUSS,///497
            TIMP014Virtual_ReferenceBMA360,///498

            TIMP017Virtual_ReferenceLEVEL,///499
            TIMP017Virtual_ReferenceMIRROR,///500
            TIMP017Virtual_ReferenceEBUSS,///501
            TIMP017Virtual_ReferenceBMA360,///502

            TIMP018Virtual_ReferenceLEVEL,///503
            TIMP018Virtual_ReferenceMIRROR,///504
            TIMP018Virtual_ReferenceEBUSS,///505
            TIMP018Virtual_ReferenceBMA360,///506

            /// <summary>
            /// PLink_In then PLink_Out get one LEVEL name for each of five prefixes, for 507 to
            /// 516.
            /// </summary>
            TIMP013PLink_InLEVEL,///507
            TIMP014PLink_InLEVEL,///508
            TIMP017PLink_InLEVEL,///509
            TIMP018PLink_InLEVEL,///510
            HUD001PLink_InLEVEL,///511
            
            TIMP013PLink_OutLEVEL,///512
            TIMP014PLink_OutLEVEL,///513
            TIMP017PLink_OutLEVEL,///514
            TIMP018PLink_OutLEVEL,///515
            HUD001PLink_OutLEVEL,///516
            
            /// <summary>
            /// The User_Agent suffixes are KEY, INQUIRE, INQUIRE_RESULT, NOTIFICATION, ERROR and
            /// SETTINGS, in that order.
            /// </summary>
            TIMP014User_AgentKEY,///517
            TIMP014User_AgentINQUIRE,///518
            TIMP014User_AgentINQUIRE_RESULT,///519
            TIMP014User_AgentNOTIFICATION,///520
            TIMP014User_AgentERROR,///521
            TIMP014User_AgentSETTINGS,///522

            /// <summary>
            /// One PIN name per GPIO block, for 523 to 526. The stray slash after some trailing
            /// numbers is comment text with no effect on the value.
            /// </summary>
            TIMP013GPIOPIN,///523/
            TIMP014GPIOPIN,///524/
            TIMP017GPIOPIN,///525
            TIMP018GPIOPIN,///526
            
            /// <summary>
            /// The SRMicrophone set uses the Microphone suffixes without AEC and NC, leaving eleven
            /// names at 527 to 537.
            /// </summary>
            TIMP018SRMicrophoneLEVEL,/// 527
            TIMP018SRMicrophoneAGC,/// 528
            TIMP018SRMicrophoneAGC_ALC,/// 529
            TIMP018SRMicrophoneGATING,/// 530
            TIMP018SRMicrophoneFILTER_1,/// 531
            TIMP018SRMicrophoneFILTER_2,/// 532
            TIMP018SRMicrophoneFILTER_3,/// 533
            TIMP018SRMicrophoneFILTER_4,/// 534
            TIMP018SRMicrophoneEBUSS,/// 535
            TIMP018SRMicrophoneSIG_GEN,/// 536
            TIMP018SRMicrophoneDELAY,/// 537
            /// <summary>
            /// Dante_RxLEVEL and Dante_TxLEVEL at 538 and 539 are the only Dante parameter names.
            /// </summary>
            TIMP013Dante_RxLEVEL,///538
            
            TIMP013Dante_TxLEVEL,///539

            /// <summary>
            /// The SFB_User_Agent set has the User_Agent suffixes minus ERROR, five names at 540 to
            /// 544.
            /// </summary>
            TIMP014SFB_User_AgentKEY,///540
            TIMP014SFB_User_AgentINQUIRE,///541
            TIMP014SFB_User_AgentINQUIRE_RESULT,///542
            TIMP014SFB_User_AgentNOTIFICATION,///543
            TIMP014SFB_User_AgentSETTINGS,///544

            /// <summary>
            /// A D20Microphone set has nine suffixes, so TIMP013 covers 545 to 553. Sets follow
            /// every nine values up to 580.
            /// </summary>
            TIMP013D20MicrophoneLEVEL,/// 545
            TIMP013D20MicrophoneINPUT_CHANNEL,/// 546
            TIMP013D20MicrophoneOUTPUT_CHANNEL,/// 547
            TIMP013D20MicrophoneGATING,/// 548
            TIMP013D20MicrophoneVERSION,/// 549
            TIMP013D20MicrophoneUNIT,/// 550
            TIMP013D20MicrophoneNOTIFICATION,/// 551
            TIMP013D20MicrophoneTRANSMITTER,/// 552
            TIMP013D20MicrophoneEXP,///553

            /// <summary>
            /// The TIMP014 D20Microphone set starts at 545 + 9 = 554.
            /// </summary>
            TIMP014D20MicrophoneLEVEL,/// 554
            TIMP014D20MicrophoneINPUT_CHANNEL,/// 555
            TIMP014D20MicrophoneOUTPUT_CHANNEL,/// 556
            TIMP014D20MicrophoneGATING,/// 557
            TIMP014D20MicrophoneVERSION,/// 558
            TIMP014D20MicrophoneUNIT,/// 559
            TIMP014D20MicrophoneNOTIFICATION,/// 560
            TIMP014D20MicrophoneTRANSMITTER,/// 561
            TIMP014D20MicrophoneEXP,///562

            /// <summary>
            /// The TIMP017 D20Microphone set covers 563 to 571.
            /// </summary>
            TIMP017D20MicrophoneLEVEL,/// 563
            TIMP017D20MicrophoneINPUT_CHANNEL,/// 564
            TIMP017D20MicrophoneOUTPUT_CHANNEL,/// 565
            TIMP017D20MicrophoneGATING,/// 566
            TIMP017D20MicrophoneVERSION,/// 567
            TIMP017D20MicrophoneUNIT,/// 568
            TIMP017D20MicrophoneNOTIFICATION,/// 569
            TIMP017D20MicrophoneTRANSMITTER,/// 570
            TIMP017D20MicrophoneEXP,///571

            /// <summary>
            /// The TIMP018 D20Microphone set covers 572 to 580.
            /// </summary>
            TIMP018D20MicrophoneLEVEL,/// 572
            TIMP018D20MicrophoneINPUT_CHANNEL,/// 573
            TIMP018D20MicrophoneOUTPUT_CHANNEL,/// 574
            TIMP018D20MicrophoneGATING,/// 575
            TIMP018D20MicrophoneVERSION,/// 576
            TIMP018D20MicrophoneUNIT,/// 577
            TIMP018D20MicrophoneNOTIFICATION,/// 578
            TIMP018D20MicrophoneTRANSMITTER,/// 579
            TIMP018D20MicrophoneEXP,///580

            /// <summary>
            /// A USB_Exp_Rx set has four suffixes (LEVEL, INPUT_CHANNEL, OUTPUT_CHANNEL, EXP). Four
            /// prefixes give 581 to 596, and the Tx sets then take 597 to 612.
            /// </summary>
            TIMP013USB_Exp_RxLEVEL,///581
            TIMP013USB_Exp_RxINPUT_CHANNEL,///582
            TIMP013USB_Exp_RxOUTPUT_CHANNEL,///583
            TIMP013USB_Exp_RxEXP,///584

            TIMP014USB_Exp_RxLEVEL,///585
            TIMP014USB_Exp_RxINPUT_CHANNEL,///586
            TIMP014USB_Exp_RxOUTPUT_CHANNEL,///587
            TIMP014USB_Exp_RxEXP,///588

            TIMP017USB_Exp_RxLEVEL,///589
            TIMP017USB_Exp_RxINPUT_CHANNEL,///590
            TIMP017USB_Exp_RxOUTPUT_CHANNEL,///591
            TIMP017USB_Exp_RxEXP,///592

            TIMP018USB_Exp_RxLEVEL,///593
            TIMP018USB_Exp_RxINPUT_CHANNEL,///594
            TIMP018USB_Exp_RxOUTPUT_CHANNEL,///595
            TIMP018USB_Exp_RxEXP,///596

            /// <summary>
            /// The USB_Exp_Tx sets repeat the Rx suffixes. The TIMP013 Tx set starts at 597, right
            /// after the last Rx set.
            /// </summary>
            TIMP013USB_Exp_TxLEVEL,///597
            TIMP013USB_Exp_TxINPUT_CHANNEL,///598
            TIMP013USB_Exp_TxOUTPUT_CHANNEL,///599
            TIMP013USB_Exp_TxEXP,///600

            TIMP014USB_Exp_TxLEVEL,///601
            TIMP014USB_Exp_TxINPUT_CHANNEL,///602
            TIMP014USB_Exp_TxOUTPUT_CHANNEL,///603
            TIMP014USB_Exp_TxEXP,///604

            TIMP017USB_Exp_TxLEVEL,///605
            TIMP017USB_Exp_TxINPUT_CHANNEL,///606
            TIMP017USB_Exp_TxOUTPUT_CHANNEL,///607
            TIMP017USB_Exp_TxEXP,///608

            TIMP018USB_Exp_TxLEVEL,///609
            TIMP018USB_Exp_TxINPUT_CHANNEL,///610
            TIMP018USB_Exp_TxOUTPUT_CHANNEL,///611
            TIMP018USB_Exp_TxEXP,///612

            /// <summary>
            /// GPIO_Exp_Input sets have three suffixes (LEVEL, PIN, EXP), so four prefixes take 613
            /// to 624.
            /// </summary>
            TIMP013GPIO_Exp_InputLEVEL,///613
            TIMP013GPIO_Exp_InputPIN,///614
            TIMP013GPIO_Exp_InputEXP,///615

            TIMP014GPIO_Exp_InputLEVEL,///616
            TIMP014GPIO_Exp_InputPIN,///617
            TIMP014GPIO_Exp_InputEXP,///618

            TIMP017GPIO_Exp_InputLEVEL,///619
            TIMP017GPIO_Exp_InputPIN,///620
            TIMP017GPIO_Exp_InputEXP,///621

            TIMP018GPIO_Exp_InputLEVEL,///622
            TIMP018GPIO_Exp_InputPIN,///623
            TIMP018GPIO_Exp_InputEXP,///624

            /// <summary>
            /// The GPIO_Exp_Output sets use the same three suffixes, taking 625 to 636.
            /// </summary>
            TIMP013GPIO_Exp_OutputLEVEL,///625
            TIMP013GPIO_Exp_OutputPIN,///626
            TIMP013GPIO_Exp_OutputEXP,///627

            TIMP014GPIO_Exp_OutputLEVEL,///628
            TIMP014GPIO_Exp_OutputPIN,///629
            TIMP014GPIO_Exp_OutputEXP,///630

            TIMP017GPIO_Exp_OutputLEVEL,///631
            TIMP017GPIO_Exp_OutputPIN,///632
            TIMP017GPIO_Exp_OutputEXP,///633

            TIMP018GPIO_Exp_OutputLEVEL,///634
            TIMP018GPIO_Exp_OutputPIN,///635
            TIMP018GPIO_Exp_OutputEXP,///636

            /// <summary>
            /// A D20Microphone_Exp set has twelve suffixes, from LEVEL through EXP with two SLOT
            /// and four GPIO entries. TIMP013 covers 637 to 648.
            /// </summary>
            TIMP013D20Microphone_ExpLEVEL,/// 637
            TIMP013D20Microphone_ExpLOCATE,/// 638
            TIMP013D20Microphone_ExpVERSION,/// 639
            TIMP013D20Microphone_ExpUNIT,/// 640
            TIMP013D20Microphone_ExpRECEIVER,/// 641
            TIMP013D20Microphone_ExpSLOT1,/// 642
            TIMP013D20Microphone_ExpSLOT2,/// 643
            TIMP013D20Microphone_ExpGPIO_IN1,/// 644
            TIMP013D20Microphone_ExpGPIO_IN2,/// 645
            TIMP013D20Microphone_ExpGPIO_OUT1,/// 646
            TIMP013D20Microphone_ExpGPIO_OUT2,/// 647
            TIMP013D20Microphone_ExpEXP,///648

            /// <summary>
            /// The TIMP014 D20Microphone_Exp set covers 649 to 660.
            /// </summary>
            TIMP014D20Microphone_ExpLEVEL,/// 649
            TIMP014D20Microphone_ExpLOCATE,/// 650
            TIMP014D20Microphone_ExpVERSION,/// 651
            TIMP014D20Microphone_ExpUNIT,/// 652
            TIMP014D20Microphone_ExpRECEIVER,/// 653
            TIMP014D20Microphone_ExpSLOT1,/// 654
            TIMP014D20Microphone_ExpSLOT2,/// 655
            TIMP014D20Microphone_ExpGPIO_IN1,/// 656
            TIMP014D20Microphone_ExpGPIO_IN2,/// 657
            TIMP014D20Microphone_ExpGPIO_OUT1,/// 658
            TIMP014D20Microphone_ExpGPIO_OUT2,/// 659
            TIMP014D20Microphone_ExpEXP,///660

            /// <summary>
            /// The TIMP017 D20Microphone_Exp set covers 661 to 672.
            /// </summary>
            TIMP017D20Microphone_ExpLEVEL,/// 661
            TIMP017D20Microphone_ExpLOCATE,/// 662
            TIMP017D20Microphone_ExpVERSION,/// 663
            TIMP017D20Microphone_ExpUNIT,/// 664
            TIMP017D20Microphone_ExpRECEIVER,/// 665
            TIMP017D20Microphone_ExpSLOT1,/// 666
            TIMP017D20Microphone_ExpSLOT2,/// 667
            TIMP017D20Microphone_ExpGPIO_IN1,/// 668
            TIMP017D20Microphone_ExpGPIO_IN2,/// 669
            TIMP017D20Microphone_ExpGPIO_OUT1,/// 670
            TIMP017D20Microphone_ExpGPIO_OUT2,/// 671
            TIMP017D20Microphone_ExpEXP,///672

            /// <summary>
            /// The TIMP018 D20Microphone_Exp set covers 673 to 684.
            /// </summary>
            TIMP018D20Microphone_ExpLEVEL,/// 673
            TIMP018D20Microphone_ExpLOCATE,/// 674
            TIMP018D20Microphone_ExpVERSION,/// 675
            TIMP018D20Microphone_ExpUNIT,/// 676
            TIMP018D20Microphone_ExpRECEIVER,/// 677
            TIMP018D20Microphone_ExpSLOT1,/// 678
            TIMP018D20Microphone_ExpSLOT2,/// 679
            TIMP018D20Microphone_ExpGPIO_IN1,/// 680
            TIMP018D20Microphone_ExpGPIO_IN2,/// 681
            TIMP018D20Microphone_ExpGPIO_OUT1,/// 682
            TIMP018D20Microphone_ExpGPIO_OUT2,/// 683
            TIMP018D20Microphone_ExpEXP,///684

            /// <summary>
            /// A USB_Exp set has six suffixes: LEVEL, SERIAL_PORT, UNIT, LOCATE, VERSION and EXP.
            /// Four prefixes take 685 to 708.
            /// </summary>
            TIMP013USB_ExpLEVEL,///685
            TIMP013USB_ExpSERIAL_PORT,///686
            TIMP013USB_ExpUNIT,///687
            TIMP013USB_ExpLOCATE,///688
            TIMP013USB_ExpVERSION,///689
            TIMP013USB_ExpEXP,///690

            TIMP014USB_ExpLEVEL,///691
            TIMP014USB_ExpSERIAL_PORT,///692
            TIMP014USB_ExpUNIT,///693
            TIMP014USB_ExpLOCATE,///694
            TIMP014USB_ExpVERSION,///695
            TIMP014USB_ExpEXP,///696

            TIMP017USB_ExpLEVEL,///697
            TIMP017USB_ExpSERIAL_PORT,///698
            TIMP017USB_ExpUNIT,///699
            TIMP017USB_ExpLOCATE,///700
            TIMP017USB_ExpVERSION,///701
            TIMP017USB_ExpEXP,///702

            TIMP018USB_ExpLEVEL,///703
            TIMP018USB_ExpSERIAL_PORT,///704
            TIMP018USB_ExpUNIT,///705
            TIMP018USB_ExpLOCATE,///706
            TIMP018USB_ExpVERSION,///707
            TIMP018USB_ExpEXP,///708

            /// <summary>
            /// The GPIO_Exp sets use the same six suffixes as USB_Exp, taking 709 to 732.
            /// </summary>
            TIMP013GPIO_ExpLEVEL,///709
            TIMP013GPIO_ExpSERIAL_PORT,///710
            TIMP013GPIO_ExpUNIT,///711
            TIMP013GPIO_ExpLOCATE,///712
            TIMP013GPIO_ExpVERSION,///713
            TIMP013GPIO_ExpEXP,///714

            TIMP014GPIO_ExpLEVEL,///715
            TIMP014GPIO_ExpSERIAL_PORT,///716
            TIMP014GPIO_ExpUNIT,///717
            TIMP014GPIO_ExpLOCATE,///718
            TIMP014GPIO_ExpVERSION,///719
            TIMP014GPIO_ExpEXP,///720

            TIMP017GPIO_ExpLEVEL,///721
            TIMP017GPIO_ExpSERIAL_PORT,///722
            TIMP017GPIO_ExpUNIT,///723
            TIMP017GPIO_ExpLOCATE,///724
            TIMP017GPIO_ExpVERSION,///725
            TIMP017GPIO_ExpEXP,///726

            TIMP018GPIO_ExpLEVEL,///727
            TIMP018GPIO_ExpSERIAL_PORT,///728
            TIMP018GPIO_ExpUNIT,///729
            TIMP018GPIO_ExpLOCATE,///730
            TIMP018GPIO_ExpVERSION,///731
            TIMP018GPIO_ExpEXP,///732

            /// <summary>
            /// Mobile Rx and Tx each have only a LEVEL name, at 733 and 734.
            /// </summary>
            HUD001Mobile_RxLEVEL,///733
            HUD001Mobile_TxLEVEL,///734
            
            /// <summary>
            /// The HUD001HMicrophone set has the Microphone suffixes without DELAY, twelve names at
            /// 735 to 746.
            /// </summary>
            HUD001HMicrophoneLEVEL,///735
            HUD001HMicrophoneAEC,///736
            HUD001HMicrophoneNC,///737
            HUD001HMicrophoneAGC,///738
            HUD001HMicrophoneAGC_ALC,///739
            HUD001HMicrophoneGATING,///740
            HUD001HMicrophoneFILTER_1,///741
            HUD001HMicrophoneFILTER_2,///742
            HUD001HMicrophoneFILTER_3,///743
            HUD001HMicrophoneFILTER_4,///744
            HUD001HMicrophoneEBUSS,///745
            HUD001HMicrophoneSIG_GEN,///746

            /// <summary>
            /// The HUD001HProcessing set keeps LEVEL, DELAY, COMPRESSOR and FILTER_1 to FILTER_15
            /// but none of the FBE names, so it has 18 names at 747 to 764.
            /// </summary>
            HUD001HProcessingLEVEL,///747
            HUD001HProcessingDELAY,///748
            HUD001HProcessingCOMPRESSOR,///749
            HUD001HProcessingFILTER_1,///750
            HUD001HProcessingFILTER_2,///751
            HUD001HProcessingFILTER_3,///752
            HUD001HProcessingFILTER_4,///753
            HUD001HProcessingFILTER_5,///754
            HUD001HProcessingFILTER_6,///755
            HUD001HProcessingFILTER_7,///756
            HUD001HProcessingFILTER_8,///757
            HUD001HProcessingFILTER_9,///758
            HUD001HProcessingFILTER_10,///759
            HUD001HProcessingFILTER_11,///760
            HUD001HProcessingFILTER_12,///761
            HUD001HProcessingFILTER_13,///762
            HUD001HProcessingFILTER_14,///763
            HUD001HProcessingFILTER_15,///764

            /// <summary>
            /// HUD001HOutput_Line and HUD001HSpeaker share four suffixes (LEVEL, GRAPHICEQ,
            /// LIMITER, EBUSS), at 765 to 772.
            /// </summary>
            HUD001HOutput_LineLEVEL,///765
            HUD001HOutput_LineGRAPHICEQ,///766
            HUD001HOutput_LineLIMITER,///767
            HUD001HOutput_LineEBUSS,///768
            HUD001HSpeakerLEVEL,///769
            HUD001HSpeakerGRAPHICEQ,///770
            HUD001HSpeakerLIMITER,///771
            HUD001HSpeakerEBUSS,///772
            
            /// <summary>
            /// Bluetooth_Exp_Rx sets have the four USB_Exp_Rx suffixes for all five prefixes, so 5
            /// × 4 = 20 names at 773 to 792.
            /// </summary>
            TIMP013Bluetooth_Exp_RxLEVEL,///773
            TIMP013Bluetooth_Exp_RxINPUT_CHANNEL,///774
            TIMP013Bluetooth_Exp_RxOUTPUT_CHANNEL,///775
            TIMP013Bluetooth_Exp_RxEXP,///776

            TIMP014Bluetooth_Exp_RxLEVEL,///777
            TIMP014Bluetooth_Exp_RxINPUT_CHANNEL,///778
            TIMP014Bluetooth_Exp_RxOUTPUT_CHANNEL,///779
            TIMP014Bluetooth_Exp_RxEXP,///780

            TIMP017Bluetooth_Exp_RxLEVEL,///781
            TIMP017Bluetooth_Exp_RxINPUT_CHANNEL,///782
            TIMP017Bluetooth_Exp_RxOUTPUT_CHANNEL,///783
            TIMP017Bluetooth_Exp_RxEXP,///784

            TIMP018Bluetooth_Exp_RxLEVEL,///785
            TIMP018Bluetooth_Exp_RxINPUT_CHANNEL,///786
            TIMP018Bluetooth_Exp_RxOUTPUT_CHANNEL,///787
            TIMP018Bluetooth_Exp_RxEXP,///788

            HUD001Bluetooth_Exp_RxLEVEL,///789
            HUD001Bluetooth_Exp_RxINPUT_CHANNEL,///790
            HUD001Bluetooth_Exp_RxOUTPUT_CHANNEL,///791
            HUD001Bluetooth_Exp_RxEXP,///792

            /// <summary>
            /// The Bluetooth_Exp_Tx sets mirror the Rx sets, taking 793 to 812.
            /// </summary>
            TIMP013Bluetooth_Exp_TxLEVEL,///793
            TIMP013Bluetooth_Exp_TxINPUT_CHANNEL,///794
            TIMP013Bluetooth_Exp_TxOUTPUT_CHANNEL,///795
            TIMP013Bluetooth_Exp_TxEXP,///796

            TIMP014Bluetooth_Exp_TxLEVEL,///797
            TIMP014Bluetooth_Exp_TxINPUT_CHANNEL,///798
            TIMP014Bluetooth_Exp_TxOUTPUT_CHANNEL,///799
            TIMP014Bluetooth_Exp_TxEXP,///800

            TIMP017Bluetooth_Exp_TxLEVEL,///801
            TIMP017Bluetooth_Exp_TxINPUT_CHANNEL,///802
            TIMP017Bluetooth_Exp_TxOUTPUT_CHANNEL,///803
            TIMP017Bluetooth_Exp_TxEXP,///804

            TIMP018Bluetooth_Exp_TxLEVEL,///805
            TIMP018Bluetooth_Exp_TxINPUT_CHANNEL,///806
            TIMP018Bluetooth_Exp_TxOUTPUT_CHANNEL,///807
            TIMP018Bluetooth_Exp_TxEXP,///808

            HUD001Bluetooth_Exp_TxLEVEL,///809
            HUD001Bluetooth_Exp_TxINPUT_CHANNEL,///810
            HUD001Bluetooth_Exp_TxOUTPUT_CHANNEL,///811
            HUD001Bluetooth_Exp_TxEXP,///812

            /// <summary>
            /// A Bluetooth_Exp set has five suffixes (LEVEL, UNIT, LOCATE, VERSION, EXP). Five
            /// prefixes give 813 to 837.
            /// </summary>
            TIMP013Bluetooth_ExpLEVEL,///813
            TIMP013Bluetooth_ExpUNIT,///814
            TIMP013Bluetooth_ExpLOCATE,///815
            TIMP013Bluetooth_ExpVERSION,///816
            TIMP013Bluetooth_ExpEXP,///817

            TIMP014Bluetooth_ExpLEVEL,///818
            TIMP014Bluetooth_ExpUNIT,///819
            TIMP014Bluetooth_ExpLOCATE,///820
            TIMP014Bluetooth_ExpVERSION,///821
            TIMP014Bluetooth_ExpEXP,///822

            TIMP017Bluetooth_ExpLEVEL,///823
            TIMP017Bluetooth_ExpUNIT,///824
            TIMP017Bluetooth_ExpLOCATE,///825
            TIMP017Bluetooth_ExpVERSION,///826
            TIMP017Bluetooth_ExpEXP,///827

            TIMP018Bluetooth_ExpLEVEL,///828
            TIMP018Bluetooth_ExpUNIT,///829
            TIMP018Bluetooth_ExpLOCATE,///830
            TIMP018Bluetooth_ExpVERSION,///831
            TIMP018Bluetooth_ExpEXP,///832

            HUD001Bluetooth_ExpLEVEL,///833
            HUD001Bluetooth_ExpUNIT,///834
            HUD001Bluetooth_ExpLOCATE,///835
            HUD001Bluetooth_ExpVERSION,///836
            HUD001Bluetooth_ExpEXP,///837

            /// <summary>
            /// A CT_Beamforming_Mic set is the 19 Beamforming_Mic suffixes plus LED_CONTROL after
            /// BF, 20 names. TIMP013 covers 838 to 857.
            /// </summary>
            TIMP013CT_Beamforming_MicLEVEL,/// 838
            TIMP013CT_Beamforming_MicNC,/// 839
            TIMP013CT_Beamforming_MicALC,/// 840
            TIMP013CT_Beamforming_MicNLP,/// 841
            TIMP013CT_Beamforming_MicAEC,/// 842
            TIMP013CT_Beamforming_MicREFGAIN,/// 843
            TIMP013CT_Beamforming_MicBF,/// 844
            TIMP013CT_Beamforming_MicLED_CONTROL,/// 845
            TIMP013CT_Beamforming_MicINPUT_CHANNEL,/// 846
            TIMP013CT_Beamforming_MicOUTPUT_CHANNEL,/// 847
            TIMP013CT_Beamforming_MicFILTER_1,/// 848
            TIMP013CT_Beamforming_MicFILTER_2,/// 849
            TIMP013CT_Beamforming_MicFILTER_3,/// 850
            TIMP013CT_Beamforming_MicFILTER_4,/// 851
            TIMP013CT_Beamforming_MicGATING,/// 852
            TIMP013CT_Beamforming_MicEBUSS,/// 853
            TIMP013CT_Beamforming_MicUNIT,/// 854
            TIMP013CT_Beamforming_MicVERSION,/// 855
            TIMP013CT_Beamforming_MicLOCATE,/// 856
            TIMP013CT_Beamforming_MicEXP,///857
            
            /// <summary>
            /// The TIMP014 CT_Beamforming_Mic set starts at 838 + 20 = 858.
            /// </summary>
            TIMP014CT_Beamforming_MicLEVEL,/// 858
            TIMP014CT_Beamforming_MicNC,/// 859
            TIMP014CT_Beamforming_MicALC,/// 860
            TIMP014CT_Beamforming_MicNLP,/// 861
            TIMP014CT_Beamforming_MicAEC,/// 862
            TIMP014CT_Beamforming_MicREFGAIN,/// 863
            TIMP014CT_Beamforming_MicBF,/// 864
            TIMP014CT_Beamforming_MicLED_CONTROL,/// 865
            TIMP014CT_Beamforming_MicINPUT_CHANNEL,/// 866
            TIMP014CT_Beamforming_MicOUTPUT_CHANNEL,/// 867
            TIMP014CT_Beamforming_MicFILTER_1,/// 868
            TIMP014CT_Beamforming_MicFILTER_2,/// 869
            TIMP014CT_Beamforming_MicFILTER_3,/// 870
            TIMP014CT_Beamforming_MicFILTER_4,/// 871
            TIMP014CT_Beamforming_MicGATING,/// 872
            TIMP014CT_Beamforming_MicEBUSS,/// 873
            TIMP014CT_Beamforming_MicUNIT,/// 874
            TIMP014CT_Beamforming_MicVERSION,/// 875
            TIMP014CT_Beamforming_MicLOCATE,/// 876
            TIMP014CT_Beamforming_MicEXP,///877
            
            /// <summary>
            /// The TIMP017 CT_Beamforming_Mic set covers 878 to 897.
            /// </summary>
            TIMP017CT_Beamforming_MicLEVEL,/// 878
            TIMP017CT_Beamforming_MicNC,/// 879
            TIMP017CT_Beamforming_MicALC,/// 880
            TIMP017CT_Beamforming_MicNLP,/// 881
            TIMP017CT_Beamforming_MicAEC,/// 882
            TIMP017CT_Beamforming_MicREFGAIN,/// 883
            TIMP017CT_Beamforming_MicBF,/// 884
            TIMP017CT_Beamforming_MicLED_CONTROL,/// 885
            TIMP017CT_Beamforming_MicINPUT_CHANNEL,/// 886
            TIMP017CT_Beamforming_MicOUTPUT_CHANNEL,/// 887
            TIMP017CT_Beamforming_MicFILTER_1,/// 888
            TIMP017CT_Beamforming_MicFILTER_2,/// 889
            TIMP017CT_Beamforming_MicFILTER_3,/// 890
            TIMP017CT_Beamforming_MicFILTER_4,/// 891
            TIMP017CT_Beamforming_MicGATING,/// 892
            TIMP017CT_Beamforming_MicEBUSS,/// 893
            TIMP017CT_Beamforming_MicUNIT,/// 894
            TIMP017CT_Beamforming_MicVERSION,/// 895
            TIMP017CT_Beamforming_MicLOCATE,/// 896
            TIMP017CT_Beamforming_MicEXP,///897
            
            /// <summary>
            /// A CT_Beamforming_Speaker set has nine suffixes: LEVEL, FILTER_1 to FILTER_4,
            /// INPUT_CHANNEL, OUTPUT_CHANNEL, EBUSS and EXP. The three prefixes take 898 to 924.
            /// </summary>
            TIMP013CT_Beamforming_SpeakerLEVEL,/// 898
            TIMP013CT_Beamforming_SpeakerFILTER_1,/// 899
            TIMP013CT_Beamforming_SpeakerFILTER_2,/// 900
            TIMP013CT_Beamforming_SpeakerFILTER_3,/// 901
            TIMP013CT_Beamforming_SpeakerFILTER_4,/// 902
            TIMP013CT_Beamforming_SpeakerINPUT_CHANNEL,/// 903
            TIMP013CT_Beamforming_SpeakerOUTPUT_CHANNEL,/// 904
            TIMP013CT_Beamforming_SpeakerEBUSS,/// 905
            TIMP013CT_Beamforming_SpeakerEXP,///906
            
            /// <summary>
            /// The TIMP014 CT_Beamforming_Speaker set covers 907 to 915.
            /// </summary>
            TIMP014CT_Beamforming_SpeakerLEVEL,/// 907
            TIMP014CT_Beamforming_SpeakerFILTER_1,/// 908
            TIMP014CT_Beamforming_SpeakerFILTER_2,/// 909
            TIMP014CT_Beamforming_SpeakerFILTER_3,/// 910
            TIMP014CT_Beamforming_SpeakerFILTER_4,/// 911
            TIMP014CT_Beamforming_SpeakerINPUT_CHANNEL,/// 912
            TIMP014CT_Beamforming_SpeakerOUTPUT_CHANNEL,/// 913
            TIMP014CT_Beamforming_SpeakerEBUSS,/// 914
            TIMP014CT_Beamforming_SpeakerEXP,///915
            
            /// <summary>
            /// The TIMP017 CT_Beamforming_Speaker set covers 916 to 924.
            /// </summary>
            TIMP017CT_Beamforming_SpeakerLEVEL,/// 916
            TIMP017CT_Beamforming_SpeakerFILTER_1,/// 917
            TIMP017CT_Beamforming_SpeakerFILTER_2,/// 918
            TIMP017CT_Beamforming_SpeakerFILTER_3,/// 919
            TIMP017CT_Beamforming_SpeakerFILTER_4,/// 920
            TIMP017CT_Beamforming_SpeakerINPUT_CHANNEL,/// 921
            TIMP017CT_Beamforming_SpeakerOUTPUT_CHANNEL,///922 
            TIMP017CT_Beamforming_SpeakerEBUSS,/// 923
            TIMP017CT_Beamforming_SpeakerEXP,///924
            
            /// <summary>
            /// A Bma360_Mic set has 21 names. It adds AGC, AGC_ALC and BEAMS but drops REFGAIN
            /// compared with CT_Beamforming_Mic. TIMP013 covers 925 to 945.
            /// </summary>
            TIMP013Bma360_MicLEVEL,/// 925
            TIMP013Bma360_MicAEC,/// 926
            TIMP013Bma360_MicNC,/// 927
            TIMP013Bma360_MicAGC,/// 928
            TIMP013Bma360_MicAGC_ALC,/// 929
            TIMP013Bma360_MicNLP,/// 930
            TIMP013Bma360_MicBEAMS,/// 931
            TIMP013Bma360_MicBF,/// 932
            TIMP013Bma360_MicLED_CONTROL,/// 933
            TIMP013Bma360_MicINPUT_CHANNEL,/// 934
            TIMP013Bma360_MicOUTPUT_CHANNEL,/// 935
            TIMP013Bma360_MicFILTER_1,/// 936
            TIMP013Bma360_MicFILTER_2,/// 937
            TIMP013Bma360_MicFILTER_3,/// 938
            TIMP013Bma360_MicFILTER_4,/// 939
            TIMP013Bma360_MicGATING,/// 940
            TIMP013Bma360_MicEBUSS,/// 941
            TIMP013Bma360_MicUNIT,/// 942
            TIMP013Bma360_MicVERSION,/// 943
            TIMP013Bma360_MicLOCATE,/// 944
            TIMP013Bma360_MicEXP,///945
            
            /// <summary>
            /// The TIMP014 Bma360_Mic set starts at 925 + 21 = 946.
            /// </summary>
            TIMP014Bma360_MicLEVEL,/// 946
            TIMP014Bma360_MicAEC,/// 947
            TIMP014Bma360_MicNC,/// 948
            TIMP014Bma360_MicAGC,/// 949
            TIMP014Bma360_MicAGC_ALC,/// 950
            TIMP014Bma360_MicNLP,/// 951
            TIMP014Bma360_MicBEAMS,/// 952
            TIMP014Bma360_MicBF,/// 953
            TIMP014Bma360_MicLED_CONTROL,/// 954
            TIMP014Bma360_MicINPUT_CHANNEL,/// 955
            TIMP014Bma360_MicOUTPUT_CHANNEL,/// 956
            TIMP014Bma360_MicFILTER_1,/// 957
            TIMP014Bma360_MicFILTER_2,/// 958
            TIMP014Bma360_MicFILTER_3,/// 959
            TIMP014Bma360_MicFILTER_4,/// 960
            TIMP014Bma360_MicGATING,/// 961
            TIMP014Bma360_MicEBUSS,/// 962
            TIMP014Bma360_MicUNIT,/// 963
            TIMP014Bma360_MicVERSION,/// 964
            TIMP014Bma360_MicLOCATE,/// 965
            TIMP014Bma360_MicEXP,///966
            
            /// <summary>
            /// The TIMP017 Bma360_Mic set covers 967 to 987.
            /// </summary>
            TIMP017Bma360_MicLEVEL,/// 967
            TIMP017Bma360_MicAEC,/// 968
            TIMP017Bma360_MicNC,/// 969
            TIMP017Bma360_MicAGC,/// 970
            TIMP017Bma360_MicAGC_ALC,/// 971
            TIMP017Bma360_MicNLP,/// 972
            TIMP017Bma360_MicBEAMS,/// 973
            TIMP017Bma360_MicBF,/// 974
            TIMP017Bma360_MicLED_CONTROL,/// 975
            TIMP017Bma360_MicINPUT_CHANNEL,/// 976
            TIMP017Bma360_MicOUTPUT_CHANNEL,/// 977
            TIMP017Bma360_MicFILTER_1,/// 978
            TIMP017Bma360_MicFILTER_2,/// 979
            TIMP017Bma360_MicFILTER_3,/// 980
            TIMP017Bma360_MicFILTER_4,/// 981
            TIMP017Bma360_MicGATING,/// 982
            TIMP017Bma360_MicEBUSS,/// 983
            TIMP017Bma360_MicUNIT,/// 984
            TIMP017Bma360_MicVERSION,/// 985
            TIMP017Bma360_MicLOCATE,/// 986
            TIMP017Bma360_MicEXP,///987
            
            /// <summary>
            /// Bma360_Speaker sets reuse the nine CT_Beamforming_Speaker suffixes, taking 988 to
            /// 1014.
            /// </summary>
            TIMP013Bma360_SpeakerLEVEL,/// 988
            TIMP013Bma360_SpeakerFILTER_1,/// 989
            TIMP013Bma360_SpeakerFILTER_2,/// 990
            TIMP013Bma360_SpeakerFILTER_3,/// 991
            TIMP013Bma360_SpeakerFILTER_4,/// 992
            TIMP013Bma360_SpeakerINPUT_CHANNEL,/// 993
            TIMP013Bma360_SpeakerOUTPUT_CHANNEL,/// 994
            TIMP013Bma360_SpeakerEBUSS,/// 995
            TIMP013Bma360_SpeakerEXP,///996
            
            /// <summary>
            /// The TIMP014 Bma360_Speaker set covers 997 to 1005.
            /// </summary>
            TIMP014Bma360_SpeakerLEVEL,/// 997
            TIMP014Bma360_SpeakerFILTER_1,/// 998
            TIMP014Bma360_SpeakerFILTER_2,/// 999
            TIMP014Bma360_SpeakerFILTER_3,/// 1000
            TIMP014Bma360_SpeakerFILTER_4,/// 1001
            TIMP014Bma360_SpeakerINPUT_CHANNEL,/// 1002
            TIMP014Bma360_SpeakerOUTPUT_CHANNEL,/// 1003
            TIMP014Bma360_SpeakerEBUSS,/// 1004
            TIMP014Bma360_SpeakerEXP,///1005
            
            /// <summary>
            /// The TIMP017 Bma360_Speaker set covers 1006 to 1014.
            /// </summary>
            TIMP017Bma360_SpeakerLEVEL,/// 1006
            TIMP017Bma360_SpeakerFILTER_1,/// 1007
            TIMP017Bma360_SpeakerFILTER_2,/// 1008
            TIMP017Bma360_SpeakerFILTER_3,/// 1009
            TIMP017Bma360_SpeakerFILTER_4,/// 1010
            TIMP017Bma360_SpeakerINPUT_CHANNEL,/// 1011
            TIMP017Bma360_SpeakerOUTPUT_CHANNEL,/// 1012
            TIMP017Bma360_SpeakerEBUSS,/// 1013
            TIMP017Bma360_SpeakerEXP,///1014
            
            /// <summary>
            /// The HUD001CTH_Beamforming_Mic set uses the 20 CT_Beamforming_Mic suffixes, at 1015
            /// to 1034.
            /// </summary>
            HUD001CTH_Beamforming_MicLEVEL,/// 1015
            HUD001CTH_Beamforming_MicNC,/// 1016
            HUD001CTH_Beamforming_MicALC,/// 1017
            HUD001CTH_Beamforming_MicNLP,/// 1018
            HUD001CTH_Beamforming_MicAEC,/// 1019
            HUD001CTH_Beamforming_MicREFGAIN,/// 1020
            HUD001CTH_Beamforming_MicBF,/// 1021
            HUD001CTH_Beamforming_MicLED_CONTROL,/// 1022
            HUD001CTH_Beamforming_MicINPUT_CHANNEL,/// 1023
            HUD001CTH_Beamforming_MicOUTPUT_CHANNEL,/// 1024
            HUD001CTH_Beamforming_MicFILTER_1,/// 1025
            HUD001CTH_Beamforming_MicFILTER_2,/// 1026
            HUD001CTH_Beamforming_MicFILTER_3,/// 1027
            HUD001CTH_Beamforming_MicFILTER_4,/// 1028
            HUD001CTH_Beamforming_MicGATING,/// 1029
            HUD001CTH_Beamforming_MicEBUSS,/// 1030
            HUD001CTH_Beamforming_MicUNIT,/// 1031
            HUD001CTH_Beamforming_MicVERSION,/// 1032
            HUD001CTH_Beamforming_MicLOCATE,/// 1033
            HUD001CTH_Beamforming_MicEXP,///1034
            /***************for HAT Speaker****************/
            HUD001CTH_Beamforming_SpeakerLEVEL,/// 1035
            /// <summary>
            /// These speaker names continue the nine-suffix speaker pattern from 1035, ending at
            /// 1043 with EXP.
            /// </summary>
            HUD001CTH_Beamforming_SpeakerFILTER_1,/// 1036
            HUD001CTH_Beamforming_SpeakerFILTER_2,/// 1037
            HUD001CTH_Beamforming_SpeakerFILTER_3,/// 1038
            HUD001CTH_Beamforming_SpeakerFILTER_4,/// 1039
            HUD001CTH_Beamforming_SpeakerINPUT_CHANNEL,/// 1040
            HUD001CTH_Beamforming_SpeakerOUTPUT_CHANNEL,/// 1041 
            HUD001CTH_Beamforming_SpeakerEBUSS,/// 1042
            HUD001CTH_Beamforming_SpeakerEXP,///1043
            
            /// <summary>
            /// A Bma360_Voice_Lift set has five suffixes (LEVEL, VOICE_LIFT, GATING, INPUT_CHANNEL,
            /// EXP). Three prefixes give 1044 to 1058.
            /// </summary>
            TIMP013Bma360_Voice_LiftLEVEL,///1044
            TIMP013Bma360_Voice_LiftVOICE_LIFT,///1045
            TIMP013Bma360_Voice_LiftGATING,///1046
            TIMP013Bma360_Voice_LiftINPUT_CHANNEL,///1047
            TIMP013Bma360_Voice_LiftEXP,///1048
            
            TIMP014Bma360_Voice_LiftLEVEL,///1049
            TIMP014Bma360_Voice_LiftVOICE_LIFT,///1050
            TIMP014Bma360_Voice_LiftGATING,///1051
            TIMP014Bma360_Voice_LiftINPUT_CHANNEL,///1052
            TIMP014Bma360_Voice_LiftEXP,///1053
            
            TIMP017Bma360_Voice_LiftLEVEL,///1054
            TIMP017Bma360_Voice_LiftVOICE_LIFT,///1055
            TIMP017Bma360_Voice_LiftGATING,///1056
            TIMP017Bma360_Voice_LiftINPUT_CHANNEL,///1057
            TIMP017Bma360_Voice_LiftEXP,///1058

            /// <summary>
            /// The 26 BoxDev names take 1059 to 1084. The RSVD and UNUSED entries still take a
            /// value each, so removing one would shift every later value.
            /// </summary>
            BoxDevUNIT,///1059
            BoxDevRSVD2,///1060
            BoxDevRSVD3,///1061
            BoxDevRSVD4,///1062
            BoxDevSERIAL_PORT,///1063
            BoxDevETHERNET_PORT,///1064
            BoxDevDANTE,///1065
            BoxDevNOTIFICATION,///1066
            BoxDevVLAN_VOIP,///1067
            BoxDevUNUSED_BOX_CMD,///1068
            BoxDevDSCP,///1069
            BoxDevRSVD5,///1070
            BoxDevAVAHI,///1071
            BoxDevREPORT,///1072
            BoxDevVOIP_PORT,///1073
            BoxDevVOIP_CONNECT,///1074
            BoxDevUSB_PORT,///1075
            BoxDevLOCATE,///1076
            BoxDevPLINK,///1077
            BoxDevAEC_REFERENCE_BOOST,///1078
            BoxDevTLS_DEPRECATED,///1079
            BoxDevTLS_CERT_STATUS,///1080
            BoxDevTEMP,///1081
            BoxDevFAN,///1082
			/// <summary>
			/// The tab indentation on this line does not matter; BoxDevVISCA is still 1083 by
			/// position.
			/// </summary>
			BoxDevVISCA,///1083
            BoxDevCALRANEX_CODEC,///1084
            
            /// <summary>
            /// The twelve StackDev names take 1085 to 1096. The RSVD entries hold places just as in
            /// BoxDev.
            /// </summary>
            StackDevSYSTEM,///1085
            StackDevNOTIFICATION,///1086
            StackDevRSVD3,///1087
            StackDevRSVD4,///1088
            StackDevCLOCK,///1089
            StackDevLOCATION,///1090
            StackDevDISCOVERY,///1091
            StackDevSMTP,///1092
            StackDevADMIN,///1093
            StackDevSNMP_MGR,///1094
            StackDevDOT1X,///1095
            StackDevCALRANEX_CODEC,///1096
            
            /// <summary>
            /// VoipSettings and SFBSettings each have one SYSTEM name, at 1097 and 1098.
            /// </summary>
            VoipSettingsSYSTEM,///1097

            SFBSettingsSYSTEM,///1098
            
            /// <summary>
            /// From EP, 93 unprefixed names run to Device at 1191, each by position. New members
            /// placed here shift every later name, including IDNode, LocationID and Device.
            /// </summary>
            EP, /// 1099
            EPR, /// 1100
            EPCF, /// 1101
            RAMP, /// 1102
            FILTER, /// 1103
            MTX, /// 1104
            MTCF, /// 1105
            CLRMATRIX, /// 1106
            EBUSSATU, /// 1107
            MCCF, /// 1108
            WAIT, /// 1109
            BOX, /// 1110
            BXCF, /// 1111
            UPLOAD, /// 1112
            DNLOAD, /// 1113
            LOADSTAT, /// 1114
            /// <summary>
            /// VERSION is its own member, 1115. It is separate from the many names that merely end
            /// in VERSION.
            /// </summary>
            VERSION, /// 1115
            DELFILE, /// 1116
            RESET, /// 1117
            FACTORYDEFAULT, /// 1118
            DEFAULTCMD, /// 1119
            SHUTDOWN, /// 1120
            MFG, /// 1121
            STACK, /// 1122
            HEARTBEAT, /// 1123
            GP, /// 1124
            GPIOATU, /// 1125
            GPIOATU_IN, /// 1126
            GPIOATU_OUT, /// 1127
            TIMEDEVENTS, /// 1128
            METER, /// 1129
            /// <summary>
            /// LEVEL here is a standalone member, 1130, unrelated by value to any ...LEVEL
            /// parameter name.
            /// </summary>
            LEVEL, /// 1130
            METERTABLE, /// 1131
            LEVELTABLE, /// 1132
            METERPRESENT, /// 1133
            LEVELPRESENT, /// 1134
            GATE, /// 1135
            GATEREPORT, /// 1136
            VOIPUPDATE, /// 1137
            SYSTEMCHECK, /// 1138
            SYSTEMCHECKSTATS, /// 1139
            DISC, /// 1140
            AUTH, /// 1141
            GGMU, /// 1142
            ROOMATU, /// 1143
            NAME_UPDATE, /// 1144
            NAME_CREATE, /// 1145
            MEMBER_UPDATE, /// 1146
            SWD, /// 1147
            ROOM, /// 1148
            GGMIC, /// 1149
            GGCF, /// 1150
            PLN, /// 1151
            EPO, /// 1152
            TIMEDEVENTSCHECK, /// 1153
            FBE, /// 1154
            EPCFNOT, /// 1155
            MTCFNOT, /// 1156
            GGCFNOT, /// 1157
            GPIONOT, /// 1158
            CLOCK, /// 1159
            SFBUPDATE, /// 1160
            RFSCAN, /// 1161
            RFSCANLEVEL, /// 1162
            ENG, /// 1163
            INFO, /// 1164
            EPSYNC, /// 1165
            RAMPSYNC, /// 1166
            VOIPTAC, /// 1167
            SFBTAS, /// 1168
            VOIPCERT, /// 1169
            LOG, /// 1170
            WAITSEC, /// 1171
            BT, /// 1172
            BOXMSG, /// 1173
            FILETX, /// 1174
            FILERX, /// 1175
            VOIPCFG, /// 1176
            CANCEL, /// 1177
            TLS_CERT_CHECK, /// 1178
            COMTEST, /// 1179
            BEAM, /// 1180
            BEAMREPORT, /// 1181
            EPC, /// 1182
            FC, /// 1183
            EPS, /// 1184
            VISCACMD, /// 1185
            EPSR, /// 1186
            GLOB, /// 1187
            XML, /// 1188
            IDNode, /// 1189
            LocationID, /// 1190
            /// <summary>
            /// Device is 1191, the highest value in the enum. A new positional member meant to
            /// continue the count belongs between this line and the aliases.
            /// </summary>
            Device, /// 1191
            /// <summary>
            /// TIMP013, TIMP014 and TIMP017 copy the values of their Microphone names (1, 2, 3), so
            /// they also equal UInt_8, Int_16 and UInt_16. An unvalued member added after HUD001
            /// would get 6, the value of TIMP017Telco_Rx, not 1192.
            /// </summary>
            TIMP013=TIMP013Microphone,
            TIMP014=TIMP014Microphone,
            TIMP017=TIMP017Microphone,
            /// <summary>
            /// TIMP018 is the literal 4, not a reference to a member. It shares that value with
            /// Int_32 and HUD001Input_Line.
            /// </summary>
            TIMP018=4,
            /// <summary>
            /// HUD001 is the literal 5, the same value as Decimal and TIMP013Telco_Rx.
            /// </summary>
            HUD001=5,
        }
        #endregion
    }
}
