/*
 * Estimates octane values for a mixture given as a list of BasicComponentResult items, each
 * carrying a group string and a mass percent. The constructor resets four static sums and builds
 * the reference component list. It then adds each usable item's mass percent times its group's RON
 * and MON intercept into the intercept sums, and finally calls CZ. Intercepts and average octane
 * values come from fixed static tables, picked by a chain of ComponentInfo group tests; some
 * tables are keyed by carbon number and read through GetByCarbonNumber. ComponentOctane records
 * hold per-component reference values that TryFindComponent finds by name.
 */
using System;
using System.Collections.Generic;

namespace A {
    /// <summary>
    /// 辛烷值计算公式
    /// </summary>
    public sealed partial class CalculatedOctane {
        /// <summary>
        /// The initializer runs before the constructor body, so RON holds this GC.I result whenever
        /// the constructor returns early on null or empty input.
        /// </summary>
        public double RON { get; set; } = GC.I(149864);

        /// <summary>
        /// Set the same way as RON, from its own GC.I call, before the constructor body runs; an
        /// early return on null or empty input leaves MON at this value.
        /// </summary>
        public double MON { get; set; } = GC.I(149872);

        /// <summary>
        /// These four sums are static, so every CalculatedOctane instance shares them; constructing a second
        /// instance resets and refills them, and two instances built at once on different threads
        /// would mix their totals.
        /// </summary>
        private static double monAverageSum = 0.0;

        /// <summary>
        /// AccumulateIntercepts does not touch this or monAverageSum; the constructor sets both
        /// before CZ runs.
        /// </summary>
        private static double ronAverageSum = 0.0;

        /// <summary>
        /// Holds the RON intercept total for the current list: the GC.I starting value set in the
        /// constructor plus each accepted item's contribution from AccumulateIntercepts.
        /// </summary>
        private static double ronInterceptSum = 0.0;

        /// <summary>
        /// MON counterpart of ronInterceptSum, updated in the same loop pass from GetMonIntercept;
        /// an item can add to one sum and not the other when only one of its two intercepts is NaN.
        /// </summary>
        private static double monInterceptSum = 0.0;

        /// <summary>
        /// 组分集合
        /// </summary>
        private List<ComponentOctane> components;

        /// <summary>
        /// Requires a non-null, non-empty list; the three calls at the end depend on running in
        /// this order, after the sums are reset.
        /// </summary>
        public CalculatedOctane(List<BasicComponentResult> @as) {
            // A null or empty list returns before anything else, so the shared sums keep whatever
            // the last non-empty construction left, components stays null, and RON and MON keep
            // their initializer values.
            if (@as == null) {
                return;
            }
            if (@as.Count == 0) {
                return;
            }
            // The sums restart from GC.I results rather than zero literals, and this reset must
            // come before AccumulateIntercepts, which only adds to these values and never assigns
            // them outright.
            monInterceptSum = GC.I(149884);
            ronInterceptSum = GC.I(149892);
            ronAverageSum = GC.I(149900);
            monAverageSum = GC.I(149908);
            // components is rebuilt on every non-empty construction and is in place before
            // AccumulateIntercepts and CZ run; TryFindComponent reads it, so it needs this call to
            // have happened first.
            InitComponents();
            // Fills ronInterceptSum and monInterceptSum from the items; the two average sums keep
            // their reset values through this call.
            AccumulateIntercepts(@as);
            // Called last, once components is built and the intercept sums hold this list's
            // totals.
            CZ(@as);
        }

        // Parameter
        private static double RonInterceptGroup7 = GC.I(149916);

        /// <summary>
        /// Scalar intercept returned by GetRonIntercept for groups that pass ComponentInfo.SZ; like
        /// the other scalar intercepts, it does not depend on carbon number.
        /// </summary>
        private static double RonInterceptGroup1 = GC.I(149924);

        /// <summary>
        /// Returned by GetRonIntercept for groups that fail SZ and pass PZ.
        /// </summary>
        private static double RonInterceptGroup2 = GC.I(149932);

        /// <summary>
        /// Returned for groups that reach the EE test in GetRonIntercept and pass it.
        /// </summary>
        private static double RonInterceptGroup3 = GC.I(149940);

        /// <summary>
        /// Returned for groups that reach and pass the VE test.
        /// </summary>
        private static double RonInterceptGroup4 = GC.I(149948);

        /// <summary>
        /// Returned for groups that reach and pass the ZE test; the TE test after it uses a
        /// carbon-number table instead of a scalar.
        /// </summary>
        private static double RonInterceptGroup5 = GC.I(149956);

        /// <summary>
        /// Returned for groups that reach and pass the LE test, the last test before the fallback
        /// result; RonInterceptGroup7, declared first, belongs to the AZ test, which comes after
        /// TE.
        /// </summary>
        private static double RonInterceptGroup8 = GC.I(149964);

        // 按碳数的RON截距
        private static Dictionary<int, double> RonInterceptsGroup6 = new Dictionary<int, double> {
            { GC.T(149972), GC.I(149976) },
            { GC.T(149984), GC.I(149988) },
            { GC.T(149996), GC.I(150000) },
            { GC.T(150008), GC.I(150012) },
            { GC.T(150020), GC.I(150024) },
            { GC.T(150032), GC.I(150036) },
            { GC.T(150044), GC.I(150048) },
            { GC.T(150056), GC.I(150060) },
            { GC.T(150068), GC.I(150072) },
            { GC.T(150080), GC.I(150084) },
            { GC.T(150092), GC.I(150096) },
            { GC.T(150104), GC.I(150108) },
            { GC.T(150116), GC.I(150120) },
            { GC.T(150128), GC.I(150132) },
            { GC.T(150140), GC.I(150144) },
        };

