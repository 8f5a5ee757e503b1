/*
 * Base class for validation entries: it holds the problem object and a warning flag, and compares
 * entries so that errors sort before warnings.
 */
using Catel;
using CoreCli;

namespace LibCsBaseControls.ValidationNavigationService.impl
{
	internal abstract class ValidationErrorBase : IValidationError
	{
		public abstract Result Navigate();

		public abstract IValidationError CreateGenericError();

		protected ValidationErrorBase( object Problem, bool IsWarning )
		{
			Argument.IsNotNull( "Problem", Problem );

			this.Problem = Problem;
			this.IsWarning = IsWarning;
		}

		/// <summary>
		/// Uses a fixed result code as the problem, which meets the non-null check in the other
		/// constructor.
		/// </summary>
		protected ValidationErrorBase( bool IsWarning )
			: this( ResCode.UnsupportedTypeError, IsWarning )
		{
		}

		#region IValidationError Members

		public object Problem { get; private set; }
		public bool IsWarning { get; private set; }

		/// <summary>
		/// Only the warning flag is compared. An error against a warning gives -1, so errors come
		/// first in a sort, and two errors or two warnings compare as equal.
		/// </summary>
		public int CompareTo( IValidationError Other )
		{
			bool OtherIsWarning = Other.IsWarning;
			if ( IsWarning == OtherIsWarning )
				return 0;

			return IsWarning ? 1 : -1;
		}

		#endregion
	}
}
