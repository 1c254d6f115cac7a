/// <summary>
/// Holds one BOOL constant, which Runtime.Load sets from its attribute value 1, that is TRUE,
/// before any cycle.
/// </summary>
public class Main
{
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static bool __CONST_BOOL_1;
}
