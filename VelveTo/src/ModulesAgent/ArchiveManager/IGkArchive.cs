namespace VelveTo.ModulesAgent.ArchiveManager
{   using System;
    using CoreCs.BaseTypes;

    using CoreCli;
    using LibCoreCli;
    

    public interface IGkArchive
	{

        /// <summary>
        /// Получить идентификатор архива.
        /// </summary>
        Id<CGkArchive> GetArchiveId();

        /// <summary>
        /// Получить время создания архива GasKit.
        /// </summary>
        Result  GetArchiveCreateTime    (IUpdatableValue<DateTime?> Value);


        /// <summary>
        /// Получить комментарий к архиву GasKit.
        /// </summary>
        Result  GetArchiveComment       (IUpdatableValue<String> Value);


        /// <summary>
        /// Получить GasKit лицензию, которая была активна на момент создания архива GasKit.
        /// </summary>
        Result  GetGkLicenceKey            (IUpdatableValue<String> Value);


        Result GetDisplayStatus(IUpdatableValue<Result?> Value);
	}
}
