using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using CommonUI.Models;
using CommonUI.Controls;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// The editable copy of a route (FlowRouteVM.CustomLine) shown while the route is activated
    /// for editing (CustomLineManager). Points run from the input node to the output node; the
    /// inner points are the elbows, which can be dragged or deleted, and every segment has a
    /// handle at its middle that, dragged, bends the segment by inserting a new elbow. The end
    /// points stay on the nodes. Escape restores the points the drag started from; releasing
    /// the mouse asks the manager to save the line (RequestSaveCustomLineEvt).
    /// </summary>
    public class CustomLineVM : INotifyPropertyChanged, IDisposable
    {
        public delegate void RequestMouseCursorDelegate(Enumerations.EMouseCursorState state);
        public delegate void RequestSaveCustomLineDelegate(CustomLineVM customLine);
        public delegate void MouseDownElbowDelegate(object obj, MouseEventArgs e);

        public event PropertyChangedEventHandler PropertyChanged;
        public event RequestMouseCursorDelegate RequestMouseCursorEvt;
        public event RequestSaveCustomLineDelegate RequestSaveCustomLineEvt;
        /// <summary>Raised when the line itself (not an elbow or handle) is pressed.</summary>
        public event MouseDownElbowDelegate MouseDownElbowEvt;

        private PointCollection _points = new PointCollection();
        private PointCollection _pointsBackup;
        private bool _isActivated;
        private bool _isSelected;
        private int _depth;
        private string _toolTip;
        private CustomLineElbow _selectedElbowHighlight;

        public CustomLineVM(FVNodeBase input, FVNodeBase output)
        {
            Input = input;
            Output = output;
            View = new CustomLineView { DataContext = this };
        }

        public FVNodeBase Input { get; }

        public FVNodeBase Output { get; }

        public FrameworkElement View { get; private set; }

        public FlowRouteVM RootRoute { get; set; }

        public ObservableCollection<CustomLineElbow> Elbows { get; } = new ObservableCollection<CustomLineElbow>();

        public ObservableCollection<CustomLineHandle> Handles { get; } = new ObservableCollection<CustomLineHandle>();

        public PointCollection Points
        {
            get => _points;
            set
            {
                _points = value ?? new PointCollection();
                UpdateView();
                RaisePropertyChanged();
            }
        }

        public bool IsActivated
        {
            get => _isActivated;
            set
            {
                _isActivated = value;
                RaisePropertyChanged();
            }
        }

        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                _isSelected = value;
                RaisePropertyChanged();
            }
        }

        public int Depth
        {
            get => _depth;
            set
            {
                _depth = value;
                if (View != null)
                {
                    Panel.SetZIndex(View, _depth);
                }
            }
        }

        public string ToolTip
        {
            get => _toolTip;
            private set
            {
                _toolTip = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>The elbow held by the mouse; null when none.</summary>
        public CustomLineElbow SelectedElbow { get; set; }

        /// <summary>Where the held elbow was when it was pressed.</summary>
        public CustomLineElbow SelectedElbowBackup { get; set; }

        /// <summary>The handle held by the mouse; null when none.</summary>
        public CustomLineHandle SelectedHandle { get; set; }

        /// <summary>The elbow last clicked, which the Delete key removes.</summary>
        public CustomLineElbow SelectedElbowHighlight
        {
            get => _selectedElbowHighlight;
            private set
            {
                if (_selectedElbowHighlight != null)
                {
                    _selectedElbowHighlight.IsHighlighted = false;
                }
                _selectedElbowHighlight = value;
                if (_selectedElbowHighlight != null)
                {
                    _selectedElbowHighlight.IsHighlighted = true;
                }
            }
        }

        public int SelectedElbowHighlightIndex => SelectedElbowHighlight?.Index ?? -1;

        /// <summary>False while an elbow is being dragged, true once it is let go.</summary>
        public bool ValidToModifyElbow { get; private set; } = true;

        #region Mouse on elbows and handles

        internal void MouseDownInElbow(CustomLineElbow elbow)
        {
            _pointsBackup = new PointCollection(Points);
            SelectedElbow = elbow;
            SelectedElbowBackup = new CustomLineElbow(elbow.Index, elbow.Location);
            SelectedElbowHighlight = elbow;
            ValidToModifyElbow = false;
            IsSelected = true;
            RequestMouseCursorEvt?.Invoke(Enumerations.EMouseCursorState.MovingCanvasOrItem);
        }

        internal void MouseDownInHandle(CustomLineHandle handle)
        {
            _pointsBackup = new PointCollection(Points);
            SelectedHandle = handle;
            IsSelected = true;
            RequestMouseCursorEvt?.Invoke(Enumerations.EMouseCursorState.MovingCanvasOrItem);
        }

        internal void MouseDownInLine(object sender, MouseEventArgs e)
        {
            MouseDownElbowEvt?.Invoke(sender, e);
        }

        public void MouseMoveInElbow(CustomLineElbow elbow, Point mousePosition)
        {
            MovePoint(elbow.Index, mousePosition);
        }

        public void UpdateVisualElbow(CustomLineElbow elbow, Point mousePosition)
        {
            MovePoint(elbow.Index, mousePosition);
        }

        public void MouseUpInElbow(CustomLineElbow elbow, Point mousePosition)
        {
            MovePoint(elbow.Index, mousePosition);
            ValidToModifyElbow = true;
            SelectedElbow = null;
            RequestMouseCursorEvt?.Invoke(Enumerations.EMouseCursorState.Normal);
            RequestSaveCustomLineEvt?.Invoke(this);
        }

        public void EscapeInElbow(CustomLineElbow elbow, Point mousePosition)
        {
            RestoreBackup();
            ValidToModifyElbow = true;
        }

        /// <summary>
        /// The first move bends the handle's segment: a new elbow is put at the mouse, between
        /// the segment's two points, and the handle then moves that elbow.
        /// </summary>
        public void MouseMoveInHandle(CustomLineHandle handle, Point mousePosition)
        {
            if (!handle.HasInsertedElbow)
            {
                Points.Insert(handle.Index + 1, mousePosition);
                handle.HasInsertedElbow = true;
                UpdateView();
            }
            MovePoint(handle.Index + 1, mousePosition);
        }

        public void MouseUpInHandle(CustomLineHandle handle, Point mousePosition)
        {
            if (handle.HasInsertedElbow)
            {
                MovePoint(handle.Index + 1, mousePosition);
                RequestSaveCustomLineEvt?.Invoke(this);
            }
            SelectedHandle = null;
            UpdateView();
            RequestMouseCursorEvt?.Invoke(Enumerations.EMouseCursorState.Normal);
        }

        public void EscapeInHandle(CustomLineHandle handle, Point mousePosition)
        {
            RestoreBackup();
        }

        #endregion

        /// <summary>Removes the elbow at this point index; the end points are never removed.</summary>
        public void DeleteElbow(int index)
        {
            if (index > 0 && index < Points.Count - 1)
            {
                Points.RemoveAt(index);
                SelectedElbowHighlight = null;
                UpdateView();
                RequestSaveCustomLineEvt?.Invoke(this);
            }
        }

        /// <summary>Rebuilds the elbows and handles from Points.</summary>
        public void UpdateView()
        {
            int highlighted = SelectedElbowHighlightIndex;
            _selectedElbowHighlight = null;
            Elbows.Clear();
            Handles.Clear();
            for (int i = 1; i < Points.Count - 1; i++)
            {
                Elbows.Add(new CustomLineElbow(i, Points[i]));
            }
            for (int i = 0; i < Points.Count - 1; i++)
            {
                Handles.Add(new CustomLineHandle(i, new Point((Points[i].X + Points[i + 1].X) / 2, (Points[i].Y + Points[i + 1].Y) / 2)));
            }
            SelectedElbowHighlight = Elbows.FirstOrDefault(e => e.Index == highlighted);
            RaisePropertyChanged(nameof(Points));
        }

        /// <summary>Takes the route's look (its FlowLine's stroke, dash and opacity).</summary>
        public void UpdateCustomLineStyle(FlowRouteVM triggerRoute)
        {
            if (triggerRoute?.View is Controls.FlowLine flowLine && View is CustomLineView lineView)
            {
                lineView.Stroke = flowLine.Stroke;
                lineView.Opacity = flowLine.Opacity;
                lineView.StrokeThickness = flowLine.StrokeThickness;
                lineView.StrokeDashArray = flowLine.StrokeDashArray;
            }
        }

        public void UpdateTooltip()
        {
            ToolTip = RootRoute?.GenerateTooltipInfo("");
        }

        /// <summary>Leaves editing: nothing held or highlighted, not activated.</summary>
        public void ResetToDefault()
        {
            SelectedElbow = null;
            SelectedElbowBackup = null;
            SelectedHandle = null;
            SelectedElbowHighlight = null;
            ValidToModifyElbow = true;
            IsActivated = false;
            _pointsBackup = null;
        }

        private void MovePoint(int index, Point location)
        {
            if (index > 0 && index < Points.Count - 1)
            {
                Points[index] = location;
                CustomLineElbow elbow = Elbows.FirstOrDefault(e => e.Index == index);
                if (elbow != null)
                {
                    elbow.Location = location;
                }
                UpdateHandles();
            }
        }

        private void UpdateHandles()
        {
            for (int i = 0; i < Handles.Count && i < Points.Count - 1; i++)
            {
                Handles[i].Location = new Point((Points[i].X + Points[i + 1].X) / 2, (Points[i].Y + Points[i + 1].Y) / 2);
            }
        }

        private void RestoreBackup()
        {
            if (_pointsBackup != null)
            {
                _points = new PointCollection(_pointsBackup);
                UpdateView();
            }
        }

        private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public void Dispose(bool disposing)
        {
            if (disposing)
            {
                RequestMouseCursorEvt = null;
                RequestSaveCustomLineEvt = null;
                MouseDownElbowEvt = null;
                View = null;
            }
        }
    }

    /// <summary>An inner point of a custom line; Index is its place in CustomLineVM.Points.</summary>
    public class CustomLineElbow : INotifyPropertyChanged
    {
        private Point _location;
        private bool _isHighlighted;

        public CustomLineElbow(int index, Point location)
        {
            Index = index;
            _location = location;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public int Index { get; }

        public Point Location
        {
            get => _location;
            set
            {
                _location = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Location)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Left)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Top)));
            }
        }

        /// <summary>Left and top of the 8×8 mark drawn centred on the point.</summary>
        public double Left => _location.X - 4;

        public double Top => _location.Y - 4;

        public bool IsHighlighted
        {
            get => _isHighlighted;
            set
            {
                _isHighlighted = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsHighlighted)));
            }
        }
    }

    /// <summary>The middle of segment Index (from Points[Index] to Points[Index + 1]).</summary>
    public class CustomLineHandle : INotifyPropertyChanged
    {
        private Point _location;

        public CustomLineHandle(int index, Point location)
        {
            Index = index;
            _location = location;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public int Index { get; }

        /// <summary>True once a drag of this handle has put a new elbow into the line.</summary>
        public bool HasInsertedElbow { get; set; }

        public Point Location
        {
            get => _location;
            set
            {
                _location = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Left)));
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Top)));
            }
        }

        public double Left => _location.X - 3;

        public double Top => _location.Y - 3;
    }
}
