/*
 * Defines a checkable list wrapper that notifies on change and a comparer that orders log messages
 * by several sort columns. ListItem pairs any item with an IsChecked flag and raises
 * PropertyChanged whenever either is set. Sorter walks the columns in the order GetSortColumnList
 * gives, compares the two messages' text for each column in that column's direction from
 * sortColumns, and stops at the first column that differs.
 */
using System;
using System.Windows;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using ViewModelSupport;
using System.ComponentModel;
using BusinessModels;
using static DmsProtocol_V1.Constants;
using DmsProtocol_V1;
using System.Collections.Concurrent;
using System.Resources;
using static Common.Constants;
using Common;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Data.Common;

namespace CommonUI.ViewModels
{
    public class ListItem<T> : INotifyPropertyChanged
    {
        private bool isChecked;
        private T item;

        public event PropertyChangedEventHandler PropertyChanged;

        public ListItem()
        {
        }

        /// <summary>
        /// Sets the fields directly, so construction raises no notification.
        /// </summary>
        public ListItem(T item, bool isChecked = false)
        {
            this.item = item;
            this.isChecked = isChecked;
        }

        public T Item
        {
            get { return item; }
            set
            {
                // Notifies on every set, even when the new value equals the old one.
                item = value;

                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Item"));
                }
            }
        }

        public bool IsChecked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;

                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("IsChecked"));
                }
            }
        }
    }

    class Sorter : ListCustomComparer
    {
        /// <summary>
        /// Both arguments must be LogMessage objects. A failed cast or any other exception makes
        /// the pair compare equal (0). Example: with columns [Sender ascending, DateTime
        /// descending] and equal senders, DateTime decides and the later message sorts first.
        /// </summary>
        public override int Compare(object x, object y)
        {
            try
            {
                LogMessage c1 = (LogMessage)x;
                LogMessage c2 = (LogMessage)y;
                string sc1 = string.Empty;
                string sc2 = string.Empty;
                int result = 0;

                foreach (string colName in GetSortColumnList())
                {
                    // A column name not handled below keeps the strings from the previous column
                    // (empty on the first one), so those strings are compared again.
                    switch (colName)
                    {
                        case "LoggerLevel":
                            sc1 = c1.LoggerLevel.ToString();
                            sc2 = c2.LoggerLevel.ToString();
                            break;
                        case "Sender":
                            sc1 = c1.Sender;
                            sc2 = c2.Sender;
                            break;
                        case "System":
                            sc1 = c1.System;
                            sc2 = c2.System;
                            break;
                        case "Message":
                            sc1 = c1.MessageText;
                            sc2 = c2.MessageText;
                            break;
                        case "DateTime":
                            // Dates are compared in their sortable round-trip string form, so the
                            // text order follows the time.
                            sc1 = c1.DateTime.ToString("o");
                            sc2 = c2.DateTime.ToString("o");
                            break;
                    }

                    //sortorder = ListSortDirection.Ascending  ->   sortdirection = 0
                    //sortorder = ListSortDirection.Descending  ->   sortdirection = 1

                    if (sortColumns[colName] == ListSortDirection.Ascending)
                    {
                        // string.Compare uses the current culture; the descending branch negates
                        // its result.
                        result = string.Compare(sc1, sc2);
                    }
                    else
                    {
                        result = -1 * string.Compare(sc1, sc2);
                    }

                    // A nonzero result ends the loop; ties pass on to the next column, and a tie
                    // on every column returns 0.
                    if (result != 0)
                        break;
                }
                return result;
            }
            catch (Exception) { return 0; }
        }
    }
}