        /// <summary>
        /// MON intercepts mirror the RON fields one for one: GetMonIntercept tests groups in the
        /// same order and returns the Mon field with the same group suffix, so this one goes with
        /// the AZ test.
        /// </summary>
        private static double MonInterceptGroup7 = GC.I(150152);

        /// <summary>
        /// Paired with the SZ test in GetMonIntercept.
        /// </summary>
        private static double MonInterceptGroup1 = GC.I(150160);

        /// <summary>
        /// Paired with the PZ test.
        /// </summary>
        private static double MonInterceptGroup2 = GC.I(150168);

        /// <summary>
        /// Paired with the EE test.
        /// </summary>
        private static double MonInterceptGroup3 = GC.I(150176);

        /// <summary>
        /// Paired with the VE test.
        /// </summary>
        private static double MonInterceptGroup4 = GC.I(150184);

        /// <summary>
        /// Paired with the ZE test.
        /// </summary>
        private static double MonInterceptGroup5 = GC.I(150192);

        /// <summary>
        /// Paired with the LE test.
        /// </summary>
        private static double MonInterceptGroup8 = GC.I(150200);

        // 按碳数的MON截距
        private static Dictionary<int, double> MonInterceptsGroup6 = new Dictionary<int, double> {
            { GC.T(150208), GC.I(150212) },
            { GC.T(150220), GC.I(150224) },
            { GC.T(150232), GC.I(150236) },
            { GC.T(150244), GC.I(150248) },
            { GC.T(150256), GC.I(150260) },
            { GC.T(150268), GC.I(150272) },
            { GC.T(150280), GC.I(150284) },
            { GC.T(150292), GC.I(150296) },
            { GC.T(150304), GC.I(150308) },
            { GC.T(150316), GC.I(150320) },
            { GC.T(150328), GC.I(150332) },
            { GC.T(150340), GC.I(150344) },
            { GC.T(150352), GC.I(150356) },
            { GC.T(150364), GC.I(150368) },
            { GC.T(150376), GC.I(150380) },
        };

        /// <summary>
        /// Unlike the intercepts, every group's averages are per carbon number; GetRonAverage uses
        /// this table for groups that pass the AZ test. Keys come from GC.T calls, and a repeated
        /// key would make the collection initializer's Add throw while the static fields
        /// initialize, leaving the type unusable.
        /// </summary>
        private static Dictionary<int, double> RonAveragesGroup7 = new Dictionary<int, double> {
            { GC.T(150388), GC.I(150392) },
            { GC.T(150400), GC.I(150404) },
            { GC.T(150412), GC.I(150416) },
            { GC.T(150424), GC.I(150428) },
            { GC.T(150436), GC.I(150440) },
            { GC.T(150448), GC.I(150452) },
            { GC.T(150460), GC.I(150464) },
            { GC.T(150472), GC.I(150476) },
            { GC.T(150484), GC.I(150488) },
            { GC.T(150496), GC.I(150500) },
            { GC.T(150508), GC.I(150512) },
            { GC.T(150520), GC.I(150524) },
            { GC.T(150532), GC.I(150536) },
            { GC.T(150544), GC.I(150548) },
            { GC.T(150556), GC.I(150560) },
            { GC.T(150568), GC.I(150572) },
        };

        /// <summary>
        /// Used by GetRonAverage for groups passing the SZ test; it and MonAveragesGroup1 have the
        /// same number of pairs (12), but their keys come from separate GC.T calls, so nothing here
        /// makes the two tables cover the same carbon numbers.
        /// </summary>
        private static Dictionary<int, double> RonAveragesGroup1 = new Dictionary<int, double> {
            { GC.T(150580), GC.I(150584) },
            { GC.T(150592), GC.I(150596) },
            { GC.T(150604), GC.I(150608) },
            { GC.T(150616), GC.I(150620) },
            { GC.T(150628), GC.I(150632) },
            { GC.T(150640), GC.I(150644) },
            { GC.T(150652), GC.I(150656) },
            { GC.T(150664), GC.I(150668) },
            { GC.T(150676), GC.I(150680) },
            { GC.T(150688), GC.I(150692) },
            { GC.T(150700), GC.I(150704) },
            { GC.T(150712), GC.I(150716) },
        };

        /// <summary>
        /// Carbon-number table for groups passing PZ in GetRonAverage; a carbon number absent from
        /// it yields GetByCarbonNumber's not-found result rather than an exception.
        /// </summary>
        private static Dictionary<int, double> RonAveragesGroup2 = new Dictionary<int, double> {
            { GC.T(150724), GC.I(150728) },
            { GC.T(150736), GC.I(150740) },
            { GC.T(150748), GC.I(150752) },
            { GC.T(150760), GC.I(150764) },
            { GC.T(150772), GC.I(150776) },
            { GC.T(150784), GC.I(150788) },
            { GC.T(150796), GC.I(150800) },
            { GC.T(150808), GC.I(150812) },
            { GC.T(150820), GC.I(150824) },
            { GC.T(150832), GC.I(150836) },
        };

        /// <summary>
        /// Table for the EE branch of GetRonAverage.
        /// </summary>
        private static Dictionary<int, double> RonAveragesGroup3 = new Dictionary<int, double> {
            { GC.T(150844), GC.I(150848) },
            { GC.T(150856), GC.I(150860) },
            { GC.T(150868), GC.I(150872) },
            { GC.T(150880), GC.I(150884) },
            { GC.T(150892), GC.I(150896) },
            { GC.T(150904), GC.I(150908) },
            { GC.T(150916), GC.I(150920) },
            { GC.T(150928), GC.I(150932) },
            { GC.T(150940), GC.I(150944) },
            { GC.T(150952), GC.I(150956) },
            { GC.T(150964), GC.I(150968) },
        };

