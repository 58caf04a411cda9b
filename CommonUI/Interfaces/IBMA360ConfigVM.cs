/*
 * Bindable view model contract for beam configuration, covering beam rotation and ceiling height
 * with their display text and edit flags, the measurement unit choice, and a flag for a missing
 * beam definition file.
 */
using static CommonUI.Enumerations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using CommonUI.BussinessLogic;

namespace CommonUI.Interfaces
{
    public interface IBMA360ConfigVM : INotifyPropertyChanged
    {
        bool BeamDefinitionFileMissing { get; }
        ushort CoveragePatternID { get; }
        short BeamRotation { get; set; }
        bool BeamRotationIndeterminate { get; }
        string BeamRotationText { get; set; }
        bool IsEditBeamRotationText { get; set; }
        decimal CeilingHeight { get; set; }
        string CeilingHeightUnitText { get; set; }
        byte MeasurementUnits { get; set; }
        List<string> MeasurementUnitsList { get; }
        bool IsEditCeilingHeightUnitText { get; set; }
        /// <summary>
        /// Takes a factory that builds the window rather than a window instance, and shows it
        /// modally unless isModal is false.
        /// </summary>
        bool RecordDialogChange(Func<Window> initDiagLogic, bool isModal = true);
    }
}
