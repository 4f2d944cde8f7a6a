/*
 * Declares the managed view of a COM combo-box control so .NET code can create it, call its list
 * and column members, and handle its events. Calls from managed code go through the _DctCombo
 * dispatch interface, and each one is matched to the control by its DispId rather than by its
 * name. Events travel the other way: the control fires _DctComboEvents, and _DctComboEvents_Event
 * turns those calls into the .NET events declared with the delegates below. ctCombo joins the
 * methods and the events in one interface. Through its CoClass link, `new ctCombo()` creates
 * ctComboClass, whose extern members are supplied by the runtime.
 */
using System;
using System.Runtime.InteropServices;

namespace CTCOMBOLib {

  /// <summary>
  /// This is the control's outgoing event interface, and ctComboClass names it as its source.
  /// Because it is IDispatch-only, the control raises each event by calling Invoke with a DispId.
  /// The number is what selects the event, so renaming a method is harmless but renumbering one
  /// rewires it.
  /// </summary>
  [
    System.Runtime.InteropServices.ComImport, 
    System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), 
    System.Runtime.InteropServices.GuidAttribute("A8003B65-C093-11D4-A85D-0080C8DFC881"), 
    System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)
  ]
  public interface _DctComboEvents {
    
    /// <summary>
    /// The negative DispIds -600 through -607 and -609 are the standard OLE stock-event identifiers
    /// for click, double-click, key and mouse events. The custom events further down start at 1.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-600)]
    void Click();
    
    [System.Runtime.InteropServices.DispIdAttribute(-601)]
    void DblClick();
    
    /// <summary>
    /// KeyCode is passed by reference, so a value the handler assigns is marshaled back to the
    /// control when the call returns. Shift is passed by value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-602)]
    void KeyDown(ref System.Int16 KeyCode, System.Int16 Shift);
    
    /// <summary>
    /// The key value is marshaled as a 16-bit integer by reference, so a handler's change to
    /// KeyAscii goes back to the firing control in the same way as KeyCode does.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-603)]
    void KeyPress([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] ref System.Int16 KeyAscii);
    
    [System.Runtime.InteropServices.DispIdAttribute(-604)]
    void KeyUp(ref System.Int16 KeyCode, System.Int16 Shift);
    
    /// <summary>
    /// The x and y coordinates are 32-bit values with the OLE pixel-position aliases, while Button
    /// and Shift are 16-bit. The same parameter layout repeats in MouseMove and MouseUp.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-605)]
    void MouseDown(System.Int16 Button, System.Int16 Shift, 
                   [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] System.Int32 x, 
                   [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] System.Int32 y);
    
    [System.Runtime.InteropServices.DispIdAttribute(-606)]
    void MouseMove(System.Int16 Button, System.Int16 Shift, 
                   [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] System.Int32 x, 
                   [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] System.Int32 y);
    
    [System.Runtime.InteropServices.DispIdAttribute(-607)]
    void MouseUp(System.Int16 Button, System.Int16 Shift, 
                 [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] System.Int32 x, 
                 [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] System.Int32 y);

    /// <summary>
    /// -609 is the stock ready-state-change DispId, and the event carries no arguments.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-609)]
    void ReadyStateChange();
    
    /// <summary>
    /// This is the first custom event, at DispId 1. It reports two 16-bit values, nError and
    /// nIndex.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    void CtrlError(System.Int16 nError, System.Int16 nIndex);
    
    /// <summary>
    /// The list position is marshaled as a 16-bit integer, so it stays within -32768..32767.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    void Change([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nListIndex);
    
    /// <summary>
    /// DispIds 3 through 7 must equal the numbers in the control's own type information. If two
    /// entries were swapped, each handler would run for the other event.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    void Select();

    [System.Runtime.InteropServices.DispIdAttribute(4)]
    void ItemAdded();

    [System.Runtime.InteropServices.DispIdAttribute(5)]
    void Scroll();

    [System.Runtime.InteropServices.DispIdAttribute(6)]
    void MouseOn();

    [System.Runtime.InteropServices.DispIdAttribute(7)]
    void FirstDraw();
  }
  
  /// <summary>
  /// This is the control's callable interface, flagged hidden and dispatch-only. Every call becomes
  /// an IDispatch Invoke keyed by the DispId shown, so declaration order does not matter but each
  /// number must match the control. ctCombo reuses this GUID.
  /// </summary>
  [
    System.Runtime.InteropServices.ComImport, 
    System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), 
    System.Runtime.InteropServices.GuidAttribute("A8003B64-C093-11D4-A85D-0080C8DFC881"), 
    System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)
  ]
  public interface _DctCombo {
    
    /// <summary>
    /// The count comes back as Int16, so it can represent at most 32767 items.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(62)]
    System.Int16 ListCount();
    
    /// <summary>
    /// The text is marshaled as a BSTR, and the result comes back as a 16-bit integer.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(63)]
    System.Int16 AddItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strText);
    
    /// <summary>
    /// ClearList takes no arguments and returns nothing, so the caller gets no result to check.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(64)]
    void ClearList();
    
    /// <summary>
    /// The index is a 16-bit integer, and the outcome is reported as a Boolean.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(65)]
    System.Boolean RemoveItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);
    
    [System.Runtime.InteropServices.DispIdAttribute(66)]
    void HideList();
    
    /// <summary>
    /// ClearColumns, unlike ClearList, returns a Boolean.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(67)]
    System.Boolean ClearColumns();
    
    [System.Runtime.InteropServices.DispIdAttribute(68)]
    System.Int16 ColumnCount();
    
    /// <summary>
    /// The caption is marshaled as a BSTR and the width as a 16-bit integer. For example, a width
    /// of 40000 cannot be passed because it exceeds Int16.MaxValue (32767).
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(69)]
    System.Int16 AddColumn([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strCaption, 
                           [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nWidth);
    
    [System.Runtime.InteropServices.DispIdAttribute(70)]
    System.Boolean RemoveColumn([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);
    
    /// <summary>
    /// The handle comes back as a 32-bit integer with the OLE_HANDLE alias. Code that needs an
    /// IntPtr for Win32 calls has to wrap it, for example new IntPtr(combo.EditHwnd()).
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(71)]
    [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")]
    System.Int32 EditHwnd();
    
    /// <summary>
    /// The text comes first and the index second here. SetItemImage puts the picture before the
    /// index, and the set_ methods put the index before the value, so argument order differs from
    /// member to member.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(72)]
    System.Int16 InsertItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strText, 
                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);
    
    /// <summary>
    /// The picture is marshaled as a COM interface pointer of the stdole StdPicture type.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(73)]
    void SetItemImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture picImage, 
                      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);
    
    /// <summary>
    /// get_ListCargo and set_ListCargo share DispId 75 and together stand for one indexed property.
    /// C# cannot declare named properties with parameters, so they appear as two methods: read with
    /// get_ListCargo(i) and write with set_ListCargo(i, text).
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(75)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    System.String get_ListCargo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);

    [System.Runtime.InteropServices.DispIdAttribute(75)]
    void set_ListCargo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex, 
                       [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String p1);
    
    /// <summary>
    /// ListData is an indexed 32-bit integer per item, and both accessors use DispId 76. For the
    /// setter, the index comes first and the value (p1) last.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(76)]
    System.Int32 get_ListData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);

    [System.Runtime.InteropServices.DispIdAttribute(76)]
    void set_ListData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex, 
                      [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 p1);
    
    /// <summary>
    /// Column width is indexed by column number and is 16-bit both ways, so a stored width cannot
    /// exceed 32767.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(77)]
    System.Int16 get_ColumnWidth([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nColumn);

    [System.Runtime.InteropServices.DispIdAttribute(77)]
    void set_ColumnWidth([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nColumn, 
                         [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 p1);
    
    /// <summary>
    /// Column alignment is read and written as a 16-bit value per column under DispId 78.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(78)]
    System.Int16 get_ColumnAlign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nColumn);

    [System.Runtime.InteropServices.DispIdAttribute(78)]
    void set_ColumnAlign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nColumn, 
                         [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 p1);
    
    /// <summary>
    /// ColumnText is keyed by a parameter named nIndex, while the width and alignment members use
    /// nColumn. All three take a 16-bit integer in the same first position.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(79)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    System.String get_ColumnText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);

    [System.Runtime.InteropServices.DispIdAttribute(79)]
    void set_ColumnText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String p1);
    
    /// <summary>
    /// The per-item image is exchanged as a StdPicture interface pointer. The getter and setter
    /// share DispId 80, and SetItemImage uses DispId 73 with its arguments in the opposite order.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(80)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    stdole.StdPicture get_ListImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);

    [System.Runtime.InteropServices.DispIdAttribute(80)]
    void set_ListImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex, 
                       [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture p1);

    /// <summary>
    /// -552 is the standard OLE DispId for showing a control's about box.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-552)]
    void AboutBox();
  }

  /// <summary>
  /// This is the managed event interface. ComEventInterface ties it to the _DctComboEvents source
  /// interface and to the provider type that the runtime uses when handlers are added or removed.
  /// ComVisible(false) keeps it out of the type information exported to COM.
  /// </summary>
  [System.Runtime.InteropServices.ComEventInterface(typeof(_DctComboEvents), typeof(_DctComboEvents_EventProvider)), 
   System.Runtime.InteropServices.ComVisible(false)]
  public interface _DctComboEvents_Event {
    
    /// <summary>
    /// Each event here pairs with the _DctComboEvents method of the same name. The delegate type
    /// must have the same parameters as that method, including ref and MarshalAs, for calls to be
    /// forwarded.
    /// </summary>
    event _DctComboEvents_ClickEventHandler Click;
    
    event _DctComboEvents_DblClickEventHandler DblClick;
    
    event _DctComboEvents_KeyDownEventHandler KeyDown;
    
    event _DctComboEvents_KeyPressEventHandler KeyPress;
    
    event _DctComboEvents_KeyUpEventHandler KeyUp;
    
    /// <summary>
    /// The three mouse events share one parameter layout: Button, Shift, then pixel x and y.
    /// </summary>
    event _DctComboEvents_MouseDownEventHandler MouseDown;
    
    event _DctComboEvents_MouseMoveEventHandler MouseMove;
    
    event _DctComboEvents_MouseUpEventHandler MouseUp;
    
    event _DctComboEvents_ReadyStateChangeEventHandler ReadyStateChange;
    
    /// <summary>
    /// CtrlError forwards the two 16-bit values that the control passes to its DispId 1 event.
    /// </summary>
    event _DctComboEvents_CtrlErrorEventHandler CtrlError;
    
    /// <summary>
    /// Change hands the handler the 16-bit list index that the control sends with DispId 2.
    /// </summary>
    event _DctComboEvents_ChangeEventHandler Change;
    
    event _DctComboEvents_SelectEventHandler Select;
    
    event _DctComboEvents_ItemAddedEventHandler ItemAdded;
    
    event _DctComboEvents_ScrollEventHandler Scroll;
    
    event _DctComboEvents_MouseOnEventHandler MouseOn;
    
    event _DctComboEvents_FirstDrawEventHandler FirstDraw;
  }

  /// <summary>
  /// ctCombo deliberately reuses the GUID of _DctCombo. With CoClassAttribute, writing `new
  /// ctCombo()` in C# creates ctComboClass and returns it typed as this interface, so one reference
  /// exposes both the methods and the events.
  /// </summary>
  [
    System.Runtime.InteropServices.ComImport, 
    System.Runtime.InteropServices.GuidAttribute("A8003B64-C093-11D4-A85D-0080C8DFC881"), 
    System.Runtime.InteropServices.CoClassAttribute(typeof(ctComboClass))
  ]
  public interface ctCombo : _DctCombo, _DctComboEvents_Event {
  }

  /// <summary>
  /// Each delegate mirrors one _DctComboEvents method exactly and is hidden from COM. The runtime
  /// invokes these delegates rather than the event methods when the control fires an event.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_ClickEventHandler();
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_DblClickEventHandler();
  
  /// <summary>
  /// The by-reference KeyCode lets a handler replace the key code, and the new value is marshaled
  /// back to the control.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_KeyDownEventHandler(ref System.Int16 KeyCode, System.Int16 Shift);
  
  /// <summary>
  /// KeyAscii keeps its 16-bit marshaling on the delegate as well, so the value the handler sees
  /// and writes back has the same width as in the event interface.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_KeyPressEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] ref System.Int16 KeyAscii);
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_KeyUpEventHandler(ref System.Int16 KeyCode, System.Int16 Shift);
  
  /// <summary>
  /// The pixel aliases on x and y are copied from the event interface, so the delegate signature
  /// matches it exactly.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_MouseDownEventHandler(System.Int16 Button, System.Int16 Shift, 
                                                             [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] System.Int32 x, 
                                                             [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] System.Int32 y);
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_MouseMoveEventHandler(System.Int16 Button, System.Int16 Shift, 
                                                             [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] System.Int32 x, 
                                                             [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] System.Int32 y);
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_MouseUpEventHandler(System.Int16 Button, System.Int16 Shift, 
                                                           [System.Runtime.InteropServices.ComAliasName("stdole.OLE_XPOS_PIXELS")] System.Int32 x, 
                                                           [System.Runtime.InteropServices.ComAliasName("stdole.OLE_YPOS_PIXELS")] System.Int32 y);
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_ReadyStateChangeEventHandler();
  
  /// <summary>
  /// The CtrlError delegate receives both values by value, so a handler cannot send anything back
  /// to the control through them.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_CtrlErrorEventHandler(System.Int16 nError, System.Int16 nIndex);
  
  /// <summary>
  /// The list index keeps its 16-bit marshaling on the delegate too, so it matches the Change event
  /// in the interface.
  /// </summary>
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_ChangeEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nListIndex);
  
  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_SelectEventHandler();

  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_ItemAddedEventHandler();

  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_ScrollEventHandler();

  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_MouseOnEventHandler();

  [System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _DctComboEvents_FirstDrawEventHandler();

  /// <summary>
  /// This is the creatable COM class, and its GUID is the class identifier used to create the
  /// control. The ComSourceInterfaces string is a list of fully qualified interface names separated
  /// by null characters and ended by a double null, so it must match _DctComboEvents' namespace and
  /// name exactly.
  /// </summary>
  [ComImport, 
    Guid("A8003B66-C093-11D4-A85D-0080C8DFC881"),
    TypeLibType((short)(6)), 
    ClassInterface(ClassInterfaceType.None),
    ComSourceInterfaces("CTCOMBOLib._DctComboEvents\0\0")]
  public class ctComboClass : _DctCombo, ctCombo, _DctComboEvents_Event {
    
    // _DctCombo
    [System.Runtime.InteropServices.DispIdAttribute(62)]
    public virtual extern System.Int16 ListCount();
    
    /// <summary>
    /// The extern members have no managed body, and the runtime forwards each call to the COM
    /// object. Their DispIds repeat those on _DctCombo and must be changed in step with them.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(63)]
    public virtual extern System.Int16 AddItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strText);
    
    [System.Runtime.InteropServices.DispIdAttribute(64)]
    public virtual extern void ClearList();
    
    /// <summary>
    /// RemoveItem and RemoveColumn both report success as a Boolean, whereas ClearList returns
    /// nothing.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(65)]
    public virtual extern System.Boolean RemoveItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);
    
    [System.Runtime.InteropServices.DispIdAttribute(66)]
    public virtual extern void HideList();
    
    [System.Runtime.InteropServices.DispIdAttribute(67)]
    public virtual extern System.Boolean ClearColumns();
    
    [System.Runtime.InteropServices.DispIdAttribute(68)]
    public virtual extern System.Int16 ColumnCount();
    
    [System.Runtime.InteropServices.DispIdAttribute(69)]
    public virtual extern System.Int16 AddColumn([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strCaption, 
                                                 [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nWidth);
    
    [System.Runtime.InteropServices.DispIdAttribute(70)]
    public virtual extern System.Boolean RemoveColumn([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);
    
    /// <summary>
    /// The window handle arrives as a 32-bit OLE_HANDLE value, as on the interface.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(71)]
    [return: System.Runtime.InteropServices.ComAliasName("stdole.OLE_HANDLE")]
    public virtual extern System.Int32 EditHwnd();
    
    [System.Runtime.InteropServices.DispIdAttribute(72)]
    public virtual extern System.Int16 InsertItem([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strText, 
                                                  [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);
    
    [System.Runtime.InteropServices.DispIdAttribute(73)]
    public virtual extern void SetItemImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture picImage, 
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);
    
    /// <summary>
    /// The get_/set_ pairs keep the interface's shared DispIds: 75 for cargo, 76 for data, 77 for
    /// width, 78 for alignment, 79 for column text and 80 for image.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(75)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern System.String get_ListCargo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);

    [System.Runtime.InteropServices.DispIdAttribute(75)]
    public virtual extern void set_ListCargo([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex, 
                                             [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String p1);
    
    [System.Runtime.InteropServices.DispIdAttribute(76)]
    public virtual extern System.Int32 get_ListData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);

    [System.Runtime.InteropServices.DispIdAttribute(76)]
    public virtual extern void set_ListData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex, 
                                            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I4)] System.Int32 p1);
    
    [System.Runtime.InteropServices.DispIdAttribute(77)]
    public virtual extern System.Int16 get_ColumnWidth([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nColumn);

    [System.Runtime.InteropServices.DispIdAttribute(77)]
    public virtual extern void set_ColumnWidth([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nColumn, 
                                               [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 p1);
    
    [System.Runtime.InteropServices.DispIdAttribute(78)]
    public virtual extern System.Int16 get_ColumnAlign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nColumn);

    [System.Runtime.InteropServices.DispIdAttribute(78)]
    public virtual extern void set_ColumnAlign([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nColumn, 
                                               [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 p1);
    
    [System.Runtime.InteropServices.DispIdAttribute(79)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern System.String get_ColumnText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);

    [System.Runtime.InteropServices.DispIdAttribute(79)]
    public virtual extern void set_ColumnText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex, 
                                              [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String p1);
    
    [System.Runtime.InteropServices.DispIdAttribute(80)]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
    public virtual extern stdole.StdPicture get_ListImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex);

    [System.Runtime.InteropServices.DispIdAttribute(80)]
    public virtual extern void set_ListImage([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.I2)] System.Int16 nIndex, 
                                             [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] stdole.StdPicture p1);

    /// <summary>
    /// AboutBox uses the stock about-box DispId, the same as on the interface.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-552)]
    public virtual extern void AboutBox();

    // _DctComboEvents_Event
    public virtual extern event _DctComboEvents_ClickEventHandler Click;
    
    /// <summary>
    /// These events are extern as well. The runtime implements adding and removing handlers through
    /// the provider that is named on _DctComboEvents_Event.
    /// </summary>
    public virtual extern event _DctComboEvents_DblClickEventHandler DblClick;
    
    public virtual extern event _DctComboEvents_KeyDownEventHandler KeyDown;
    
    public virtual extern event _DctComboEvents_KeyPressEventHandler KeyPress;
    
    public virtual extern event _DctComboEvents_KeyUpEventHandler KeyUp;
    
    public virtual extern event _DctComboEvents_MouseDownEventHandler MouseDown;
    
    public virtual extern event _DctComboEvents_MouseMoveEventHandler MouseMove;
    
    public virtual extern event _DctComboEvents_MouseUpEventHandler MouseUp;
    
    public virtual extern event _DctComboEvents_ReadyStateChangeEventHandler ReadyStateChange;
    
    /// <summary>
    /// CtrlError and the events after it correspond to the custom DispIds 1 through 7 of the source
    /// interface.
    /// </summary>
    public virtual extern event _DctComboEvents_CtrlErrorEventHandler CtrlError;
    
    public virtual extern event _DctComboEvents_ChangeEventHandler Change;
    
    public virtual extern event _DctComboEvents_SelectEventHandler Select;
    
    public virtual extern event _DctComboEvents_ItemAddedEventHandler ItemAdded;
    
    public virtual extern event _DctComboEvents_ScrollEventHandler Scroll;
    
    public virtual extern event _DctComboEvents_MouseOnEventHandler MouseOn;
    
    public virtual extern event _DctComboEvents_FirstDrawEventHandler FirstDraw;
  }

  /// <summary>
  /// The members have explicit values, so reordering them does not change the numbers they stand
  /// for.
  /// </summary>
  public enum enumDisplay {
    DisplayRegular = 0,
    DisplayFlat = 1
  }
  
  /// <summary>
  /// BorderRegular through BorderLowered run from 0 to 3 with no gaps.
  /// </summary>
  public enum enumBorder {
    BorderRegular = 0,
    BorderNone = 1,
    BorderRaised = 2,
    BorderLowered = 3
  }
  
  /// <summary>
  /// AutoBoth (3) is numerically the bitwise OR of AutoAppend (1) and AutoSuggest (2).
  /// </summary>
  public enum enumAuto {
    AutoNone = 0,
    AutoAppend = 1,
    AutoSuggest = 2,
    AutoBoth = 3
  }
  
  public enum enumListBorder {
    lbRegular = 0,
    lbBeveled = 1
  }
  
  /// <summary>
  /// enumHeaderBorder repeats the four values of enumBorder at 0 to 3, then adds thin variants at 4
  /// and 5.
  /// </summary>
  public enum enumHeaderBorder {
    btRegular = 0,
    btNone = 1,
    btRaised = 2,
    btLowered = 3,
    btRaisedThin = 4,
    btLoweredThin = 5
  }
  
  public enum enumArrowSize {
    ArrowSmall = 0,
    ArrowLarge = 1
  }
  
  /// <summary>
  /// AlignLeft is 0 and AlignRight is 1.
  /// </summary>
  public enum enumAlign {
    AlignLeft = 0,
    AlignRight = 1
  }
}
