/*
 * Builds the full set of routable filter categories and lets callers look one up by category type
 * or copy the whole set. The constructor fills sixteen ConcreteRoutable categories, each listing
 * the allocation resource kinds it covers, with all of them selected at the start. Clone keeps the
 * current selections by replacing the freshly built defaults with clones of this instance's
 * categories.
 */
using DmsProtocol_V1;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.Helpers
{    
    public class RoutablesFilter
    {
        public RoutablesFilter()
        {      
            ConcreteTypes = new List<ConcreteRoutable>();
            PopulateConcreteTypes();
        }

        /// <summary>
        /// Filled by the constructor; its order follows the Add calls at the end of
        /// PopulateConcreteTypes.
        /// </summary>
        public List<ConcreteRoutable> ConcreteTypes { get; }

        public ConcreteRoutable this[Enumerations.EConcreteRoutableType type]
        {
            get
            {
                // First throws when no category of that type is in the list.
                return ConcreteTypes.First(x => x.Type == type);
            }
        }

        /// <summary>
        /// No kind appears in more than one category here. The receive and transmit variants of a
        /// resource share a category, as TELCO_RX and TELCO_TX do.
        /// </summary>
        void PopulateConcreteTypes()
        {
            // Groups eight microphone kinds, including D20 and huddle microphones, so this
            // category's ThreeState summarizes all eight.
            ConcreteRoutable microphone = new ConcreteRoutable(Enumerations.EConcreteRoutableType.Microphone, new List<EAllocateResource>()
            {
              EAllocateResource.MICROPHONE,
              EAllocateResource.STANDARD_MIC,
              EAllocateResource.D20_MIC,
              EAllocateResource.BMA_MIC,
              EAllocateResource.BMACT_MIC,
              EAllocateResource.BMA360_MIC,
              EAllocateResource.BMACTH_MIC,
              EAllocateResource.HUDDLE_MIC,
            });

            ConcreteRoutable telco = new ConcreteRoutable(Enumerations.EConcreteRoutableType.Telco, new List<EAllocateResource>()
            {
              EAllocateResource.TELCO_RX,
              EAllocateResource.TELCO_TX,           

            });

            ConcreteRoutable voip = new ConcreteRoutable(Enumerations.EConcreteRoutableType.Voip, new List<EAllocateResource>()
            {
              EAllocateResource.VOIP_RX,
              EAllocateResource.VOIP_TX,           

            });

            // Covers the base and expansion USB kinds in both directions, four toggles in all.
            ConcreteRoutable usb = new ConcreteRoutable(Enumerations.EConcreteRoutableType.USB, new List<EAllocateResource>()
            {
              EAllocateResource.USB_RX,
              EAllocateResource.EXP_USB_RX,
              EAllocateResource.USB_TX,
              EAllocateResource.EXP_USB_TX,

            });

            ConcreteRoutable dante = new ConcreteRoutable(Enumerations.EConcreteRoutableType.Dante, new List<EAllocateResource>()
            {
               EAllocateResource.DANTE_INPUT,
               EAllocateResource.DANTE_OUTPUT,


            });

            // Puts the huddle speaker output and huddle output kinds alongside the base and BMA
            // speaker kinds.
            ConcreteRoutable output = new ConcreteRoutable(Enumerations.EConcreteRoutableType.Output, new List<EAllocateResource>()
            {
               EAllocateResource.OUTPUT,
               EAllocateResource.SPEAKER_OUTPUT,
               EAllocateResource.BMACT_SPEAKER,
               EAllocateResource.BMA360_SPEAKER,
               EAllocateResource.BMACTH_SPEAKER,
               EAllocateResource.HUDDLE_SPEAKER_OUTPUT,
               EAllocateResource.HUDDLE_OUTPUT,

            });

            // AEC blocks are not listed here; they get a category of their own below.
            ConcreteRoutable procBlk = new ConcreteRoutable(Enumerations.EConcreteRoutableType.ProcBlk, new List<EAllocateResource>()
            {
              EAllocateResource.PROC_BLOCK,
              EAllocateResource.OUTPUT_PROC_BLOCK,
              EAllocateResource.HUDDLE_PROC_BLOCK,

            }); ;

            ConcreteRoutable fader = new ConcreteRoutable(Enumerations.EConcreteRoutableType.Fader, new List<EAllocateResource>()
            {
              EAllocateResource.FADER,
            });

            ConcreteRoutable bluetooth = new ConcreteRoutable(Enumerations.EConcreteRoutableType.Bluetooth, new List<EAllocateResource>()
            {
              EAllocateResource.BLUETOOTH_RX,
              EAllocateResource.BLUETOOTH_TX,
            });

            ConcreteRoutable analogIO = new ConcreteRoutable(Enumerations.EConcreteRoutableType.AnalogIO, new List<EAllocateResource>()
            {
              EAllocateResource.ANALOG_IO,
            });

            ConcreteRoutable voiceLift = new ConcreteRoutable(Enumerations.EConcreteRoutableType.VoiceLift, new List<EAllocateResource>()
            {
              EAllocateResource.VOICELIFT,

            });

            ConcreteRoutable hdmi = new ConcreteRoutable(Enumerations.EConcreteRoutableType.HDMI, new List<EAllocateResource>()
            {
              EAllocateResource.EXP_HDMI_INPUT,
              EAllocateResource.EXP_HDMI_OUTPUT,

            });

            ConcreteRoutable aEC = new ConcreteRoutable(Enumerations.EConcreteRoutableType.AECBlock, new List<EAllocateResource>()
            {
              EAllocateResource.AEC_BLOCK,

            });

            ConcreteRoutable signalGenerator = new ConcreteRoutable(Enumerations.EConcreteRoutableType.SignalGenerator, new List<EAllocateResource>()
            {
              EAllocateResource.SIGNAL_GENERATOR,

            });

            // Pairs LINE_INPUT_RX with the huddle line input.
            ConcreteRoutable lineInput = new ConcreteRoutable(Enumerations.EConcreteRoutableType.LineInput, new List<EAllocateResource>()
            {
              EAllocateResource.LINE_INPUT_RX,
              EAllocateResource.HUDDLE_LINE_INPUT,
            });




            ConcreteRoutable aux = new ConcreteRoutable(Enumerations.EConcreteRoutableType.Aux, new List<EAllocateResource>()
            {
              EAllocateResource.AUX_RX,
              EAllocateResource.AUX_TX,
            });

            // The Add order sets the order of ConcreteTypes, and so the order Clone copies them
            // in.
            ConcreteTypes.Add(microphone);
            ConcreteTypes.Add(telco);
            ConcreteTypes.Add(voip);
            ConcreteTypes.Add(usb);
            ConcreteTypes.Add(dante);
            ConcreteTypes.Add(output);
            ConcreteTypes.Add(procBlk);
            ConcreteTypes.Add(fader);
            ConcreteTypes.Add(bluetooth);
            ConcreteTypes.Add(analogIO);
            ConcreteTypes.Add(voiceLift);
            ConcreteTypes.Add(hdmi);
            ConcreteTypes.Add(aEC);
            ConcreteTypes.Add(signalGenerator);
            ConcreteTypes.Add(lineInput);

            ConcreteTypes.Add(aux);
        }

        public RoutablesFilter Clone()
        {
            var result = new RoutablesFilter();

            // The new filter has already built its own default categories. Clearing them keeps the
            // result at sixteen categories instead of appending the clones after the defaults.
            result.ConcreteTypes.Clear();
            foreach (var concretetype in ConcreteTypes)
            {
                // Each category clone carries its toggles' selections and notifies only its own
                // copy.
                result.ConcreteTypes.Add(concretetype.Clone());
            }

            return result;
        }
    }
}
