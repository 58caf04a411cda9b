/*
 * Shared helpers for view code: a guarded command call, lazy breadth-first searches of the logical
 * and visual trees for descendants of a given type, and an upward walk of visual parents to the
 * first ancestor of a given type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Media;

namespace CommonUI.Helpers
{
    public static class Helper
    {
        /// <summary>
        /// Runs a view model's command from a view's event handler, when there is one and it can run.
        /// </summary>
        public static void RunCommand(System.Windows.Input.ICommand command, object parameter)
        {
            if (command != null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }

        /// <summary>
        /// Yields descendants in breadth-first order, excluding parent itself, and keeps descending
        /// below matches. As an iterator, it runs the null check only when enumeration starts, not
        /// at the call.
        /// </summary>
        public static IEnumerable<T> FindLogicalChildren<T>(this DependencyObject parent) where T : DependencyObject
        {
            if (parent == null)
            {
                throw new ArgumentNullException(nameof(parent));
            }

            var queue = new Queue<DependencyObject>(new[] { parent });

            while (queue.Any())
            {
                var reference = queue.Dequeue();

                // GetChildren can return content that isn't a DependencyObject, such as strings;
                // OfType drops those.
                IEnumerable<DependencyObject> children = LogicalTreeHelper.GetChildren(reference).OfType<DependencyObject>();

                foreach (DependencyObject child in children)
                {
                    if (child is T match)
                    {
                        yield return match;
                    }

                    queue.Enqueue(child);
                }
            }
        }

        /// <summary>
        /// Same breadth-first walk over the visual tree; elements whose templates aren't applied
        /// yet contribute no children. The null check is likewise deferred until enumeration.
        /// </summary>
        public static IEnumerable<T> FindVisualChildren<T>(
            [NotNull] this DependencyObject parent) where T : DependencyObject
        {
            if (parent is null)
            {
                throw new ArgumentNullException(nameof(parent));
            }

            var queue = new Queue<DependencyObject>(new[] { parent });

            while (queue.Any())
            {
                var reference = queue.Dequeue();

                int count = VisualTreeHelper.GetChildrenCount(reference);
                for (int i = 0; i < count; i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(reference, i);
                    if (child is T match)
                    {
                        yield return match;
                    }

                    queue.Enqueue(child);
                }

            }
        }


        /// <summary>
        /// Starts at startingFrom's parent, so the element itself never matches; returns null for a
        /// null start, when no ancestor has the type, or when the match isn't a Visual.
        /// </summary>
        public static Visual? FindAncestor(Visual startingFrom, Type typeAncestor)
        {
            if (startingFrom != null)
            {
                var parent = VisualTreeHelper.GetParent(startingFrom);

                while (parent != null && !typeAncestor.IsInstanceOfType(parent))
                    parent = VisualTreeHelper.GetParent(parent);

                return parent as Visual;
            }
            return null;
        }
    }
}
