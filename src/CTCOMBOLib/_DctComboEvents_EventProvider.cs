/*
 * Connects .NET event handlers to the _DctComboEvents connection point of a COM source object
 * given at construction. The first subscription looks the connection point up. Every handler added
 * to any event then gets a new sink helper with just that delegate set, and the helper is advised
 * and kept in a list with its cookie. Removing a handler finds its helper by delegate equality and
 * unadvises it; the connection point is dropped once the list is empty, and Dispose unadvises
 * every helper at once. Add, Remove and Dispose all lock the provider, so the list and the
 * connection point change together.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace CTCOMBOLib
{
    internal sealed class _DctComboEvents_EventProvider : _DctComboEvents_Event, IDisposable
    {
        /// <summary>
        /// The source as passed to the constructor, used only to look up the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until the first Add, and null again after the last Remove or after Dispose. It is
        /// non-null whenever m_aEventSinkHelpers is non-empty, which Remove relies on when it calls
        /// Unadvise.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Holds one helper per added handler, in the order they were added; a handler added twice
        /// has two entries and two cookies.
        /// </summary>
        private List<_DctComboEvents_SinkHelper> m_aEventSinkHelpers = new List<_DctComboEvents_SinkHelper>();

        public _DctComboEvents_EventProvider(object pSrc)
        {
            // The cast throws InvalidCastException for a source without IConnectionPointContainer,
            // so a wrong source fails here and not at the first subscription.
            m_ConnectionPointContainer = (IConnectionPointContainer)pSrc;
        }

        private void Add(Action<_DctComboEvents_SinkHelper> setDelegate)
        {
            lock (this)
            {
                // The lookup runs only while no connection point is held, and it is keyed by the
                // GUID of the _DctComboEvents interface.
                if (m_ConnectionPoint == null)
                {
                    Guid iid = typeof(_DctComboEvents).GUID;
                    m_ConnectionPointContainer.FindConnectionPoint(ref iid, out m_ConnectionPoint);
                }
                _DctComboEvents_SinkHelper helper = new _DctComboEvents_SinkHelper();
                // The delegate is set before Advise, so the helper is complete by the time the
                // source holds it. If Advise throws, the helper never reaches the list and the
                // exception leaves the add accessor.
                setDelegate(helper);
                // Advise writes the cookie straight into the helper, where Remove and Dispose read
                // it back for Unadvise.
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                m_aEventSinkHelpers.Add(helper);
            }
        }

        private void Remove(Func<_DctComboEvents_SinkHelper, Delegate> getDelegate, Delegate value)
        {
            lock (this)
            {
                // Helpers made for other events leave this event's field null, so they cannot
                // match. Equals compares target and method, so the same delegate instance matches
                // while a new lambda with the same body does not. The first match in add order
                // wins, so a handler added twice needs two removals, and a null value matches
                // nothing.
                _DctComboEvents_SinkHelper helper = m_aEventSinkHelpers.Find(h => getDelegate(h) != null && getDelegate(h).Equals(value));
                if (helper == null)
                {
                    // A handler that was never added, or was already removed, is ignored without
                    // error, as with ordinary events.
                    return;
                }
                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                m_aEventSinkHelpers.Remove(helper);
                // With no helpers left, the connection point is released, so the next Add looks it
                // up again.
                if (m_aEventSinkHelpers.Count == 0)
                {
                    m_ConnectionPoint = null;
                }
            }
        }

        /// <summary>
        /// Every event follows this pattern. Add writes value into the new helper's field for this
        /// event, and remove reads the same field back to find that helper. The events below differ
        /// only in handler type and field.
        /// </summary>
        public event _DctComboEvents_ClickEventHandler Click
        {
            add
            {
                Add(helper => helper.m_ClickDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_ClickDelegate, value);
            }
        }

        public event _DctComboEvents_DblClickEventHandler DblClick
        {
            add
            {
                Add(helper => helper.m_DblClickDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_DblClickDelegate, value);
            }
        }

        public event _DctComboEvents_KeyDownEventHandler KeyDown
        {
            add
            {
                Add(helper => helper.m_KeyDownDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_KeyDownDelegate, value);
            }
        }

        public event _DctComboEvents_KeyPressEventHandler KeyPress
        {
            add
            {
                Add(helper => helper.m_KeyPressDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_KeyPressDelegate, value);
            }
        }

        public event _DctComboEvents_KeyUpEventHandler KeyUp
        {
            add
            {
                Add(helper => helper.m_KeyUpDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_KeyUpDelegate, value);
            }
        }

        public event _DctComboEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                Add(helper => helper.m_MouseDownDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_MouseDownDelegate, value);
            }
        }

        public event _DctComboEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                Add(helper => helper.m_MouseMoveDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_MouseMoveDelegate, value);
            }
        }

        public event _DctComboEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                Add(helper => helper.m_MouseUpDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_MouseUpDelegate, value);
            }
        }

        public event _DctComboEvents_ReadyStateChangeEventHandler ReadyStateChange
        {
            add
            {
                Add(helper => helper.m_ReadyStateChangeDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_ReadyStateChangeDelegate, value);
            }
        }

        public event _DctComboEvents_CtrlErrorEventHandler CtrlError
        {
            add
            {
                Add(helper => helper.m_CtrlErrorDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_CtrlErrorDelegate, value);
            }
        }

        public event _DctComboEvents_ChangeEventHandler Change
        {
            add
            {
                Add(helper => helper.m_ChangeDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_ChangeDelegate, value);
            }
        }

        public event _DctComboEvents_SelectEventHandler Select
        {
            add
            {
                Add(helper => helper.m_SelectDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_SelectDelegate, value);
            }
        }

        public event _DctComboEvents_ItemAddedEventHandler ItemAdded
        {
            add
            {
                Add(helper => helper.m_ItemAddedDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_ItemAddedDelegate, value);
            }
        }

        public event _DctComboEvents_ScrollEventHandler Scroll
        {
            add
            {
                Add(helper => helper.m_ScrollDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_ScrollDelegate, value);
            }
        }

        public event _DctComboEvents_MouseOnEventHandler MouseOn
        {
            add
            {
                Add(helper => helper.m_MouseOnDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_MouseOnDelegate, value);
            }
        }

        public event _DctComboEvents_FirstDrawEventHandler FirstDraw
        {
            add
            {
                Add(helper => helper.m_FirstDrawDelegate = value);
            }
            remove
            {
                Remove(helper => helper.m_FirstDrawDelegate, value);
            }
        }

        /// <summary>
        /// Unadvises every remaining helper and empties the list, so later Remove calls find
        /// nothing. With no handlers the loop does not run, so the null connection point is never
        /// touched. Handlers can still be added afterwards, because Add looks the connection point
        /// up again.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                foreach (_DctComboEvents_SinkHelper helper in m_aEventSinkHelpers)
                {
                    m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                m_aEventSinkHelpers.Clear();
                m_ConnectionPoint = null;
            }
        }
    }
}
