/*
 * Holds the settings of an event journal filter: a name, a free text, three flags, and nine lists
 * of ids or numbers for event types, operators, goods, fiscal registers, pay modes, work places,
 * fuel kinds, fuel tanks and pumps. An instance starts either empty or as a copy of an existing
 * IEventInfoFilter, and is then adjusted through Set methods that each return the same instance,
 * so calls can be chained. Values are read either through properties or through Get methods, and
 * both hand out the very list objects the setters pass to ReplaceTo.
 */
#region

using System.Collections.Generic;
using System.Linq;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.Values.common;
using VelveTo.SalesManager.EventsJournal;
using ObraLix.Models.Pos.EventsJournal;
using CoreCs.Values.common.Value;

#endregion

namespace ObraLixImpl.Models.Pos.EventsJournal.impl
{
    public class EventInfoFilterData : IEventInfoFilterDataConfigurable
    {
        #region Fields

        private bool m_IsGrouping;
        private bool m_IsDetails;
        private bool m_IsAlarms;

        /// <summary>
        /// The default constructor starts Name and Text as empty strings, and SetName and SetText
        /// reject null. The copy constructor instead stores whatever GetVal returns from the source
        /// filter.
        /// </summary>
        private string m_Name = string.Empty;

        private string m_Text = string.Empty;

        /// <summary>
        /// These lists are readonly, so only a constructor can assign a new list object. After
        /// construction, every property, Get method and setter works on one and the same list per
        /// field.
        /// </summary>
        private readonly List<EventType> m_EventTypes = new List<EventType>();
        private readonly List<Id<CUser>> m_Operators = new List<Id<CUser>>();
        private readonly List<Id<CGoods>> m_Goods = new List<Id<CGoods>>();
        private readonly List<Num<CFiscalReg>> m_FiscalRegs = new List<Num<CFiscalReg>>();
        private readonly List<Num<CPayMode>> m_PayModes = new List<Num<CPayMode>>();
        private readonly List<Id<CWorkPlace>> m_WorkPlaces = new List<Id<CWorkPlace>>();

        private readonly List<Num<CFuelKind>> m_FuelKinds = new List<Num<CFuelKind>>();
        private readonly List<Num<CFuelTank>> m_FuelTanks = new List<Num<CFuelTank>>();
        private readonly List<Num<CPump>> m_FuelPumps = new List<Num<CPump>>();

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves both strings empty, all three flags false and all nine lists empty.
        /// </summary>
        public EventInfoFilterData() { }

        /// <summary>
        /// ToList builds a fresh list for each sequence of the source filter, replacing the empty
        /// lists from the field initializers. Later changes to the source's collections therefore
        /// do not reach this copy.
        /// </summary>
        public EventInfoFilterData(IEventInfoFilter Filter)
        {
            m_Name = Filter.Name.GetVal();
            m_Text = Filter.Text.GetVal();
            m_IsAlarms = Filter.IsAlarms.GetVal();
            m_IsDetails = Filter.IsDetails.GetVal();
            m_IsGrouping = Filter.IsGrouping.GetVal();

            // EventTypes is copied by itself, then the payment lists, the fuel and goods lists,
            // and last the operators and work places. No step reads another field, so this order
            // has no effect on the result.
            m_EventTypes = Filter.EventTypes.ToList();

            m_PayModes = Filter.PayModes.ToList();
            m_FiscalRegs = Filter.FiscalRegs.ToList();

            m_FuelKinds = Filter.FuelKinds.ToList();
            m_FuelPumps = Filter.FuelPumps.ToList();
            m_FuelTanks = Filter.FuelTanks.ToList();
            m_Goods = Filter.Goods.ToList();

            m_Operators = Filter.Operators.ToList();
            m_WorkPlaces = Filter.WorkPlaces.ToList();
        }
        #endregion

        #region Properties

        public string Name
        {
            get { return m_Name; }
           
        }
        public string Text
        {
            get { return m_Text; }
        }
        public bool IsDetails
        {
            get { return m_IsDetails; }
        }

