/*
 * Returns completion candidates for Text, given a property name and an untyped items source.
 */
using System.Collections;
using System.Collections.Generic;

namespace CoreCs.Services
{
	public interface IAutoCompletionService
	{
		IEnumerable<string> GetAutoCompleteValues(string PropertyName, string Text, IEnumerable ItemsSource);
	}
}
