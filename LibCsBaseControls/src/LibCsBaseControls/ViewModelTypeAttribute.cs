/*
 * Attribute naming the view model type to associate with an annotated view class.
 */
using System;

namespace LibCsBaseControls
{
	public class ViewModelTypeAttribute : Attribute
	{
		public Type ViewModelType { get; private set; }

		public ViewModelTypeAttribute(Type ViewModelType)
		{
            this.ViewModelType = ViewModelType;
        }
	}
}
