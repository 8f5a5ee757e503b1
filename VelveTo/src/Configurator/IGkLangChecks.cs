/*
 * Describes language-string checks. An IGkLangChecker is given the agent configurator and runs
 * Check. It then exposes its findings as an indexed list of IGkLangCheck items, and each item
 * reports its kind and details through updatable-value holders.
 */
using System;

using LibCoreCli;
using CoreCli;
using System.IO;
using CoreCs.BaseTypes;

namespace VelveTo.Configurator
{
	//-------------------------------------------------------------------------
	public enum TGkLangCheckKinds : int
	{
		/// <summary>
		/// Only UNDEFINED has an explicit number. The rest follow implicitly: WRONG_FILE_NAME is 1,
		/// STRING_NOT_FOUND is 2 and TOO_LONG_STRING is 3. Inserting a member above any of them
		/// shifts every later value.
		/// </summary>
		UNDEFINED = 0
		,GK_TLG_WRONG_FILE_NAME
		,GK_TLG_STRING_NOT_FOUND
		,GK_TLG_TOO_LONG_STRING
	}
	//-------------------------------------------------------------------------
	public interface IGkLangCheck : IGkCheckable
	{
		void GetKind(IUpdatableValue<TGkLangCheckKinds> Value);

		void GetCurrFile(IUpdatableValue<FileInfo> Value);
		void GetModuleName(IUpdatableValue<string> Value);
		void Get_ID(IUpdatableValue<uint> Value);
		void GetMaxCharCount(IUpdatableValue<uint> Value);
		void GetCurrString(IUpdatableValue<string> Value);
		void GetDefString(IUpdatableValue<string> Value);
	};
	//-------------------------------------------------------------------------
	public interface IGkLangChecker : IGkConfiguratorItem
	{
		uint GetItemCount(IGkAgentConfigurator Config);
		Result GetItem(IGkAgentConfigurator Config, uint Index, out IGkLangCheck Value);
		void Check(IGkAgentConfigurator Config);
	};
}
