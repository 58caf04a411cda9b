/*
 * Turns touch input on a registered root into synthetic mouse events, and a two-finger vertical
 * pinch into mouse-wheel events. All handlers and pinch state are static, so every registered root
 * shares one pinch state, and Instance carries no state. RegisterEvents and UnregisterEvents
 * should be paired per root; unregistering also resets the pinch state. A pinch starts at the
 * first ManipulationDelta with exactly two manipulators and ends at ManipulationCompleted.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace CommonUI.Helpers;

    public class TouchMouseDevice
    {
        private static TouchMouseDevice instance;

        private TouchMouseDevice()
        {

        }

        /// <summary>
        /// Created on first read; the class has no instance members, so this object holds nothing.
        /// </summary>
        public static TouchMouseDevice Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new TouchMouseDevice();
                }

                return instance;
            }
        }

        /// <summary>
        /// The root gets manipulation events only if its IsManipulationEnabled is set, which this
        /// method does not do.
        /// </summary>
        public static void RegisterEvents(FrameworkElement root)
        {
            root.TouchDown += RootElement_TouchDown;
            root.TouchMove += RootElement_TouchMove;
            root.TouchUp += RootElement_TouchUp;
            root.ManipulationDelta += RootElement_ManipulationDelta;
            root.ManipulationCompleted += RootElement_ManipulationCompleted;
        }

        public static void UnregisterEvents(FrameworkElement root)
        {
            root.TouchDown -= RootElement_TouchDown;
            root.TouchMove -= RootElement_TouchMove;
            root.TouchUp -= RootElement_TouchUp;

            isPinching = false;
            initialPinchPosition = default;
            initialMouseWheelDelta = 0;
            root.ManipulationDelta -= RootElement_ManipulationDelta;
            root.ManipulationCompleted -= RootElement_ManipulationCompleted;
        }

        private static void RootElement_TouchDown(object sender, TouchEventArgs e)
        {
            // Capturing the touch device to the root sends this touch's later moves and lift to
            // it. The touch is marked handled only when capture succeeds.
            if (e.TouchDevice.Capture(sender as FrameworkElement))
            {
                RoutedEventArgs args = new MouseButtonEventArgs(Mouse.PrimaryDevice, e.Timestamp, MouseButton.Left)
                {
                    RoutedEvent = Mouse.MouseDownEvent,
                    Source = e.OriginalSource as IInputElement
                };

                e.Handled = true;
                _ = e.GetIntermediateTouchPoints(sender as FrameworkElement);
            }
        }

        private static void RootElement_TouchMove(object sender, TouchEventArgs e)
        {
            FrameworkElement element = sender as FrameworkElement;

            // Each touch move is re-raised on the root as a MouseMove from the primary mouse,
            // keeping the touch's original source and timestamp.
            MouseEventArgs args = new MouseEventArgs(Mouse.PrimaryDevice, e.Timestamp)
            {
                RoutedEvent = Mouse.MouseMoveEvent,
                Source = e.OriginalSource as IInputElement
            };

            e.Handled = true;
            element.RaiseEvent(args);
        }

        private static void RootElement_TouchUp(object sender, TouchEventArgs e)
        {
            FrameworkElement element = sender as FrameworkElement;

            // Lifting the finger is re-raised on the root as a left-button MouseUp.
            MouseButtonEventArgs args = new MouseButtonEventArgs(Mouse.PrimaryDevice, e.Timestamp, MouseButton.Left)
            {
                RoutedEvent = Mouse.MouseUpEvent,
                Source = e.OriginalSource as IInputElement
            };

            e.Handled = true;
            _ = e.TouchDevice.Capture(element);
            element.RaiseEvent(args);
        }

        /// <summary>
        /// Pixels of change in finger distance per unit of wheel delta.
        /// </summary>
        private const double PinchThreshold = 10;
        private static bool isPinching;
        private static Point initialPinchPosition;
        private static double initialMouseWheelDelta;

        private static void RootElement_ManipulationDelta(object sender, ManipulationDeltaEventArgs e)
        {
            FrameworkElement element = e.ManipulationContainer as FrameworkElement;

            if (isPinching)
            {
                // Movement is the current vertical finger gap minus the gap at pinch start, which
                // is stored in the Y of initialPinchPosition.
                double movement = CalculateDistance(element, e.Manipulators.ToList()) - initialPinchPosition.Y;

                // The delta is cumulative from the pinch start, not per step. If WheelScrollLines
                // is 3, the base is 9; fingers going from 100 to 150 apart give 9 + 50/10 = 14,
                // and going to 60 apart gives 9 - 4 = 5. The int cast truncates toward zero, so
                // 11.5 becomes 11.
                double zoomLevel = initialMouseWheelDelta + (movement / PinchThreshold);

                MouseWheelEventArgs args = new MouseWheelEventArgs(Mouse.PrimaryDevice, Environment.TickCount, (int)zoomLevel)
                {
                    RoutedEvent = UIElement.MouseWheelEvent,
                    Source = sender
                };

                (sender as UIElement)?.RaiseEvent(args);
            }
            else
            {
                // The delta that starts a pinch raises no wheel event; it only records the
                // starting gap and base delta.
                if (e.Manipulators.Count() == 2)
                {
                    isPinching = true;
                    initialPinchPosition = new Point(x: element.ActualWidth / 2, y: CalculateDistance(element, e.Manipulators.ToList()));
                    initialMouseWheelDelta = SystemParameters.WheelScrollLines * 3;
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Clears the shared pinch state whichever root completed, ready for the next two-finger
        /// gesture.
        /// </summary>
        private static void RootElement_ManipulationCompleted(object sender, ManipulationCompletedEventArgs e)
        {
            isPinching = false;
            initialPinchPosition = default;
            initialMouseWheelDelta = 0;
        }

        /// <summary>
        /// Measures only the vertical gap between the first two manipulators in container
        /// coordinates, so horizontal spreading does not count. With fewer than two it returns 0,
        /// so lifting one finger mid-pinch makes movement the negative starting gap: with a 100
        /// start, 9 - 10 gives -1.
        /// </summary>
        private static double CalculateDistance(UIElement container, System.Collections.Generic.IList<IManipulator> manipulators)
        {
            if (manipulators.Count < 2)
            {
                return 0;
            }

            Point manipulatorOne = manipulators[0].GetPosition(container);
            Point manipulatorTwo = manipulators[1].GetPosition(container);

            return Math.Abs(manipulatorOne.Y - manipulatorTwo.Y);
        }
    }
