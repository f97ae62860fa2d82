/*
 * Holds one table entry's settings as public fields, with no behaviour of its own; work for the
 * entry is done by delegates assigned to BuildFunc, ChangeFunc and GroupBuildFunc.
 */
using System;
using System.Windows.Forms;

namespace Consol
{
    public class AbTab_Class
    {
        public String Name;
        public String ToolTip;
        public int Type;
        public int Disp;
        public int Min;
        public int Max;
        public Boolean NoZero;

        public AbTabDelegateType BuildFunc;
        public AbTabChangeDelegateType ChangeFunc;
        public AbTabDelegateType GroupBuildFunc;

        public int Tag;

        /// <summary>
        /// Unlike the build delegate, the change callback also receives an address along with the
        /// data value.
        /// </summary>
        public delegate void AbTabChangeDelegateType(int Adr, int Data, AbTab_Class TabEntry, DataGridViewCell Cell);
        public delegate void AbTabDelegateType(int Data, AbTab_Class TabEntry, DataGridViewCell Cell);
    }
}
