/*
 * Base template contract: template lines as validatable strings, a read-only preview, a nullable
 * edit flag, and a Result-returning setter paired with an update event.
 */
using System;
using CoreCli;
using CoreCli.Log;

using CoreCs.Values.common.Value;

using System.Collections.ObjectModel;

namespace ObraLix.Models.Configuration.Common.ChequeTemplate
{
	public interface ITemplate
	{
		IValidatableValue<bool?> CanEdit { get; }
		ObservableCollection<IValidatableValue<string>> Template { get; }
		IValue<string> TemplatePreview { get; }

		Result SetTemplate(string Template);

		event EventHandler TemplateUpdated;
	}
}
