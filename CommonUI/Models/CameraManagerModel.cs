/*
 * Keeps a list of CameraModel wrappers for the cameras the kernel manager reports as allocated,
 * and keeps that list in step with the kernel's camera add and remove notifications. The list is
 * built on first read of CameraCollection, and every entry shares the config given to the
 * constructor. Each kernel camera change is passed on through CameraChangedEvent, and a
 * CameraCollection property change follows it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ViewModelSupport;

using DmsProtocol_V1;

using BusinessModels;

using Common;

namespace CommonUI.Models
{
	public class CameraManagerModel : ViewModelBase
	{
		private IList<CameraModel> cameraCollection;

		public CameraManagerModel(ConfigModel activeConfig)
		{
			ActiveConfig = activeConfig;
			KernelManager = BusinessManager.Manager.KrnlManager;
			KernelManager.CameraChangedEvent += KernelManager_CameraChangedEvent;
		}

		public event CameraChangedEventHandler CameraChangedEvent;

		public KernelManager KernelManager { get; }

		public IList<CameraModel> CameraCollection
		{
			get
			{
				if (cameraCollection == null)
					cameraCollection = KernelManager.GetAllAllocatedCameras().Select(c => new CameraModel(c, ActiveConfig)).ToList();

				return cameraCollection;
			}
		}

		private ConfigModel ActiveConfig { get; }

		/// <summary>
		/// Reading CameraCollection here builds the list if nothing has read it yet, and that new
		/// list may already hold the added camera. This is why Add checks LocationID before adding.
		/// </summary>
		private void KernelManager_CameraChangedEvent(object sender, CameraChangedEventArgs e)
		{
			switch (e.ChangeType)
			{
				case EAssetChangeType.Add:
					{
						if (CameraCollection.FirstOrDefault(c => c.LocationID.Equals(e.CameraLocationID)) == null)
							CameraCollection.Add(new CameraModel(KernelManager.GetAllAllocatedCameras().First(x => x.LocationID.Equals(e.CameraLocationID)), ActiveConfig));
					}
					break;
				case EAssetChangeType.Removed:
					{
						CameraModel camToRemove = CameraCollection.FirstOrDefault(c => c.LocationID.Equals(e.CameraLocationID));

						if (camToRemove != null)
							CameraCollection.Remove(camToRemove);
					}
					break;
			}

			CameraChangedEvent?.Invoke(sender, e);

			RaisePropertyChanged("CameraCollection");
		}

		protected override void Dispose(bool disposing)
		{
			// Until this runs, the kernel manager's event holds a reference to this model.
			KernelManager.CameraChangedEvent -= KernelManager_CameraChangedEvent;
			base.Dispose(disposing);
		}
	}
}
