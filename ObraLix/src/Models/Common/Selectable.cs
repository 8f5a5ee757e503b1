/*
 * Wraps a value with a selection flag stored as a Catel property. Equality and hashing combine the
 * ModelBase comparison with the wrapped Value. The public IsSelected setter raises
 * IsSelectedChanged, while SetIsSelectedDirectly updates the flag without raising it.
 */
using System;
using System.Collections.Generic;
using CoreCs;
using Catel.Data;
using CoreCli;
using VelveTo.Common.Enums;
using ObraLix.Models.Configuration.BankCardTerminal.Params;
using Result = CoreCli.Result;

namespace ObraLix.Models.Common
{
	internal class Selectable<TType> : ModelBase, ISelectable<TType>
	{
		protected bool Equals(Selectable<TType> Other)
		{
			return base.Equals(Other) && EqualityComparer<TType>.Default.Equals(Value, Other.Value);
		}

		public override bool Equals(object Obj)
		{
			if (ReferenceEquals(null, Obj)) { return false; }
			if (ReferenceEquals(this, Obj)) { return true; }
			// The exact runtime type must match, so a derived Selectable never equals a base
			// Selectable that holds the same Value.
			if (Obj.GetType() != GetType()) { return false; }
			return Equals((Selectable<TType>)Obj);
		}

		public override int GetHashCode()
		{
			return (base.GetHashCode() * 397) ^ EqualityComparer<TType>.Default.GetHashCode(Value);
		}

		public Selectable(TType Value, bool IsSelected = false)
		{
			this.IsSelected = IsSelected;
			this.Value = Value;
		}

		[ExcludeFromValidation]
		public static readonly PropertyData IsSelectedProperty = RegisterProperty<bool>("IsSelected", typeof(bool), false, null, false, true, true);

		[ExcludeFromValidation]
		public bool IsSelected 
		{
			get { return GetValue<bool>(IsSelectedProperty); }
			set
			{
				// Returning early on an unchanged value means IsSelectedChanged fires only on a
				// real change.
				if (IsSelected == value)
				{ return; }
				SetValue(IsSelectedProperty, value);
				OnIsSelectedChanged();
			}
		}

		public event EventHandler IsSelectedChanged;
		
		/// <summary>
		/// Skips both the equality check and OnIsSelectedChanged, so subscribers are not told of
		/// the new value.
		/// </summary>
		public void SetIsSelectedDirectly(bool NewValue)
		{
			SetValue(IsSelectedProperty, NewValue);
		}

		protected virtual void OnIsSelectedChanged()
		{
			var handler = IsSelectedChanged;
			handler?.Invoke(this, EventArgs.Empty);
		}

		[ExcludeFromValidation]
		public TType Value { get; private set; }
	}
}
