// Stand-in for the ctCombo ActiveX control (the OCX), which Windows COM creates and these machines cannot.
// It keeps items and columns in lists, has no window, and offers its _DctComboEvents connection point,
// so that the library's own code (the event provider and sink helper) runs against it.
// Raise plays the user: it hands one action (a click, a key, a choice in the list) to each advised sink.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using CTCOMBOLib;

namespace Stubs
{
    public sealed class ctComboControl : _DctCombo, IConnectionPointContainer, IConnectionPoint
    {
        public const short BadIndex = 1;
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private sealed class Item
        {
            public string Text;
            public string Cargo = "";
            public int Data;
            public stdole.StdPicture Image;
        }

        private sealed class Column
        {
            public string Caption;
            public short Width;
            public short Align;
        }

        private readonly List<Item> items = new List<Item>();
        private readonly List<Column> columns = new List<Column>();
        private readonly Dictionary<int, _DctComboEvents> sinks = new Dictionary<int, _DctComboEvents>();
        private int nextCookie = 1;

        public void Raise(Action<_DctComboEvents> action)
        {
            foreach (_DctComboEvents sink in sinks.Values.ToList())
            {
                action(sink);
            }
        }

        private bool Exists<T>(List<T> list, short index)
        {
            if (index >= 0 && index < list.Count)
            {
                return true;
            }
            Raise(sink => sink.CtrlError(BadIndex, index));
            return false;
        }

        private bool RemoveAt<T>(List<T> list, short index)
        {
            if (!Exists(list, index))
            {
                return false;
            }
            list.RemoveAt(index);
            return true;
        }

        public short ListCount()
        {
            return (short)items.Count;
        }

        public short AddItem(string strText)
        {
            return InsertItem(strText, ListCount());
        }

        public short InsertItem(string strText, short nIndex)
        {
            if (nIndex != items.Count && !Exists(items, nIndex))
            {
                return -1;
            }
            items.Insert(nIndex, new Item { Text = strText });
            Raise(sink => sink.ItemAdded());
            return nIndex;
        }

        public void ClearList()
        {
            items.Clear();
        }

        public bool RemoveItem(short nIndex)
        {
            return RemoveAt(items, nIndex);
        }

        public void HideList()
        {
        }

        public bool ClearColumns()
        {
            columns.Clear();
            return true;
        }

        public short ColumnCount()
        {
            return (short)columns.Count;
        }

        public short AddColumn(string strCaption, short nWidth)
        {
            columns.Add(new Column { Caption = strCaption, Width = nWidth });
            return (short)(columns.Count - 1);
        }

        public bool RemoveColumn(short nIndex)
        {
            return RemoveAt(columns, nIndex);
        }

        public int EditHwnd()
        {
            return 0;
        }

        public void SetItemImage(stdole.StdPicture picImage, short nIndex)
        {
            set_ListImage(nIndex, picImage);
        }

        public string get_ListCargo(short nIndex)
        {
            return Exists(items, nIndex) ? items[nIndex].Cargo : "";
        }

        public void set_ListCargo(short nIndex, string p1)
        {
            if (Exists(items, nIndex))
            {
                items[nIndex].Cargo = p1;
            }
        }

        public int get_ListData(short nIndex)
        {
            return Exists(items, nIndex) ? items[nIndex].Data : 0;
        }

        public void set_ListData(short nIndex, int p1)
        {
            if (Exists(items, nIndex))
            {
                items[nIndex].Data = p1;
            }
        }

        public short get_ColumnWidth(short nColumn)
        {
            return Exists(columns, nColumn) ? columns[nColumn].Width : (short)0;
        }

        public void set_ColumnWidth(short nColumn, short p1)
        {
            if (Exists(columns, nColumn))
            {
                columns[nColumn].Width = p1;
            }
        }

        public short get_ColumnAlign(short nColumn)
        {
            return Exists(columns, nColumn) ? columns[nColumn].Align : (short)0;
        }

        public void set_ColumnAlign(short nColumn, short p1)
        {
            if (Exists(columns, nColumn))
            {
                columns[nColumn].Align = p1;
            }
        }

        public string get_ColumnText(short nIndex)
        {
            return Exists(columns, nIndex) ? columns[nIndex].Caption : "";
        }

        public void set_ColumnText(short nIndex, string p1)
        {
            if (Exists(columns, nIndex))
            {
                columns[nIndex].Caption = p1;
            }
        }

        public stdole.StdPicture get_ListImage(short nIndex)
        {
            return Exists(items, nIndex) ? items[nIndex].Image : null;
        }

        public void set_ListImage(short nIndex, stdole.StdPicture p1)
        {
            if (Exists(items, nIndex))
            {
                items[nIndex].Image = p1;
            }
        }

        public void AboutBox()
        {
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DctComboEvents).GUID)
            {
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = nextCookie++;
            // A sink that is not a _DctComboEvents makes this cast throw InvalidCastException,
            // whereas a COM connection point fails Advise with CONNECT_E_CANNOTCONNECT.
            sinks.Add(pdwCookie, (_DctComboEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            // An unknown cookie is ignored here, whereas a COM connection point fails Unadvise
            // with CONNECT_E_NOCONNECTION.
            sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            // This stub throws NotSupportedException, whereas a COM connection point returns the
            // IID of its outgoing interface.
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