        /// <summary>
        /// Table for the VE branch of GetRonAverage.
        /// </summary>
        private static Dictionary<int, double> RonAveragesGroup4 = new Dictionary<int, double> {
            { GC.T(150976), GC.I(150980) },
            { GC.T(150988), GC.I(150992) },
            { GC.T(151000), GC.I(151004) },
            { GC.T(151012), GC.I(151016) },
            { GC.T(151024), GC.I(151028) },
            { GC.T(151036), GC.I(151040) },
            { GC.T(151048), GC.I(151052) },
            { GC.T(151060), GC.I(151064) },
            { GC.T(151072), GC.I(151076) },
            { GC.T(151084), GC.I(151088) },
            { GC.T(151096), GC.I(151100) },
            { GC.T(151108), GC.I(151112) },
            { GC.T(151120), GC.I(151124) },
            { GC.T(151132), GC.I(151136) },
        };

        /// <summary>
        /// Table for the ZE branch of GetRonAverage, with 8 pairs.
        /// </summary>
        private static Dictionary<int, double> RonAveragesGroup5 = new Dictionary<int, double> {
            { GC.T(151144), GC.I(151148) },
            { GC.T(151156), GC.I(151160) },
            { GC.T(151168), GC.I(151172) },
            { GC.T(151180), GC.I(151184) },
            { GC.T(151192), GC.I(151196) },
            { GC.T(151204), GC.I(151208) },
            { GC.T(151216), GC.I(151220) },
            { GC.T(151228), GC.I(151232) },
        };

        /// <summary>
        /// Table for the TE branch of GetRonAverage; TE groups also take their intercept from
        /// RonInterceptsGroup6, so both values for such a group depend on the carbon number.
        /// </summary>
        private static Dictionary<int, double> RonAveragesGroup6 = new Dictionary<int, double> {
            { GC.T(151240), GC.I(151244) },
            { GC.T(151252), GC.I(151256) },
            { GC.T(151264), GC.I(151268) },
            { GC.T(151276), GC.I(151280) },
            { GC.T(151288), GC.I(151292) },
            { GC.T(151300), GC.I(151304) },
            { GC.T(151312), GC.I(151316) },
            { GC.T(151324), GC.I(151328) },
            { GC.T(151336), GC.I(151340) },
            { GC.T(151348), GC.I(151352) },
            { GC.T(151360), GC.I(151364) },
            { GC.T(151372), GC.I(151376) },
            { GC.T(151384), GC.I(151388) },
            { GC.T(151396), GC.I(151400) },
        };

        /// <summary>
        /// Table for the LE branch, the smallest of the average tables at 4 pairs, so fewer carbon
        /// numbers find a value here than in the other tables.
        /// </summary>
        private static Dictionary<int, double> RonAveragesGroup8 = new Dictionary<int, double> {
            { GC.T(151408), GC.I(151412) },
            { GC.T(151420), GC.I(151424) },
            { GC.T(151432), GC.I(151436) },
            { GC.T(151444), GC.I(151448) },
        };

        /// <summary>
        /// MON table for the AZ branch of GetMonAverage, the counterpart of RonAveragesGroup7.
        /// </summary>
        private static Dictionary<int, double> MonAveragesGroup7 = new Dictionary<int, double> {
            { GC.T(151456), GC.I(151460) },
            { GC.T(151468), GC.I(151472) },
            { GC.T(151480), GC.I(151484) },
            { GC.T(151492), GC.I(151496) },
            { GC.T(151504), GC.I(151508) },
            { GC.T(151516), GC.I(151520) },
            { GC.T(151528), GC.I(151532) },
            { GC.T(151540), GC.I(151544) },
            { GC.T(151552), GC.I(151556) },
            { GC.T(151564), GC.I(151568) },
            { GC.T(151576), GC.I(151580) },
            { GC.T(151588), GC.I(151592) },
            { GC.T(151600), GC.I(151604) },
            { GC.T(151612), GC.I(151616) },
            { GC.T(151624), GC.I(151628) },
            { GC.T(151636), GC.I(151640) },
        };

        /// <summary>
        /// Counterpart of RonAveragesGroup1, read by GetMonAverage on the SZ branch.
        /// </summary>
        private static Dictionary<int, double> MonAveragesGroup1 = new Dictionary<int, double> {
            { GC.T(151648), GC.I(151652) },
            { GC.T(151660), GC.I(151664) },
            { GC.T(151672), GC.I(151676) },
            { GC.T(151684), GC.I(151688) },
            { GC.T(151696), GC.I(151700) },
            { GC.T(151708), GC.I(151712) },
            { GC.T(151720), GC.I(151724) },
            { GC.T(151732), GC.I(151736) },
            { GC.T(151744), GC.I(151748) },
            { GC.T(151756), GC.I(151760) },
            { GC.T(151768), GC.I(151772) },
            { GC.T(151780), GC.I(151784) },
        };

        /// <summary>
        /// Counterpart of RonAveragesGroup2, read on the PZ branch.
        /// </summary>
        private static Dictionary<int, double> MonAveragesGroup2 = new Dictionary<int, double> {
            { GC.T(151792), GC.I(151796) },
            { GC.T(151804), GC.I(151808) },
            { GC.T(151816), GC.I(151820) },
            { GC.T(151828), GC.I(151832) },
            { GC.T(151840), GC.I(151844) },
            { GC.T(151852), GC.I(151856) },
            { GC.T(151864), GC.I(151868) },
            { GC.T(151876), GC.I(151880) },
            { GC.T(151888), GC.I(151892) },
            { GC.T(151900), GC.I(151904) },
        };

