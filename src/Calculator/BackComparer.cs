/*
 * Sorts boxed doubles in descending order through the non-generic IComparer interface; a boxed
 * value of any other type fails the cast.
 */
using System.Collections.Generic;

namespace Jessamine.Calculator
{
    public class BackComparer : System.Collections.IComparer
    {
        #region IComparer Members

        int System.Collections.IComparer.Compare(object x, object y)
        {
            double X = (double)x;
            double Y = (double)y;

            if (X == Y)
                return 0;
            if (X > Y)
                return -1;
            if (X < Y)
                return 1;

            // Reached only when either value is NaN, so NaN compares equal to everything.
            return 0;
        }
        #endregion
    }
}
