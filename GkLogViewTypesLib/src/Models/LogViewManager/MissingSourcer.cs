using Catel.Data;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using GkLogViewTypesLib.Models.DataSource;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Media;

namespace GkLogViewTypesLib.Models.LogViewManager
{
	/// <summary>
	/// Этот "источник лога" нужен лишь для того, чтобы создавать фейоовые записи
	///	усуществовали которые только в View. Записи получаемые от логов хранят в себе
	///	ссылку на абстрактный ILogSourcer, который собственно и обеспечиваетна них ссылку на
	/// логи. Эта вью-модель содержится в "записях" только View. Для обеспечения функциональности View
	/// ей нужно уметь создавать фэйковые записи, которые самостоятельно создают "источников" записей.
	/// Но источника из логов у этих записей изначально нет. Поэтому, и создаётся этот источник. Он является ISourcer.
	/// View будет видеть эти записи с пустым источником.
	/// </summary>
	[DebuggerDisplay("Fake! Supplier: {LogSupplierId}, Name: {Name}")]
	public class MissingSourcer : ModelBase, ISourcer
	{
		public MissingSourcer(Id<CLogSupplier> SupplierId, string Name)
		{
			LogSupplierId = SupplierId;
			this.Name = Name;
			ShortName = Name.Split('.').Last();
		}

		public Id<CLogSupplier> LogSupplierId { get; private set; }
		public Id<CSourcer> SourcerId { get; private set; }
		public string Name { get; private set; }
		public string ShortName { get; private set; }

		readonly EditableValue<bool> m_ShowSome = new EditableValue<bool>();
		public IValue<bool> IsExpanded { get { return m_IsExpanded; } }
		public IValue<bool> IsSelected { get { return m_IsSelected; } }
		public IValue<System.Windows.Media.Color> Color { get { return m_Color; } }
		public IValue<bool?> ShowAll { get { return m_ShowAll; } }
		public IValue<bool> ShowDebug { get { return m_ShowSome; } }
		public IValue<bool> ShowTrace { get { return m_ShowSome; } }
		public IValue<bool> ShowInfo { get { return m_ShowSome; } }
		public IValue<bool> ShowWarning { get { return m_ShowSome; } }
		public IValue<bool> ShowError { get { return m_ShowSome; } }
		public IValue<bool> ShowFatal { get { return m_ShowSome; } }

		readonly EditableValue<bool?> m_ShowAll = new EditableValue<bool?>();
		readonly EditableValue<System.Windows.Media.Color> m_Color = new EditableValue<System.Windows.Media.Color>();
		readonly EditableValue<bool> m_IsExpanded = new EditableValue<bool>();
		readonly EditableValue<bool> m_IsSelected = new EditableValue<bool>();

		public Result SetShowAll(bool? Value)
		{
			return Result.UNKNOWN_BRANCH; // only for internal usage, not need operation
		}
		public Result SetShowDebug(bool Value)
		{
			return Result.UNKNOWN_BRANCH; // only for internal usage, not need operation
		}
		public Result SetShowTrace(bool Value)
		{
			return Result.UNKNOWN_BRANCH; // only for internal usage, not need operation
		}
		public Result SetShowInfo(bool Value)
		{
			return Result.UNKNOWN_BRANCH; // only for internal usage, not need operation
		}
		public Result SetShowWarning(bool Value)
		{
			return Result.UNKNOWN_BRANCH; // only for internal usage, not need operation
		}
		public Result SetShowError(bool Value)
		{
			return Result.UNKNOWN_BRANCH; // only for internal usage, not need operation
		}
		public Result SetShowFatal(bool Value)
		{
			return Result.UNKNOWN_BRANCH; // only for internal usage, not need operation
		}

		public Result SetColor(Color NewColor)
		{
			return Result.UNKNOWN_BRANCH; // only for internal usage, not need operation
		}

		public Result SetIsExpanded(bool IsExpanded)
		{
			m_IsExpanded.Value = IsExpanded;
			return Result.SUCCEEDED;
		}
		public Result SetIsSelected(bool IsSelected)
		{
			m_IsSelected.Value = IsSelected;
			return Result.SUCCEEDED;
		}
	}
}
