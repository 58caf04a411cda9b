/*
 * Indexes items by their bounding rectangles so that a region query visits only the nodes whose
 * areas overlap the region. The outer class keeps each item's rectangle in a dictionary, and the
 * Node tree stores the same pairs. Remove looks up the stored rectangle to walk only the branches
 * that can hold the item. When a new rectangle falls outside the root area, the root is replaced
 * by one twice as large and every stored pair is re-inserted. Items with an empty rectangle are
 * kept in the dictionary only, so queries never return them.
 */
using System.Windows;

namespace CommonUI.Containers
{
    /// <summary>
    /// Spatial index of the canvas objects by their bounding rectangles, for finding quickly which
    /// objects lie in a region (collision checks while dragging, objects in the visible area).
    /// The covered area starts at the first rectangle inserted and doubles as needed.
    /// </summary>
    public class QuadTree<T>
    {
        /// <summary>
        /// A leaf splits into four quadrants when it holds more than 8 items, unless it is already
        /// at depth 10.
        /// </summary>
        private const int MaxItemsPerNode = 8;
        private const int MaxDepth = 10;

        /// <summary>
        /// Holds every inserted item, including those with an empty rectangle. Grow re-inserts from
        /// it, and Remove reads it.
        /// </summary>
        private readonly Dictionary<T, Rect> _bounds = new Dictionary<T, Rect>();
        private Node _root;

        /// <summary>Adds the item with its bounding rectangle (an item already present is moved).</summary>
        public void Insert(T item, Rect bound)
        {
            // Re-inserting an item first removes its old entry, so the tree never holds the same
            // item twice.
            if (_bounds.ContainsKey(item))
            {
                Remove(item);
            }
            // An empty rectangle lies nowhere, so no region query can find it.
            if (!bound.IsEmpty)
            {
                if (_root == null)
                {
                    // The first non-empty rectangle sets the root area, with width and height
                    // raised to at least 1 so the area can later double. For example, a 0x5
                    // rectangle at (10,10) gives the root (10,10,1,5).
                    _root = new Node(new Rect(bound.X, bound.Y, Math.Max(bound.Width, 1), Math.Max(bound.Height, 1)), 0);
                }
                // Each growth doubles the root once, so a rectangle far away may need several
                // passes.
                while (!_root.Area.Contains(bound))
                {
                    Grow(bound);
                }
                _root.Insert(item, bound);
            }
            // The new item is recorded only after Grow, so Grow does not insert it, and the line
            // above adds it exactly once.
            _bounds[item] = bound;
        }

        public bool Remove(T item)
        {
            if (!_bounds.TryGetValue(item, out Rect bound))
            {
                return false;
            }
            _bounds.Remove(item);
            // An empty rectangle was never put in the tree, and this check also keeps _root from
            // being read when no non-empty item ever created it.
            if (!bound.IsEmpty)
            {
                _root.Remove(item, bound);
            }
            return true;
        }

        /// <summary>Items whose rectangles intersect the region.</summary>
        public IEnumerable<T> GetNodesInside(Rect region)
        {
            var found = new List<T>();
            _root?.Query(region, found);
            return found;
        }

        /// <summary>Items whose rectangles intersect the region (the region contains part of them).</summary>
        public IEnumerable<T> GetNodesContain(Rect region)
        {
            return GetNodesInside(region);
        }

        /// <summary>Doubles the covered area towards the rectangle and re-inserts every item.</summary>
        private void Grow(Rect bound)
        {
            Rect area = _root.Area;
            // The area extends left or up only when the rectangle sticks out that way, and
            // otherwise right or down. For example, area (0,0,100,100) and a rectangle at (-50,10)
            // give the new area (-100,0,200,200).
            double x = bound.Left < area.Left ? area.Left - area.Width : area.Left;
            double y = bound.Top < area.Top ? area.Top - area.Height : area.Top;
            _root = new Node(new Rect(x, y, area.Width * 2, area.Height * 2), 0);
            // A new node tree is built from scratch, so an item whose rectangle straddles the old
            // quadrant edges may now settle deeper.
            foreach (var pair in _bounds.Where(p => !p.Value.IsEmpty))
            {
                _root.Insert(pair.Key, pair.Value);
            }
        }

        private sealed class Node
        {
            private readonly int _depth;
            private readonly List<KeyValuePair<T, Rect>> _items = new List<KeyValuePair<T, Rect>>();
            private Node[] _children;

            public Node(Rect area, int depth)
            {
                Area = area;
                _depth = depth;
            }

            public Rect Area { get; }

            public void Insert(T item, Rect bound)
            {
                // An item goes into the first child whose area wholly contains its rectangle. A
                // rectangle that crosses a quadrant edge stays in this node's own list.
                if (_children != null)
                {
                    foreach (var child in _children)
                    {
                        if (child.Area.Contains(bound))
                        {
                            child.Insert(item, bound);
                            return;
                        }
                    }
                }
                _items.Add(new KeyValuePair<T, Rect>(item, bound));
                // Only a node without children splits, and Split's re-inserts go into the new
                // children or back into this list, so a node splits at most once.
                if (_children == null && _items.Count > MaxItemsPerNode && _depth < MaxDepth)
                {
                    Split();
                }
            }

            public bool Remove(T item, Rect bound)
            {
                // The item is matched by key alone; the rectangle is used only to pick which
                // children to search.
                int index = _items.FindIndex(p => EqualityComparer<T>.Default.Equals(p.Key, item));
                if (index >= 0)
                {
                    _items.RemoveAt(index);
                    return true;
                }
                // Only children whose area contains the rectangle can hold the item, the same test
                // Insert used.
                return _children != null && _children.Where(c => c.Area.Contains(bound)).Any(c => c.Remove(item, bound));
            }

            public void Query(Rect region, List<T> found)
            {
                // A node whose area misses the region is skipped with all its descendants.
                if (!Area.IntersectsWith(region))
                {
                    return;
                }
                // WPF's IntersectsWith counts rectangles that only touch at an edge as
                // intersecting.
                found.AddRange(_items.Where(p => p.Value.IntersectsWith(region)).Select(p => p.Key));
                if (_children != null)
                {
                    foreach (var child in _children)
                    {
                        child.Query(region, found);
                    }
                }
            }

            private void Split()
            {
                double w = Area.Width / 2, h = Area.Height / 2;
                _children = new[]
                {
                    new Node(new Rect(Area.Left, Area.Top, w, h), _depth + 1),
                    new Node(new Rect(Area.Left + w, Area.Top, w, h), _depth + 1),
                    new Node(new Rect(Area.Left, Area.Top + h, w, h), _depth + 1),
                    new Node(new Rect(Area.Left + w, Area.Top + h, w, h), _depth + 1),
                };
                // The list is copied before clearing because Insert appends to _items when an item
                // fits no child.
                var items = _items.ToList();
                _items.Clear();
                foreach (var pair in items)
                {
                    Insert(pair.Key, pair.Value);
                }
            }
        }
    }
}
