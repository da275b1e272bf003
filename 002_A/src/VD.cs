// Enums and values that the code reads as VD.X.Y, with the static helpers Z (an enum value's
// name) and V (the enum value of a name). Enum members carry no values the code does not show;
// the static values SH … YH are held only by a table that is not in this source.
using System;

/// <summary>
/// Each nested enum numbers its members from 0 in declaration order unless a member is assigned.
/// The aliases in EI, JB and LI are assigned another member's name, so several names share one
/// value and compare equal.
/// </summary>
public static class VD
{
    /// <summary>
    /// Returns Enum.ToString of the boxed value. For an aliased value the runtime picks one of the
    /// names sharing it, so Z(VD.EI.Pro) may give "Paraffins", "V", "Pro" or another alias. A value
    /// with no member, such as (VD.SB)9, gives the digits "9", and a null value throws
    /// NullReferenceException.
    /// </summary>
    public static string Z(Enum value)
    {
        return value.ToString();
    }

    /// <summary>
    /// Parses case-insensitively, so "paraffins" gives EI.Paraffins (26). A numeric string such as
    /// "3" also parses, to 3 even where no member has that value. An unknown name throws
    /// ArgumentException, a null name ArgumentNullException, and a T that is not an enum type makes
    /// Enum.Parse throw before the cast.
    /// </summary>
    public static T V<T>(string name)
    {
        return (T)Enum.Parse(typeof(T), name, true);
    }

    /// <summary>
    /// Every read of SH, TH, UH or PH throws NotSupportedException, though each is typed TI, so a
    /// caller that reaches one stops there with no value to fall back to.
    /// </summary>
    public static TI SH { get { throw new NotSupportedException("The value of VD.SH is not in this source."); } }

    public static TI TH { get { throw new NotSupportedException("The value of VD.TH is not in this source."); } }

    public static TI UH { get { throw new NotSupportedException("The value of VD.UH is not in this source."); } }

    public static TI PH { get { throw new NotSupportedException("The value of VD.PH is not in this source."); } }

    /// <summary>
    /// DH, VH, RH and YH act the same way as doubles: no read returns a number, not even NaN.
    /// </summary>
    public static double DH { get { throw new NotSupportedException("The value of VD.DH is not in this source."); } }

    public static double VH { get { throw new NotSupportedException("The value of VD.VH is not in this source."); } }

    public static double RH { get { throw new NotSupportedException("The value of VD.RH is not in this source."); } }

    public static double YH { get { throw new NotSupportedException("The value of VD.YH is not in this source."); } }

    /// <summary>
    /// B is 0, so a default AB field reads as B; Reference2Data is 11.
    /// </summary>
    public enum AB
    {
        B,
        DhaChart,
        SimdisChart,
        NormalChart,
        View,
        Split,
        Profile,
        HydrocarbonWindows,
        Compare,
        Calibration,
        RemoveBaseline,
        Reference2Data
    }

    public enum AD
    {
        Light,
        Full
    }

    public enum AI
    {
        IKJ,
        JKJ,
        KKJ,
        LKJ,
        MKJ,
        NKJ,
        OKJ,
        PKJ
    }

    public enum AR
    {
        pJF,
        qJF,
        rJF,
        sJF,
        tJF,
        uJF,
        vJF,
        wJF
    }

    public enum BI
    {
        Ca
    }

    public enum BR
    {
        cMJ,
        dMJ,
        eMJ,
        fMJ,
        gMJ,
        hMJ,
        iMJ,
        jMJ
    }

    public enum CB
    {
        OnlyOne
    }

    public enum CI
    {
        kO
    }

    public enum CR
    {
        bMJ,
        cMJ,
        dMJ,
        eMJ,
        fMJ,
        gMJ,
        hMJ,
        iMJ
    }

    public enum DI
    {
        V,
        Z,
        E,
        T,
        L,
        B,
        I,
        R,
        D,
        K
    }

    public enum DR
    {
        PKJ,
        QKJ,
        RKJ,
        SKJ,
        TKJ,
        UKJ,
        VKJ,
        WKJ
    }

