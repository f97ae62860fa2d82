/*
 * Describes one table entry: settings plus two optional callbacks, each receiving an int value,
 * this entry and a DataGridView cell.
 */
using System;

public class ExtTab_Class
{
    public string Name;
    public string ToolTip;
    public int Type;
    public int Disp;
    public int Min;
    public int Max;
    public bool NoZero;

    public delegate void ExtTabDelegateType(int Data, ExtTab_Class TabEntry, System.Windows.Forms.DataGridViewCell Cell);
    public ExtTabDelegateType BuildFunc;

    /// <summary>
    /// Unlike the build callback, the change callback also receives Adr first.
    /// </summary>
    public delegate void ExtTabChangeDelegateType(int Adr, int Data, ExtTab_Class TabEntry, System.Windows.Forms.DataGridViewCell Cell);
    public ExtTabChangeDelegateType ChangeFunc;

    public object[] Items;
    public int Tag;
}
