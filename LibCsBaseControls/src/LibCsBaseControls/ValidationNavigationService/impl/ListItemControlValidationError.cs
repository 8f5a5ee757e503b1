/*
 * Validation error for a list item whose Navigate runs the stored callback and reports success;
 * CreateGenericError keeps that callback and the warning flag but no problem.
 */
using System;
using CoreCli;

namespace LibCsBaseControls.ValidationNavigationService.impl
{
	internal class ListItemControlValidationError<TItem> : ValidationErrorBase
	{
		private readonly Action m_Navigate;
		public ListItemControlValidationError(Action Navigate, object Problem, bool IsWarning) : base(Problem, IsWarning)
		{
			m_Navigate = Navigate;
		}

		private ListItemControlValidationError(Action Navigate, bool IsWarning) : base(IsWarning)
		{
			m_Navigate = Navigate;
		}

		public override Result Navigate()
		{
			m_Navigate();
			return ResCode.Success;
		}

		public override IValidationError CreateGenericError()
		{
			return new ListItemControlValidationError<TItem>(m_Navigate, IsWarning);
		}
	}
}
