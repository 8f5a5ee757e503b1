/*
 * Null object for IFuelKind, reached through the static Instance. Every getter returns a static
 * value holder, either one declared here or one shared through NullModelBase. Every setter returns
 * Result.IdIvalid and stores nothing. The static constructor builds the instance and the private
 * constructor prevents any other, so callers can compare a fuel kind against Instance to recognise
 * the empty case.
 */
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using System.Windows.Media;
using CoreCli;

namespace ObraLix.Models.Configuration.FuelKind
{
	public class NullFuelKind : NullConfiguratorModelBase<CFuelKind>, IFuelKind
	{
		#region Fields_And_Properties

		/// <summary>
		/// These holders back the getters below; being static, every reader of Instance receives
		/// the same objects.
		/// </summary>
		private static readonly ObservableCollection<TTaxSystem?>                    m_AppropriateTaxSystems = new ObservableCollection<TTaxSystem?>();
		private static readonly IValidatableValue<TFuelKindFuelCfg?>                 m_FuelCfg               = new ValidatableValue<TFuelKindFuelCfg?>();
		private static readonly IValue<Measures>                                     m_FuelSpecies           = new UpdatableValue<Measures>();
		private static readonly IValidatableValue<Color?>                            m_ValueColorEmpty       = new ValidatableValue<Color?>();
		private static readonly IValidatableValue<Num<CFuelKind>>                    m_ValueNumFuelKindInvalid      = new ValidatableValue<Num<CFuelKind>>();
		private static readonly IValidatableValue<TTaxSystem?>                       m_TaxSystem             = new ValidatableValue<TTaxSystem?>();

		/// <summary>
		/// Assigned once in the static constructor; the private setter keeps outside code from
		/// replacing it.
		/// </summary>
		public static IFuelKind Instance { get; private set; }

		#endregion

		#region Constructors

		static NullFuelKind()
		{
			// Static field initializers run before this body, so the holders above already exist
			// when the instance is created.
			Instance           = new NullFuelKind();
		}

		/// <summary>
		/// Private, so Instance stays the only object of this type.
		/// </summary>
		private NullFuelKind() { }

		#endregion

		#region IFuelKind Members

		public IValidatableValue<Num<CFuelKind>> Num => m_ValueNumFuelKindInvalid;
		public IValidatableValue<TFuelKindFuelCfg?> FuelCfg => m_FuelCfg;
		public IValue<Measures> FuelSpecies => m_FuelSpecies;
		public IValidatableValue<Color?> Color => m_ValueColorEmpty;
		/// <summary>
		/// All the string getters return one NullModelBase holder, so ShortName, FullName and each
		/// code field hand back the same object.
		/// </summary>
		public IValidatableValue<string> ShortName => NullModelBase.m_ValueStringEmpty;
		public IValidatableValue<string> FullName => NullModelBase.m_ValueStringEmpty;
		public IValidatableValue<string> ChequeName => NullModelBase.m_ValueStringEmpty;
		/// <summary>
		/// IsDuty shares the nullable bool holder that NullModelBase also exposes to other null
		/// models.
		/// </summary>
		public IValidatableValue<bool?> IsDuty => NullModelBase.m_ValueNullableBoolFalse;
		public IValidatableValue<TTaxSystem?> TaxSystem => m_TaxSystem;
		public IValidatableValue<string> IkpuCode => NullModelBase.m_ValueStringEmpty;
		public IValidatableValue<string> PackCode => NullModelBase.m_ValueStringEmpty;
		public IValidatableValue<string> OwnerCode => NullModelBase.m_ValueStringEmpty;
		public IValidatableValue<string> InnCode => NullModelBase.m_ValueStringEmpty;
		public IValidatableValue<string> KazakhGtin => NullModelBase.m_ValueStringEmpty;
		public IValidatableValue<string> KazakhNtin => NullModelBase.m_ValueStringEmpty;
		/// <summary>
		/// The list is static and nothing in this class adds to it, so the collection a caller
		/// binds to is the same for every access.
		/// </summary>
		public ObservableCollection<TTaxSystem?> AppropriateTaxSystems => m_AppropriateTaxSystems;

		/// <summary>
		/// Each setter ignores its argument, including null, and returns Result.IdIvalid without
		/// writing to any holder, so the values read above are not changed by these calls.
		/// </summary>
		public Result SetNum(Num<CFuelKind> Num) => Result.IdIvalid;

		public Result SetFuelCfg(TFuelKindFuelCfg? FuelCfg) => Result.IdIvalid;

		public Result SetColor(Color? Color) => Result.IdIvalid;

		public Result SetShortName(string ShortName) => Result.IdIvalid;

		public Result SetFullName(string FullName) => Result.IdIvalid;

		public Result SetChequeName(string ChequeName) => Result.IdIvalid;

		public Result SetIsDuty(bool? IsDuty) => Result.IdIvalid;

		public Result SetTaxSystem(TTaxSystem? TaxSystem) => Result.IdIvalid;

		public Result SetIkpuCode(string IkpuCode) => Result.IdIvalid;

		public Result SetPackCode(string PackCode) => Result.IdIvalid;

		public Result SetOwnerCode(string OwnerCode) => Result.IdIvalid;

		public Result SetInnCode(string InnCode) => Result.IdIvalid;

		public Result SetKazakhGtin(string KazakhGtin) => Result.IdIvalid;

		public Result SetKazakhNtin(string KazakhNtin) => Result.IdIvalid;

		#endregion
	}
}
