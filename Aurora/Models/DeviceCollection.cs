using Aurora.ViewModels;
using CommonUI.Collections;
using CommonUI.ViewModels;
using CommonUI.Models;
using Common;
using System.Linq;

namespace Aurora.Models
{
    public class DeviceCollection : ProductGroupCollection<VTableDeviceVM>
    {
        /// <summary>
        /// A device that AreEqual matches against one already under the same product is dropped
        /// silently. The first arrival is kept.
        /// </summary>
        public override void AddItem(EProduct key, VTableDeviceVM value)
        {
            //Do not allow two devices of the same single unit with matching vtableports.
            //An xplore, for example, has an admin-protocol port. The webserver exposes this information as well; as a seecond entry.
            //The same is true, for other single-unit devices, like Aurora, and CECMIC.
            var existingItem = ProductCollection.Snapshot.FirstOrDefault(x => x.Product == key);
            if (existingItem != null)
            {
                if(existingItem.Children.Any(x=>x.AreEqual(value)))
                    return;
            }
            base.AddItem(key, value);
        }
    }
}