        public bool IsAlarms
        {
            get { return m_IsAlarms; }
        }
        public bool IsGrouping
        {
            get { return m_IsGrouping; }
        }


        /// <summary>
        /// Returns the live field list, not a copy. A caller can add or remove items here directly,
        /// without passing through the null check in SetEventTypes. The same holds for every list
        /// property below.
        /// </summary>
        public List<EventType> EventTypes
        {
            get { return m_EventTypes; }
        }

        public List<Id<CUser>> Operators
        {
            get { return m_Operators; }
        }

        public List<Id<CGoods>> Goods
        {
            get { return m_Goods; }
        }
        public List<Num<CFiscalReg>> FiscalRegs
        {
            get { return m_FiscalRegs; }
        }
        public List<Num<CPayMode>> PayModes
        {
            get { return m_PayModes; }
        }
        public List<Id<CWorkPlace>> WorkPlaces
        {
            get { return m_WorkPlaces; }
        }

        public List<Num<CFuelKind>> FuelKinds
        {
            get { return m_FuelKinds; }
        }

        public List<Num<CFuelTank>> FuelTanks
        {
            get { return m_FuelTanks; }
        }

        public List<Num<CPump>> FuelPumps
        {
            get { return m_FuelPumps; }
        }

        #endregion

        #region Methods
        

        #region GetMethods
        /// <summary>
        /// Returns the same object as the EventTypes property, typed as IList. Each Get method in
        /// this region returns exactly the field its property returns.
        /// </summary>
        public IList<EventType> GetEventTypes()
        {
            return m_EventTypes;
        }

        public IList<Id<CUser>> GetOperators()
        {
            return m_Operators;
        }

        public IList<Id<CWorkPlace>> GetWorkPlaces()
        {
            return m_WorkPlaces;
        }
        public IList<Id<CGoods>> GetGoods()
        {
            return m_Goods;
        }
        public IList<Num<CFiscalReg>> GetFiscalRegs()
        {
            return m_FiscalRegs;
        }
        /// <summary>
        /// Returns m_PayModes, the same list used by PayModes and refilled by SetPayModes.
        /// </summary>
        public IList<Num<CPayMode>> GetPayTypes()
        {
            return m_PayModes;
        }


        public IList<Num<CFuelKind>> GetFuelKinds()
        {
            return m_FuelKinds;
        }

        public IList<Num<CFuelTank>> GetFuelTanks()
        {
            return m_FuelTanks;
        }

        public IList<Num<CPump>> GetFuelPumps()
        {
            return m_FuelPumps;
        }

        public string GetText()
        {
            return m_Text;
        }

        public string GetName()
        {
            return m_Name;
        }

        /// <summary>
        /// Returns the same value as IsGrouping. GetDetailesFlag and GetAlarmsFlag likewise mirror
        /// IsDetails and IsAlarms.
        /// </summary>
        public bool GetGrouppingFlag()
        {
            return m_IsGrouping;
        }

        public bool GetDetailesFlag()
        {
            return m_IsDetails;
        }

        public bool GetAlarmsFlag()
        {
            return m_IsAlarms;
        }

        #endregion

        #region SetMethods

        /// <summary>
        /// Returns this, so calls chain. For example, SetName("Shift").SetText("void") leaves Name
        /// as "Shift" and Text as "void" on the one object.
        /// </summary>
        public IEventInfoFilterDataConfigurable SetName(string NewName)
        {
            Argument.IsNotNull("NewName", NewName);
            m_Name = NewName;
            return this;
        }


        public IEventInfoFilterDataConfigurable SetText(string NewText)
        {
            Argument.IsNotNull("NewText", NewText);
            m_Text = NewText;
            return this;
        }

        public IEventInfoFilterDataConfigurable SetIsDetails(bool NewIsDetails)
        {
            // The bool argument is boxed into an object that is never null. The check therefore
            // passes for both true and false, and any bool is stored. The same applies to
            // SetIsAlarms and SetIsGrouping.
            Argument.IsNotNull("NewIsDetails", NewIsDetails);
            m_IsDetails = NewIsDetails;
            return this;
        }

