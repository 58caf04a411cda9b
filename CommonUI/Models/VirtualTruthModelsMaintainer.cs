/*
 * Looks up truth config models by a pair made of the preset's and the controller's RoomLocationID.
 * Each CLocationID is reduced to its GetHashCodeCustom value, so two models whose ID pairs give
 * the same two values share one key.
 */
using System;
using System.Collections.Generic;
using DmsProtocol_V1;

namespace CommonUI.Models
{
	public class VirtualTruthModelsMaintainer
	{
		private Dictionary<Tuple<ulong, ulong>, TruthConfigModel> truthDictionary;

		public VirtualTruthModelsMaintainer()
		{
			truthDictionary = new Dictionary<Tuple<ulong, ulong>, TruthConfigModel>();
		}

		public TruthConfigModel this[Tuple<CLocationID, CLocationID> camPresetAndControllerRoomLocation]
		{
			get
			{
				TruthConfigModel targetTruthConfig = null;

				// A pair with no entry returns null instead of throwing.
				return truthDictionary.TryGetValue(new Tuple<ulong, ulong>(camPresetAndControllerRoomLocation.Item1.GetHashCodeCustom(), camPresetAndControllerRoomLocation.Item2.GetHashCodeCustom()), out targetTruthConfig) ? targetTruthConfig : null;
			}
		}

		public void Add(TruthConfigModel truthConfig)
		{
			// Dictionary.Add throws ArgumentException if a model with the same pair of values is
			// already stored.
			truthDictionary.Add(new Tuple<ulong, ulong>(truthConfig.CameraPresetRoomLocationID.GetHashCodeCustom(), truthConfig.ControllerRoomLocationID.GetHashCodeCustom()), truthConfig);
		}

		public bool Removes(TruthConfigModel truthConfig)
		{
			// Returns false when no entry has that key.
			return truthDictionary.Remove(new Tuple<ulong, ulong>(truthConfig.CameraPresetRoomLocationID.GetHashCodeCustom(), truthConfig.ControllerRoomLocationID.GetHashCodeCustom()));
		}

		public void Clear()
		{
			truthDictionary.Clear();
		}
	}
}
