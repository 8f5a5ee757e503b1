namespace LibCsControls.ValidateableControls
{
	using CoreCs.Values.common.ValueEditor;
	using LibCsControls.ValidateableControls.ValueEditor;

	public class GridMeasurableControl : ValidateableMeasurableControl, ICanFallback
	{
		private readonly GridControlHelper.ICanFallbackProxy m_FallbackProxy;

		public GridMeasurableControl()
		{
			m_FallbackProxy = GridControlHelper.GetFallbackProxy(this);
		}

		public void StartEditing()
		{
			m_FallbackProxy.StartEditing(ValueEditor);
		}

		public void Commit()
		{
			/* THIS IS VERY IMPORTANT! Because dependency properties will be set to their 
			 * default after this method => therefore commit first!*/
			var be = System.Windows.Data.BindingOperations.GetBindingExpression(this, ValueRepresentationProperty);
			be?.UpdateSource();

			m_FallbackProxy.Commit();
		}

		public void FallBack()
		{
			m_FallbackProxy.FallBack();
		}
	}
}