        /// <summary>
        /// Counterpart of RonAveragesGroup3, read on the EE branch.
        /// </summary>
        private static Dictionary<int, double> MonAveragesGroup3 = new Dictionary<int, double> {
            { GC.T(151912), GC.I(151916) },
            { GC.T(151924), GC.I(151928) },
            { GC.T(151936), GC.I(151940) },
            { GC.T(151948), GC.I(151952) },
            { GC.T(151960), GC.I(151964) },
            { GC.T(151972), GC.I(151976) },
            { GC.T(151984), GC.I(151988) },
            { GC.T(151996), GC.I(152000) },
            { GC.T(152008), GC.I(152012) },
            { GC.T(152020), GC.I(152024) },
            { GC.T(152032), GC.I(152036) },
        };

        /// <summary>
        /// Counterpart of RonAveragesGroup4, read on the VE branch.
        /// </summary>
        private static Dictionary<int, double> MonAveragesGroup4 = new Dictionary<int, double> {
            { GC.T(152044), GC.I(152048) },
            { GC.T(152056), GC.I(152060) },
            { GC.T(152068), GC.I(152072) },
            { GC.T(152080), GC.I(152084) },
            { GC.T(152092), GC.I(152096) },
            { GC.T(152104), GC.I(152108) },
            { GC.T(152116), GC.I(152120) },
            { GC.T(152128), GC.I(152132) },
            { GC.T(152140), GC.I(152144) },
            { GC.T(152152), GC.I(152156) },
            { GC.T(152164), GC.I(152168) },
            { GC.T(152176), GC.I(152180) },
            { GC.T(152188), GC.I(152192) },
            { GC.T(152200), GC.I(152204) },
        };

        /// <summary>
        /// Counterpart of RonAveragesGroup5, read on the ZE branch.
        /// </summary>
        private static Dictionary<int, double> MonAveragesGroup5 = new Dictionary<int, double> {
            { GC.T(152212), GC.I(152216) },
            { GC.T(152224), GC.I(152228) },
            { GC.T(152236), GC.I(152240) },
            { GC.T(152248), GC.I(152252) },
            { GC.T(152260), GC.I(152264) },
            { GC.T(152272), GC.I(152276) },
            { GC.T(152284), GC.I(152288) },
            { GC.T(152296), GC.I(152300) },
        };

        /// <summary>
        /// Counterpart of RonAveragesGroup6, read on the TE branch.
        /// </summary>
        private static Dictionary<int, double> MonAveragesGroup6 = new Dictionary<int, double> {
            { GC.T(152308), GC.I(152312) },
            { GC.T(152320), GC.I(152324) },
            { GC.T(152332), GC.I(152336) },
            { GC.T(152344), GC.I(152348) },
            { GC.T(152356), GC.I(152360) },
            { GC.T(152368), GC.I(152372) },
            { GC.T(152380), GC.I(152384) },
            { GC.T(152392), GC.I(152396) },
            { GC.T(152404), GC.I(152408) },
            { GC.T(152416), GC.I(152420) },
            { GC.T(152428), GC.I(152432) },
            { GC.T(152440), GC.I(152444) },
            { GC.T(152452), GC.I(152456) },
            { GC.T(152464), GC.I(152468) },
        };

        /// <summary>
        /// Counterpart of RonAveragesGroup8, read on the LE branch.
        /// </summary>
        private static Dictionary<int, double> MonAveragesGroup8 = new Dictionary<int, double> {
            { GC.T(152476), GC.I(152480) },
            { GC.T(152488), GC.I(152492) },
            { GC.T(152500), GC.I(152504) },
            { GC.T(152512), GC.I(152516) },
        };