        public IEventInfoFilterDataConfigurable SetIsAlarms(bool NewIsAlarms)
        {
            Argument.IsNotNull("NewIsAlarms", NewIsAlarms);
            m_IsAlarms = NewIsAlarms;
            return this;
        }

        public IEventInfoFilterDataConfigurable SetIsGrouping(bool NewIsGrouping)
        {
            Argument.IsNotNull("NewIsGrouping", NewIsGrouping);
            m_IsGrouping = NewIsGrouping;
            return this;
        }


        /// <summary>
        /// A null sequence is rejected before ReplaceTo runs. The readonly field itself is passed
        /// as the target, so lists returned earlier by EventTypes or GetEventTypes remain the
        /// objects this setter works on.
        /// </summary>
        public IEventInfoFilterDataConfigurable SetEventTypes(IEnumerable<EventType> NewEventTypes)
        {
            Argument.IsNotNull("NewEventTypes", NewEventTypes);
            NewEventTypes.ReplaceTo(m_EventTypes);
            return this;
        }

        public IEventInfoFilterDataConfigurable SetOperators(IEnumerable<Id<CUser>> NewOperators)
        {
            Argument.IsNotNull("NewOperators", NewOperators);
            NewOperators.ReplaceTo(m_Operators);
            return this;
        }

        /// <summary>
        /// Goods use Id values like operators and work places, while the other lists hold Num
        /// values. Each setter below follows the same check-then-ReplaceTo pattern on its own
        /// field.
        /// </summary>
        public IEventInfoFilterDataConfigurable SetGoods(IEnumerable<Id<CGoods>> NewGoods)
        {
            Argument.IsNotNull("NewGoods", NewGoods);
            NewGoods.ReplaceTo(m_Goods);
            return this;
        }

        public IEventInfoFilterDataConfigurable SetFiscalRegs(IEnumerable<Num<CFiscalReg>> NewFiscalRegs)
        {
            Argument.IsNotNull("NewFiscalRegs", NewFiscalRegs);
            NewFiscalRegs.ReplaceTo(m_FiscalRegs);
            return this;
        }

        /// <summary>
        /// Fills m_PayModes, which GetPayTypes and PayModes return.
        /// </summary>
        public IEventInfoFilterDataConfigurable SetPayModes(IEnumerable<Num<CPayMode>> NewPayModes)
        {
            Argument.IsNotNull("NewPayModes", NewPayModes);
            NewPayModes.ReplaceTo(m_PayModes);
            return this;
        }

        public IEventInfoFilterDataConfigurable SetWorkPlaces(IEnumerable<Id<CWorkPlace>> NewWorkPlaces)
        {
            Argument.IsNotNull("NewWorkPlaces", NewWorkPlaces);
            NewWorkPlaces.ReplaceTo(m_WorkPlaces);
            return this;
        }

        public IEventInfoFilterDataConfigurable SetFuelKinds(IEnumerable<Num<CFuelKind>> NewFuelKinds)
        {
            Argument.IsNotNull("NewFuelKinds", NewFuelKinds);
            NewFuelKinds.ReplaceTo(m_FuelKinds);
            return this;
        }

        public IEventInfoFilterDataConfigurable SetFuelTanks(IEnumerable<Num<CFuelTank>> NewFuelTanks)
        {
            Argument.IsNotNull("NewFuelTanks", NewFuelTanks);
            NewFuelTanks.ReplaceTo(m_FuelTanks);
            return this;
        }

        public IEventInfoFilterDataConfigurable SetFuelPumps(IEnumerable<Num<CPump>> NewFuelPumps)
        {
            Argument.IsNotNull("NewFuelPumps", NewFuelPumps);
            // Like every list setter here, it hands the existing field list to ReplaceTo and
            // returns this. The fuel pump list object therefore stays the same across repeated
            // calls.
            NewFuelPumps.ReplaceTo(m_FuelPumps);
            return this;
        }
        #endregion
        #endregion
    }
}
