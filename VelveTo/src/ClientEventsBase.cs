/*
 * Event argument classes shared across the client: a flag for agent readiness, and change sets of
 * ids split into added, updated and removed lists. The change sets are scoped to a numbered
 * section, to the item list of an owner device, or not scoped at all. Each class only stores what
 * its constructor receives, through properties whose setters stay public, so a handler can alter
 * an argument before passing it on. The bool members carry one-byte marshalling attributes, so
 * they are marshalled as a single byte value.
 */
using System;
using VelveTo.DBaseGoods;
using VelveTo.Configurator;
using System.Runtime.InteropServices;

namespace VelveTo {

// PublicAgentReadyChangedEvent

public class IsAgentReadyChangedEventArgs : EventArgs
{
    /// <summary>
    /// Backing field of IsAgentReady; the constructor writes it through the property setter rather
    /// than directly.
    /// </summary>
    bool _IsAgentReady;

	public IsAgentReadyChangedEventArgs([MarshalAs(UnmanagedType.U1)] bool IsAgentReady)
    {
		this.IsAgentReady = IsAgentReady;
    }

    /// <summary>
    /// Marshalled as a one-byte value for both get and set, matching the U1 attribute on the
    /// constructor parameter.
    /// </summary>
    public bool IsAgentReady 
    { 
        [return: MarshalAs(UnmanagedType.U1)] 
        get 
        { 
            return _IsAgentReady; 
        } 
        [param: MarshalAs(UnmanagedType.U1)] 
        set 
        { 
            _IsAgentReady = value; 
        } 
    }
}


//
// SectionChangedEvent
//

public class SectionChangedEventArgs : EventArgs
{
    int _SectionId;
    System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> _Added;
    System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> _Updated;
    System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> _Removed;

	/// <summary>
	/// The lists are stored by reference, not copied, so later changes to a caller's list show
	/// through the event; null lists are accepted unchecked and any of the three may be empty.
	/// </summary>
	public SectionChangedEventArgs(int SectionId, System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Added, System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Updated, System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Removed)
    {
		this.SectionId = SectionId;
		this.Added = Added;
		this.Updated = Updated;
		this.Removed = Removed;
    }

    public int SectionId
    { 
        get 
        { 
            return _SectionId; 
        } 
        set 
        { 
            _SectionId = value; 
        } 
    }

    public System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Added
    { 
        get 
        { 
            return _Added; 
        } 
        set 
        { 
            _Added = value; 
        } 
    }

    public System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Updated
    { 
        get 
        { 
            return _Updated; 
        } 
        set 
        { 
            _Updated = value; 
        } 
    }

    public System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Removed
    { 
        get 
        { 
            return _Removed; 
        } 
        set 
        { 
            _Removed = value; 
        } 
    }
}


//
// ItemsListChangedEvent
//

public struct ItemsListChangedData
{
    CoreCs.BaseTypes.IdAny _OwnerDeviceId;
    /// <summary>
    /// List kind is a plain int whose values are not interpreted in this type.
    /// </summary>
    int _DeviceListKind;
    System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> _Removed;
    System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> _Added;
    /// <summary>
    /// Updated holds nested ItemsListChangedData values, each with its own owner id, list kind and
    /// lists, so one report can describe changes as a tree; because List is a reference type, the
    /// struct can contain its own type this way.
    /// </summary>
    System.Collections.Generic.List<ItemsListChangedData> _Updated;

    public CoreCs.BaseTypes.IdAny OwnerDeviceId
    {
        get 
        { 
            return _OwnerDeviceId; 
        } 
        set 
        { 
            _OwnerDeviceId = value; 
        } 
    }

    public int DeviceListKind
    {
        get 
        { 
            return _DeviceListKind; 
        } 
        set 
        { 
            _DeviceListKind = value; 
        } 
    }

    public System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Removed
    {
        get 
        { 
            return _Removed; 
        } 
        set 
        { 
            _Removed = value; 
        } 
    }

    public System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Added
    {
        get 
        { 
            return _Added; 
        } 
        set 
        { 
            _Added = value; 
        } 
    }

    public System.Collections.Generic.List<ItemsListChangedData> Updated
    {
        get 
        { 
            return _Updated; 
        } 
        set 
        { 
            _Updated = value; 
        } 
    }
}

public class ItemsListChangedEventArgs : EventArgs
{
    /// <summary>
    /// ItemsListChangedData is a struct, so the Data getter returns a copy: setting Added on
    /// args.Data changes only that copy, and a handler must assign a whole new value to Data to
    /// alter the event.
    /// </summary>
    ItemsListChangedData _Data;

    public ItemsListChangedEventArgs(ItemsListChangedData Data)
    {
        this.Data = Data;
    }

    public ItemsListChangedData Data
    { 
        get 
        { 
            return _Data; 
        } 
        set 
        { 
            _Data = value; 
        } 
    }
}

//
// PublicDBaseGoodsUpdatedEvent
//

public class ItemsChangedEventArgs
    : System.EventArgs
{
    /// <summary>
    /// Base of change events that add their own flags, such as DBaseGoodsUpdateArg; the three lists
    /// are kept exactly as given, null included.
    /// </summary>
    System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> _Added;
    System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> _Updated;
    System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> _Removed;

    /// <summary>
    /// Конструктор.
    /// </summary>
    public ItemsChangedEventArgs(
        System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Added,
        System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Updated,
        System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Removed
        )
    {
        this.Added = Added;
        this.Updated = Updated;
        this.Removed = Removed;
    }

    public System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Added
    { get { return _Added; } set { _Added = value; } }
    public System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Updated
    { get { return _Updated; } set { _Updated = value; } }
    public System.Collections.Generic.List<CoreCs.BaseTypes.IdAny> Removed
    { get { return _Removed; } set { _Removed = value; } }
}

}
