/*
 * Supplies a configuration replacement event with fixed values for the designer: a comment and a
 * list of changed configuration parameters.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events {
	/// <summary>
	/// Модель вида представления информации о событии Замена конфигурации для разметки в режиме дизайна
	/// </summary>
	[ExcludeFromCodeCoverage]
	class DesignTimeConfigurationChangeEventInfoViewModel {
		public DesignTimeConfigurationChangeEventInfoViewModel() {
			Comment = "asdasdasd";
			// Three entries are each built by the parameterless constructor, so the parameter list
			// shows several rows.
			CfgParams = new List<DesignTimeCfgParamChangeSubEventInfoViewModel>
				{
					new DesignTimeCfgParamChangeSubEventInfoViewModel(),
					new DesignTimeCfgParamChangeSubEventInfoViewModel(),
					new DesignTimeCfgParamChangeSubEventInfoViewModel()
				};
		}
		public string Comment { get; private set; }
		public List<DesignTimeCfgParamChangeSubEventInfoViewModel> CfgParams { get; private set; }
	}
}
