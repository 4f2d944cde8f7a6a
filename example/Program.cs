/*
 * Builds a combo control and joins its events to three handlers through the interop event
 * provider. It fills the control from the command-line arguments, fires one Change and tries one
 * removal. It then prints the columns and items and detaches the handlers.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using CTCOMBOLib;
using Stubs;

namespace Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // What new ctCombo() and the runtime do on Windows: the control, and the event provider that
            // _DctComboEvents_Event's ComEventInterface attribute names, created with the control.
            ctComboControl control = new ctComboControl();
            // GetCustomAttribute gives null when the attribute is absent, so this line then throws
            // instead of going on without a provider type.
            Type providerType = typeof(_DctComboEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
            // The flags let the provider's constructor be found whatever its access, since the
            // provider class is internal. The control goes in as the source object, which the
            // provider casts to IConnectionPointContainer.
            _DctComboEvents_Event events = (_DctComboEvents_Event)Activator.CreateInstance(providerType,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { control }, null);

            // The handlers are kept in locals so that the same delegate instances can be passed to
            // -= below. The provider matches handlers with Equals, and a fresh lambda with the
            // same body would not match.
            _DctComboEvents_ItemAddedEventHandler onItemAdded = () => Console.WriteLine("ItemAdded: {0} items", control.ListCount());
            _DctComboEvents_ChangeEventHandler onChange = index => Console.WriteLine("Change: item {0} chosen, cargo {1}", index, control.get_ListCargo(index));
            _DctComboEvents_CtrlErrorEventHandler onCtrlError = (error, index) => Console.WriteLine("CtrlError: error {0} at index {1}", error, index);
            events.ItemAdded += onItemAdded;
            events.Change += onChange;
            events.CtrlError += onCtrlError;

            control.AddColumn("Name", 120);
            control.AddColumn("Length", 60);
            foreach (string arg in args)
            {
                short index = control.AddItem(arg);
                control.set_ListCargo(index, arg.ToUpperInvariant());
                control.set_ListData(index, arg.Length);
            }

            // Fires Change(1) at each advised sink. Index 1 is the second item, so with fewer than
            // two arguments the cargo lookup in onChange asks for an index that does not exist.
            control.Raise(sink => sink.Change(1));
            // Items run from 0 to args.Length - 1, so this index is one past the last: with the
            // arguments a b c it asks for RemoveItem(3).
            Console.WriteLine("RemoveItem({0}): {1}", args.Length, control.RemoveItem((short)args.Length));

            for (short column = 0; column < control.ColumnCount(); column++)
            {
                Console.Write("{0,-12}", control.get_ColumnText(column) + "(" + control.get_ColumnWidth(column) + ")");
            }
            Console.WriteLine();
            for (short index = 0; index < control.ListCount(); index++)
            {
                // Cargo holds the upper-cased argument and data holds its length, so an argument
                // apple prints as APPLE and 5.
                Console.WriteLine("{0,-12}{1,-12}", control.get_ListCargo(index), control.get_ListData(index));
            }

            // Once the last of the three handlers is removed, the provider has no helpers left, so
            // it drops its connection point.
            events.ItemAdded -= onItemAdded;
            events.Change -= onChange;
            events.CtrlError -= onCtrlError;
        }
    }
}
