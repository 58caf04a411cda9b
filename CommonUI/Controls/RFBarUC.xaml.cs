/*
 * A WPF user control that draws one RF channel bar. Its Color comes from RFData: the channel
 * number is looked up in ScanModel.Table and the result picks a brush from a fixed palette. Each
 * drop in SignalA adds a copy of animationGrid behind the live content, flashes it from red to
 * blue and fades it out. _storiesboard holds these copies until their fade ends. Setting SignalA
 * to -1000 clears every copy and resets both peaks, and a FadeTimeout change trims mainGrid.
 * Color, PeekA, PeekB and ToolTipString raise PropertyChanged so bindings can follow these plain
 * properties.
 */
using CommonUI.Models;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace CommonUI.Controls
{
    public partial class RFBarUC : UserControl, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The palette is keyed 1 to 16 by the id stored in ScanModel.Table, not by the channel
        /// number, and the lookup in RFDataChangedCallback expects the id to be one of these keys.
        /// </summary>
        private static Dictionary<int, SolidColorBrush> ChannelColors = new Dictionary<int, SolidColorBrush> {
            { 1,(SolidColorBrush)new BrushConverter().ConvertFrom("#FFFDC2FC")},
            { 2,(SolidColorBrush)new BrushConverter().ConvertFrom("#FF8AE5FA")},
            { 3,(SolidColorBrush)new BrushConverter().ConvertFrom("#FFFE0002")},
            { 4,(SolidColorBrush)new BrushConverter().ConvertFrom("#FF7892C5")},
            { 5,(SolidColorBrush)new BrushConverter().ConvertFrom("#FFFE6700")},
            { 6,(SolidColorBrush)new BrushConverter().ConvertFrom("#FF0B64BE")},
            { 7,(SolidColorBrush)new BrushConverter().ConvertFrom("#FFFFFF01")},
            { 8,(SolidColorBrush)new BrushConverter().ConvertFrom("#FF00349A")},
            { 9,(SolidColorBrush)new BrushConverter().ConvertFrom("#FF9801CC")},
            { 10,(SolidColorBrush)new BrushConverter().ConvertFrom("#FFC9AA8B")},
            { 11,(SolidColorBrush)new BrushConverter().ConvertFrom("#FF006634")},
            { 12,(SolidColorBrush)new BrushConverter().ConvertFrom("#FF850B48")},
            { 13,(SolidColorBrush)new BrushConverter().ConvertFrom("#FF8D5522")},
            { 14,(SolidColorBrush)new BrushConverter().ConvertFrom("#EE2546")},
            { 15,(SolidColorBrush)new BrushConverter().ConvertFrom("#FFF369F1")},
            { 16,(SolidColorBrush)new BrushConverter().ConvertFrom("#FF0FBDBD")},
            
        };
        
        public RFBarUC()
        {
            InitializeComponent();

            // _transparent is static, so every new instance assigns it again from its own resource
            // lookup. The RFData callback falls back to it when there is no brush to pick.
            _transparent = (System.Windows.Media.Brush)FindResource("transparent");
        }

        public static readonly DependencyProperty RFDataProperty =
            DependencyProperty.Register("RFData", typeof(RFDataModel), typeof(RFBarUC), new PropertyMetadata(RFDataChangedCallback));

        public RFDataModel RFData
        {
            get => (RFDataModel)GetValue(RFDataProperty);
            set => SetValue(RFDataProperty, value);
        }
        private static void RFDataChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as RFBarUC;
            var data = e.NewValue as RFDataModel;

            // Null data, or a channel number missing from Table, leaves the bar transparent
            // instead of indexing the table.
            if (data == null || !data.ScanModel.Table.ContainsKey(data.ChannelNumber))
            {
                obj.Color = _transparent;
                return;
            }

            // Two lookups are made here: for example, channel 5 mapped to id 3 in Table gives the
            // palette brush with key 3.
            int id = data.ScanModel.Table[data.ChannelNumber];
            obj.Color = ChannelColors[id];
        }

        public double SignalA
        {
            get => (double)GetValue(SignalAProperty);
            set => SetValue(SignalAProperty, value);
        }

        public static readonly DependencyProperty SignalAProperty =
            DependencyProperty.Register("SignalA", typeof(double), typeof(RFBarUC),
            new PropertyMetadata(60.0, 
                new PropertyChangedCallback(SignalAPropertyChanged), 
                new CoerceValueCallback(SignalACoerceValue)));

        

        /// <summary>
        /// The coerce callback runs before this handler. By the time a -1000 value arrives here,
        /// the reset is already done, so this handler only returns.
        /// </summary>
        private static void SignalAPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as RFBarUC;

            double dB = (double)e.NewValue;

            if (dB == -1000)
                return;

            // PeekA keeps the running maximum: with PeekA at 50, a new value of 55 raises it to
            // 55, while 40 leaves it at 50.
            if (obj.PeekA < dB)
                obj.PeekA = dB;

            try
            {
                // Only a drop starts a fade, so going from 55 to 40 animates a copy, while a rise
                // does nothing here. Errors from cloning or animating are caught and logged.
                if ((double)e.NewValue < (double)e.OldValue)
                    obj.StartAnimation(CloneGrid(obj.animationGrid));
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee);
            }
        }

        /// <summary>
        /// The steps run in a chain. A 0.6 s red-to-blue colour animation runs on the first child's
        /// background, and when it completes it starts the opacity fade to 0 over FadeTimeout
        /// seconds. When the fade completes, the grid is removed from mainGrid and from
        /// _storiesboard.
        /// </summary>
        private void StartAnimation(Grid grid)
        {
            if (grid == null)
                return;

            var da = new DoubleAnimation(0, System.TimeSpan.FromSeconds(FadeTimeout));
            da.Completed += (s, e) =>
            {
                this.mainGrid.Children.Remove(grid);
                _storiesboard.Remove(grid);
                grid = null;
                this.UpdateLayout();
            };

            var a = new ColorAnimation
            {
                From = Colors.Red,
                To = Colors.Blue,
                Duration = TimeSpan.FromSeconds(0.6)
            };
            a.Completed += (s, e) =>
            {
                grid.BeginAnimation(OpacityProperty, da);
            };


            // Opacity starts at 1 so the fade always runs from fully visible down to 0.
            grid.Opacity = 1;
            // The grid is registered before insertion so that a -1000 reset can find and remove it
            // even mid-animation. Inserting at index 0 puts it below the later children of
            // mainGrid.
            _storiesboard.Add(grid, da);
            this.mainGrid.Children.Insert(0, grid);
            ((grid.Children[0] as Grid).Background).BeginAnimation(SolidColorBrush.ColorProperty, a);
        }
        /// <summary>
        /// Maps each fading copy to its fade animation. An entry goes away when its fade completes,
        /// or when all entries are cleared by a -1000 coercion.
        /// </summary>
        Dictionary<Grid, AnimationTimeline> _storiesboard = new Dictionary<Grid, AnimationTimeline>();

        /// <summary>
        /// The value is returned as given on both paths. Only -1000 has side effects: all copies
        /// leave mainGrid, the map is emptied, and PeekA and PeekB are set to 0.
        /// </summary>
        private static object SignalACoerceValue(DependencyObject d, object baseValue)
        {
            var obj = d as RFBarUC;
            double val = (double)baseValue;
            if (val == -1000)
            {
                try
                {
                    foreach (var item in obj._storiesboard)
                    {
                        obj.mainGrid.Children.Remove(item.Key);
                    }
                    obj._storiesboard.Clear();
                }
                catch (Exception ee)
                {
                    Console.WriteLine(ee);
                }

                obj.PeekA = obj.PeekB = 0;
                return val;
            }
            return baseValue;
        }

        public bool Marker
        {
            get => (bool)GetValue(MarkerProperty);
            set => SetValue(MarkerProperty, value);
        }
        public static readonly DependencyProperty MarkerProperty =
            DependencyProperty.Register("Marker", typeof(bool), typeof(RFBarUC), new PropertyMetadata(MarkerPropertyChanged));

        private static void MarkerPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Only logs the new value; the marker has no other effect here.
            Console.WriteLine("marker changed: " + e.NewValue);
        }

        public int FadeTimeout
        {
            get => (int)GetValue(FadeTimeoutProperty);
            set => SetValue(FadeTimeoutProperty, value);
        }
        public static readonly DependencyProperty FadeTimeoutProperty =
            DependencyProperty.Register("FadeTimeout", typeof(int), typeof(RFBarUC), new PropertyMetadata(FadeTimeoutPropertyChanged));

        private static void FadeTimeoutPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as RFBarUC;
            int val = (int)e.NewValue;

            try
            {
                // Keeps only the last child of mainGrid, so fading copies inserted at index 0 are
                // removed. With an empty mainGrid the count is -1, and the resulting exception is
                // caught and logged.
                obj.mainGrid.Children.RemoveRange(0, obj.mainGrid.Children.Count - 1);
            }
            catch (Exception ee)
            {
                Console.WriteLine(ee);
            }
        }

        public System.Windows.Media.Brush Color
        {
            get => _color;

            set { _color = value; OnPropertyChanged(); }
        }
        private System.Windows.Media.Brush _color;

        public bool IsSelected
        {
            get { return (bool)GetValue(IsSelectedProperty); }
            set { SetValue(IsSelectedProperty, value); }
        }
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected", typeof(bool), typeof(RFBarUC));

        static System.Windows.Media.Brush _transparent;

        /// <summary>
        /// Both peaks start at -1 and return to 0 after a reset, so any first real reading above
        /// those values becomes the peak.
        /// </summary>
        double _peekA = -1;
        public double PeekA
        {
            get => _peekA;

            set { _peekA = value; OnPropertyChanged(); }
        }

        double _peekB = -1;
        public double PeekB
        {
            get => _peekB;

            set { _peekB = value; OnPropertyChanged(); }
        }
        

        string _toolTip;
        public string ToolTipString
        {
            get => _toolTip;
            set { _toolTip = value; OnPropertyChanged(); }
        }

        [field: NonSerialized]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Copies the grid by saving it to a XAML string and loading it back, which gives a new,
        /// separate element tree. The animations and the later removal act on that copy rather than
        /// on animationGrid itself.
        /// </summary>
        static Grid CloneGrid(Grid grid)
        {
            string gridString = System.Windows.Markup.XamlWriter.Save(grid);
            var reader = new System.IO.StringReader(gridString);
            var xmlReader = System.Xml.XmlReader.Create(reader);
            return (Grid)System.Windows.Markup.XamlReader.Load(xmlReader);
        }
    }
}
