// Stand-in for the safety PLC's library, which is not here: the on-delay timer TON, on the machine's real time.
using System;

/// <summary>
/// Unlike the IEC TON, this stub has no elapsed time output ET.
/// </summary>
public struct TON
{
    public bool IN;
    // The delay in ms.
    public int PT;
    // TRUE once IN has stayed TRUE for PT ms; IN FALSE clears it and restarts the time.
    public bool Q;
    private bool running;
    private long start;

    public void __TON()
    {
        if (!IN)
        {
            running = false;
        }
        else if (!running)
        {
            running = true;
            start = Environment.TickCount64;
        }
        Q = running && Environment.TickCount64 - start >= PT;
    }

    public void @__coldstart()
    {
        this = new TON();
    }
}
