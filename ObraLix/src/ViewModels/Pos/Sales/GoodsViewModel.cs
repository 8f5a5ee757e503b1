/*
 * Presents one goods item to a view as read-only properties. Catel's [Model] and
 * [ViewModelToModel] attributes fill each property from the same-named member of the wrapped
 * goods. The constructor rejects a null goods object, and nothing here writes back to the model.
 */
using Catel;
using Catel.Data;
using Catel.MVVM;
using CoreCs.BaseTypes;
using ObraLix.Models.Pos.Goods;

namespace ObraLix.ViewModels.Pos.Sales
{
    public class GoodsViewModel : GkViewModelBase
    {
        public static readonly PropertyData GoodsProperty = RegisterProperty("Goods", typeof(IGoods));

        public static readonly PropertyData DepartmentNameProperty = RegisterProperty("DepartmentName", typeof(string));

        public static readonly PropertyData BasePriceProperty = RegisterProperty("BasePrice", typeof(decimal));

        public static readonly PropertyData AvailableAmountProperty = RegisterProperty("AvailableAmount", typeof(double));

        public static readonly PropertyData IsServiceProperty = RegisterProperty("IsService", typeof(bool));

        public static readonly PropertyData NameProperty = RegisterProperty("Name", typeof(string));

        public static readonly PropertyData DepartmentIdProperty =
            RegisterProperty("DepartmentId", typeof(Id<CDepartment>));


        public GoodsViewModel(IGoods Goods)
        {
            Argument.IsNotNull("Goods", Goods);

            this.Goods = Goods;
        }

        /// <summary>
        /// The model stays private, so the view reaches the goods only through the mapped
        /// properties below.
        /// </summary>
        [Model]
        private IGoods Goods
        {
            get { return GetValue<IGoods>(GoodsProperty); }
            set { SetValue(GoodsProperty, value); }
        }
        /// <summary>
        /// Like the other mapped properties, this has only a getter, so its value is set by the
        /// model mapping rather than by view code.
        /// </summary>
        [ViewModelToModel("Goods")]
        public string DepartmentName
        {
            get { return GetValue<string>(DepartmentNameProperty); }
        }
        [ViewModelToModel("Goods")]
        public decimal BasePrice
        {
            get
            {
                return GetValue<decimal>(BasePriceProperty);
            }
        }
        [ViewModelToModel("Goods")]
        public double AvailableAmount
        {
            get
            {
                return GetValue<double>(AvailableAmountProperty);
            }
        }
        [ViewModelToModel("Goods")]
        public bool IsService
        {
            get
            {
                return GetValue<bool>(IsServiceProperty);
            }
        }
        [ViewModelToModel("Goods")]
        public string Name
        {
            get
            {
                return GetValue<string>(NameProperty);
            }
        }
        [ViewModelToModel("Goods")]
        public Id<CDepartment> DepartmentId
        {
            get
            {
                return GetValue<Id<CDepartment>>(DepartmentIdProperty);
            }
        }
    }
}
