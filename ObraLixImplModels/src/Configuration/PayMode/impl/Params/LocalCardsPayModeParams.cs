/*
 * Keeps a local view of a pay mode's card-group white list and black list, both held as strings,
 * for the pay mode chosen by id. Each setter rejects null and otherwise forwards the string to the
 * configurator without changing the local values. Update reads both lists back from the fetched
 * pay mode's params, and both lists are returned by GetValidators.
 */
#region Using directives

using System.Collections.Generic;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.PayMode;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PayMode.Params;

#endregion

namespace ObraLixImpl.Models.Configuration.PayMode.impl.Params
{
    /// <summary>
    ///     Внутреннаяя модель параметров типа оплаты <see cref="CL_SQL_Data.PayModeFiles.PMLocalCards.CPMLocalCards" />
    /// </summary>
    public class LocalCardsPayModeParams : ParamsBase, ILocalCardsPayModeParamsUpdatable
    {
        #region Fields

        private readonly ValidatableValue<string> m_CardGroupsWhiteList = new ValidatableValue<string>();

        private readonly ValidatableValue<string> m_CardGroupsBlackList = new ValidatableValue<string>();

        /// <summary>Конфигуратор</summary>
        private readonly IGkPayModeConfigurator m_Configurator;

        /// <summary>ИД Типа оплаты</summary>
        private readonly Id<CPayMode> m_Id;

        #endregion

        #region Constructors

        /// <summary>
        /// The configurator must not be null. The id fixes which pay mode all setters and Update
        /// act on.
        /// </summary>
        public LocalCardsPayModeParams(Id<CPayMode> Id, IGkPayModeConfigurator Configurator)
        {
            Catel.Argument.IsNotNull("Configurator", Configurator);
            m_Id = Id;
            m_Configurator = Configurator;
        }

        #endregion

        #region Properties

        public IValidatableValue<string> CardGroupsWhiteList
        {
            get { return m_CardGroupsWhiteList; }
        }

        public IValidatableValue<string> CardGroupsBlackList
        {
            get { return m_CardGroupsBlackList; }
        }

        #endregion

        #region Methods

        /// <summary> Задаёт белый список групп карт </summary>
        public Result SetLocalCardsCardGroupsWhiteList(string CardGroupsList)
        {
            // Only null is refused; an empty string is not checked here and goes on to the
            // configurator as it is.
            if (CardGroupsList == null)
                return Result.InvalidArgument;
            return m_Configurator.SetLocalCardsCardGroupsWhiteList(m_Id, CardGroupsList);
        }

        /// <summary> Задаёт чёрный список групп карт </summary>
        public Result SetLocalCardsCardGroupsBlackList(string CardGroupskList)
        {
            // Same rule as the white list: null yields InvalidArgument, and otherwise the
            // configurator's result is returned unchanged.
            if (CardGroupskList == null)
                return Result.InvalidArgument;
            return m_Configurator.SetLocalCardsCardGroupsBlackList(m_Id, CardGroupskList);
        }

        /// <summary>Обновляет себя в соответствии настройкой</summary>
        public void Update()
        {
            var aPayMode = m_Configurator.FetchItem(m_Id) as IGkPayMode;
            // A missing or non-IGkPayMode item, or missing params just below, ends Update early
            // without touching either list.
            if (aPayMode == null)
                return;
            var aParams = aPayMode.GetLocalCardsPayModeParams();
            if (aParams == null)
                return;
            // The held value objects are passed in rather than replaced, so the instances exposed
            // by the two properties stay the same.
            aParams.GetCardGroupsBlackList(m_CardGroupsBlackList);
            aParams.GetCardGroupsWhiteList(m_CardGroupsWhiteList);
        }

        public override IEnumerable<IValidatable> GetValidators()
        {
            return new IValidatable[] { m_CardGroupsBlackList, m_CardGroupsWhiteList };
        }

        #endregion
    }
}
