using System.Collections.Generic;
using System.Windows;
using System;
using CommonUI.Helpers;
using CommonUI.Interfaces;

namespace CommonUI.BussinessLogic
{
    public class SelectionResource
    {
        /// <summary>
        /// collection of selected nodes
        /// </summary>
        public Dictionary<string, IFVLazyObject> SelectedNodes { get; } = new Dictionary<string, IFVLazyObject>();

        /// <summary>
        /// route collection of selected routes
        /// </summary>
        public Dictionary<string, IFVLazyObject> SelectedRoutes { get; } = new Dictionary<string, IFVLazyObject>();

        /// <summary>
        /// first selected object in multiple object selection
        /// </summary>
        public IFVLazyObject FirstSelectedObject { get; set; }

        /// <summary>
        /// the selection level of the first object
        /// </summary>
        public ESelectionLevel SelectionLevel { get; set; }

        /// <summary>
        /// original mouse position during selection
        /// </summary>
        public Point OriginalMousePointOnCanvas { get; set; }

        /// <summary>
        /// current mouse position during selection
        /// </summary>
        public Point CurrentMousePointOnCanvas { get; set; }

        /// <summary>
        /// Adds selected objects to corresponding collections
        /// </summary>
        /// <param name="item">selected object</param>
        public void AddToSelectionResource(IFVLazyObject item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            var resourceCollection = GetResourceCollection(item);
            // Entries are keyed by FVID, so adding an item whose FVID is already present does
            // nothing and keeps the object added first.
            if (!resourceCollection.ContainsKey(item.FVID))
            {
                resourceCollection.Add(item.FVID, item);
            }
        }

        /// <summary>
        /// removes the selected object from it's previously added collection
        /// </summary>
        /// <param name="item">selected object</param>
        public void RemoveFromSelectionResource(IFVLazyObject item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            // The list is picked from the item's model at removal time, not at add time, so
            // removal only searches the list the current route check points to. An absent FVID
            // leaves both lists unchanged.
            var resourceCollection = GetResourceCollection(item);
            if (resourceCollection.ContainsKey(item.FVID))
            {
                resourceCollection.Remove(item.FVID);
            }
        }

        /// <summary>
        /// gets collection from internal collections
        /// </summary>
        public Dictionary<string, IFVLazyObject> GetResourceCollection(IFVLazyObject item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }

            // Only items whose model reports a route go to SelectedRoutes; every other item,
            // whatever its kind, is kept as a node.
            if(item.Model.IsRoute())
            {
                return SelectedRoutes;
            }

            return SelectedNodes;
        }
    }
}
