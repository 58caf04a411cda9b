using System.Windows.Media;

namespace CommonUI.Helpers
{
    public static partial class PropertyHelpers
    {
        /// <summary>The colour of a BMA 360 beam (the beam print's colour of that beam number).</summary>
        public static Brush BMA360GetCorrespondingColorWithBeamNumber(uint beamNumber)
        {
            return CommonUI.Models.BeamPrintModel.GetCorrespondingColorWithBeamNumber((int)beamNumber);
        }
    }
}
