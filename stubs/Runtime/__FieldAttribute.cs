// Stand-in for the safety PLC's library, which is not here: the attribute that its compiler writes on every field of a block.
using System;

public enum FieldType
{
    Input,
    Output,
    Internal,
    Constant
}

public class __FieldAttribute : Attribute
{
    public FieldType Type;
    // The field's value where it is a constant.
    public int Value;

    // The last three arguments are written by the compiler; nothing here reads them.
    public __FieldAttribute(FieldType type, int value, int arg2, int arg3, bool arg4)
    {
        Type = type;
        Value = value;
    }
}
