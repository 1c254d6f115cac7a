using System;
using Xunit;

public class SF_MutingPar_2Sensor_V1_00Tests
{
    private readonly SF_MutingPar_2Sensor_V1_00 block = new SF_MutingPar_2Sensor_V1_00();

    // As the safety PLC does: load the constants, cold-start, then set the inputs each cycle.
    public SF_MutingPar_2Sensor_V1_00Tests()
    {
        Runtime.Load(typeof(SF_MutingPar_2Sensor_V1_00).Assembly);
        block.@__coldstart();
        block.S_AOPD_In = true;
        block.S_MutingLamp = true;
        block.MutingEnable = true;
        block.DiscTimeEntry = 4000;
        block.MaxMutingTime = 600000;
    }

    private int Cycle(Action<SF_MutingPar_2Sensor_V1_00> setInputs = null)
    {
        setInputs?.Invoke(block);
        block.__SF_MutingPar_2Sensor_V1_00();
        return block.DiagCode;
    }

    [Fact]
    public void StartUpWaitsForResetPulse()
    {
        Assert.Equal(0x8001, Cycle(b => b.Activate = true));
        Assert.False(block.S_AOPD_Out);
        Assert.Equal(0x8005, Cycle(b => b.Reset = true));
        Assert.Equal(0x8000, Cycle(b => b.Reset = false));
        Assert.True(block.Ready);
        Assert.True(block.S_AOPD_Out);
    }

    private void Start()
    {
        Cycle(b => b.Activate = true);
        Cycle(b => b.Reset = true);
        Assert.Equal(0x8000, Cycle(b => b.Reset = false));
    }

    [Fact]
    public void ParallelMutingHoldsTheAOPDOutput()
    {
        Start();
        Assert.Equal(0x8011, Cycle(b => b.S_MutingSwitch11 = true));
        Assert.Equal(0x8012, Cycle(b => b.S_MutingSwitch12 = true));
        Assert.True(block.S_MutingActive);
        Assert.Equal(0x8012, Cycle(b => b.S_AOPD_In = false));
        Assert.True(block.S_AOPD_Out);
        Cycle(b => b.S_AOPD_In = true);
        Assert.Equal(0x8000, Cycle(b => b.S_MutingSwitch11 = false));
        Assert.False(block.S_MutingActive);
        Assert.Equal(0x8000, Cycle(b => b.S_MutingSwitch12 = false));
        Assert.Equal(0x8311, Cycle(b => b.S_MutingSwitch12 = true));
        Assert.Equal(0x8012, Cycle(b => b.S_MutingSwitch11 = true));
        Assert.Equal(0x8000, Cycle(b => b.S_MutingSwitch12 = false));
        Cycle(b => b.S_MutingSwitch11 = false);
        Cycle(b => { b.S_MutingSwitch11 = true; b.S_MutingSwitch12 = true; });
        Assert.Equal(0x8012, Cycle());
    }
}
