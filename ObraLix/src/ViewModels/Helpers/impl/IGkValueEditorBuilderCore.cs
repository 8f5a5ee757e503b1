/*
 * Extends the editor builder core with a status option; T is the builder's own type, so chained
 * calls return it.
 */
using System;
using CoreCli;
using LibCommonCs.Values.ValueEditor.factories;

namespace ObraLix.ViewModels.Helpers.impl
{
	public interface IGkValueEditorBuilderCore<out TItem, out T> : IValueEditorBuilderCore<TItem, T> where T : IGkValueEditorBuilderCore<TItem, T>
	{
		/// <summary>
		/// The getter turns a setter's Result into the status message to show.
		/// </summary>
		T WithStatus(Func<Result, ObraLix.Services.GkStatus.MessageData<ObraLix.Services.GkStatus.GkEvents>> MessageDataGetter);
	}
}
