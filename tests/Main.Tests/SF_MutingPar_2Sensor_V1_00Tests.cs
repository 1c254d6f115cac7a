/*
 * xUnit tests that drive the muting block the way the host does, one scan cycle at a time, and
 * check the DiagCode it reports together with its outputs. The constructor loads the constants,
 * cold-starts the block and sets steady inputs: AOPD free, lamp on, muting enabled, and both times
 * at values that pass. Each test then changes inputs through Cycle, and those inputs persist until
 * changed again. Timed faults use Thread.Sleep, because TON reads the machine's real clock.
 */
using System;
using System.Threading;
using Xunit;

public class SF_MutingPar_2Sensor_V1_00Tests
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so every test starts from a fresh,
    /// cold-started block.
    /// </summary>
    private readonly SF_MutingPar_2Sensor_V1_00 block = new SF_MutingPar_2Sensor_V1_00();

    // As the safety PLC does: load the constants, cold-start, then set the inputs each cycle.
    public SF_MutingPar_2Sensor_V1_00Tests()
    {
        // Must run before any cycle, so the constant field holds its value when the block first
        // runs.
        Runtime.Load(typeof(SF_MutingPar_2Sensor_V1_00).Assembly);
        block.@__coldstart();
        block.S_AOPD_In = true;
        block.S_MutingLamp = true;
        block.MutingEnable = true;
        // The theory below shows that 4001 here, or 600001 for MaxMutingTime, gives 0xC005, while
        // these values let the block start.
        block.DiscTimeEntry = 4000;
        block.MaxMutingTime = 600000;
    }

    /// <summary>
    /// The inputs are set before the block runs, so this same cycle sees them; with null, the cycle
    /// runs on the previous inputs.
    /// </summary>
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
        // The start completes only in the cycle after Reset falls back to FALSE, giving 0x8005
        // then 0x8000.
        Assert.Equal(0x8005, Cycle(b => b.Reset = true));
        Assert.Equal(0x8000, Cycle(b => b.Reset = false));
        Assert.True(block.Ready);
        Assert.True(block.S_AOPD_Out);
    }

    /// <summary>
    /// The start-up sequence, reused as a precondition; it needs the constructor's inputs to reach
    /// 0x8000.
    /// </summary>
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
        // While both switches are active, interrupting the AOPD keeps S_AOPD_Out TRUE.
        Assert.Equal(0x8012, Cycle(b => b.S_AOPD_In = false));
        Assert.True(block.S_AOPD_Out);
        Cycle(b => b.S_AOPD_In = true);
        Assert.Equal(0x8000, Cycle(b => b.S_MutingSwitch11 = false));
        Assert.False(block.S_MutingActive);
        Assert.Equal(0x8000, Cycle(b => b.S_MutingSwitch12 = false));
        // The reverse order, 12 then 11, also reaches 0x8012, passing through 0x8311.
        Assert.Equal(0x8311, Cycle(b => b.S_MutingSwitch12 = true));
        Assert.Equal(0x8012, Cycle(b => b.S_MutingSwitch11 = true));
        Assert.Equal(0x8000, Cycle(b => b.S_MutingSwitch12 = false));
        Cycle(b => b.S_MutingSwitch11 = false);
        // Both switches set in one cycle also give 0x8012 on the following cycle.
        Cycle(b => { b.S_MutingSwitch11 = true; b.S_MutingSwitch12 = true; });
        Assert.Equal(0x8012, Cycle());
    }

    [Fact]
    public void AOPDInterruptedStopsUntilResetPulse()
    {
        Start();
        Assert.Equal(0x8002, Cycle(b => b.S_AOPD_In = false));
        Assert.False(block.S_AOPD_Out);
        // Freeing the AOPD again does not restart the block; only a Reset pulse does.
        Assert.Equal(0x8002, Cycle(b => b.S_AOPD_In = true));
        Assert.Equal(0x8005, Cycle(b => b.Reset = true));
        Assert.Equal(0x8000, Cycle(b => b.Reset = false));
        Assert.True(block.S_AOPD_Out);
    }

    [Fact]
    public void MutingFaultsStopUntilResetWithSensorsFree()
    {
        // Switch 12 is already active before the start, so the later rise of 11 gives the fault
        // 0xC034.
        block.S_MutingSwitch12 = true;
        Start();
        Assert.Equal(0xC034, Cycle(b => b.S_MutingSwitch11 = true));
        Assert.True(block.Error);
        Assert.False(block.S_AOPD_Out);
        // A Reset pulse has no effect while the switches are still occupied.
        Assert.Equal(0xC034, Cycle(b => b.Reset = true));
        Cycle(b => { b.Reset = false; b.S_MutingSwitch11 = false; b.S_MutingSwitch12 = false; });
        Assert.Equal(0x8005, Cycle(b => b.Reset = true));
        // With DiscTimeEntry at 20 ms, the 100 ms sleep lets switch 11 stay alone past that time,
        // giving 0xC007.
        Assert.Equal(0x8000, Cycle(b => { b.Reset = false; b.DiscTimeEntry = 20; }));
        Assert.Equal(0x8011, Cycle(b => b.S_MutingSwitch11 = true));
        Thread.Sleep(100);
        Assert.Equal(0xC007, Cycle());
    }

    [Fact]
    public void DeactivationAndColdStartReturnToIdle()
    {
        Start();
        Assert.Equal(0x0000, Cycle(b => b.Activate = false));
        Assert.False(block.Ready);
        Assert.False(block.S_AOPD_Out);
        Start();
        // A cold start clears DiagCode and Ready at once, without running a cycle.
        block.@__coldstart();
        Assert.Equal(0x0000, block.DiagCode);
        Assert.False(block.Ready);
        Assert.Equal(0x8001, Cycle(b => b.Activate = true));
    }

    [Theory]
    [InlineData(4001, 600000)]
    [InlineData(4000, 600001)]
    public void ParameterOutOfRangeIsAnErrorUntilCorrected(int discTimeEntry, int maxMutingTime)
    {
        Cycle(b => { b.DiscTimeEntry = discTimeEntry; b.MaxMutingTime = maxMutingTime; b.Activate = true; });
        Assert.Equal(0xC005, Cycle());
        Cycle(b => b.Reset = true);
        Assert.Equal(0xC005, Cycle(b => b.Reset = false));
        Cycle(b => { b.DiscTimeEntry = 4000; b.MaxMutingTime = 600000; });
        // Once the values are corrected, the cycle in which Reset rises already reports 0x8001.
        Assert.Equal(0x8001, Cycle(b => b.Reset = true));
    }

    [Fact]
    public void StartResetStartsWithoutReset()
    {
        // With S_StartReset set, the block passes 0x8005 to 0x8000 without any Reset input.
        Cycle(b => { b.S_StartReset = true; b.Activate = true; });
        Assert.Equal(0x8005, Cycle());
        Assert.Equal(0x8000, Cycle());
    }

    [Fact]
    public void HeldResetIsAnErrorUntilReleased()
    {
        // Reset held TRUE at activation gives 0xC001 until it is released.
        Cycle(b => { b.Reset = true; b.Activate = true; });
        Assert.Equal(0xC001, Cycle());
        Assert.Equal(0x8001, Cycle(b => b.Reset = false));

        Cycle(b => b.Reset = true);
        Cycle(b => b.Reset = false);
        Cycle(b => b.S_AOPD_In = false);
        Cycle(b => b.Reset = true);
        // Reset held while the AOPD becomes free again gives 0xC010; releasing it returns to
        // 0x8002.
        Assert.Equal(0xC010, Cycle(b => b.S_AOPD_In = true));
        Assert.Equal(0x8002, Cycle(b => b.Reset = false));

        block.S_MutingSwitch12 = true;
        Start();
        Assert.Equal(0xC034, Cycle(b => b.S_MutingSwitch11 = true));
        Cycle(b => b.Reset = true);
        // Reset held while the switches are cleared gives 0xC030; releasing it falls back to
        // 0xC034.
        Assert.Equal(0xC030, Cycle(b => { b.S_MutingSwitch11 = false; b.S_MutingSwitch12 = false; }));
        Assert.Equal(0xC034, Cycle(b => b.Reset = false));
    }

    [Fact]
    public void MutingLampOffIsAnError()
    {
        Start();
        Assert.Equal(0xC003, Cycle(b => b.S_MutingLamp = false));
        Cycle(b => b.S_MutingLamp = true);
        Assert.Equal(0x8005, Cycle(b => b.Reset = true));
    }

    [Fact]
    public void MutingStartEndsInErrorWhenSensorOrEnableDrops()
    {
        Start();
        Cycle(b => b.S_MutingSwitch11 = true);
        // Switch 11 dropping before switch 12 arrives gives 0xC104, and MutingEnable dropping in
        // the same state gives 0xCF14.
        Assert.Equal(0xC104, Cycle(b => b.S_MutingSwitch11 = false));
        Cycle(b => b.Reset = true);
        Cycle(b => b.Reset = false);
        Cycle(b => b.S_MutingSwitch11 = true);
        Assert.Equal(0xCF14, Cycle(b => b.MutingEnable = false));
    }

    [Fact]
    public void MutingLongerThanMaxMutingTimeIsAnError()
    {
        Start();
        // MaxMutingTime is lowered to 200 ms; the 400 ms sleep in muting exceeds it, giving
        // 0xC006.
        Cycle(b => { b.MaxMutingTime = 200; b.S_MutingSwitch11 = true; });
        Assert.Equal(0x8012, Cycle(b => b.S_MutingSwitch12 = true));
        Thread.Sleep(400);
        Assert.Equal(0xC006, Cycle());
    }
}
