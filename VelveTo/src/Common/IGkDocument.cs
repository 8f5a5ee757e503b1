/*
 * Declares a document contract in which each query passes its answer to a caller-supplied
 * updatable holder and returns a Result rather than the value. Queries cover status flags, editing
 * and activation times, and user and work place ids.
 */
namespace VelveTo.Common
{
	using System;
	using CoreCli;
	using CoreCs.BaseTypes;
	using LibCoreCli;

	public interface IGkDocument : 
		IGkIdentifiable<CDocument>
	{
		/// <summary>
		/// Flag holders are bool?, so each flag has a null state besides true and false.
		/// </summary>
		Result IsStatusCanView(IUpdatableValue<bool?> Value);
		Result IsStatusCanEditBegin(IUpdatableValue<bool?> Value);
		Result IsStatusCanEditEnd(IUpdatableValue<bool?> Value);
		Result IsStatusCanReHold(IUpdatableValue<bool?> Value);
		Result IsStatusAnyDataModifyed(IUpdatableValue<bool?> Value);
		Result IsStatusViewReadonlyMode(IUpdatableValue<bool?> Value);
		Result IsStatusExternCreator(IUpdatableValue<bool?> Value);
		Result IsStatusFatalError(IUpdatableValue<bool?> Value);
		Result IsStatusDataOK(IUpdatableValue<bool?> Value);
		Result IsStatusEditing(IUpdatableValue<bool?> Value);
		Result IsStatusActivated(IUpdatableValue<bool?> Value);
		Result IsStatusWasApply(IUpdatableValue<bool?> Value);
		Result IsStatusNeedDelayActivate(IUpdatableValue<bool?> Value);
		Result IsStatusNeedShiftEndActivate(IUpdatableValue<bool?> Value);
		Result IsStatusReEditAvailable(IUpdatableValue<bool?> Value);

		Result IsDelayActivationFailed(IUpdatableValue<bool?> Value);
		Result IsDocumentWaitingDelayActivation(IUpdatableValue<bool?> Value);
		Result IsDocumentMine(IUpdatableValue<bool?> Value);
		/// <summary>
		/// Time holders are DateTime?, so a time may be null as well as set.
		/// </summary>
		Result GetDocumentCreatingTime(IUpdatableValue<DateTime?> Value);
		Result GetActivatedTime(IUpdatableValue<DateTime?> Value);
		Result GetDelayActivateTime(IUpdatableValue<DateTime?> Value);
		Result GetEditBeginTime(IUpdatableValue<DateTime?> Value);
		/// <summary>
		/// Ids are typed by entity, CUser or CWorkPlace.
		/// </summary>
		Result GetUserId(IUpdatableValue<Id<CUser>> Value);
		Result GetWorkPlaceId(IUpdatableValue<Id<CWorkPlace>> Value);
	};
}
