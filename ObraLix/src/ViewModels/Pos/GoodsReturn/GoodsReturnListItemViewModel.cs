/*
 * Presents one return basket as a list row. Its date comes straight from the basket's return data,
 * while the owner and workplace are resolved from ids against the configuration manager's users
 * and workplaces. Two id mappers push each resolved item into an editable value that the row's
 * properties expose, with NullUser.Instance and NullWorkPlaceInfo.Instance passed as their default
 * items. The mappers are registered as disposables, so their lifetime ends with the row.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Comparers;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Sys;

namespace ObraLix.ViewModels.Pos.GoodsReturn
{
    /// <summary>
    /// Item view model.
    /// </summary>
    public class GoodsReturnListItemViewModel : GkViewModelBase
    {
        /// <summary>
        /// Basket shown by this row; Date reads it on every get rather than caching.
        /// </summary>
        private readonly IBasket m_Basket;
        /// <summary>
        /// Written only by the owner mapper's callback.
        /// </summary>
        private readonly EditableValue<IUser> m_Owner = new EditableValue<IUser>();
        /// <summary>
        /// Holds just the workplace comment text, not the workplace object.
        /// </summary>
        private readonly EditableValue<string> m_WorkPlaceName = new EditableValue<string>();


        public GoodsReturnListItemViewModel(IBasket Basket, IConfigurationInfoManager Manager)
        {
            m_Basket = Basket;

            // Maps the basket's Owner id to an entry of Manager.Users and stores the result in
            // m_Owner each time the mapper reports an item.
            RegisterDisposable(new ObservableCollectionItemIdMapper<IUser, CUser>(m_Basket.Owner, NullUser.Instance,
                                                                                     item => { m_Owner.Value = item; },
                                                                                     Manager.Users));

            RegisterDisposable(new ObservableCollectionItemIdMapper<IWorkPlaceInfo, CWorkPlace>(m_Basket.OwnerWorkPlace,
                                                                                                   NullWorkPlaceInfo
                                                                                                       .Instance,
                                                                                                   item =>
                                                                                                   {
                                                                                                       // Only UserComment is kept, so OwnerWorkPlaceName is
                                                                                                       // a plain string and the rest of the workplace info
                                                                                                       // is dropped.
                                                                                                       m_WorkPlaceName
                                                                                                           .Value =
                                                                                                           item
                                                                                                               .UserComment;
                                                                                                   },
                                                                                                   Manager.WorkPlaces));
        }


        /// <summary>
        /// Время создания.
        /// </summary>
        public IValue<DateTime?> Date
        {
            // Read through on each access, so it always shows the basket's current return data.
            get { return m_Basket.ReturnData.TargetTimeBegin; }
        }

        /// <summary>
        /// Оператор заказавший товар.
        /// </summary>
        public IValue<IUser> Owner
        {
            get { return m_Owner; }
        }

        /// <summary>
        /// Рабочее место.
        /// </summary>
        public IValue<string> OwnerWorkPlaceName
        {
            get { return m_WorkPlaceName; }
        }
    }
}
