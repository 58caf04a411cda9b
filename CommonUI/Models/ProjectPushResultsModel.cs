/*
 * Carries a message type, a flag telling whether the push can continue and an argument array, with
 * no logic of its own.
 */
using System.Windows;
using BusinessModels;
using BusinessModels.Interfaces;
using Common;
using DmsProtocol_V1;
using static DmsProtocol_V1.Constants;
using UndoFramework;
using ViewModelSupport;
using static CommonUI.Enumerations;

namespace CommonUI.Models
{
	public class ProjectPushResultsModel
	{
		public EMessageType Type { get; set; }
		public bool CanPushContinue { get; set; }
		public object[] Arguments { get; set; }
	}
}