        /// <summary>
        /// 计算基础
        /// </summary>
        private void InitComponents() {
            // Builds the reference list in a local and assigns it only at the end, so components
            // is either the previous list or the complete new one. Each entry takes a name, code
            // and group from WC.E, then four GC.I values in the order Ron, Mon, BlendRon,
            // BlendMon, as the ComponentOctane constructor lists them.
            List<ComponentOctane> list = new List<ComponentOctane>();
            // Argument order matters: all four numbers are plain doubles, so swapping two GC.I
            // arguments would quietly swap, say, Ron and Mon for this entry.
            list.Add(new ComponentOctane(WC.E(167676), WC.E(167691), WC.E(167708),
                GC.I(147504), GC.I(147512), GC.I(147520), GC.I(147528)));
            list.Add(new ComponentOctane(WC.E(167713), WC.E(167728), WC.E(167743),
                GC.I(147536), GC.I(147544), GC.I(147552), GC.I(147560)));
            list.Add(new ComponentOctane(WC.E(167748), WC.E(167763), WC.E(167780),
                GC.I(147568), GC.I(147576), GC.I(147584), GC.I(147592)));
            // This entry passes the same WC.E argument for its group as the third entry does, as
            // several later entries also do; if WC.E yields equal strings for equal arguments,
            // those entries share a group value.
            list.Add(new ComponentOctane(WC.E(167785), WC.E(167800), WC.E(167780),
                GC.I(147600), GC.I(147608), GC.I(147616), GC.I(147624)));
            list.Add(new ComponentOctane(WC.E(167821), WC.E(167836), WC.E(167855),
                GC.I(147632), GC.I(147640), GC.I(147648), GC.I(147656)));
            list.Add(new ComponentOctane(WC.E(167860), WC.E(167875), WC.E(167912),
                GC.I(147664), GC.I(147672), GC.I(147680), GC.I(147688)));
            list.Add(new ComponentOctane(WC.E(167917), WC.E(167932), WC.E(167780),
                GC.I(147696), GC.I(147704), GC.I(147712), GC.I(147720)));
            list.Add(new ComponentOctane(WC.E(167953), WC.E(167968), WC.E(167912),
                GC.I(147728), GC.I(147736), GC.I(147744), GC.I(147752)));
            list.Add(new ComponentOctane(WC.E(168005), WC.E(168024), WC.E(168063),
                GC.I(147760), GC.I(147768), GC.I(147776), GC.I(147784)));
            list.Add(new ComponentOctane(WC.E(168068), WC.E(168085), WC.E(167912),
                GC.I(147792), GC.I(147800), GC.I(147808), GC.I(147816)));
            list.Add(new ComponentOctane(WC.E(168116), WC.E(168131), WC.E(167912),
                GC.I(147824), GC.I(147832), GC.I(147840), GC.I(147848)));
            list.Add(new ComponentOctane(WC.E(168162), WC.E(168177), WC.E(167855),
                GC.I(147856), GC.I(147864), GC.I(147872), GC.I(147880)));
            list.Add(new ComponentOctane(WC.E(168196), WC.E(168213), WC.E(168246),
                GC.I(147888), GC.I(147896), GC.I(147904), GC.I(147912)));
            list.Add(new ComponentOctane(WC.E(168251), WC.E(168268), WC.E(168246),
                GC.I(147920), GC.I(147928), GC.I(147936), GC.I(147944)));
            list.Add(new ComponentOctane(WC.E(168305), WC.E(168320), WC.E(167855),
                GC.I(147952), GC.I(147960), GC.I(147968), GC.I(147976)));
            list.Add(new ComponentOctane(WC.E(168339), WC.E(168356), WC.E(168395),
                GC.I(147984), GC.I(147992), GC.I(148000), GC.I(148008)));
            list.Add(new ComponentOctane(WC.E(168400), WC.E(168415), WC.E(168452),
                GC.I(148016), GC.I(148024), GC.I(148032), GC.I(148040)));
            list.Add(new ComponentOctane(WC.E(168457), WC.E(168474), WC.E(167855),
                GC.I(148048), GC.I(148056), GC.I(148064), GC.I(148072)));
            list.Add(new ComponentOctane(WC.E(168513), WC.E(168530), WC.E(168395),
                GC.I(148080), GC.I(148088), GC.I(148096), GC.I(148104)));
            list.Add(new ComponentOctane(WC.E(168569), WC.E(168586), WC.E(168395),
                GC.I(148112), GC.I(148120), GC.I(148128), GC.I(148136)));
            list.Add(new ComponentOctane(WC.E(168629), WC.E(168644), WC.E(167855),
                GC.I(148144), GC.I(148152), GC.I(148160), GC.I(148168)));
            list.Add(new ComponentOctane(WC.E(168665), WC.E(168680), WC.E(168063),
                GC.I(148176), GC.I(148184), GC.I(148192), GC.I(148200)));
            list.Add(new ComponentOctane(WC.E(168715), WC.E(168732), WC.E(168395),
                GC.I(148208), GC.I(148216), GC.I(148224), GC.I(148232)));
            list.Add(new ComponentOctane(WC.E(168771), WC.E(168788), WC.E(168452),
                GC.I(148240), GC.I(148248), GC.I(148256), GC.I(148264)));
            list.Add(new ComponentOctane(WC.E(168811), WC.E(168828), WC.E(168395),
                GC.I(148272), GC.I(148280), GC.I(148288), GC.I(148296)));
            list.Add(new ComponentOctane(WC.E(168857), WC.E(168874), WC.E(168395),
                GC.I(148304), GC.I(148312), GC.I(148320), GC.I(148328)));
            list.Add(new ComponentOctane(WC.E(168913), WC.E(168930), WC.E(168246),
                GC.I(148336), GC.I(148344), GC.I(148352), GC.I(148360)));
            list.Add(new ComponentOctane(WC.E(168965), WC.E(168982), WC.E(168395),
                GC.I(148368), GC.I(148376), GC.I(148384), GC.I(148392)));
            list.Add(new ComponentOctane(WC.E(169011), WC.E(169028), WC.E(168395),
                GC.I(148400), GC.I(148408), GC.I(148416), GC.I(148424)));
            list.Add(new ComponentOctane(WC.E(169057), WC.E(169074), WC.E(169119),
                GC.I(148432), GC.I(148440), GC.I(148448), GC.I(148456)));
            list.Add(new ComponentOctane(WC.E(169124), WC.E(169141), WC.E(169184),
                GC.I(148464), GC.I(148472), GC.I(148480), GC.I(148488)));
            list.Add(new ComponentOctane(WC.E(169189), WC.E(169206), WC.E(169119),
                GC.I(148496), GC.I(148504), GC.I(148512), GC.I(148520)));
            list.Add(new ComponentOctane(WC.E(169243), WC.E(169260), WC.E(169119),
                GC.I(148528), GC.I(148536), GC.I(148544), GC.I(148552)));
            list.Add(new ComponentOctane(WC.E(169297), WC.E(169314), WC.E(169119),
                GC.I(148560), GC.I(148568), GC.I(148576), GC.I(148584)));
            list.Add(new ComponentOctane(WC.E(169351), WC.E(169368), WC.E(169119),
                GC.I(148592), GC.I(148600), GC.I(148608), GC.I(148616)));
            list.Add(new ComponentOctane(WC.E(169405), WC.E(169422), WC.E(169467),
                GC.I(148624), GC.I(148632), GC.I(148640), GC.I(148648)));
            list.Add(new ComponentOctane(WC.E(169472), WC.E(169489), WC.E(169119),
                GC.I(148656), GC.I(148664), GC.I(148672), GC.I(148680)));
            list.Add(new ComponentOctane(WC.E(169534), WC.E(169551), WC.E(169467),
                GC.I(148688), GC.I(148696), GC.I(148704), GC.I(148712)));
            list.Add(new ComponentOctane(WC.E(169596), WC.E(169613), WC.E(169119),
                GC.I(148720), GC.I(148728), GC.I(148736), GC.I(148744)));
            list.Add(new ComponentOctane(WC.E(169650), WC.E(169667), WC.E(169119),
                GC.I(148752), GC.I(148760), GC.I(148768), GC.I(148776)));
            list.Add(new ComponentOctane(WC.E(169714), WC.E(169731), WC.E(169119),
                GC.I(148784), GC.I(148792), GC.I(148800), GC.I(148808)));
            list.Add(new ComponentOctane(WC.E(169762), WC.E(169779), WC.E(169119),
                GC.I(148816), GC.I(148824), GC.I(148832), GC.I(148840)));
            list.Add(new ComponentOctane(WC.E(169810), WC.E(169829), WC.E(169119),
                GC.I(148848), GC.I(148856), GC.I(148864), GC.I(148872)));
            list.Add(new ComponentOctane(WC.E(169876), WC.E(169893), WC.E(169119),
                GC.I(148880), GC.I(148888), GC.I(148896), GC.I(148904)));
            list.Add(new ComponentOctane(WC.E(169930), WC.E(169947), WC.E(169119),
                GC.I(148912), GC.I(148920), GC.I(148928), GC.I(148936)));
            list.Add(new ComponentOctane(WC.E(169978), WC.E(169995), WC.E(169119),
                GC.I(148944), GC.I(148952), GC.I(148960), GC.I(148968)));
            list.Add(new ComponentOctane(WC.E(170022), WC.E(170041), WC.E(169467),
                GC.I(148976), GC.I(148984), GC.I(148992), GC.I(149000)));
            list.Add(new ComponentOctane(WC.E(170084), WC.E(170105), WC.E(169467),
                GC.I(149008), GC.I(149016), GC.I(149024), GC.I(149032)));
            // This entry's name comes from the same WC.E argument as the previous entry's; if
            // those strings are equal, TryFindComponent, which uses FindIndex, can only ever
            // return the earlier entry for that name.
            list.Add(new ComponentOctane(WC.E(170084), WC.E(170148), WC.E(170191),
                GC.I(149040), GC.I(149048), GC.I(149056), GC.I(149064)));
            list.Add(new ComponentOctane(WC.E(170196), WC.E(170215), WC.E(170268),
                GC.I(149072), GC.I(149080), GC.I(149088), GC.I(149096)));
            list.Add(new ComponentOctane(WC.E(170273), WC.E(170290), WC.E(170268),
                GC.I(149104), GC.I(149112), GC.I(149120), GC.I(149128)));
            list.Add(new ComponentOctane(WC.E(170333), WC.E(170352), WC.E(170268),
                GC.I(149136), GC.I(149144), GC.I(149152), GC.I(149160)));
            list.Add(new ComponentOctane(WC.E(170395), WC.E(170414), WC.E(170268),
                GC.I(149168), GC.I(149176), GC.I(149184), GC.I(149192)));
            list.Add(new ComponentOctane(WC.E(170453), WC.E(170474), WC.E(170268),
                GC.I(149200), GC.I(149208), GC.I(149216), GC.I(149224)));
            list.Add(new ComponentOctane(WC.E(170517), WC.E(170536), WC.E(170268),
                GC.I(149232), GC.I(149240), GC.I(149248), GC.I(149256)));
            list.Add(new ComponentOctane(WC.E(170575), WC.E(170594), WC.E(170268),
                GC.I(149264), GC.I(149272), GC.I(149280), GC.I(149288)));
            list.Add(new ComponentOctane(WC.E(170633), WC.E(170652), WC.E(170268),
                GC.I(149296), GC.I(149304), GC.I(149312), GC.I(149320)));
            list.Add(new ComponentOctane(WC.E(170691), WC.E(170710), WC.E(170268),
                GC.I(149328), GC.I(149336), GC.I(149344), GC.I(149352)));
            list.Add(new ComponentOctane(WC.E(170759), WC.E(170778), WC.E(170268),
                GC.I(149360), GC.I(149368), GC.I(149376), GC.I(149384)));
            list.Add(new ComponentOctane(WC.E(170817), WC.E(170836), WC.E(170268),
                GC.I(149392), GC.I(149400), GC.I(149408), GC.I(149416)));
            list.Add(new ComponentOctane(WC.E(170875), WC.E(170892), WC.E(170268),
                GC.I(149424), GC.I(149432), GC.I(149440), GC.I(149448)));
            list.Add(new ComponentOctane(WC.E(170931), WC.E(170950), WC.E(170268),
                GC.I(149456), GC.I(149464), GC.I(149472), GC.I(149480)));
            list.Add(new ComponentOctane(WC.E(170979), WC.E(170998), WC.E(170268),
                GC.I(149488), GC.I(149496), GC.I(149504), GC.I(149512)));
            list.Add(new ComponentOctane(WC.E(171027), WC.E(171046), WC.E(170268),
                GC.I(149520), GC.I(149528), GC.I(149536), GC.I(149544)));
            list.Add(new ComponentOctane(WC.E(171075), WC.E(171096), WC.E(170268),
                GC.I(149552), GC.I(149560), GC.I(149568), GC.I(149576)));
            list.Add(new ComponentOctane(WC.E(171125), WC.E(171144), WC.E(170268),
                GC.I(149584), GC.I(149592), GC.I(149600), GC.I(149608)));
            list.Add(new ComponentOctane(WC.E(171173), WC.E(171192), WC.E(170268),
                GC.I(149616), GC.I(149624), GC.I(149632), GC.I(149640)));
            components = list;
        }

