/*
 * Helpers for placing elements on a Canvas or in Grid cells, and for comparing
 * ObservableCollections through a caller-supplied equality delegate; DanteView compares polled
 * devices with drawn ones this way.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;

namespace DanteUi
{
    public static class WpfUtil
    {
        public static void SetCanvas(FrameworkElement shape, int x, int y)
        {
            Canvas.SetLeft(shape, x);
            Canvas.SetTop(shape, y);
        }

        /// <summary>
        /// All four attached properties are set, replacing any earlier row, column and spans.
        /// </summary>
        public static void SetGrid(FrameworkElement shape, int row, int column, int rowSpan, int columnSpan)
        {
            Grid.SetRow(shape, row);
            Grid.SetColumn(shape, column);
            Grid.SetRowSpan(shape, rowSpan);
            Grid.SetColumnSpan(shape, columnSpan);
        }

        /// <summary>
        /// dst is cleared first, so it ends as a copy of src in src's order.
        /// </summary>
        public static void CopyTo<T>(this List<T> src, List<T> dst)
        {
            dst.Clear();
            foreach (var d in src)
                dst.Add(d);
        }

        public delegate bool Equals<T1, T2>(T1 t1, T2 t2);

        /// <summary>
        /// Linear scan that returns the first matching index, or -1.
        /// </summary>
        public static int FindIndex<T1, T2>(this ObservableCollection<T1> list, T2 t2, Equals<T1, T2> equals)
        {
            int index = 0;
            foreach (var ts in list)
            {
                if (equals(ts, t2))
                    return index;
                index++;
            }

            return -1;
        }

        public static bool UpdateTo<T>(this ObservableCollection<T> src, ObservableCollection<T> dst, out ObservableCollection<T> adds, out ObservableCollection<T> dels, Equals<T, T> equals)
        {
            adds = new ObservableCollection<T>();
            // Works on a copy of dst and leaves both inputs unchanged, and each src item consumes
            // at most one match. Example: src {A, B} and dst {B, C} give adds {A}, dels {C}, and
            // return true.
            dels = new ObservableCollection<T>(dst);
            foreach (var s in src)
            {
                int ind = dels.FindIndex(s, equals);
                if (ind != -1)
                    dels.RemoveAt(ind);
                else
                    adds.Add(s);
            }

            return adds.Count != 0 || dels.Count != 0;
        }
    }
}
