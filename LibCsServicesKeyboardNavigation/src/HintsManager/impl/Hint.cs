/*
 * An immutable hint record. AdorneredTooltipsManager skips dynamic hints when adding all hints of
 * a control, and it picks persistent or normal visibility bindings from IsPersistent.
 */
namespace LibCsServices.KeyboardNavigation.HintsManager.impl
{
	internal class Hint : IHint
	{
		public Hint(string Text, string ControlName, bool IsDynamic, bool IsPersistent)
		{
			this.Text = Text;
			this.ControlName = ControlName;
			this.IsDynamic = IsDynamic;
			this.IsPersistent = IsPersistent;
		}

		#region Implementation of IHint

		public string Text { get; private set; }

		public string ControlName { get; private set; }

		public bool IsDynamic { get; private set; }

		public bool IsPersistent { get; private set; }

		#endregion
	}
}
