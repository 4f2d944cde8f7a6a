/*
 * Checks the event provider against the control. Each test builds a provider for its control,
 * subscribes handlers that append to log or change their arguments, and fires events through the
 * control. It then compares the log or the changed values. xUnit creates a new instance for each
 * test, so control and log start empty every time.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using CTCOMBOLib;
using Stubs;
using Xunit;

namespace Tests
{
    public class EventsTests
    {
        private readonly ctComboControl control = new ctComboControl();
        private readonly List<string> log = new List<string>();

        // As the runtime joins them: the provider named by ComEventInterface, created with the control.
        private _DctComboEvents_Event Events()
        {
            Type providerType = typeof(_DctComboEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            return (_DctComboEvents_Event)Activator.CreateInstance(providerType,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { control }, null);
        }

        [Fact]
        public void HandlersGetTheControlsEventsWithTheirArguments()
        {
            _DctComboEvents_Event events = Events();
            events.ItemAdded += () => log.Add("ItemAdded");
            events.Change += index => log.Add("Change " + index);
            events.CtrlError += (error, index) => log.Add("CtrlError " + error + " " + index);

            control.AddItem("apple");
            control.Raise(sink => sink.Change(0));
            // The list holds one item, so index 4 is out of range and must show up only as a
            // CtrlError carrying BadIndex and 4.
            control.RemoveItem(4);

            Assert.Equal(new[] { "ItemAdded", "Change 0", "CtrlError " + ctComboControl.BadIndex + " 4" }, log);
        }

        [Fact]
        public void TwoHandlersBothGetAnEventAndARemovedOneGetsNothingMore()
        {
            _DctComboEvents_Event events = Events();
            _DctComboEvents_ClickEventHandler first = () => log.Add("first");
            events.Click += first;
            // Each += advises its own sink, so this anonymous handler keeps receiving events after
            // first is removed.
            events.Click += () => log.Add("second");
            control.Raise(sink => sink.Click());

            events.Click -= first;
            control.Raise(sink => sink.Click());

            // The first Raise logs both handlers; the second logs only the one that is left.
            Assert.Equal(new[] { "first", "second", "second" }, log);
        }

        [Fact]
        public void AfterDisposeNoHandlerGetsAnything()
        {
            _DctComboEvents_Event events = Events();
            events.Click += () => log.Add("Click");
            events.ItemAdded += () => log.Add("ItemAdded");

            ((IDisposable)events).Dispose();
            // Dispose has unadvised both sinks, so neither this Click nor the ItemAdded that
            // AddItem raises reaches a handler.
            control.Raise(sink => sink.Click());
            control.AddItem("apple");

            Assert.Empty(log);
        }

        [Fact]
        public void AHandlersChangeToARefArgumentComesBackToTheControl()
        {
            _DctComboEvents_Event events = Events();
            events.KeyPress += (ref short keyAscii) => keyAscii = 0;
            events.KeyDown += (ref short keyCode, short shift) => keyCode += shift;
            short key = 65;
            short code = 40;

            // The lambdas capture key and code, so ref passes the captured variables and the
            // asserts see what the handlers wrote: 65 becomes 0, and 40 plus shift 1 gives 41.
            control.Raise(sink => sink.KeyPress(ref key));
            control.Raise(sink => sink.KeyDown(ref code, 1));

            Assert.Equal(0, key);
            Assert.Equal(41, code);
        }
    }
}
