/*
 * Owns six managed dictionary wrappers, for countries, departments, goods, measure units, nodes
 * and barcodes, all built over the same goods database pointer and log, and exposes each through
 * its list interface. Change notices flow inward: ItemsListUpdated passes one args object to all
 * six, while DictionariesUpdated checks per-dictionary flags and notifies only those that changed.
 * Cleanup disposes each dictionary and nulls its field, and both disposal paths end there, so
 * after disposal the getters return null and the forwarding methods must not be called.
 */
using System;
using VelveTo.DBaseGoods;
using Selsavio.DBaseAgentGoods;
using VelveTo.Office.Goods.InventoryList;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using CoreCs.BaseTypes;

namespace VelveTo.Office.Goods.InventoryList.impl
{
    internal class CInventoryListManagerCli : IGkInventoryListManager, IDisposable
    {
        public unsafe CInventoryListManagerCli(IDBaseGoods* DBaseGoods, CoreCli.Log.IGkLog Log)
        { //ctor
            m_DBaseGoods = DBaseGoods; 
            // The manager keeps a copy of the log named after this class, while each dictionary
            // below receives the original Log.
            m_Log = Log.Duplicate("CInventoryListManagerCli"); 
            // All six dictionaries share m_DBaseGoods; Cleanup disposes them in the same order
            // they are created here.
            m_CountriesDictionary = new CCountriesDictionaryCli(m_DBaseGoods, Log); 
            m_DepartmentsDictionary = new CDepartmentsDictionaryCli(m_DBaseGoods, Log); 
            m_GoodsDictionary = new CGoodsDictionaryCli(m_DBaseGoods, Log); 
            m_MeasureUnitsDictionary = new CMeasureUnitsDictionaryCli(m_DBaseGoods, Log); 
            m_NodesDictionary = new CNodesDictionaryCli(m_DBaseGoods, Log); 
            m_BarcodesDictionary = new CBarcodesDictionaryCli(m_DBaseGoods, Log);
        }//ctor

        private void Cleanup()
        {//Dispose
            // Each field is checked for null before Dispose and then set to null, so a second
            // Cleanup, such as Dispose() after an earlier disposal, disposes nothing twice.
            if (m_CountriesDictionary != null)
            {
                m_CountriesDictionary.Dispose();
            }

            m_CountriesDictionary = null;
            if (m_DepartmentsDictionary != null)
            {
                m_DepartmentsDictionary.Dispose();
            }

            m_DepartmentsDictionary = null;
            if (m_GoodsDictionary != null)
            {
                m_GoodsDictionary.Dispose();
            }

            m_GoodsDictionary = null;
            if (m_MeasureUnitsDictionary != null)
            {
                m_MeasureUnitsDictionary.Dispose();
            }
            
            m_MeasureUnitsDictionary = null;
            if (m_NodesDictionary != null)
            {
                m_NodesDictionary.Dispose();
            }

            m_NodesDictionary = null;
            if (m_BarcodesDictionary != null)
            {
                m_BarcodesDictionary.Dispose();
            }

            m_BarcodesDictionary = null;
        }//Dispose
 
        private void DisposeManaged()
        {//Dispose
            // Adds nothing beyond Cleanup, so Dispose(true) and Dispose(false) do the same work.
            Cleanup();
        }//Dispose

        /// <summary>
        /// The six Updated events carry plain EventArgs; each raise_ method invokes its event with
        /// the given sender and args and does nothing when no handler is attached.
        /// </summary>
        public virtual event EventHandler CountriesUpdated;
 
        protected virtual void raise_CountriesUpdated(object sender, EventArgs args)
        {//Raise
            if (CountriesUpdated != null)
            {//If a
                CountriesUpdated(sender,args);
            }//If a
        }//Raise

        public virtual event EventHandler DepartmentsUpdated;
 
        protected virtual void raise_DepartmentsUpdated(object sender, EventArgs args)
        {//Raise
            if (DepartmentsUpdated != null)
            {//If a
                DepartmentsUpdated(sender,args);
            }//If a
        }//Raise

        public virtual event EventHandler GoodsUpdated;
 
        protected virtual void raise_GoodsUpdated(object sender, EventArgs args)
        {//Raise
            if (GoodsUpdated != null)
            {//If a
                GoodsUpdated(sender,args);
            }//If a
        }//Raise

        public virtual event EventHandler MeasureUnitsUpdated;
 
        protected virtual void raise_MeasureUnitsUpdated(object sender, EventArgs args)
        {//Raise
            if (MeasureUnitsUpdated != null)
            {//If a
                MeasureUnitsUpdated(sender,args);
            }//If a
        }//Raise

        public virtual event EventHandler NodesUpdated;
 
        protected virtual void raise_NodesUpdated(object sender, EventArgs args)
        {//Raise
            if (NodesUpdated != null)
            {//If a
                NodesUpdated(sender,args);
            }//If a
        }//Raise

        public virtual event EventHandler BarcodesUpdated;
 
        protected virtual void raise_BarcodesUpdated(object sender, EventArgs args)
        {//Raise
            if (BarcodesUpdated != null)
            {//If a
                BarcodesUpdated(sender,args);
            }//If a
        }//Raise

