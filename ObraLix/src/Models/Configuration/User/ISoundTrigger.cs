/*
 * Declares a sound trigger model that is typed on CUser and carries an Id of CMisc. Its enabled
 * flag, file name and type are validatable values.
 */
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using Result = CoreCli.Result;

namespace ObraLix.Models.Configuration.User {
	public interface ISoundTrigger : IConfiguratorModel<CoreCs.BaseTypes.CUser>, IUpdatableModel<CoreCs.BaseTypes.CUser> {
		#region Свойства
		Id<CoreCs.BaseTypes.CUser> UserId { get; }
		Id<CoreCs.BaseTypes.CMisc> SoundTriggerId { get; }

		#region IValue
		IValidatableValue<Boolean?> IsEnabled { get; }
		IValidatableValue<String> SoundFileName { get; }
		/// <summary>
		/// Unlike IsEnabled and SoundFileName, the type has no Set method on this interface, so
		/// callers can only read it.
		/// </summary>
		IValidatableValue<TSoundEffects?> SoundTriggerType { get; }
		#endregion

		#region AppropriateValues
		/// <summary>
		/// Bound views see file names added to or removed from this list through CollectionChanged.
		/// </summary>
		ObservableCollection<String> AppropriateSoundFileNames { get; }
		#endregion
		#endregion

		#region Методы
		#region IValue
		Result SetIsEnabled( Boolean? IsEnabled );
		Result SetSoundFileName( String SoundFileName );
		#endregion
		#endregion
	}
}