    /// <summary>
    /// Unknown is 25, and Paraffins through Plus are 26 to 32 in that order. Every alias below is
    /// given one of these names, so it takes that same number.
    /// </summary>
    public enum EI
    {
        /// <summary>
        /// WhiteHaze25 is 0, so an unassigned EI field or default(VD.EI) reads as WhiteHaze25, not
        /// None, which is 2.
        /// </summary>
        WhiteHaze25,
        Mint,
        None,
        BPType,
        PostRTLower,
        PostRTUpper,
        PostRTRef,
        PostRILower,
        PostRIUpper,
        PostRIRef,
        PostUse,
        PeakIntegStart,
        PeakIntegFinish,
        PeakNom,
        PeakRILower,
        PeakRIUpper,
        PeakRIRef,
        PeakUse,
        IgnoreIntegStart,
        IgnoreIntegFinish,
        IgnoreNom,
        IgnoreRILower,
        IgnoreRIUpper,
        IgnoreRIRef,
        IgnoreUse,
        /// <summary>
        /// Inserting a member above Unknown would raise Unknown and Paraffins through Plus by one.
        /// The aliases follow by name, but an EI stored or cast as a number would then point at
        /// another member.
        /// </summary>
        Unknown,
        Paraffins,
        IsoParaffins,
        Aromatics,
        Naphthenes,
        Olefins,
        Oxygenates,
        Plus,
        Error,
        I,
        P,
        CLEAN,
        Sample,
        Standby,
        /// <summary>
        /// ParaffinsLight through PlusColorLight are 39 to 46, values of their own. They are not
        /// equal to the LIGHT…CATEGORY aliases below, which are Paraffins through Plus (26 to 32)
        /// and Unknown (25).
        /// </summary>
        ParaffinsLight,
        IsoParaffinsLight,
        OlefinsLight,
        NaphthenesLight,
        AromaticsLight,
        UnknownsLight,
        OxygenatesLight,
        PlusColorLight,
        Miscellaneous,
        Aliphatics,
        AD,
        A,
        HB,
        GB,
        FB,
        EB,
        Invalid,
        N,
        NIBP,
        IBP,
        NAPH,
        ARO,
        /// <summary>
        /// ISO is 61, the last implicit value, while Iso below is 27 and ARO (60) differs from Aro
        /// (28). These pairs differ only in case but stand for different members.
        /// </summary>
        ISO,
        // The group names the name and group rules give (ID.VE) are the groups the filter
        // buttons and label toggles compare with.
        Unknowns = Unknown,
        Paraffin = Paraffins,
        Iso = IsoParaffins,
        Aromatic = Aromatics,
        Naphthene = Naphthenes,
        Olefin = Olefins,
        Oxygenate = Oxygenates,
        // The groups TC sums and Q totals (V paraffins ... T oxygenates, D unknowns, R plus) are
        // the same classes, as are the categories the group totals (GroupTypeTotals) and the carbon-number
        // rows (CarbonNumberandGroupType) ask TC for.
        V = Paraffins,
        Z = IsoParaffins,
        E = Aromatics,
        L = Naphthenes,
        B = Olefins,
        T = Oxygenates,
        D = Unknown,
        R = Plus,
        /// <summary>
        /// LIGHTPARAFFINCOMPCATEGORY is 26, the same as Paraffins, V and Pro, so a switch over EI
        /// may name only one of them per value; a second case label with the same value does not
        /// compile.
        /// </summary>
        LIGHTPARAFFINCOMPCATEGORY = Paraffins,
        LIGHTISOPARAFFINCOMPCATEGORY = IsoParaffins,
        LIGHTAROMATICCOMPCATEGORY = Aromatics,
        LIGHTNAPHTHENECOMPCATEGORY = Naphthenes,
        LIGHTOLEFINCOMPCATEGORY = Olefins,
        LIGHTOXYGENATECOMPCATEGORY = Oxygenates,
        PLUSCOMPONENTASCATEGORY = Plus,
        LIGHTUNKNOWNCATEGORY = Unknown,
        Pro = Paraffins,
        Aro = Aromatics,
        Nap = Naphthenes,
        Ole = Olefins,
        Oxy = Oxygenates,
        Una = Unknown,
        /// <summary>
        /// PluCar is assigned, like every alias. A member added after it without a value would take
        /// 33, the value of Error, because numbering resumes after the last assigned value.
        /// </summary>
        PluCar = Plus
    }

