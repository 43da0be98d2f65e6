/*
 * Orders grid values with nulls first and uses IComparable when either side implements it.
 * Otherwise it treats both values as SourceGrid2 cells and compares numeric cell values by
 * magnitude.
 */
using System;
using SourceGrid2;

namespace Midelor.DFUI
{
    class ValueCellDeltaComparer : ValueCellComparer
    {
        public override int Compare(object x, object y)
        {
            if (x == null && y == null)
                return 0;
            else if (x == null)
                return -1;
            else if (y == null)
                return 1;
            else if (x is IComparable)
                return ((IComparable)x).CompareTo(y);
            else if (y is IComparable)
                return -1 * ((IComparable)y).CompareTo(x);
            else
            {
                object a = ((SourceGrid2.Cells.Real.Cell)x).Value;
                object b = ((SourceGrid2.Cells.Real.Cell)y).Value;
                if (a is int || a is float || a is double)
                {
                    double aD = Convert.ToDouble(a);
                    double bD = Convert.ToDouble(b);
                    // Compares absolute values. With -5 and 3 the result is 5 - 3 = 2, so -5 sorts
                    // after 3.
                    double result = Math.Abs(aD) - Math.Abs(bD);
                    if (result > 0)
                        return 1;
                    else if (result < 0)
                        return -1;
                    else
                        return 0;
                }
                return base.Compare(a, b);
            }
        }
    }
}
