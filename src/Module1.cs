using System;

namespace Consol
{
    // Functions of the C runtime that the code calls as Module1.<name>
    public static class Module1
    {
        public static double floor(double x)
        {
            return Math.Floor(x);
        }
    }
}