    public enum ER
    {
        yNJ,
        zNJ,
        ANJ,
        BNJ,
        CNJ,
        DNJ,
        ENJ,
        FNJ
    }

    public enum FI
    {
        yO,
        zO,
        AO,
        BO,
        CO,
        DO,
        EO,
        FO
    }

    public enum FR
    {
        tPJ,
        uPJ,
        vPJ,
        wPJ,
        xPJ,
        yPJ,
        zPJ,
        APJ
    }

    public enum GB
    {
        E,
        Sample,
        Reference1,
        Reference2,
        Zero,
        PeakChannel,
        LibraryChannel,
        NoInternalSignal,
        NoExternalSignal
    }

    public enum GI
    {
        yZJ,
        zZJ
    }

    public enum GR
    {
        rMJ,
        sMJ,
        tMJ,
        uMJ,
        vMJ,
        wMJ,
        xMJ,
        yMJ
    }

    public enum HB
    {
        H,
        R,
        K,
        N,
        Q,
        X,
        D,
        V,
        Fast,
        C
    }

    public enum HI
    {
        mPJ,
        oPJ,
        qPJ,
        sPJ,
        uPJ,
        wPJ,
        yPJ,
        APJ,
        CPJ,
        EPJ,
        GPJ,
        IPJ,
        KPJ,
        MPJ,
        OPJ,
        QPJ,
        SPJ,
        UPJ,
        WPJ,
        YPJ,
        aPJ
    }

    public enum HR
    {
        JPJ,
        KPJ,
        LPJ,
        MPJ,
        NPJ,
        OPJ,
        PPJ,
        QPJ
    }

    public enum II
    {
        PPM,
        Vol,
        WT,
        Mol,
        T,
        Y,
        Z
    }

    public enum IR
    {
        mKJ,
        nKJ,
        oKJ,
        pKJ,
        qKJ,
        rKJ,
        sKJ,
        tKJ
    }

    public enum JB
    {
        Equal,
        Backward,
        Forward,
        D,
        E,
        // The Y zoom buttons (XT.UX, XT.NX) pass these on to CalculateLeftZoomOut, which knows
        // only Forward (in) and Backward (out).
        F = Forward,
        H = Backward,
        /// <summary>
        /// Peak is set to 5 because, after H = Backward (1), an unassigned member would take 2, the
        /// value of Forward. Library follows as 6.
        /// </summary>
        Peak = 5,
        Library
    }

    public enum JI
    {
        XRJ,
        YRJ,
        ZRJ
    }

    public enum JR
    {
        gNJ,
        hNJ,
        iNJ,
        jNJ,
        kNJ,
        lNJ,
        mNJ,
        nNJ
    }

    public enum KR
    {
        XKJ,
        YKJ,
        ZKJ,
        aKJ,
        bKJ,
        cKJ,
        dKJ,
        eKJ
    }

    /// <summary>
    /// Post is 0 and Ce is 14. MASS, VOLUME and MOLE below are V (10), Z (3) and E (4), so they do
    /// not equal WeightPercent (6), VolumePercent (7) or MolePercent (9).
    /// </summary>
    public enum LI
    {
        Post,
        Peak,
        Ignore,
        Z,
        E,
        L,
        WeightPercent,
        VolumePercent,
        LiquidVolumePercent,
        MolePercent,
        V,
        P,
        Iu,
        Ie,
        Ce,
        // The bases TC sums by (V mass, Z volume, E mole, as FormulaTools asks for them) under
        // the names the group totals (GroupTypeTotals) use, and under those the results refresh fills the
        // three carbon-number grids with (PB, VI, TI, the grids CD.JT fills by three kinds).
        MASS = V,
        VOLUME = Z,
        MOLE = E,
        /// <summary>
        /// Sample, Reference1 and Reference2 reuse 10, 3 and 4, so LI.Sample == LI.MASS. GB's
        /// members of the same names are 1, 2 and 3, and V&lt;VD.GB&gt;(Z(VD.LI.Sample)) throws
        /// whenever Z returns "V" or "MASS".
        /// </summary>
        Sample = V,
        Reference1 = Z,
        Reference2 = E
    }

