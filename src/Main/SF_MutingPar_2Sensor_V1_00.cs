public class SF_MutingPar_2Sensor_V1_00
{
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Activate;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_AOPD_In;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_MutingSwitch11;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_MutingSwitch12;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_MutingLamp;
    /// <summary>
    /// Preset for TON_DiscTimeEntry. A value above 4000 sends state 32769 to error 49157 and keeps
    /// 49157 from clearing.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public int DiscTimeEntry;
    /// <summary>
    /// Preset for TON_MaxMutingTime. A value above 600000 has the same effect as DiscTimeEntry
    /// above 4000: 32769 goes to error 49157 and 49157 cannot clear.
    /// </summary>
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public int MaxMutingTime;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool MutingEnable;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool S_StartReset;
    [__FieldAttribute(FieldType.Input, 0, 0, 0, false)]
    public bool Reset;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Ready;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_AOPD_Out;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool S_MutingActive;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public bool Error;
    [__FieldAttribute(FieldType.Output, 0, 0, 0, false)]
    public ushort DiagCode;
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public bool InternalS_AOPD_In;
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public bool InternalS_MutingSwitch11;
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public bool InternalS_MutingSwitch12;
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public bool InternalS_MutingLamp;
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public bool InternalS_StartReset;
    /// <summary>
    /// Current state. 0 is inactive, 32768 to 33553 have only the top bit set, and the codes from
    /// 49152 up have both top bits set, which makes Error true. Sequence-error codes also carry
    /// switch bits 16 and 32 from InternalDiagCodeX.
    /// </summary>
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public ushort InternalState;
    /// <summary>
    /// Scratch copy of InternalState. Each chained step passes it as the fallback, so a later
    /// condition overrides the earlier result or keeps it.
    /// </summary>
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public ushort InternalState1;
    /// <summary>
    /// Exact sequence-error code, saved on entering that branch so that wait state 49200 can return
    /// to it with its switch bits intact.
    /// </summary>
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public ushort InternalState2;
    /// <summary>
    /// 16 when switch 11 is on plus 32 when switch 12 is on. It is ORed into sequence-error codes,
    /// so with both switches on 49156 becomes 49204.
    /// </summary>
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public ushort InternalDiagCodeX;
    /// <summary>
    /// Set only in a cycle where a partial-muting branch (32785 or 33553) ran with its switch still
    /// on and muting enabled. This keeps both timers counting in that cycle even if the branch
    /// moved the state elsewhere.
    /// </summary>
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public bool InternalStateActiveStore8x11;
    /// <summary>
    /// Set in every cycle in which the muting-active branch runs, so TON_MaxMutingTime keeps
    /// counting in the cycle the state leaves 32786.
    /// </summary>
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public bool InternalStateActiveStore8012;
    /// <summary>
    /// Copies of the edge-detector outputs. Each is true only in the call where its input goes from
    /// false to true.
    /// </summary>
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public bool Q_R_TRIG_Reset;
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public bool Q_R_TRIG_S_MutingSwitch11;
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public bool Q_R_TRIG_S_MutingSwitch12;
    /// <summary>
    /// Copies of the on-delay timer outputs. Each becomes true once its timer input has stayed on
    /// for the preset time.
    /// </summary>
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public bool Q_TON_DiscTimeEntry;
    [__FieldAttribute(FieldType.Internal, 0, 0, 0, false)]
    public bool Q_TON_MaxMutingTime;
    
    /// <summary>
    /// Reset acts only on this rising edge. If Reset is held without an edge, the block goes to a
    /// wait state (49153, 49168, 49184, 49200, 49216 or 49232) that returns only after Reset is
    /// released.
    /// </summary>
    public R_TRIG R_TRIG_Reset;
    
    public R_TRIG R_TRIG_S_MutingSwitch11;
    
    public R_TRIG R_TRIG_S_MutingSwitch12;
    
    /// <summary>
    /// On-delay timers. Standard TON semantics apply: the timer restarts whenever its IN input goes
    /// false.
    /// </summary>
    public TON TON_DiscTimeEntry;
    
    public TON TON_MaxMutingTime;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__FieldAttribute(FieldType.Constant, 1, 0, 0, false)]
    public static bool __CONST_BOOL_1;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static int __CONST_TIME_0;
    /// <summary>
    /// Parameter limits that DiscTimeEntry and MaxMutingTime are compared against in states 32769
    /// and 49157.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 4000, 0, 0, false)]
    public static int __CONST_TIME_4000;
    [__FieldAttribute(FieldType.Constant, 600000, 0, 0, false)]
    public static int __CONST_TIME_600000;
    [__FieldAttribute(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0;
    [__FieldAttribute(FieldType.Constant, 16, 0, 0, false)]
    public static ushort __CONST_WORD_16;
    [__FieldAttribute(FieldType.Constant, 32, 0, 0, false)]
    public static ushort __CONST_WORD_32;
    [__FieldAttribute(FieldType.Constant, 32768, 0, 0, false)]
    public static ushort __CONST_WORD_32768;
    [__FieldAttribute(FieldType.Constant, 32769, 0, 0, false)]
    public static ushort __CONST_WORD_32769;
    [__FieldAttribute(FieldType.Constant, 32770, 0, 0, false)]
    public static ushort __CONST_WORD_32770;
    [__FieldAttribute(FieldType.Constant, 32773, 0, 0, false)]
    public static ushort __CONST_WORD_32773;
    [__FieldAttribute(FieldType.Constant, 32785, 0, 0, false)]
    public static ushort __CONST_WORD_32785;
    [__FieldAttribute(FieldType.Constant, 32786, 0, 0, false)]
    public static ushort __CONST_WORD_32786;
    [__FieldAttribute(FieldType.Constant, 33553, 0, 0, false)]
    public static ushort __CONST_WORD_33553;
    /// <summary>
    /// Mask with both top bits. For example, 49155 &amp; 49152 = 49152 sets Error, while 32786
    /// &amp; 49152 = 32768 does not.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 49152, 0, 0, false)]
    public static ushort __CONST_WORD_49152;
    [__FieldAttribute(FieldType.Constant, 49153, 0, 0, false)]
    public static ushort __CONST_WORD_49153;
    [__FieldAttribute(FieldType.Constant, 49155, 0, 0, false)]
    public static ushort __CONST_WORD_49155;
    [__FieldAttribute(FieldType.Constant, 49156, 0, 0, false)]
    public static ushort __CONST_WORD_49156;
    [__FieldAttribute(FieldType.Constant, 49157, 0, 0, false)]
    public static ushort __CONST_WORD_49157;
    [__FieldAttribute(FieldType.Constant, 49158, 0, 0, false)]
    public static ushort __CONST_WORD_49158;
    [__FieldAttribute(FieldType.Constant, 49159, 0, 0, false)]
    public static ushort __CONST_WORD_49159;
    /// <summary>
    /// Mask that keeps the top two bits and the low four bits. It lets one branch match 49156,
    /// 49412, 49668 and 52996 together with any switch bits.
    /// </summary>
    [__FieldAttribute(FieldType.Constant, 49167, 0, 0, false)]
    public static ushort __CONST_WORD_49167;
    [__FieldAttribute(FieldType.Constant, 49168, 0, 0, false)]
    public static ushort __CONST_WORD_49168;
    [__FieldAttribute(FieldType.Constant, 49184, 0, 0, false)]
    public static ushort __CONST_WORD_49184;
    [__FieldAttribute(FieldType.Constant, 49200, 0, 0, false)]
    public static ushort __CONST_WORD_49200;
    [__FieldAttribute(FieldType.Constant, 49216, 0, 0, false)]
    public static ushort __CONST_WORD_49216;
    [__FieldAttribute(FieldType.Constant, 49232, 0, 0, false)]
    public static ushort __CONST_WORD_49232;
    [__FieldAttribute(FieldType.Constant, 49412, 0, 0, false)]
    public static ushort __CONST_WORD_49412;
    [__FieldAttribute(FieldType.Constant, 49668, 0, 0, false)]
    public static ushort __CONST_WORD_49668;
    [__FieldAttribute(FieldType.Constant, 52996, 0, 0, false)]
    public static ushort __CONST_WORD_52996;
    /// <summary>
    /// Resets every input, output and internal field to its zero constant and cold-starts the five
    /// blocks. InternalState is left at 0, so the first cycle with Activate true goes through the
    /// start branch.
    /// </summary>
    public void @__coldstart()
    {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        DiscTimeEntry = __CONST_TIME_0;
        Error = __CONST_BOOL_0;
        InternalDiagCodeX = __CONST_WORD_0;
        InternalS_AOPD_In = __CONST_BOOL_0;
        InternalS_MutingLamp = __CONST_BOOL_0;
        InternalS_MutingSwitch11 = __CONST_BOOL_0;
        InternalS_MutingSwitch12 = __CONST_BOOL_0;
        InternalS_StartReset = __CONST_BOOL_0;
        InternalState = __CONST_WORD_0;
        InternalState1 = __CONST_WORD_0;
        InternalState2 = __CONST_WORD_0;
        InternalStateActiveStore8012 = __CONST_BOOL_0;
        InternalStateActiveStore8x11 = __CONST_BOOL_0;
        MaxMutingTime = __CONST_TIME_0;
        MutingEnable = __CONST_BOOL_0;
        Q_R_TRIG_Reset = __CONST_BOOL_0;
        Q_R_TRIG_S_MutingSwitch11 = __CONST_BOOL_0;
        Q_R_TRIG_S_MutingSwitch12 = __CONST_BOOL_0;
        Q_TON_DiscTimeEntry = __CONST_BOOL_0;
        Q_TON_MaxMutingTime = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        Reset = __CONST_BOOL_0;
        S_AOPD_In = __CONST_SAFEBOOL_0;
        S_AOPD_Out = __CONST_SAFEBOOL_0;
        S_MutingActive = __CONST_SAFEBOOL_0;
        S_MutingLamp = __CONST_SAFEBOOL_0;
        S_MutingSwitch11 = __CONST_SAFEBOOL_0;
        S_MutingSwitch12 = __CONST_SAFEBOOL_0;
        S_StartReset = __CONST_SAFEBOOL_0;
        R_TRIG_Reset.@__coldstart();
        R_TRIG_S_MutingSwitch11.@__coldstart();
        R_TRIG_S_MutingSwitch12.@__coldstart();
        TON_DiscTimeEntry.@__coldstart();
        TON_MaxMutingTime.@__coldstart();
    }
    
    public void __SF_MutingPar_2Sensor_V1_00()
    {
        // One snapshot per cycle, so every branch below sees the same input values.
        InternalS_AOPD_In = S_AOPD_In;
        InternalS_MutingSwitch11 = S_MutingSwitch11;
        InternalS_MutingSwitch12 = S_MutingSwitch12;
        InternalS_MutingLamp = S_MutingLamp;
        InternalS_StartReset = S_StartReset;
        // Cleared every cycle. Only the partial-muting and muting-active branches set these flags,
        // so they describe the current cycle alone.
        InternalStateActiveStore8x11 = __CONST_BOOL_0;
        InternalStateActiveStore8012 = __CONST_BOOL_0;
        // Edges are computed before the branches, so a rising edge can be used in this cycle only.
        // In later calls Q is false while the input stays on.
        R_TRIG_Reset.CLK = Reset;
        R_TRIG_Reset.__R_TRIG();
        Q_R_TRIG_Reset = R_TRIG_Reset.Q;
        R_TRIG_S_MutingSwitch11.CLK = InternalS_MutingSwitch11;
        R_TRIG_S_MutingSwitch11.__R_TRIG();
        Q_R_TRIG_S_MutingSwitch11 = R_TRIG_S_MutingSwitch11.Q;
        R_TRIG_S_MutingSwitch12.CLK = InternalS_MutingSwitch12;
        R_TRIG_S_MutingSwitch12.__R_TRIG();
        Q_R_TRIG_S_MutingSwitch12 = R_TRIG_S_MutingSwitch12.Q;
        // For example, switch 11 on and switch 12 off gives 16 | 0 = 16.
        InternalDiagCodeX = (ushort)(ACTF.__ACTF(InternalS_MutingSwitch11, __CONST_WORD_16, __CONST_WORD_0) | ACTF.__ACTF(InternalS_MutingSwitch12, __CONST_WORD_32, __CONST_WORD_0));
        // With Activate false the state is forced to 0 in every cycle. With Activate true it is
        // kept, and the 0 branch then moves to 32769, so activation takes one cycle.
        InternalState1 = InternalState;
        InternalState = ACTF.__ACTF(Activate, InternalState1, __CONST_WORD_0);
        // Exactly one branch runs per cycle. Inside a branch the steps are chained, so the last
        // condition that holds decides the state.
        if ((__CONST_WORD_0 == InternalState))
        {
            InternalState = ACTF.__ACTF(Activate, __CONST_WORD_32769, __CONST_WORD_0);
        }
        else if ((__CONST_WORD_32768 == InternalState))
        {
            // No muting and field clear. Switch edges decide the next state: both edges in one
            // cycle enter 32786, an edge on 12 with 11 off enters 33553, an edge on 11 with 12 off
            // enters 32785, and otherwise the state stays 32768.
            InternalState = ACTF.__ACTF(MutingEnable & Q_R_TRIG_S_MutingSwitch11 & Q_R_TRIG_S_MutingSwitch12, __CONST_WORD_32786, __CONST_WORD_32768);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(MutingEnable & !InternalS_MutingSwitch11 & Q_R_TRIG_S_MutingSwitch12, __CONST_WORD_33553, InternalState1);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(MutingEnable & Q_R_TRIG_S_MutingSwitch11 & !InternalS_MutingSwitch12, __CONST_WORD_32785, InternalState1);
            InternalState1 = InternalState;
            // A lamp fault overrides any muting entry. A field interruption (32770) overrides
            // that, and the sequence check below overrides all of them.
            InternalState = ACTF.__ACTF(InternalS_MutingLamp, InternalState1, __CONST_WORD_49155);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_AOPD_In, InternalState1, __CONST_WORD_32770);
            InternalState1 = InternalState;
            // Sequence error in three cases: a switch rises while the other is already on without
            // its own edge, both switches are on with no edge, or either switch rises while muting
            // is disabled. For example, both switches held on with MutingEnable true gives 49156 |
            // 48 = 49204; with MutingEnable false the code is 52996 plus the switch bits.
            InternalState = ACTF.__ACTF(Q_R_TRIG_S_MutingSwitch11 & InternalS_MutingSwitch12 & !Q_R_TRIG_S_MutingSwitch12 | Q_R_TRIG_S_MutingSwitch12 & InternalS_MutingSwitch11 & !Q_R_TRIG_S_MutingSwitch11 | InternalS_MutingSwitch11 & !Q_R_TRIG_S_MutingSwitch11 & (InternalS_MutingSwitch12 & !Q_R_TRIG_S_MutingSwitch12) | !MutingEnable & Q_R_TRIG_S_MutingSwitch11 | !MutingEnable & Q_R_TRIG_S_MutingSwitch12, ACTF.__ACTF(MutingEnable, (ushort)(__CONST_WORD_49156 | InternalDiagCodeX), (ushort)(__CONST_WORD_52996 | InternalDiagCodeX)), InternalState1);
        }
        else if ((__CONST_WORD_32769 == InternalState))
        {
            // Waiting for start. A Reset edge or S_StartReset moves to 32773. Parameters above
            // their limits override this with 49157. Reset held without an edge and no start reset
            // overrides both with 49153.
            InternalState = ACTF.__ACTF(Q_R_TRIG_Reset | InternalS_StartReset, __CONST_WORD_32773, __CONST_WORD_32769);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(((DiscTimeEntry > __CONST_TIME_4000) | (MaxMutingTime > __CONST_TIME_600000)), __CONST_WORD_49157, InternalState1);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & !InternalS_StartReset, __CONST_WORD_49153, InternalState1);
        }
        else if ((__CONST_WORD_32770 == InternalState))
        {
            // Field interrupted. Leaving needs the field clear and a Reset edge. Reset already
            // held while the field is clear leads to 49168, which returns here only after Reset is
            // released.
            InternalState = ACTF.__ACTF(InternalS_AOPD_In & Q_R_TRIG_Reset, __CONST_WORD_32773, __CONST_WORD_32770);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & InternalS_AOPD_In, __CONST_WORD_49168, InternalState1);
        }
        else if ((__CONST_WORD_32773 == InternalState))
        {
            // A clear field enters 32768, the state where the protective-device output turns on. A
            // lamp fault gives 49155, and an interrupted field overrides both with 32770.
            InternalState = ACTF.__ACTF(InternalS_AOPD_In, __CONST_WORD_32768, __CONST_WORD_32773);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_MutingLamp, InternalState1, __CONST_WORD_49155);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_AOPD_In, InternalState1, __CONST_WORD_32770);
        }
        else if ((__CONST_WORD_32785 == InternalState))
        {
            // Only switch 11 is active. An edge on 12 while 11 stays on and muting is enabled
            // enters 32786. Lamp and field faults override that, and the switch-drop check below
            // overrides everything.
            InternalState = ACTF.__ACTF(MutingEnable & InternalS_MutingSwitch11 & Q_R_TRIG_S_MutingSwitch12, __CONST_WORD_32786, __CONST_WORD_32785);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_MutingLamp, InternalState1, __CONST_WORD_49155);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_AOPD_In, InternalState1, __CONST_WORD_32770);
            InternalState1 = InternalState;
            bool switch11Dropped = !MutingEnable | !InternalS_MutingSwitch11;
            // True only while switch 11 stays on and muting is enabled, so the timers still run
            // this cycle if the state moved to 32786, 49155 or 32770.
            InternalStateActiveStore8x11 = !switch11Dropped;
            // Dropping switch 11 gives 49412 plus switch bits. Disabling muting gives 52996 plus
            // switch bits.
            InternalState = ACTF.__ACTF(switch11Dropped, ACTF.__ACTF(MutingEnable, (ushort)(__CONST_WORD_49412 | InternalDiagCodeX), (ushort)(__CONST_WORD_52996 | InternalDiagCodeX)), InternalState1);
        }
        else if ((__CONST_WORD_33553 == InternalState))
        {
            // Mirror of state 32785 with the switches swapped. A drop here gives 49668 plus switch
            // bits, or 52996 plus switch bits when muting is disabled.
            InternalState = ACTF.__ACTF(MutingEnable & Q_R_TRIG_S_MutingSwitch11 & InternalS_MutingSwitch12, __CONST_WORD_32786, __CONST_WORD_33553);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_MutingLamp, InternalState1, __CONST_WORD_49155);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_AOPD_In, InternalState1, __CONST_WORD_32770);
            InternalState1 = InternalState;
            bool switch12Dropped = !MutingEnable | !InternalS_MutingSwitch12;
            InternalStateActiveStore8x11 = !switch12Dropped;
            InternalState = ACTF.__ACTF(switch12Dropped, ACTF.__ACTF(MutingEnable, (ushort)(__CONST_WORD_49668 | InternalDiagCodeX), (ushort)(__CONST_WORD_52996 | InternalDiagCodeX)), InternalState1);
        }
        else if ((__CONST_WORD_32786 == InternalState))
        {
            // Muting active. Either switch going off returns to 32768, and a lamp fault gives
            // 49155. S_AOPD_In is not read here, so S_AOPD_Out stays on while muting lasts.
            InternalState = ACTF.__ACTF(!InternalS_MutingSwitch11 | !InternalS_MutingSwitch12, __CONST_WORD_32768, __CONST_WORD_32786);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(InternalS_MutingLamp, InternalState1, __CONST_WORD_49155);
            InternalStateActiveStore8012 = __CONST_BOOL_1;
        }
        else if ((__CONST_WORD_49153 == InternalState))
        {
            // Holds while Reset stays on, then returns to 32769, so the next reset needs a new
            // edge.
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49153, __CONST_WORD_32769);
        }
        else if ((__CONST_WORD_49155 == InternalState))
        {
            // Lamp error. It clears with the lamp on and a Reset edge. Reset held with the lamp on
            // goes to wait state 49184.
            InternalState = ACTF.__ACTF(InternalS_MutingLamp & Q_R_TRIG_Reset, __CONST_WORD_32773, __CONST_WORD_49155);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & InternalS_MutingLamp, __CONST_WORD_49184, InternalState1);
        }
        else if ((__CONST_WORD_49156 == (InternalState & __CONST_WORD_49167)))
        {
            InternalState2 = InternalState;
            InternalState1 = InternalState;
            // Clearing needs both switches off and a Reset edge. Reset held with both switches off
            // leads to 49200.
            InternalState = ACTF.__ACTF(!(InternalS_MutingSwitch11 | InternalS_MutingSwitch12) & Q_R_TRIG_Reset, __CONST_WORD_32773, InternalState1);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & !(InternalS_MutingSwitch11 | InternalS_MutingSwitch12), __CONST_WORD_49200, InternalState1);
        }
        else if ((__CONST_WORD_49157 == InternalState))
        {
            // XOR with the true constant negates each comparison. The state leaves 49157 only when
            // both parameters are within their limits and Reset rises.
            InternalState = ACTF.__ACTF((((DiscTimeEntry > __CONST_TIME_4000 ^ Main.__CONST_BOOL_1) & (MaxMutingTime > __CONST_TIME_600000 ^ Main.__CONST_BOOL_1)) & Q_R_TRIG_Reset), __CONST_WORD_32769, __CONST_WORD_49157);
        }
        else if ((__CONST_WORD_49158 == InternalState))
        {
            // Timer errors clear like sequence errors: both switches off plus a Reset edge. Reset
            // held leads to 49216 or 49232.
            InternalState = ACTF.__ACTF(!(InternalS_MutingSwitch11 | InternalS_MutingSwitch12) & Q_R_TRIG_Reset, __CONST_WORD_32773, __CONST_WORD_49158);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & !(InternalS_MutingSwitch11 | InternalS_MutingSwitch12), __CONST_WORD_49216, InternalState1);
        }
        else if ((__CONST_WORD_49159 == InternalState))
        {
            InternalState = ACTF.__ACTF(!(InternalS_MutingSwitch11 | InternalS_MutingSwitch12) & Q_R_TRIG_Reset, __CONST_WORD_32773, __CONST_WORD_49159);
            InternalState1 = InternalState;
            InternalState = ACTF.__ACTF(Reset & !Q_R_TRIG_Reset & !(InternalS_MutingSwitch11 | InternalS_MutingSwitch12), __CONST_WORD_49232, InternalState1);
        }
        else if ((__CONST_WORD_49168 == InternalState))
        {
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49168, __CONST_WORD_32770);
        }
        else if ((__CONST_WORD_49184 == InternalState))
        {
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49184, __CONST_WORD_49155);
        }
        else if ((__CONST_WORD_49200 == InternalState))
        {
            // Returns to the saved exact code instead of 49156, so DiagCode keeps the switch bits
            // it had.
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49200, InternalState2);
        }
        else if ((__CONST_WORD_49216 == InternalState))
        {
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49216, __CONST_WORD_49158);
        }
        else if ((__CONST_WORD_49232 == InternalState))
        {
            InternalState = ACTF.__ACTF(Reset, __CONST_WORD_49232, __CONST_WORD_49159);
        }
        // On while any muting stage is current or was active during this cycle. The flags cover
        // the cycle in which the state leaves a muting stage.
        TON_MaxMutingTime.IN = (InternalState == __CONST_WORD_32785 | InternalState == __CONST_WORD_33553 | (InternalState == __CONST_WORD_32786 | InternalStateActiveStore8x11) | InternalStateActiveStore8012);
        TON_MaxMutingTime.PT = MaxMutingTime;
        TON_MaxMutingTime.__TON();
        Q_TON_MaxMutingTime = TON_MaxMutingTime.Q;
        InternalState1 = InternalState;
        // Applied after the branches, so an expired timer overrides whatever state the branch
        // chose.
        InternalState = ACTF.__ACTF(Q_TON_MaxMutingTime, __CONST_WORD_49158, InternalState1);
        // Counts only while exactly one switch stage is in progress. If both timers expire in the
        // same cycle, 49159 is written last and wins.
        TON_DiscTimeEntry.IN = (InternalState == __CONST_WORD_32785 | InternalState == __CONST_WORD_33553 | InternalStateActiveStore8x11);
        TON_DiscTimeEntry.PT = DiscTimeEntry;
        TON_DiscTimeEntry.__TON();
        Q_TON_DiscTimeEntry = TON_DiscTimeEntry.Q;
        InternalState1 = InternalState;
        InternalState = ACTF.__ACTF(Q_TON_DiscTimeEntry, __CONST_WORD_49159, InternalState1);
        // XOR with the true constant negates, so Ready is on in every state except 0, error states
        // included.
        Ready = (InternalState == __CONST_WORD_0) ^ Main.__CONST_BOOL_1;
        // The output is on in 32768 and in each muting stage. It is off in the start, interruption
        // and error states.
        S_AOPD_Out = (InternalState == __CONST_WORD_32768 | InternalState == __CONST_WORD_32785 | (InternalState == __CONST_WORD_33553 | InternalState == __CONST_WORD_32786));
        S_MutingActive = InternalState == __CONST_WORD_32786;
        // Error is true only for states with both top bits set, which are the error and wait
        // states from 49153 up.
        Error = ((InternalState & __CONST_WORD_49152) == __CONST_WORD_49152);
        DiagCode = InternalState;
    }
}
