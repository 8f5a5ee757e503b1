namespace VelveTo.Office.Goods.InventoryList.impl
{
    partial class CBarcodesDictionaryCli
    {
        public virtual unsafe IGkBarcodeData GetListItemByIndex(uint Index)
        {
            return GetListItemById(new string(Module1.DictBarcodesGetBarcodeByIndex(m_Dictionary, Index)));
        }
    }
}
