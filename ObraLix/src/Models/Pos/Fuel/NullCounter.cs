/*
 * Stands in for a counter that has no data. Every value reads null or Undefined, it can be neither
 * viewed nor edited, and it reports no validation results. It still exposes both change events
 * with protected raisers, so code that subscribes to a real counter can subscribe here too.
 */
namespace ObraLix.Models.Pos.Fuel
{
	using System;
	using CoreCs.Units.common.v2.concrete;
	using CoreCli;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	internal class NullCounter : ObraLix.Models.Common.NullModelBase, ICounter
	{
		// =========================================================================================

		public System.Collections.Generic.IList<Result> ValidationResult { get { return new CoreCli.Result[0]; } }
		public double? Value { get { return null; } }
		public CoreCs.Units.common.v2.Measures Measure { get { return CoreCs.Units.common.v2.Measures.Undefined; } }
		public int? DefaultDecimalPrecision { get { return null; } }
		public double? Min { get { return null; } }
		public double? Max { get { return null; } }

		public bool CanEdit { get { return false; } }
		public bool CanView { get { return false; } }
		public bool IsEdited { get { return false; } }

		public event EventHandler ValueChanged;
		public event EventHandler ValidationResultUpdated;

		protected virtual void OnValueChanged()
		{
			// Copying the handler to a local first means a handler removed after the null check
			// cannot cause a call on null.
			EventHandler eventHandler = this.ValueChanged;
			if(eventHandler != null)
			{
				eventHandler(this, EventArgs.Empty);
			}
		}// protected virtual void OnValueChanged()

		protected virtual void OnValidationResultUpdated()
		{
			EventHandler eventHandler = this.ValidationResultUpdated;
			if(eventHandler != null)
			{
				eventHandler(this, EventArgs.Empty);
			}
		}// protected virtual void OnValidationResultUpdated()
	}// internal class NullCounter : ObraLix.Models.Common.NullModelBase, ICounter
}
