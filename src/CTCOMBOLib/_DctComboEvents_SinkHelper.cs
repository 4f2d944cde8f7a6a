/*
 * Relays events from the _DctComboEvents interface to .NET delegates. The class implements that
 * interface, and each of its methods checks whether the matching public delegate field is set and,
 * if so, calls it with the same arguments. Every delegate field starts null, so an event with no
 * handler assigned is dropped without effect. Only code in this assembly can create the sink,
 * because its constructor is internal.
 */
using System.Runtime.InteropServices;

namespace CTCOMBOLib
{
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM callers reach this
    /// object only through the interfaces it implements, here _DctComboEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DctComboEvents_SinkHelper : _DctComboEvents
    {
        /// <summary>
        /// Each field is the handler slot for one event, and it may hold a combined delegate, which
        /// runs every handler in the order they were combined.
        /// </summary>
        public _DctComboEvents_FirstDrawEventHandler m_FirstDrawDelegate;
        public _DctComboEvents_MouseOnEventHandler m_MouseOnDelegate;
        public _DctComboEvents_ScrollEventHandler m_ScrollDelegate;
        public _DctComboEvents_ItemAddedEventHandler m_ItemAddedDelegate;
        public _DctComboEvents_SelectEventHandler m_SelectDelegate;
        public _DctComboEvents_ChangeEventHandler m_ChangeDelegate;
        public _DctComboEvents_CtrlErrorEventHandler m_CtrlErrorDelegate;
        public _DctComboEvents_ReadyStateChangeEventHandler m_ReadyStateChangeDelegate;
        public _DctComboEvents_MouseUpEventHandler m_MouseUpDelegate;
        public _DctComboEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public _DctComboEvents_MouseDownEventHandler m_MouseDownDelegate;
        public _DctComboEvents_KeyUpEventHandler m_KeyUpDelegate;
        public _DctComboEvents_KeyPressEventHandler m_KeyPressDelegate;
        public _DctComboEvents_KeyDownEventHandler m_KeyDownDelegate;
        public _DctComboEvents_DblClickEventHandler m_DblClickDelegate;
        public _DctComboEvents_ClickEventHandler m_ClickDelegate;
        /// <summary>
        /// Plain integer slot set to zero by the constructor and never read or changed by any
        /// method in this class.
        /// </summary>
        public int m_dwCookie;

        public void FirstDraw()
        {
            if (m_FirstDrawDelegate != null)
            {
                m_FirstDrawDelegate();
            }
        }

        public void MouseOn()
        {
            if (m_MouseOnDelegate != null)
            {
                m_MouseOnDelegate();
            }
        }

        public void Scroll()
        {
            if (m_ScrollDelegate != null)
            {
                m_ScrollDelegate();
            }
        }

        public void ItemAdded()
        {
            if (m_ItemAddedDelegate != null)
            {
                m_ItemAddedDelegate();
            }
        }

        public void Select()
        {
            if (m_SelectDelegate != null)
            {
                m_SelectDelegate();
            }
        }

        /// <summary>
        /// The index is passed through unchanged; the sink does no range check of its own.
        /// </summary>
        public void Change(short index)
        {
            if (m_ChangeDelegate != null)
            {
                m_ChangeDelegate(index);
            }
        }

        /// <summary>
        /// Both shorts reach the handler as received, in the same order.
        /// </summary>
        public void CtrlError(short errorNumber, short index)
        {
            if (m_CtrlErrorDelegate != null)
            {
                m_CtrlErrorDelegate(errorNumber, index);
            }
        }

        public void ReadyStateChange()
        {
            if (m_ReadyStateChangeDelegate != null)
            {
                m_ReadyStateChangeDelegate();
            }
        }

        /// <summary>
        /// The mouse methods share one shape: button and shift as shorts, x and y as ints,
        /// forwarded as-is.
        /// </summary>
        public void MouseUp(short button, short shift, int x, int y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(button, shift, x, y);
            }
        }

        public void MouseMove(short button, short shift, int x, int y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(button, shift, x, y);
            }
        }

        public void MouseDown(short button, short shift, int x, int y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(button, shift, x, y);
            }
        }

        /// <summary>
        /// keyCode is passed by ref, so a handler that assigns it, say to 0, changes the value the
        /// caller sees after this method returns.
        /// </summary>
        public void KeyUp(ref short keyCode, short shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(ref keyCode, shift);
            }
        }

        /// <summary>
        /// With several handlers combined, each one sees keyAscii as changed by the handlers that
        /// ran before it.
        /// </summary>
        public void KeyPress(ref short keyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(ref keyAscii);
            }
        }

        /// <summary>
        /// Same ref behaviour as KeyUp: a new value assigned to keyCode by a handler reaches the
        /// caller.
        /// </summary>
        public void KeyDown(ref short keyCode, short shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(ref keyCode, shift);
            }
        }

        public void DblClick()
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate();
            }
        }

        /// <summary>
        /// Like the other parameterless events, Click does nothing when no handler is set.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
        }

        /// <summary>
        /// Setting the fields to zero and null matches their default values.
        /// </summary>
        internal _DctComboEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_FirstDrawDelegate = null;
            m_MouseOnDelegate = null;
            m_ScrollDelegate = null;
            m_ItemAddedDelegate = null;
            m_SelectDelegate = null;
            m_ChangeDelegate = null;
            m_CtrlErrorDelegate = null;
            m_ReadyStateChangeDelegate = null;
            m_MouseUpDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseDownDelegate = null;
            m_KeyUpDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyDownDelegate = null;
            m_DblClickDelegate = null;
            m_ClickDelegate = null;
        }
    }
}
