// Stand-in for the safety PLC's library, which is not here: the compiler's selection of a state.
public static class ACTF
{
    public static ushort __ACTF(bool condition, ushort whenTrue, ushort whenFalse)
    {
        return condition ? whenTrue : whenFalse;
    }
}