        /// <summary>
        /// 计算MON和RON
        /// </summary>
        /// <param name="items">组分集合</param>
        private void AccumulateIntercepts(List<BasicComponentResult> items) {
            // Repeats the constructor's null and empty checks; either case leaves both intercept
            // sums unchanged.
            if (items == null) {
                return;
            }
            if (items.Count == 0) {
                return;
            }
            foreach (BasicComponentResult item in items) {
                // NaN would spread through the addition and turn the whole sum into NaN, so items
                // with an unknown mass percent are skipped entirely, for RON and MON alike.
                if (double.IsNaN(item.MassPercent)) {
                    continue;
                }
                // An item with no group adds nothing to either sum; skipping it here also keeps
                // the empty-group branches of the intercept lookups from being reached through
                // this loop.
                if (string.IsNullOrEmpty(item.Group)) {
                    continue;
                }
                string group = item.Group;
                // The carbon number is parsed from the group string by ComponentInfo.UZ and only matters for
                // tables keyed by carbon number.
                int carbonNumber = ComponentInfo.UZ(group);
                // Both lookups take the same group and carbon number; the carbon number only
                // affects groups that pass the TE test, since those are the only ones whose
                // intercept comes from a carbon-number table.
                double ronIntercept
                    = GetRonIntercept(group, carbonNumber);
                double monIntercept
                    = GetMonIntercept(group, carbonNumber);
                // A NaN intercept is skipped for this sum alone; for example, with MassPercent 10,
                // a RON intercept of 2 and a NaN MON intercept, ronInterceptSum rises by 20 and
                // monInterceptSum stays as it was.
                if (double.IsNaN(ronIntercept) == false) {
                    ronInterceptSum = ronInterceptSum + (item.MassPercent * ronIntercept);
                }
                if (double.IsNaN(monIntercept) == false) {
                    monInterceptSum = monInterceptSum + (item.MassPercent * monIntercept);
                }
            }
        }

