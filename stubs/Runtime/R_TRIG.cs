// Stand-in for the safety PLC's library, which is not here: the rising edge detector R_TRIG.
public struct R_TRIG
{
    public bool CLK;
    // TRUE in the one cycle in which CLK goes from FALSE to TRUE.
    public bool Q;
    private bool previous;

    public void __R_TRIG()
    {
        Q = CLK && !previous;
        previous = CLK;
    }

    public void @__coldstart()
    {
        this = new R_TRIG();
    }
}