    public enum LR
    {
        ULJ,
        VLJ,
        WLJ,
        XLJ,
        YLJ,
        ZLJ,
        aLJ,
        bLJ
    }

    public enum MB
    {
        E,
        V,
        Z
    }

    public enum MI
    {
        iPJ,
        jPJ,
        kPJ,
        lPJ,
        mPJ,
        nPJ,
        oPJ,
        pPJ
    }

    public enum MR
    {
        hPF,
        iPF,
        jPF,
        kPF,
        lPF,
        mPF,
        nPF,
        oPF
    }

    /// <summary>
    /// NB has no members, so only numeric strings parse with V&lt;VD.NB&gt;, and Z on any NB value
    /// gives its digits.
    /// </summary>
    public enum NB
    {
    }

    public enum NI
    {
        vO
    }

    /// <summary>
    /// OMJ is 0 here but 1 in QR and 5 in WR, so a name taken from one of these enums and parsed
    /// into another with V can land on a different value.
    /// </summary>
    public enum NR
    {
        OMJ,
        PMJ,
        QMJ,
        RMJ,
        SMJ,
        TMJ,
        UMJ,
        VMJ
    }

    public enum OB
    {
        DHAReferenceFileExtension
    }

    public enum OI
    {
        wO
    }

    public enum OR
    {
        zMJ,
        AMJ,
        BMJ,
        CMJ,
        DMJ,
        EMJ,
        FMJ,
        GMJ
    }

    /// <summary>
    /// Values run from 0 for the first name to 28 for TotalParticulateMatter. Z returns the
    /// non-ASCII names exactly as declared.
    /// </summary>
    public enum OutputFileOptions
    {
        总表条码,
        分箱条码,
        SKU码,
        RvpReport,
        DistillationReport,
        RonMonReport,
        RunInfo,
        Method,
        Name,
        SampleName,
        AcquisitionDate,
        AnalysisDate,
        SpectrumCount,
        AverageMW,
        Sg,
        RvpPsi,
        RvpKpa,
        MON,
        RON,
        MONIndex,
        RONIndex,
        MassPercentCarbon,
        MassPercentHydrogen,
        MassPercentOxygen,
        BromineNumber,
        BromineIndex,
        MaleicAnhydrideValue,
        TotalDieneContent,
        TotalParticulateMatter
    }

    public enum PB
    {
        V,
        Z,
        L,
        E,
        T
    }

    public enum PI
    {
        wPJ,
        xPJ,
        yPJ,
        zPJ,
        APJ,
        BPJ,
        CPJ,
        DPJ
    }

    public enum PR
    {
        EKJ,
        FKJ,
        GKJ,
        HKJ,
        IKJ,
        JKJ,
        KKJ,
        LKJ
    }

    public enum QI
    {
        AO,
        BO
    }

    public enum QR
    {
        NMJ,
        OMJ,
        PMJ,
        QMJ,
        RMJ,
        SMJ,
        TMJ,
        UMJ
    }

    public enum RR
    {
        uKJ,
        vKJ,
        wKJ,
        xKJ,
        yKJ,
        zKJ,
        AKJ,
        BKJ
    }

    /// <summary>
    /// None is 0, so a default SB is None; CreateReport is 4.
    /// </summary>
    public enum SB
    {
        None,
        ShowOptions,
        ProcessData,
        AnalyzeData,
        CreateReport
    }

    public enum SI
    {
        eZJ,
        fZJ,
        gZJ,
        hZJ,
        iZJ,
        jZJ,
        kZJ,
        lZJ
    }

    public enum SR
    {
        nJF,
        oJF,
        pJF,
        qJF,
        rJF,
        sJF,
        tJF,
        uJF
    }