        /// <summary>
        /// 获取RON截距
        /// </summary>
        /// <param name="group">组分</param>
        /// <param name="carbonNumber">碳数</param>
        private double GetRonIntercept(string group, int carbonNumber) {
            // The group tests run in a fixed order and the first match wins, so a group string
            // that satisfies two ComponentInfo tests always takes the earlier branch.
            if (string.IsNullOrEmpty(group)) {
                // AccumulateIntercepts never calls this with an empty group, because it skips
                // those items first.
                return GC.I(149752);
            }
            else if (ComponentInfo.SZ(group)) {
                return RonInterceptGroup1;
            }
            else if (ComponentInfo.PZ(group)) {
                return RonInterceptGroup2;
            }
            else if (ComponentInfo.EE(group)) {
                return RonInterceptGroup3;
            }
            else if (ComponentInfo.VE(group)) {
                return RonInterceptGroup4;
            }
            else if (ComponentInfo.ZE(group)) {
                return RonInterceptGroup5;
            }
            else if (ComponentInfo.TE(group)) {
                // TE groups are the only ones whose RON intercept depends on carbon number; a
                // carbon number missing from RonInterceptsGroup6 gives GetByCarbonNumber's
                // not-found result.
                return GetByCarbonNumber(RonInterceptsGroup6, carbonNumber);
            }
            else if (ComponentInfo.AZ(group)) {
                return RonInterceptGroup7;
            }
            else if (ComponentInfo.LE(group)) {
                return RonInterceptGroup8;
            }
            else {
                // Groups that fail every test get this GC.I result, which AccumulateIntercepts
                // adds like any other intercept unless it is NaN.
                return GC.I(149760);
            }
        }

        /// <summary>
        /// 获取MON截距
        /// </summary>
        /// <param name="group">组分</param>
        /// <param name="carbonNumber">碳数</param>
        private double GetMonIntercept(string group, int carbonNumber) {
            // Same test order as GetRonIntercept, so any group string lands on the same branch in
            // both; reordering one method alone would pair a group's RON intercept with a
            // different group's MON intercept.
            if (string.IsNullOrEmpty(group)) {
                return GC.I(149768);
            }
            else if (ComponentInfo.SZ(group)) {
                return MonInterceptGroup1;
            }
            else if (ComponentInfo.PZ(group)) {
                return MonInterceptGroup2;
            }
            else if (ComponentInfo.EE(group)) {
                return MonInterceptGroup3;
            }
            else if (ComponentInfo.VE(group)) {
                return MonInterceptGroup4;
            }
            else if (ComponentInfo.ZE(group)) {
                return MonInterceptGroup5;
            }
            else if (ComponentInfo.TE(group)) {
                // As on the RON side, only TE groups look up an intercept by carbon number, here
                // in MonInterceptsGroup6.
                return GetByCarbonNumber(MonInterceptsGroup6, carbonNumber);
            }
            else if (ComponentInfo.AZ(group)) {
                return MonInterceptGroup7;
            }
            else if (ComponentInfo.LE(group)) {
                return MonInterceptGroup8;
            }
            else {
                // Result for groups that match none of the tests.
                return GC.I(149776);
            }
        }