        public virtual IGkCountryList GetCountriesDictionary()
        {//GetCountriesDictionary
            // The getters return the stored wrappers typed as their interfaces, not copies; after
            // Cleanup they return null.
            IGkCountryList countries = m_CountriesDictionary;
            return countries;
        }//GetCountriesDictionary

        public virtual IGkDepartmentList GetDepartmentsDictionary()
        {//GetDepartmentsDictionary
            IGkDepartmentList departments = m_DepartmentsDictionary;
            return departments;
        }//GetDepartmentsDictionary

        public virtual IGkGoodList GetGoodsDictionary()
        {//GetGoodsDictionary
            IGkGoodList goods = m_GoodsDictionary;
            return goods;
        }//GetGoodsDictionary

        public virtual IGkMeasureUnitList GetMeasureUnitsDictionary()
        {//GetMeasureUnitsDictionary
            IGkMeasureUnitList measureUnits = m_MeasureUnitsDictionary;
            return measureUnits;
        }//GetMeasureUnitsDictionary

        public virtual IGkNodeList GetNodesDictionary()
        {//GetNodesDictionary
            IGkNodeList nodes = m_NodesDictionary;
            return nodes;
        }//GetNodesDictionary

        public virtual IGkBarcodeList GetBarcodesDictionary()
        {//GetBarcodesDictionary
            IGkBarcodeList barcodes = m_BarcodesDictionary;
            return barcodes;
        }//GetBarcodesDictionary

        public void ItemsListUpdated(ItemsListChangedEventArgs Args)
        {//ItemsListUpdated
            // The same Args object goes to every dictionary in the order countries, departments,
            // measure units, nodes, goods, barcodes; a null field after Cleanup throws
            // NullReferenceException before the remaining dictionaries are reached.
            m_CountriesDictionary.ItemsListUpdated(Args);
            m_DepartmentsDictionary.ItemsListUpdated(Args);
            m_MeasureUnitsDictionary.ItemsListUpdated(Args);
            m_NodesDictionary.ItemsListUpdated(Args);
            m_GoodsDictionary.ItemsListUpdated(Args);
            m_BarcodesDictionary.ItemsListUpdated(Args);
        }//ItemsListUpdated

        public void DictionariesUpdated(DBaseGoodsUpdateArg Args)
        {//DictionariesUpdated
            // One ItemsListChangedEventArgs with DeviceListKind set to 1 is reused for every
            // changed list-type dictionary, while goods instead receives the original Args through
            // ItemsUpdated. With only CountriesChanged and GoodsChanged set, countries gets the
            // new list args, goods gets ItemsUpdated(Args), and the other four are not touched.
            ItemsListChangedData changedData = new ItemsListChangedData();
            changedData.DeviceListKind = 1;

            ItemsListChangedEventArgs listChangedArgs = new ItemsListChangedEventArgs(changedData);

            // Checks run in the order departments, countries, measure units, nodes, barcodes,
            // goods, which differs from ItemsListUpdated; with no flag set nothing beyond building
            // the args happens.
            if (Args.DepartmentsChanged)
            {//If a
                m_DepartmentsDictionary.ItemsListUpdated(listChangedArgs);
            }//If a
            if (Args.CountriesChanged)
            {//If b
                m_CountriesDictionary.ItemsListUpdated(listChangedArgs);
            }//If b
            if (Args.MeasureUnitsChanged)
            {//If c
                m_MeasureUnitsDictionary.ItemsListUpdated(listChangedArgs);
            }//If c
            if (Args.NodesChanged)
            {//If d
                m_NodesDictionary.ItemsListUpdated(listChangedArgs);
            }//If d
            if (Args.BarcodesChanged)
            {//If e
                m_BarcodesDictionary.ItemsListUpdated(listChangedArgs);
            }//If e
            if (Args.GoodsChanged)
            {//If f
                m_GoodsDictionary.ItemsUpdated(Args);
            }//If f
        }//DictionariesUpdated

        public unsafe IDBaseGoods* GetDBaseGoodsManager()
        {//GetDBaseGoodsManager
            // Returns the pointer passed to the constructor, the same one each dictionary was
            // given.
            IDBaseGoods* dbaseGoods = m_DBaseGoods;
            return dbaseGoods;
        }//GetDBaseGoodsManager

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {//Dispose
            // Both branches reach Cleanup, since DisposeManaged only calls it.
            if (disposing)
            {//If
                DisposeManaged();
            }//If
            else
            {//Else
                Cleanup();
            }//Else
        }//Dispose

        public void Dispose()
        {//Object.Delete
            Dispose(true);
            // Tells the runtime not to finalize this object after the explicit dispose.
            GC.SuppressFinalize(this);
        }//Object.Delete

        /// <summary>
        /// Fields are protected, so derived classes can reach the dictionaries and the database
        /// pointer directly.
        /// </summary>
        protected CoreCli.Log.IGkLog m_Log;
        protected unsafe IDBaseGoods* m_DBaseGoods;
        protected CCountriesDictionaryCli m_CountriesDictionary;
        protected CDepartmentsDictionaryCli m_DepartmentsDictionary;
        protected CGoodsDictionaryCli m_GoodsDictionary;
        protected CMeasureUnitsDictionaryCli m_MeasureUnitsDictionary;
        protected CNodesDictionaryCli m_NodesDictionary;
        protected CBarcodesDictionaryCli m_BarcodesDictionary;
    }
}