    public enum TI
    {
        I,
        F,
        J,
        B,
        /// <summary>
        /// TI_1, TI_2 and TI_0 are 4, 5 and 6, so the digit in each name is not its value, unlike
        /// WB_0 to WB_3 in WB, which are 0 to 3.
        /// </summary>
        TI_1,
        TI_2,
        TI_0,
        ieQFK,
        AdjustmentFormula,
        VHAFormula,
        UnitProperty,
        X,
        U,
        Y,
        V,
        Z,
        Sample,
        Reference,
        Similar,
        SampleChart,
        Reference1Chart,
        Reference2Chart,
        FinalInfusion,
        Info,
        S,
        AB,
        CPHA,
        GAB,
        Nitrogen_Hydrogen,
        Nitrogen_CarrierOmitted,
        Helium_Hydrogen,
        Helium_CarrierOmitted
    }

    public enum TR
    {
        OMJ,
        PMJ,
        QMJ,
        RMJ,
        SMJ,
        TMJ,
        UMJ,
        VMJ
    }

    /// <summary>
    /// Excel is 0, so a default UB is Excel; Csv is 1.
    /// </summary>
    public enum UB
    {
        Excel,
        Csv
    }

    public enum UR
    {
        TPJ,
        UPJ,
        VPJ,
        WPJ,
        XPJ,
        YPJ,
        ZPJ,
        aPJ
    }

    public enum VI
    {
        T,
        L,
        B,
        Z,
        V,
        O,
        Y,
        Q,
        K,
        S
    }

    public enum VR
    {
        WNJ,
        XNJ,
        YNJ,
        ZNJ,
        aNJ,
        bNJ,
        cNJ,
        dNJ
    }

    public enum WB
    {
        WB_0,
        WB_1,
        WB_2,
        WB_3,
        /// <summary>
        /// kcQFK10 is 4; the digits in its name have no bearing on its value.
        /// </summary>
        kcQFK10,
        kcQFKLight,
        V,
        Z,
        Precursor,
        Reagent,
        Peaks,
        Hits,
        Reference,
        Relative,
        /// <summary>
        /// Null is an ordinary member with value 14, not a null reference, and
        /// V&lt;VD.WB&gt;("null") returns it.
        /// </summary>
        Null,
        PIONA,
        B,
        FM,
        E,
        MASTER,
        ASTM,
        Quan,
        Qual,
        UserLibrary,
        GMX,
        GAB,
        NoneGasAtAll,
        Mixed2GasModel,
        Helium_ForwardErrorMode,
        Hydrogen_ForwardErrorMode,
        Hydrogen_ARGON
    }

    public enum WI
    {
        GAF,
        HAF
    }

    public enum WR
    {
        JMJ,
        KMJ,
        LMJ,
        MMJ,
        NMJ,
        OMJ,
        PMJ,
        QMJ
    }

    /// <summary>
    /// XB declares no members. RunMode.Read casts the run mode to it, so its values have no names:
    /// Z gives digits such as "2", and code can compare them only with numbers cast the same way.
    /// </summary>
    public enum XB
    {
    }

    public enum XI
    {
        ADF,
        BDF
    }

    public enum XR
    {
        nMJ,
        oMJ,
        pMJ,
        qMJ,
        rMJ,
        sMJ,
        tMJ,
        uMJ
    }

    public enum YI
    {
    }

    public enum YR
    {
        fKJ,
        gKJ,
        hKJ,
        iKJ,
        jKJ,
        kKJ,
        lKJ,
        mKJ
    }

    /// <summary>
    /// A is 0, so default(ZI) is A; Formulation is 24.
    /// </summary>
    public enum ZI
    {
        A,
        NoColoring,
        ValuesGreaterThanZero,
        ValuesLessThanZero,
        CSV,
        TAB,
        Custom,
        Z,
        Xp,
        Workbook,
        Print,
        OpenPeakDataTextFile,
        DeleteSampleDataFile,
        No,
        YesForAnyScanner,
        GC3,
        GC8,
        GC12,
        ASTM3606,
        ASTM5134,
        ASTM6729,
        USBCard,
        CSMode,
        DHAScript,
        Formulation
    }

    /// <summary>
    /// INJ through PNJ are 0 to 7. Several of these names also appear in other enums of eight, each
    /// at its own position there.
    /// </summary>
    public enum ZR
    {
        INJ,
        JNJ,
        KNJ,
        LNJ,
        MNJ,
        NNJ,
        ONJ,
        PNJ
    }
}