        /// <summary>
        /// 获取RON的平均辛烷值
        /// </summary>
        /// <param name="group">组分</param>
        /// <param name="carbonNumber">碳数</param>
        private double GetRonAverage(string group, int carbonNumber) {
            // Every recognised group here looks up a carbon-number table, unlike the intercepts,
            // where only TE does, so an unknown carbon number affects all groups. The test order
            // matches the intercept methods, so a group lands on the same branch in all four
            // lookups.
            if (string.IsNullOrEmpty(group)) {
                return GC.I(149784);
            }
            else if (ComponentInfo.SZ(group)) {
                return GetByCarbonNumber(RonAveragesGroup1, carbonNumber);
            }
            else if (ComponentInfo.PZ(group)) {
                return GetByCarbonNumber(RonAveragesGroup2, carbonNumber);
            }
            else if (ComponentInfo.EE(group)) {
                return GetByCarbonNumber(RonAveragesGroup3, carbonNumber);
            }
            else if (ComponentInfo.VE(group)) {
                return GetByCarbonNumber(RonAveragesGroup4, carbonNumber);
            }
            else if (ComponentInfo.ZE(group)) {
                return GetByCarbonNumber(RonAveragesGroup5, carbonNumber);
            }
            else if (ComponentInfo.TE(group)) {
                return GetByCarbonNumber(RonAveragesGroup6, carbonNumber);
            }
            else if (ComponentInfo.AZ(group)) {
                return GetByCarbonNumber(RonAveragesGroup7, carbonNumber);
            }
            else if (ComponentInfo.LE(group)) {
                return GetByCarbonNumber(RonAveragesGroup8, carbonNumber);
            }
            else {
                // Result for groups that match none of the tests.
                return GC.I(149792);
            }
        }

        /// <summary>
        /// 获取MON的平均辛烷值
        /// </summary>
        /// <param name="group">组分</param>
        /// <param name="carbonNumber">碳数</param>
        private double GetMonAverage(string group, int carbonNumber) {
            // MON version of GetRonAverage with the same branch order, reading the
            // MonAveragesGroup tables.
            if (string.IsNullOrEmpty(group)) {
                return GC.I(149800);
            }
            else if (ComponentInfo.SZ(group)) {
                return GetByCarbonNumber(MonAveragesGroup1, carbonNumber);
            }
            else if (ComponentInfo.PZ(group)) {
                return GetByCarbonNumber(MonAveragesGroup2, carbonNumber);
            }
            else if (ComponentInfo.EE(group)) {
                return GetByCarbonNumber(MonAveragesGroup3, carbonNumber);
            }
            else if (ComponentInfo.VE(group)) {
                return GetByCarbonNumber(MonAveragesGroup4, carbonNumber);
            }
            else if (ComponentInfo.ZE(group)) {
                return GetByCarbonNumber(MonAveragesGroup5, carbonNumber);
            }
            else if (ComponentInfo.TE(group)) {
                return GetByCarbonNumber(MonAveragesGroup6, carbonNumber);
            }
            else if (ComponentInfo.AZ(group)) {
                return GetByCarbonNumber(MonAveragesGroup7, carbonNumber);
            }
            else if (ComponentInfo.LE(group)) {
                return GetByCarbonNumber(MonAveragesGroup8, carbonNumber);
            }
            else {
                // Result for groups that match none of the tests.
                return GC.I(149808);
            }
        }

        /// <summary>
        /// 按照碳数来获取截距
        /// </summary>
        /// <param name="values">截距集合</param>
        /// <param name="carbonNumber">碳数</param>
        private double GetByCarbonNumber(Dictionary<int, double> values, int carbonNumber) {
            // There are three distinct ways to get no value, each with its own GC.I result: a null
            // table, an empty table, and a carbon number absent from the keys.
            if (values == null) {
                return GC.I(149816);
            }
            else if (values.Count == 0) {
                return GC.I(149828);
            }
            else {
                // A linear scan that compares keys with ==; dictionary keys are unique, so at most
                // one pair can match and the result equals a keyed lookup. For a table {5: a, 6:
                // b}, carbonNumber 6 returns b and carbonNumber 9 reaches the not-found return.
                foreach (KeyValuePair<int, double> pair in values) {
                    if (pair.Key == carbonNumber) {
                        return pair.Value;
                    }
                }
                // Reached when no key equals carbonNumber, which also covers zero or negative
                // carbon numbers unless a table holds such a key.
                return GC.I(149836);
            }
        }

        /// <summary>
        /// Looks up a reference component by exact name and reports its position through index. A
        /// null or empty name returns false without touching index; otherwise index receives
        /// FindIndex's result, which is -1 when nothing matches, so callers must check the return
        /// value before using index.
        /// </summary>
        private bool TryFindComponent(string name, ref int index) {
            if (string.IsNullOrEmpty(name)) {
                return false;
            }
            index = 0;
            // FindIndex returns the first matching position, and string == compares ordinally, so
            // the match is case-sensitive.
            index = components.FindIndex(c => c.Name == name);
            if (index >= 0) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// A value type, so an entry read from components, such as components[i], is a copy;
        /// changing a field on that copy does not alter the list entry.
        /// </summary>
        internal struct ComponentOctane {
            /// <summary>
            /// Compared with == in TryFindComponent, so only an exact match finds the entry.
            /// </summary>
            public string Name;

            public string Code;

            /// <summary>
            /// Filled by InitComponents from WC.E; several entries receive the same argument here.
            /// </summary>
            public string Group;

            /// <summary>
            /// Ron, Mon, BlendRon and BlendMon are filled from the four GC.I arguments in
            /// constructor order, with no range check.
            /// </summary>
            public double Ron;

            public double Mon;

            public double BlendRon;

            public double BlendMon;

            /// <summary>
            /// Copies each argument straight into its field; nothing is checked, so null strings or
            /// NaN numbers are stored as given.
            /// </summary>
            internal ComponentOctane(string name, string code, string group,
                double ron, double mon, double blendRon, double blendMon) {
                this.Name = name;
                this.Code = code;
                this.Group = group;
                this.Ron = ron;
                this.Mon = mon;
                this.BlendRon = blendRon;
                this.BlendMon = blendMon;
            }
        }
    }
}
