/*
 * Wraps a native library through two parallel sets of P/Invoke imports, one for each process
 * bitness, and every wrapper picks the 32-bit or 64-bit import at call time through Is64Bit. An
 * instance carries settings (_dd, _kd, _yd, _fd, _hd, _ud, _id and the text fields behind the
 * public properties) that most wrappers pass as leading native arguments, so those properties must
 * be set before the calls that read them. Most wrappers start with ClearError, store the native
 * return code in _errorCode and its text from EI in _errorText, and turn a caught exception into
 * SetError, so XY and GY describe the latest call. Calls that fill an unmanaged E structure pass
 * it to ApplyInfo, which parses its text fields into the read-only properties and the _bits array.
 * Native notifications reach managed handlers through static Y delegates that forward into two
 * static events of type F.
 */
namespace A {
    using System;
    using System.Runtime.InteropServices;
    using System.Text;
    
    
    public sealed partial class H {
        
        public static string V;
        public static string Z;
        public static int be;
        public static int bf;
        public static int bg;
        public static int bh;
        public static int bi;
        public static int bj;
        public static int bk;
        public static int bl;
        public static int bm;
        public static int bn;
        public static int bo;
        public static int U;
        public static int N;
        public static int C;
        public static int Q;
        public static int O;
        public static int X;
        public static int W;
        public static int G;
        public static int J;
        public static int A;
        public static int S;
        public static int P;
        public static int M;
        public static int VZ;
        public static int ZZ;
        public static int EZ;
        public static int TZ;
        public static int LZ;
        public static int BZ;
        public static int IZ;
        public static int RZ;
        public static int DZ;
        public static int KZ;
        public static int YZ;
        public static int FZ;
        public static int HZ;
        public static int UZ;
        public static int NZ;
        public static int CZ;
        public static int QZ;
        public static int OZ;
        public static int XZ;
        public static int WZ;
        public static int GZ;
        public static int JZ;
        public static uint AZ;
        public static int SZ;
        public static int PZ;
        public static int MZ;
        public static int VE;
        public static int ZE;
        public static int EE;
        public static int TE;
        public static int LE;
        public static int BE;
        public static int IE;
        public static int RE;
        public static int DE;
        public static int KE;
        public static int YE;
        public static int FE;
        public static int HE;
        public static int UE;
        public static int NE;
        public static int CE;
        public static int QE;
        public static int OE;
        public static int XE;
        public static int WE;
        public static int GE;
        public static int JE;
        public static int AE;
        public static int SE;
        public static int PE;
        public static int ME;
        public static int VT;
        public static int ZT;
        public static int ET;
        public static int TT;
        public static int LT;
        public static int BT;
        public static int IT;
        
        /// <summary>
        /// Static events shared by all instances of H. OnPrimaryCallback and OnSecondaryCallback
        /// raise them, so a handler added through one instance also runs for notifications routed
        /// through another instance's delegate. The GI and PI overloads that take a callback are
        /// the only code here that adds or removes handlers.
        /// </summary>
        private static event F PrimaryCallback;
        private static event F SecondaryCallback;
        /// <summary>
        /// Delegates of type Y handed to the native H37 entry point. Because they sit in fields,
        /// they stay reachable from managed code while the native side may still call them. These
        /// fields are static, so every constructor overwrites them with delegates bound to the
        /// instance being built, and the latest instance's forwarder is the one passed to later
        /// registrations.
        /// </summary>
        private static Y primaryNativeCallback;
        private static Y secondaryNativeCallback;
        /// <summary>
        /// The callback this instance last added to PrimaryCallback. The GI overload with a
        /// callback removes it before adding the new one, so one instance has at most one handler
        /// in the event at a time. secondaryHandler plays the same role for PI and
        /// SecondaryCallback. Both start as null in every constructor.
        /// </summary>
        private F primaryHandler;
        private F secondaryHandler;
        
        /// <summary>
        /// Settings sent to native calls. _dd is the first argument of most wrappers and of EI, and
        /// _kd, _yd, _fd and _hd usually follow in that order. Some entry points skip _fd, for
        /// example H28, H3E, H55 and H61. InitSettings gives them their defaults, and the public
        /// properties of the same letters replace them.
        /// </summary>
        protected string _id;
        protected int _dd;
        protected uint _kd;
        protected int _yd;
        protected int _fd;
        protected int _hd;
        /// <summary>
        /// Enum T value that is combined into native mode arguments. BI and VR pass it as its own
        /// argument, II ORs it with the caller's flags, and JI and MI shift it left before ORing it
        /// into R flags. Its members (1, 2, 4, 8) can be combined with OR, and T.Z equals all four.
        /// </summary>
        protected T _ud;
        /// <summary>
        /// _nd and _cd go to the window-based calls WR, GR, JR and AR. _cd is stored only when the
        /// native H9A call in the CD setter returns without throwing.
        /// </summary>
        protected string _nd;
        protected string _cd;
        /// <summary>
        /// Stored only through the QD and OD setters. Each setter calls its native entry point (H9B
        /// or H9C) first and keeps the new value only when that call does not throw.
        /// </summary>
        protected uint _qd;
        protected string _od;
        /// <summary>
        /// Result text copied out of the native buffer by BI, II and VR. Each of these clears it
        /// before the call, so a non-matching code or an exception leaves it as an empty string
        /// rather than the previous result.
        /// </summary>
        protected string _xd;
        /// <summary>
        /// _wd is filled only by ZR and _gd only by FI. Both are cleared before their native call,
        /// so after a failure they read as an empty string.
        /// </summary>
        protected string _wd;
        protected string _gd;
        /// <summary>
        /// Values decoded from an E structure by ApplyInfo and put back to defaults by ResetInfo.
        /// They change only after a native call whose code matched the expected value, or after a
        /// window call whose result matched. Several of them are derived from others rather than
        /// copied, for example _zk, _kk, _nk, _ck, _gk, _wk and _jk.
        /// </summary>
        protected int _jd;
        protected int _ad;
        protected int _sd;
        protected uint _pd;
        protected int _md;
        protected int _vk;
        protected int _zk;
        protected int _ek;
        protected int _tk;
        protected int _lk;
        protected int _bk;
        protected int _ik;
        protected int _rk;
        protected int _dk;
        protected int _kk;
        protected int _yk;
        protected int _fk;
        protected int _hk;
        protected int _uk;
        protected int _nk;
        protected int _ck;
        protected int _qk;
        protected int _ok;
        protected int _xk;
        protected int _wk;
        protected int _gk;
        protected int _jk;
        /// <summary>
        /// Parsed from E.U and E.N with Convert.ToUInt32 in a radix taken from GC.T. The bits of
        /// _ak decide _ad and _ik, and whether _md, _vk and _zk are moved into _ek, _tk and _lk. VD
        /// tests single bits of _sk through SK.
        /// </summary>
        protected uint _ak;
        protected uint _sk;
        /// <summary>
        /// Raw text of E.C, at most 64 characters under the ByValTStr size of 65. ApplyInfo
        /// computes _bits entries from it with AY.
        /// </summary>
        protected string _pk;
        /// <summary>
        /// Array of 64-bit words. Its length comes from GC.T in the constructor. ResetInfo and
        /// ApplyInfo write a range of its entries, MK, VY, ZY and EY read fixed indexes, and ZD
        /// tests single bits in it. It must exist before ResetInfo runs, which is why each
        /// constructor allocates it first.
        /// </summary>
        protected ulong[] _bits;
        protected int _ty;
        /// <summary>
        /// Sent to native code by XI (H77) and LD (H78). Nothing in H changes it apart from
        /// InitSettings and the LY setter.
        /// </summary>
        protected string _ly;
        /// <summary>
        /// Inputs for IR(int). They go to H4D in four groups of text, number, text, each followed
        /// by an empty string: (_by, _iy, _ry), (_dy, _ky, _yy), (_fy, _hy, _uy), (_ny, _cy, _qy).
        /// </summary>
        protected string _by;
        protected int _iy;
        protected string _ry;
        protected string _dy;
        protected int _ky;
        protected string _yy;
        protected string _fy;
        protected int _hy;
        protected string _uy;
        protected string _ny;
        protected int _cy;
        protected string _qy;
        /// <summary>
        /// Set to a fixed value from GC.T by KR, YR, HR and UR when their native code matches.
        /// InitSettings gives it its starting value. OY exposes it, and no wrapper puts it back
        /// after a later failure.
        /// </summary>
        protected bool _oy;
        /// <summary>
        /// The last native return code, or the value from GC.T(1352) after SetError. _errorText is
        /// usually EI's translation of it, but QR and OR copy text written by the native side, and
        /// TI or SetError may put a plain message there. XY and GY expose the pair.
        /// </summary>
        protected int _errorCode;
        protected string _errorText;
        
        #region Generated Code
        
        /// <summary>
        /// Imports for the 32-bit library. With CharSet.Ansi, each string argument is sent as a
        /// null-terminated single-byte copy, and each StringBuilder as a writable buffer the size
        /// of its capacity, whose contents come back when the call returns. Every entry here has a
        /// twin with the same signature in the 64-bit region that follows.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H33", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H33Native32(ushort p0, uint p1, ushort p2);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H34", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H34Native32(ushort p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H99", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H99Native32(ushort p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H11", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H11Native32(ushort p0, ushort p1);
        
        /// <summary>
        /// Writes the text for a return code into the StringBuilder and returns nothing. EI is its
        /// only caller, so the capacity EI gives the buffer limits how much text can come back.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H35", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern void H35Native32(ushort p0, ushort p1, System.Text.StringBuilder p2);
        
        /// <summary>
        /// H5A is not called by any wrapper shown here. H6A, the next import, is the one BI uses,
        /// with the extra trailing ushort carrying _ud.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H5A", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H5ANative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, System.Text.StringBuilder p6);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H6A", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H6ANative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, System.Text.StringBuilder p6, ushort p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H6B", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H6BNative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    System.Text.StringBuilder p5, ushort p6);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H5C", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H5CNative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H5B", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H5BNative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H6D", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H6DNative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, ushort p6, ushort p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H61", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H61Native32(ushort p0, uint p1, ushort p2, ushort p3, string p4, 
                    System.Text.StringBuilder p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H60", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H60Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, System.Text.StringBuilder p6, ushort p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H67", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H67Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, System.Text.StringBuilder p6, ushort p7, 
                    ushort p8);
        
        /// <summary>
        /// These entries take an IntPtr to an unmanaged buffer the size of E that the native side
        /// fills. Callers allocate it with Marshal.AllocHGlobal and read it back with
        /// PtrToStructure before freeing it.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H3E", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H3ENative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    System.IntPtr p5, ushort p6);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H3F", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H3FNative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    System.IntPtr p5, ushort p6);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H28", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H28Native32(ushort p0, uint p1, ushort p2, ushort p3, System.IntPtr p4, 
                    ushort p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H29", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H29Native32(ushort p0, uint p1, ushort p2, ushort p3, System.IntPtr p4, 
                    ushort p5);
        
        /// <summary>
        /// H36 takes only the five shared settings. HI uses it, and only the return code comes
        /// back.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H36", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H36Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H39", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H39Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    System.IntPtr p5);
        
        /// <summary>
        /// H3A reads text into the buffer for an offset and length, and H3B writes a string for an
        /// offset and length. CI and QI narrow both numbers to ushort before the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H3A", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H3ANative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5, ushort p6, System.Text.StringBuilder p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H3B", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H3BNative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5, ushort p6, string p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H3C", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H3CNative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5, System.IntPtr p6);
        
        /// <summary>
        /// p9 is passed by reference as a pointer to the caller's ushort, so the native side writes
        /// its answer directly into the variable XI received. p6 is the E buffer and p7 carries
        /// _ly.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H77", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H77Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5, System.IntPtr p6, string p7, ushort p8, 
                    ref ushort p9);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H3D", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H3DNative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, ushort p6, System.IntPtr p7);
        
        /// <summary>
        /// H37 is imported twice with identical signatures. The plain form is called with a null Y,
        /// which goes to native code as a null function pointer. The Callback form is called with
        /// one of the stored static delegates.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H37", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H37Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    uint p5, ushort p6, Y p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H37", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H37CallbackNative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    uint p5, ushort p6, Y p7);
        
        /// <summary>
        /// H5F fills a StringBuilder without taking _fd. ZR is its only caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H5F", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H5FNative32(ushort p0, uint p1, ushort p2, ushort p3, System.Text.StringBuilder p4);
        
        /// <summary>
        /// H46 is not called by any wrapper shown. H4D, the next import, is the one IR(int) uses.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H46", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H46Native32(ushort p0, string p1, int p2, string p3, string p4, 
                    int p5, ushort p6);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H4D", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H4DNative32(ushort p0, string p1, int p2, string p3, string p4, 
                    string p5, int p6, string p7, string p8, 
                    string p9, int p10, string p11, string p12, 
                    string p13, int p14, string p15, string p16, 
                    int p17, ushort p18);
        
        /// <summary>
        /// H4C takes _dd and one string. IR(string) is its caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H4C", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H4CNative32(ushort p0, string p1);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H47", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H47Native32(ushort p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"HCB", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HCBNative32(ushort p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H48", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H48Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, string p6, ushort p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H49", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H49Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"HCC", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HCCNative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"HC8", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HC8Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, string p6, ushort p7, string p8, 
                    string p9, string p10, string p11, string p12, 
                    string p13, int p14);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"HC9", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HC9Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5, string p6, string p7, string p8, 
                    string p9);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"HCA", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HCANative32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5, string p6, string p7, string p8, 
                    string p9);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H55", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H55Native32(ushort p0, uint p1, ushort p2, ushort p3, uint p4, 
                    ushort p5);
        
        /// <summary>
        /// Unlike most imports, this one returns bool. With default marshaling, a bool return is
        /// read as a four-byte value where any non-zero result means true. WR(IntPtr) passes that
        /// result straight back to its caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H81", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H81Native32(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    string p5);
        
        /// <summary>
        /// H85 and H86 return a code and fill an E buffer. The WR overloads read that buffer only
        /// when the result matches one particular value.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H85", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H85Native32(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    string p5, ushort p6, System.IntPtr p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H86", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H86Native32(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    string p5, ushort p6, string p7, System.IntPtr p8);
        
        /// <summary>
        /// Both imports of H82 bind the same native entry point and differ only in p14, which is
        /// ushort here and uint in the Default form. GR with full arguments narrows its number to
        /// ushort for this parameter, and the default GR passes a uint.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H82", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H82Native32(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    ushort p5, string p6, string p7, string p8, 
                    string p9, string p10, string p11, string p12, 
                    uint p13, ushort p14, uint p15, string p16, 
                    string p17);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H82", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H82DefaultNative32(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    ushort p5, string p6, string p7, string p8, 
                    string p9, string p10, string p11, string p12, 
                    uint p13, uint p14, uint p15, string p16, 
                    string p17);
        
        /// <summary>
        /// Both imports of H83 have identical signatures. JR uses the Default form with null texts
        /// and the plain form with caller-supplied texts.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H83", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H83Native32(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    ushort p5, string p6, string p7, string p8, 
                    uint p9, uint p10, uint p11, string p12, 
                    string p13, string p14);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H83", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H83DefaultNative32(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    ushort p5, string p6, string p7, string p8, 
                    uint p9, uint p10, uint p11, string p12, 
                    string p13, string p14);
        
        /// <summary>
        /// Both imports of H84 have identical signatures. The two AR overloads choose between them.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H84", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H84Native32(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    ushort p5, ushort p6, string p7, string p8, 
                    string p9, string p10, string p11, string p12, 
                    string p13, uint p14, uint p15, uint p16, 
                    uint p17, string p18, string p19, string p20, 
                    string p21);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H84", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H84DefaultNative32(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    ushort p5, ushort p6, string p7, string p8, 
                    string p9, string p10, string p11, string p12, 
                    string p13, uint p14, uint p15, uint p16, 
                    uint p17, string p18, string p19, string p20, 
                    string p21);
        
        /// <summary>
        /// H42 takes _fd but not _hd. SR returns its code unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H42", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H42Native32(ushort p0, uint p1, ushort p2, ushort p3, string p4, 
                    ushort p5);
        
        /// <summary>
        /// H01 takes _dd and four separate ushort values instead of the usual settings. PR is its
        /// caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H01", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H01Native32(ushort p0, ushort p1, ushort p2, ushort p3, ushort p4);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H62", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H62Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4);
        
        /// <summary>
        /// Setter entry points with no return value. H9A, H9B and H9C back the CD, QD and OD
        /// property setters.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H9A", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern void H9ANative32(string p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H9B", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern void H9BNative32(uint p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H9C", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern void H9CNative32(string p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H78", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H78Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H79", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H79Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5);
        
        /// <summary>
        /// HFB and HA0 prepare values that JI and MI send before their H37 call. Those wrappers do
        /// not check what these two return.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"HFB", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HFBNative32(ushort p0, uint p1, string p2, ushort p3);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"HA0", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HA0Native32(ushort p0, string p1);
        
        /// <summary>
        /// Returns an int computed from two ints and three ushorts. ApplyInfo stores it in _jk and
        /// then splits it into _gk and _wk.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H9F", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int H9FNative32(int p0, int p1, ushort p2, ushort p3, ushort p4);
        
        /// <summary>
        /// H03 takes no arguments and H04 fills a text buffer. TI and LI use them, and TI reads the
        /// text only when the H03 code matches one particular value.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H03", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H03Native32();
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H04", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern void H04Native32(System.Text.StringBuilder p0);
        
        /// <summary>
        /// H53 and H54 receive a StringBuilder together with its capacity as an int, so the native
        /// side knows how far it may write. QR and OR copy that buffer into _errorText instead of
        /// calling EI.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H53", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H53Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, string p6, ushort p7, ushort p8, 
                    System.Text.StringBuilder p9, int p10);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H54", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H54Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    System.Text.StringBuilder p5, int p6);
        
        /// <summary>
        /// p5, p6 and p7 are passed by reference and filled by the native side. XR copies the two
        /// shorts out only when the code matches, and it ignores p7.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc3220.dll", EntryPoint=@"H64", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H64Native32(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ref short p5, ref short p6, ref ushort p7);
        #endregion
        
        #region Generated Code
        
        /// <summary>
        /// Imports for the 64-bit library, matching the 32-bit region entry for entry. Each wrapper
        /// calls the Native64 form when Is64Bit returns true, so both libraries must offer the same
        /// entry points with the same signatures.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H33", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H33Native64(ushort p0, uint p1, ushort p2);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H34", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H34Native64(ushort p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H99", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H99Native64(ushort p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H11", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H11Native64(ushort p0, ushort p1);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H35", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern void H35Native64(ushort p0, ushort p1, System.Text.StringBuilder p2);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H5A", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H5ANative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, System.Text.StringBuilder p6);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H6A", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H6ANative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, System.Text.StringBuilder p6, ushort p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H6B", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H6BNative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    System.Text.StringBuilder p5, ushort p6);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H5C", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H5CNative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H5B", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H5BNative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H6D", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H6DNative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, ushort p6, ushort p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H61", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H61Native64(ushort p0, uint p1, ushort p2, ushort p3, string p4, 
                    System.Text.StringBuilder p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H60", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H60Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, System.Text.StringBuilder p6, ushort p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H67", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H67Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, System.Text.StringBuilder p6, ushort p7, 
                    ushort p8);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H3E", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H3ENative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    System.IntPtr p5, ushort p6);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H3F", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H3FNative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    System.IntPtr p5, ushort p6);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H28", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H28Native64(ushort p0, uint p1, ushort p2, ushort p3, System.IntPtr p4, 
                    ushort p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H29", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H29Native64(ushort p0, uint p1, ushort p2, ushort p3, System.IntPtr p4, 
                    ushort p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H36", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H36Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H39", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H39Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    System.IntPtr p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H3A", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H3ANative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5, ushort p6, System.Text.StringBuilder p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H3B", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H3BNative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5, ushort p6, string p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H3C", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H3CNative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5, System.IntPtr p6);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H77", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H77Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5, System.IntPtr p6, string p7, ushort p8, 
                    ref ushort p9);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H3D", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H3DNative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, ushort p6, System.IntPtr p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H37", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H37Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    uint p5, ushort p6, Y p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H37", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H37CallbackNative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    uint p5, ushort p6, Y p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H5F", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H5FNative64(ushort p0, uint p1, ushort p2, ushort p3, System.Text.StringBuilder p4);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H46", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H46Native64(ushort p0, string p1, int p2, string p3, string p4, 
                    int p5, ushort p6);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H4D", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H4DNative64(ushort p0, string p1, int p2, string p3, string p4, 
                    string p5, int p6, string p7, string p8, 
                    string p9, int p10, string p11, string p12, 
                    string p13, int p14, string p15, string p16, 
                    int p17, ushort p18);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H4C", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H4CNative64(ushort p0, string p1);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H47", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H47Native64(ushort p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"HCB", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HCBNative64(ushort p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H48", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H48Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, string p6, ushort p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H49", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H49Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"HCC", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HCCNative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"HC8", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HC8Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, string p6, ushort p7, string p8, 
                    string p9, string p10, string p11, string p12, 
                    string p13, int p14);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"HC9", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HC9Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5, string p6, string p7, string p8, 
                    string p9);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"HCA", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HCANative64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5, string p6, string p7, string p8, 
                    string p9);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H55", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H55Native64(ushort p0, uint p1, ushort p2, ushort p3, uint p4, 
                    ushort p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H81", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H81Native64(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    string p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H85", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H85Native64(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    string p5, ushort p6, System.IntPtr p7);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H86", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H86Native64(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    string p5, ushort p6, string p7, System.IntPtr p8);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H82", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H82Native64(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    ushort p5, string p6, string p7, string p8, 
                    string p9, string p10, string p11, string p12, 
                    uint p13, ushort p14, uint p15, string p16, 
                    string p17);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H82", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H82DefaultNative64(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    ushort p5, string p6, string p7, string p8, 
                    string p9, string p10, string p11, string p12, 
                    uint p13, uint p14, uint p15, string p16, 
                    string p17);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H83", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H83Native64(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    ushort p5, string p6, string p7, string p8, 
                    uint p9, uint p10, uint p11, string p12, 
                    string p13, string p14);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H83", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H83DefaultNative64(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    ushort p5, string p6, string p7, string p8, 
                    uint p9, uint p10, uint p11, string p12, 
                    string p13, string p14);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H84", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H84Native64(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    ushort p5, ushort p6, string p7, string p8, 
                    string p9, string p10, string p11, string p12, 
                    string p13, uint p14, uint p15, uint p16, 
                    uint p17, string p18, string p19, string p20, 
                    string p21);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H84", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern bool H84DefaultNative64(System.IntPtr p0, string p1, uint p2, ushort p3, ushort p4, 
                    ushort p5, ushort p6, string p7, string p8, 
                    string p9, string p10, string p11, string p12, 
                    string p13, uint p14, uint p15, uint p16, 
                    uint p17, string p18, string p19, string p20, 
                    string p21);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H42", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H42Native64(ushort p0, uint p1, ushort p2, ushort p3, string p4, 
                    ushort p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H01", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H01Native64(ushort p0, ushort p1, ushort p2, ushort p3, ushort p4);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H62", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H62Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H9A", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern void H9ANative64(string p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H9B", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern void H9BNative64(uint p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H9C", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern void H9CNative64(string p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H78", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H78Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H79", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H79Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ushort p5);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"HFB", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HFBNative64(ushort p0, uint p1, string p2, ushort p3);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"HA0", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort HA0Native64(ushort p0, string p1);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H9F", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern int H9FNative64(int p0, int p1, ushort p2, ushort p3, ushort p4);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H03", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H03Native64();
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H04", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern void H04Native64(System.Text.StringBuilder p0);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H53", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H53Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    string p5, string p6, ushort p7, ushort p8, 
                    System.Text.StringBuilder p9, int p10);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H54", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H54Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    System.Text.StringBuilder p5, int p6);
        
        [System.Runtime.InteropServices.DllImportAttribute(@"Ekc6420.dll", EntryPoint=@"H64", CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
        private static extern ushort H64Native64(ushort p0, uint p1, ushort p2, ushort p3, ushort p4, 
                    ref short p5, ref short p6, ref ushort p7);
        #endregion
        
        /// <summary>
        /// Builds an instance with default settings. The order matters: _bits must exist before
        /// ResetInfo writes into it, and the static native delegates are rebuilt last, bound to
        /// this instance. A call to new H() binds here rather than to the overload whose parameters
        /// all have defaults, because C# prefers a candidate that needs no default arguments.
        /// </summary>
        public H() {
            // The array length comes from GC.T. The constructors take it from different GC.T
            // indexes, so instances built by different constructors may differ in length.
            _bits = new ulong[GC.T(1800)];
            InitSettings();
            ResetInfo();
            ClearError();
            primaryHandler = null;
            primaryNativeCallback = new Y(OnPrimaryCallback);
            secondaryHandler = null;
            secondaryNativeCallback = new Y(OnSecondaryCallback);
        }
        
        /// <summary>
        /// Applies the given settings after the defaults. A call with exactly six or seven
        /// arguments binds to the overloads below, because they need no default arguments. Those
        /// overloads leave ND (and, for six arguments, LY) at the empty string set by InitSettings,
        /// which matches the defaults here.
        /// </summary>
        public H(uint kd = 0u, int yd = 0, int fd = 0, int hd = 0, string id = "", string cd = "", string ly = "", string nd = "") {
            _bits = new ulong[GC.T(1804)];
            InitSettings();
            ResetInfo();
            ClearError();
            KD = kd;
            YD = yd;
            FD = fd;
            HD = hd;
            // These property assignments run after InitSettings, so they replace its defaults. The
            // CD assignment calls native H9A. If that call throws, for example because the library
            // cannot be loaded, the setter swallows the exception and _cd keeps its empty default.
            ID = id;
            CD = cd;
            LY = ly;
            ND = nd;
            primaryHandler = null;
            primaryNativeCallback = new Y(OnPrimaryCallback);
            secondaryHandler = null;
            secondaryNativeCallback = new Y(OnSecondaryCallback);
        }
        
        /// <summary>
        /// Same sequence as the full constructor, but ly and nd are not parameters, so _ly and _nd
        /// stay at the empty strings from InitSettings.
        /// </summary>
        public H(uint kd, int yd, int fd, int hd, string id, string cd) {
            _bits = new ulong[GC.T(1808)];
            InitSettings();
            ResetInfo();
            ClearError();
            KD = kd;
            YD = yd;
            FD = fd;
            HD = hd;
            ID = id;
            CD = cd;
            primaryHandler = null;
            primaryNativeCallback = new Y(OnPrimaryCallback);
            secondaryHandler = null;
            secondaryNativeCallback = new Y(OnSecondaryCallback);
        }
        
        /// <summary>
        /// Same sequence as the six-argument constructor with ly added. Only _nd keeps its empty
        /// default.
        /// </summary>
        public H(uint kd, int yd, int fd, int hd, string id, string cd, string ly) {
            _bits = new ulong[GC.T(1808)];
            InitSettings();
            ResetInfo();
            ClearError();
            KD = kd;
            YD = yd;
            FD = fd;
            HD = hd;
            ID = id;
            CD = cd;
            LY = ly;
            primaryHandler = null;
            primaryNativeCallback = new Y(OnPrimaryCallback);
            secondaryHandler = null;
            secondaryNativeCallback = new Y(OnSecondaryCallback);
        }
        
        /// <summary>
        /// Calls H33 with the given port and _kd, _yd instead of _dd. The code is stored and
        /// translated through EI. When it equals the value from GC.T(56) the method returns one
        /// fixed result, and any other code returns another. Any exception, such as a missing
        /// library or entry point, goes through SetError and returns a third fixed result. This
        /// ClearError, call, EI, compare shape is repeated by most wrappers below.
        /// </summary>
        public bool PB(int port) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H33Native64((ushort)port, _kd, (ushort)_yd); else _errorCode = H33Native32((ushort)port, _kd, (ushort)_yd);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(56)) return GC.T(60) != 0;
                return GC.T(64) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(68) != 0;
            }
        }
        
        /// <summary>
        /// Calls H34 for the given port and returns nothing. Callers learn the outcome only from XY
        /// and GY afterwards.
        /// </summary>
        public void MB(int port) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H34Native64((ushort)port); else _errorCode = H34Native32((ushort)port);
                _errorText = EI(_errorCode);
            } catch (Exception ex) {
                SetError(ex.Message);
            }
        }
        
        /// <summary>
        /// Same shape as PB but calls H99 with the port alone. The expected code and both results
        /// come from GC.T(72) to GC.T(84).
        /// </summary>
        public bool VI(int port) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H99Native64((ushort)port); else _errorCode = H99Native32((ushort)port);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(72)) return GC.T(76) != 0;
                return GC.T(80) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(84) != 0;
            }
        }
        
        /// <summary>
        /// Returns H11's raw result widened from ushort to uint and does not store it in
        /// _errorCode. value is cast to ushort first, which keeps its low 16 bits, so 70000 arrives
        /// as 4464 (70000 − 65536). On an exception the return value comes from GC.T(88), which
        /// cannot be told apart from a genuine result.
        /// </summary>
        public uint ZI(uint value) {
            try {
                ClearError();
                if (Is64Bit()) return H11Native64((ushort)_dd, (ushort)value);
                return H11Native32((ushort)_dd, (ushort)value);
            } catch (Exception ex) {
                SetError(ex.Message);
                return (uint)GC.T(88);
            }
        }
        
        /// <summary>
        /// Translates a code into text through H35, using _dd and a buffer whose capacity comes
        /// from GC.T(92). Any exception returns an empty string, so the wrappers that call it right
        /// after their native call do not fail while translating.
        /// </summary>
        public string EI(int code) {
            try {
                StringBuilder text = new StringBuilder(GC.T(92));
                if (Is64Bit()) H35Native64((ushort)_dd, (ushort)code, text); else H35Native32((ushort)_dd, (ushort)code, text);
                return text.ToString();
            } catch {
                return "";
            }
        }
        
        /// <summary>
        /// Returns the H03 code. When that code equals the value from GC.T(96), the message from LI
        /// goes through SetError, which replaces _errorText and also sets _errorCode to the
        /// SetError value. If the call throws, the fixed value from GC.T(100) is returned without
        /// touching the error fields.
        /// </summary>
        public int TI() {
            try {
                int code;
                if (Is64Bit()) code = H03Native64(); else code = H03Native32();
                if (code == GC.T(96)) SetError(LI());
                return code;
            } catch {
                return GC.T(100);
            }
        }
        
        /// <summary>
        /// Reads text from H04 into a buffer whose capacity comes from GC.T(104). If the call
        /// throws, the exception message is returned in place of native text, so TI always receives
        /// a string.
        /// </summary>
        public string LI() {
            try {
                StringBuilder text = new StringBuilder(GC.T(104));
                if (Is64Bit()) H04Native64(text); else H04Native32(text);
                return text.ToString();
            } catch (Exception ex) {
                return ex.Message;
            }
        }
        
        /// <summary>
        /// Calls H6A with all shared settings, _id and _ud, and copies the native buffer into _xd
        /// only when the code matches. _xd is cleared before the call, so a failed call does not
        /// leave an old result visible through XD.
        /// </summary>
        public bool BI() {
            try {
                StringBuilder buffer = new StringBuilder(GC.T(108));
                ClearError();
                _xd = "";
                if (Is64Bit()) _errorCode = H6ANative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, _id, buffer, (ushort)_ud);
                else _errorCode = H6ANative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, _id, buffer, (ushort)_ud);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(112)) {
                    _xd = buffer.ToString();
                    return GC.T(116) != 0;
                }
                return GC.T(120) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(124) != 0;
            }
        }
        
        /// <summary>
        /// Like BI, but calls H6B without _id and combines _ud with the caller's flags. The mode is
        /// the bitwise OR of both, narrowed to ushort. For example, _ud = T.E (1) with flags 8
        /// sends 9, and any flag bits above 16 are dropped by the cast.
        /// </summary>
        public bool II(uint flags) {
            try {
                StringBuilder buffer = new StringBuilder(GC.T(128));
                ClearError();
                _xd = "";
                ushort mode = (ushort)((ushort)_ud | (ushort)flags);
                if (Is64Bit()) _errorCode = H6BNative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, buffer, mode);
                else _errorCode = H6BNative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, buffer, mode);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(132)) {
                    _xd = buffer.ToString();
                    return GC.T(136) != 0;
                }
                return GC.T(140) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(144) != 0;
            }
        }
        
        /// <summary>
        /// NI runs first, so SD is refreshed by ApplyInfo whenever NI's code matched. NI's result
        /// is turned into 0 or 1 and compared with the value from GC.T(148), which chooses one
        /// result. Otherwise the current SD value decides between two more fixed results. DI does
        /// not call ClearError itself and leaves the error fields as NI set them.
        /// </summary>
        public bool DI() {
            if ((NI() ? 1 : 0) == GC.T(148)) return GC.T(152) != 0;
            else if (SD == GC.T(156)) return GC.T(160) != 0;
            else return GC.T(164) != 0;
        }
        
        /// <summary>
        /// Sends one string with the shared settings to H5C. Only the code comes back.
        /// </summary>
        public bool KI(string text) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H5CNative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, text);
                else _errorCode = H5CNative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, text);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(168)) return GC.T(172) != 0;
                return GC.T(176) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(180) != 0;
            }
        }
        
        /// <summary>
        /// Sends one string with the shared settings to H5B, using the same compare shape as KI.
        /// </summary>
        public bool YI(string text) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H5BNative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, text);
                else _errorCode = H5BNative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, text);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(184)) return GC.T(188) != 0;
                return GC.T(192) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(196) != 0;
            }
        }
        
        /// <summary>
        /// Sends the string, value narrowed to ushort, and a trailing argument from GC.T to H6D.
        /// The 64-bit and 32-bit branches take that argument from different GC.T indexes (200 and
        /// 204).
        /// </summary>
        public bool YI(string text, int value) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H6DNative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, text, (ushort)value, (ushort)GC.T(200));
                else _errorCode = H6DNative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, text, (ushort)value, (ushort)GC.T(204));
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(208)) return GC.T(212) != 0;
                return GC.T(216) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(220) != 0;
            }
        }
        
        /// <summary>
        /// H61 takes the text without _fd and fills a buffer. _gd receives the buffer only when the
        /// code matches and is cleared before the call otherwise.
        /// </summary>
        public bool FI(string text) {
            try {
                StringBuilder buffer = new StringBuilder(GC.T(224));
                ClearError();
                _gd = "";
                if (Is64Bit()) _errorCode = H61Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, text, buffer);
                else _errorCode = H61Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, text, buffer);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(228)) {
                    _gd = buffer.ToString();
                    return GC.T(232) != 0;
                }
                return GC.T(236) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(240) != 0;
            }
        }
        
        /// <summary>
        /// Calls H36 with only the five shared settings and follows the common compare shape.
        /// </summary>
        public bool HI() {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H36Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd);
                else _errorCode = H36Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(244)) return GC.T(248) != 0;
                return GC.T(252) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(256) != 0;
            }
        }
        
        /// <summary>
        /// Round-trips an E structure through unmanaged memory. A default E is written into a
        /// buffer of Marshal.SizeOf&lt;E&gt;() bytes (167 under the structure's ANSI layout), H39
        /// fills it, and the result is read back. ApplyInfo runs only when the code matches the
        /// value from GC.T(264), and the return value is decided by a separate comparison with
        /// GC.T(268).
        /// </summary>
        public bool NI() {
            try {
                E info = default(E);
                IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf<E>(info));
                Marshal.StructureToPtr<E>(info, buffer, GC.T(260) != 0);
                ClearError();
                if (Is64Bit()) _errorCode = H39Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, buffer);
                else _errorCode = H39Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, buffer);
                // The structure has to be read back before FreeHGlobal, because the buffer must
                // not be touched once it has been freed. ApplyInfo may throw on fields it cannot
                // parse, and that exception lands in this method's catch.
                info = (E)Marshal.PtrToStructure(buffer, typeof(E));
                Marshal.FreeHGlobal(buffer);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(264)) ApplyInfo(info);
                if (_errorCode == GC.T(268)) return GC.T(272) != 0;
                return GC.T(276) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(280) != 0;
            }
        }
        
        /// <summary>
        /// Reads a span of length characters at offset through H3A and returns the first length
        /// characters of the buffer, starting at the index from GC.T(292). If the native text is
        /// shorter than that, for example three characters when length is 8, Substring throws
        /// ArgumentOutOfRangeException, and the catch records the message and returns an empty
        /// string.
        /// </summary>
        public string CI(int offset, int length) {
            try {
                StringBuilder buffer = new StringBuilder(GC.T(284));
                ClearError();
                if (Is64Bit()) _errorCode = H3ANative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, (ushort)offset, (ushort)length, buffer);
                else _errorCode = H3ANative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, (ushort)offset, (ushort)length, buffer);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(288)) return buffer.ToString().Substring(GC.T(292), length);
                return "";
            } catch (Exception ex) {
                SetError(ex.Message);
                return "";
            }
        }
        
        /// <summary>
        /// Writes text at offset and length through H3B. Both numbers are narrowed to ushort, so
        /// values above 65535 wrap.
        /// </summary>
        public bool QI(int offset, int length, string text) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H3BNative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, (ushort)offset, (ushort)length, text);
                else _errorCode = H3BNative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, (ushort)offset, (ushort)length, text);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(296)) return GC.T(300) != 0;
                return GC.T(304) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(308) != 0;
            }
        }
        
        /// <summary>
        /// Calls the mode overload with the default mode from GC.T(312).
        /// </summary>
        public bool OI() {
            return OI((uint)GC.T(312));
        }
        
        /// <summary>
        /// Same E round trip as NI, but calls H3C and passes the mode narrowed to ushort ahead of
        /// the buffer.
        /// </summary>
        public bool OI(uint mode) {
            try {
                E info = default(E);
                IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf<E>(info));
                Marshal.StructureToPtr<E>(info, buffer, GC.T(316) != 0);
                ClearError();
                if (Is64Bit()) _errorCode = H3CNative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, (ushort)mode, buffer);
                else _errorCode = H3CNative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, (ushort)mode, buffer);
                info = (E)Marshal.PtrToStructure(buffer, typeof(E));
                Marshal.FreeHGlobal(buffer);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(320)) ApplyInfo(info);
                if (_errorCode == GC.T(324)) return GC.T(328) != 0;
                return GC.T(332) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(336) != 0;
            }
        }
        
        /// <summary>
        /// Calls the three-argument overload with the mode from GC.T(340).
        /// </summary>
        public bool XI(ushort value, ref ushort result) {
            return XI(value, ref result, (uint)GC.T(340));
        }
        
        /// <summary>
        /// Same E round trip as NI through H77, which also receives _ly and value. result goes to
        /// native code by reference, so whatever H77 writes reaches the caller's variable whether
        /// or not the code matches. ApplyInfo runs only on a match.
        /// </summary>
        public bool XI(ushort value, ref ushort result, uint mode) {
            try {
                E info = default(E);
                IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf<E>(info));
                Marshal.StructureToPtr<E>(info, buffer, GC.T(344) != 0);
                ClearError();
                if (Is64Bit()) _errorCode = H77Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, (ushort)mode, buffer, _ly, value, ref result);
                else _errorCode = H77Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, (ushort)mode, buffer, _ly, value, ref result);
                info = (E)Marshal.PtrToStructure(buffer, typeof(E));
                Marshal.FreeHGlobal(buffer);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(348)) ApplyInfo(info);
                if (_errorCode == GC.T(352)) return GC.T(356) != 0;
                return GC.T(360) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(364) != 0;
            }
        }
        
        /// <summary>
        /// Calls the mode overload with the mode from GC.T(368).
        /// </summary>
        public bool WI(string text) {
            return WI(text, (uint)GC.T(368));
        }
        
        /// <summary>
        /// E round trip through H3D, sending the text and the mode narrowed to ushort before the
        /// buffer. Info is applied only when the code matches.
        /// </summary>
        public bool WI(string text, uint mode) {
            try {
                E info = default(E);
                IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf<E>(info));
                Marshal.StructureToPtr<E>(info, buffer, GC.T(372) != 0);
                ClearError();
                if (Is64Bit()) _errorCode = H3DNative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, text, (ushort)mode, buffer);
                else _errorCode = H3DNative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, text, (ushort)mode, buffer);
                info = (E)Marshal.PtrToStructure(buffer, typeof(E));
                Marshal.FreeHGlobal(buffer);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(376)) ApplyInfo(info);
                if (_errorCode == GC.T(380)) return GC.T(384) != 0;
                return GC.T(388) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(392) != 0;
            }
        }
        
        /// <summary>
        /// Calls H37 with a null callback, so no managed handler is involved. mode is a D member
        /// narrowed to ushort, and value is sent as a full uint.
        /// </summary>
        public bool GI(uint value, D mode) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H37Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, value, (ushort)mode, null);
                else _errorCode = H37Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, value, (ushort)mode, null);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(396)) return GC.T(400) != 0;
                return GC.T(404) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(408) != 0;
            }
        }
        
        /// <summary>
        /// Swaps this instance's subscription on the static PrimaryCallback event before calling
        /// native code. The previous handler is removed and callback is added, so passing the same
        /// delegate twice still leaves one copy. H37 receives the shared static forwarder, which
        /// raises the event for every subscriber, including handlers added through other instances.
        /// </summary>
        public bool GI(uint value, D mode, F callback) {
            try {
                if (primaryHandler != null) PrimaryCallback -= primaryHandler;
                primaryHandler = callback;
                PrimaryCallback += callback;
                ClearError();
                if (Is64Bit()) _errorCode = H37CallbackNative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, value, (ushort)mode, primaryNativeCallback);
                else _errorCode = H37CallbackNative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, value, (ushort)mode, primaryNativeCallback);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(412)) return GC.T(416) != 0;
                return GC.T(420) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(424) != 0;
            }
        }
        
        /// <summary>
        /// Prepares native state with up to two calls before delegating to GI. _ud is shifted left
        /// by the count from GC.T(428) and ORed into flags, and the result is narrowed to ushort
        /// for HFB. HA0 is skipped when text is empty. count goes as decimal text, so 12 becomes
        /// "12". Neither preparatory result is checked, and the return value is GI's.
        /// </summary>
        public bool JI(uint value, D mode, string text, uint number, uint count, R flags) {
            try {
                flags = (R)((int)flags | (int)_ud << GC.T(428));
                if (Is64Bit()) {
                    if (text != "") HA0Native64((ushort)_dd, text);
                    HFBNative64((ushort)_dd, number, count.ToString(), (ushort)flags);
                } else {
                    if (text != "") HA0Native32((ushort)_dd, text);
                    HFBNative32((ushort)_dd, number, count.ToString(), (ushort)flags);
                }
                return GI(value, mode);
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(432) != 0;
            }
        }
        
        /// <summary>
        /// Same preparation as the other JI overload, then hands off to the GI overload that
        /// registers callback. The shift count comes from GC.T(436).
        /// </summary>
        public bool JI(uint value, D mode, F callback, string text, uint number, uint count, R flags) {
            try {
                flags = (R)((int)flags | (int)_ud << GC.T(436));
                if (Is64Bit()) {
                    if (text != "") HA0Native64((ushort)_dd, text);
                    HFBNative64((ushort)_dd, number, count.ToString(), (ushort)flags);
                } else {
                    if (text != "") HA0Native32((ushort)_dd, text);
                    HFBNative32((ushort)_dd, number, count.ToString(), (ushort)flags);
                }
                return GI(value, mode, callback);
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(440) != 0;
            }
        }
        
        /// <summary>
        /// Runs when native code calls the Y delegate. It raises PrimaryCallback, and the ushort
        /// arguments widen implicitly to the int parameters of F.
        /// </summary>
        private void OnPrimaryCallback(ushort nType, ushort nErrCode, string strErrStr) {
            PrimaryCallback(nType, nErrCode, strErrStr);
        }
        
        /// <summary>
        /// Counterpart of OnPrimaryCallback for SecondaryCallback, reached through
        /// secondaryNativeCallback, which PI registers.
        /// </summary>
        private void OnSecondaryCallback(ushort nType, ushort nErrCode, string strErrStr) {
            SecondaryCallback(nType, nErrCode, strErrStr);
        }
        
        /// <summary>
        /// Makes the same native H37 call as the GI overload without a callback. It differs only in
        /// the GC.T indexes used for the expected code and the results.
        /// </summary>
        public bool PI(uint value, D mode) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H37Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, value, (ushort)mode, null);
                else _errorCode = H37Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, value, (ushort)mode, null);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(444)) return GC.T(448) != 0;
                return GC.T(452) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(456) != 0;
            }
        }
        
        /// <summary>
        /// Mirror of GI with a callback, but it manages secondaryHandler and SecondaryCallback and
        /// passes secondaryNativeCallback. Registrations made through GI and PI therefore go to
        /// separate events.
        /// </summary>
        public bool PI(uint value, D mode, F callback) {
            try {
                if (secondaryHandler != null) SecondaryCallback -= secondaryHandler;
                secondaryHandler = callback;
                SecondaryCallback += callback;
                ClearError();
                if (Is64Bit()) _errorCode = H37CallbackNative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, value, (ushort)mode, secondaryNativeCallback);
                else _errorCode = H37CallbackNative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, value, (ushort)mode, secondaryNativeCallback);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(460)) return GC.T(464) != 0;
                return GC.T(468) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(472) != 0;
            }
        }
        
        /// <summary>
        /// Same HA0 and HFB preparation as JI, with the shift count from GC.T(476), then returns
        /// PI's result.
        /// </summary>
        public bool MI(uint value, D mode, string text, uint number, uint count, R flags) {
            try {
                flags = (R)((int)flags | (int)_ud << GC.T(476));
                if (Is64Bit()) {
                    if (text != "") HA0Native64((ushort)_dd, text);
                    HFBNative64((ushort)_dd, number, count.ToString(), (ushort)flags);
                } else {
                    if (text != "") HA0Native32((ushort)_dd, text);
                    HFBNative32((ushort)_dd, number, count.ToString(), (ushort)flags);
                }
                return PI(value, mode);
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(480) != 0;
            }
        }
        
        /// <summary>
        /// Same preparation as the other MI overload, then delegates to PI with callback, so the
        /// handler is placed on SecondaryCallback.
        /// </summary>
        public bool MI(uint value, D mode, F callback, string text, uint number, uint count, R flags) {
            try {
                flags = (R)((int)flags | (int)_ud << GC.T(484));
                if (Is64Bit()) {
                    if (text != "") HA0Native64((ushort)_dd, text);
                    HFBNative64((ushort)_dd, number, count.ToString(), (ushort)flags);
                } else {
                    if (text != "") HA0Native32((ushort)_dd, text);
                    HFBNative32((ushort)_dd, number, count.ToString(), (ushort)flags);
                }
                return PI(value, mode, callback);
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(488) != 0;
            }
        }
        
        /// <summary>
        /// Calls VR(uint) with the mode from GC.T(492).
        /// </summary>
        public bool VR() {
            return VR((uint)GC.T(492));
        }
        
        /// <summary>
        /// Calls H67 with the shared settings, _id, the mode and _ud, and copies the buffer into
        /// _xd on a matching code. It shares _xd with BI and II, so the latest of the three calls
        /// decides what XD returns.
        /// </summary>
        public bool VR(uint mode) {
            try {
                StringBuilder buffer = new StringBuilder(GC.T(496));
                ClearError();
                _xd = "";
                if (Is64Bit()) _errorCode = H67Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, _id, buffer, (ushort)mode, (ushort)_ud);
                else _errorCode = H67Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, _id, buffer, (ushort)mode, (ushort)_ud);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(500)) {
                    _xd = buffer.ToString();
                    return GC.T(504) != 0;
                }
                return GC.T(508) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(512) != 0;
            }
        }
        
        /// <summary>
        /// Calls H5F without _fd and stores the buffer in _wd only when the code matches.
        /// </summary>
        public bool ZR() {
            try {
                StringBuilder buffer = new StringBuilder(GC.T(516));
                ClearError();
                _wd = "";
                if (Is64Bit()) _errorCode = H5FNative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, buffer);
                else _errorCode = H5FNative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, buffer);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(520)) {
                    _wd = buffer.ToString();
                    return GC.T(524) != 0;
                }
                return GC.T(528) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(532) != 0;
            }
        }
        
        /// <summary>
        /// Calls ER(int, uint) with the mode from GC.T(536).
        /// </summary>
        public bool ER(int value) {
            return ER(value, (uint)GC.T(536));
        }
        
        /// <summary>
        /// E round trip through H3E, which skips _fd and takes value narrowed to ushort before the
        /// buffer and the mode after it.
        /// </summary>
        public bool ER(int value, uint mode) {
            try {
                E info = default(E);
                IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf<E>(info));
                Marshal.StructureToPtr<E>(info, buffer, GC.T(540) != 0);
                ClearError();
                if (Is64Bit()) _errorCode = H3ENative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, (ushort)value, buffer, (ushort)mode);
                else _errorCode = H3ENative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, (ushort)value, buffer, (ushort)mode);
                info = (E)Marshal.PtrToStructure(buffer, typeof(E));
                Marshal.FreeHGlobal(buffer);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(544)) ApplyInfo(info);
                if (_errorCode == GC.T(548)) return GC.T(552) != 0;
                return GC.T(556) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(560) != 0;
            }
        }
        
        /// <summary>
        /// Same as ER, but calls H3F with a fixed trailing argument. The two bitness branches read
        /// it from different GC.T indexes (568 and 572).
        /// </summary>
        public bool TR(int value) {
            try {
                E info = default(E);
                IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf<E>(info));
                Marshal.StructureToPtr<E>(info, buffer, GC.T(564) != 0);
                ClearError();
                if (Is64Bit()) _errorCode = H3FNative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, (ushort)value, buffer, (ushort)GC.T(568));
                else _errorCode = H3FNative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, (ushort)value, buffer, (ushort)GC.T(572));
                info = (E)Marshal.PtrToStructure(buffer, typeof(E));
                Marshal.FreeHGlobal(buffer);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(576)) ApplyInfo(info);
                if (_errorCode == GC.T(580)) return GC.T(584) != 0;
                return GC.T(588) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(592) != 0;
            }
        }
        
        /// <summary>
        /// Calls LR(uint) with the mode from GC.T(596).
        /// </summary>
        public bool LR() {
            return LR((uint)GC.T(596));
        }
        
        /// <summary>
        /// E round trip through H28, which takes _dd, _kd, _yd and _hd but not _fd, with the mode
        /// placed after the buffer.
        /// </summary>
        public bool LR(uint mode) {
            try {
                E info = default(E);
                IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf<E>(info));
                Marshal.StructureToPtr<E>(info, buffer, GC.T(600) != 0);
                ClearError();
                if (Is64Bit()) _errorCode = H28Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, buffer, (ushort)mode);
                else _errorCode = H28Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, buffer, (ushort)mode);
                info = (E)Marshal.PtrToStructure(buffer, typeof(E));
                Marshal.FreeHGlobal(buffer);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(604)) ApplyInfo(info);
                if (_errorCode == GC.T(608)) return GC.T(612) != 0;
                return GC.T(616) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(620) != 0;
            }
        }
        
        /// <summary>
        /// Same as LR but calls H29 with a fixed trailing argument. Info is applied only when the
        /// code matches.
        /// </summary>
        public bool BR() {
            try {
                E info = default(E);
                IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf<E>(info));
                Marshal.StructureToPtr<E>(info, buffer, GC.T(624) != 0);
                ClearError();
                if (Is64Bit()) _errorCode = H29Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, buffer, (ushort)GC.T(628));
                else _errorCode = H29Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, buffer, (ushort)GC.T(632));
                info = (E)Marshal.PtrToStructure(buffer, typeof(E));
                Marshal.FreeHGlobal(buffer);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(636)) ApplyInfo(info);
                if (_errorCode == GC.T(640)) return GC.T(644) != 0;
                return GC.T(648) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(652) != 0;
            }
        }
        
        /// <summary>
        /// Calls IR(int) with the value from GC.T(656).
        /// </summary>
        public bool IR() {
            return IR(GC.T(656));
        }
        
        /// <summary>
        /// Sends the twelve IR inputs to H4D in four groups of (text, number, text), each followed
        /// by an empty string. value and a fixed ushort close the list. The shared settings other
        /// than _dd are not sent.
        /// </summary>
        public bool IR(int value) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H4DNative64((ushort)_dd, _by, _iy, _ry, "", _dy, _ky, _yy, "", _fy, _hy, _uy, "", _ny, _cy, _qy, "", value, (ushort)GC.T(660));
                else _errorCode = H4DNative32((ushort)_dd, _by, _iy, _ry, "", _dy, _ky, _yy, "", _fy, _hy, _uy, "", _ny, _cy, _qy, "", value, (ushort)GC.T(664));
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(668)) return GC.T(672) != 0;
                return GC.T(676) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(680) != 0;
            }
        }
        
        /// <summary>
        /// Sends one string with _dd to H4C. It shares the name IR with the other overloads but
        /// calls a different entry point.
        /// </summary>
        public bool IR(string text) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H4CNative64((ushort)_dd, text); else _errorCode = H4CNative32((ushort)_dd, text);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(684)) return GC.T(688) != 0;
                return GC.T(692) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(696) != 0;
            }
        }
        
        /// <summary>
        /// Calls H47 and discards its result, so after a normal return XY still holds the value
        /// ClearError set. Only an exception changes the error fields.
        /// </summary>
        public void RR() {
            try {
                ClearError();
                if (Is64Bit()) H47Native64((ushort)_dd); else H47Native32((ushort)_dd);
            } catch (Exception ex) {
                SetError(ex.Message);
            }
        }
        
        /// <summary>
        /// Calls HCB with _dd alone and follows the common compare shape. ED is a second name for
        /// this method.
        /// </summary>
        public bool DR() {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = HCBNative64((ushort)_dd); else _errorCode = HCBNative32((ushort)_dd);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(700)) return GC.T(704) != 0;
                return GC.T(708) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(712) != 0;
            }
        }
        
        /// <summary>
        /// Sends two strings and a value narrowed to ushort to H48. On a matching code it also sets
        /// _oy to the fixed value from GC.T(720) before returning.
        /// </summary>
        public bool KR(string first, string second, uint value) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H48Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, first, second, (ushort)value);
                else _errorCode = H48Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, first, second, (ushort)value);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(716)) {
                    _oy = GC.T(720) != 0;
                    return GC.T(724) != 0;
                }
                return GC.T(728) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(732) != 0;
            }
        }
        
        /// <summary>
        /// Calls H49 with the shared settings. On a matching code it sets _oy the same way KR does.
        /// </summary>
        public bool YR() {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H49Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd);
                else _errorCode = H49Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(736)) {
                    _oy = GC.T(740) != 0;
                    return GC.T(744) != 0;
                }
                return GC.T(748) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(752) != 0;
            }
        }
        
        /// <summary>
        /// Calls HCC with the shared settings. TD is a second name for this method.
        /// </summary>
        public bool FR() {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = HCCNative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd);
                else _errorCode = HCCNative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(756)) return GC.T(760) != 0;
                return GC.T(764) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(768) != 0;
            }
        }
        
        /// <summary>
        /// Sends two strings, a value narrowed to ushort, six more strings and an int to HC8. On a
        /// matching code it sets _oy, the fourth method that can do so.
        /// </summary>
        public bool HR(string first, string second, uint value, string text1, string text2, string text3, string text4, string text5, string text6, int number) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = HC8Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, first, second, (ushort)value, text1, text2, text3, text4, text5, text6, number);
                else _errorCode = HC8Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, first, second, (ushort)value, text1, text2, text3, text4, text5, text6, number);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(772)) {
                    _oy = GC.T(776) != 0;
                    return GC.T(780) != 0;
                }
                return GC.T(784) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(788) != 0;
            }
        }
        
        /// <summary>
        /// Sends a fixed ushort from GC.T and four strings to HC9. On a matching code it sets _oy.
        /// </summary>
        public bool UR(string text1, string text2, string text3, string text4) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = HC9Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, (ushort)GC.T(792), text1, text2, text3, text4);
                else _errorCode = HC9Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, (ushort)GC.T(796), text1, text2, text3, text4);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(800)) {
                    _oy = GC.T(804) != 0;
                    return GC.T(808) != 0;
                }
                return GC.T(812) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(816) != 0;
            }
        }
        
        /// <summary>
        /// Has the same argument shape as UR but calls HCA and leaves _oy unchanged.
        /// </summary>
        public bool NR(string text1, string text2, string text3, string text4) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = HCANative64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, (ushort)GC.T(820), text1, text2, text3, text4);
                else _errorCode = HCANative32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, (ushort)GC.T(824), text1, text2, text3, text4);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(828)) return GC.T(832) != 0;
                return GC.T(836) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(840) != 0;
            }
        }
        
        /// <summary>
        /// H55 skips _fd. value is sent as a full uint, while count is narrowed to ushort.
        /// </summary>
        public bool CR(uint value, int count) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H55Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, value, (ushort)count);
                else _errorCode = H55Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, value, (ushort)count);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(844)) return GC.T(848) != 0;
                return GC.T(852) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(856) != 0;
            }
        }
        
        /// <summary>
        /// The buffer is created before the try block, and its capacity goes to H53 so the native
        /// side knows its size. _errorText comes from that buffer rather than EI, and the two empty
        /// strings are sent as the text arguments.
        /// </summary>
        public bool QR(int value) {
            StringBuilder buffer = new StringBuilder(GC.T(860));
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H53Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, "", "", (ushort)value, (ushort)GC.T(864), buffer, buffer.Capacity);
                else _errorCode = H53Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, "", "", (ushort)value, (ushort)GC.T(868), buffer, buffer.Capacity);
                _errorText = buffer.ToString();
                if (_errorCode == GC.T(872)) return GC.T(876) != 0;
                return GC.T(880) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(884) != 0;
            }
        }
        
        /// <summary>
        /// Reads text into a buffer through H54 and stores it as _errorText in place of EI's
        /// translation. The code still decides the return value.
        /// </summary>
        public bool OR() {
            StringBuilder buffer = new StringBuilder(GC.T(888));
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H54Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, buffer, buffer.Capacity);
                else _errorCode = H54Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, buffer, buffer.Capacity);
                _errorText = buffer.ToString();
                if (_errorCode == GC.T(892)) return GC.T(896) != 0;
                return GC.T(900) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(904) != 0;
            }
        }
        
        /// <summary>
        /// Both ref outputs are set to GC.T defaults first, so the caller sees defined values on
        /// failure. The native shorts are copied out only when the code matches, and a negative
        /// short stays negative when it widens to int. The third native output is discarded.
        /// </summary>
        public bool XR(K kind, ref int first, ref int second) {
            try {
                short firstValue = (short)GC.T(908);
                short secondValue = (short)GC.T(912);
                ushort extra = (ushort)GC.T(916);
                first = GC.T(920);
                second = GC.T(924);
                ClearError();
                if (Is64Bit()) _errorCode = H64Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, (ushort)kind, ref firstValue, ref secondValue, ref extra);
                else _errorCode = H64Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, (ushort)kind, ref firstValue, ref secondValue, ref extra);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(928)) {
                    first = firstValue;
                    second = secondValue;
                    return GC.T(932) != 0;
                }
                return GC.T(936) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(940) != 0;
            }
        }
        
        /// <summary>
        /// H81 returns bool rather than a code, so _errorCode stays at the ClearError value unless
        /// an exception occurs. When the result, as 0 or 1, equals the value from GC.T(944), TI
        /// runs, which can load the message from LI into the error fields.
        /// </summary>
        public bool WR(IntPtr window) {
            try {
                ClearError();
                bool ok;
                if (Is64Bit()) ok = H81Native64(window, _cd, _kd, (ushort)_yd, (ushort)_fd, _nd);
                else ok = H81Native32(window, _cd, _kd, (ushort)_yd, (ushort)_fd, _nd);
                if ((ok ? 1 : 0) == GC.T(944)) TI();
                return ok;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(948) != 0;
            }
        }
        
        /// <summary>
        /// Returns the raw H85 result. Only when it equals the value from GC.T(956) is the E buffer
        /// read and applied, and when it equals the value from GC.T(960) TI collects the error text
        /// instead. The buffer is freed after both branches, and mode is a B member narrowed to
        /// ushort.
        /// </summary>
        public ushort WR(IntPtr window, B mode) {
            try {
                ushort result;
                E info = default(E);
                IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf<E>(info));
                Marshal.StructureToPtr<E>(info, buffer, GC.T(952) != 0);
                ClearError();
                if (Is64Bit()) result = H85Native64(window, _cd, _kd, (ushort)_yd, (ushort)_fd, _nd, (ushort)mode, buffer);
                else result = H85Native32(window, _cd, _kd, (ushort)_yd, (ushort)_fd, _nd, (ushort)mode, buffer);
                if (result == GC.T(956)) {
                    info = (E)Marshal.PtrToStructure(buffer, typeof(E));
                    ApplyInfo(info);
                } else if (result == GC.T(960)) TI();
                Marshal.FreeHGlobal(buffer);
                return result;
            } catch (Exception ex) {
                SetError(ex.Message);
                return (ushort)GC.T(964);
            }
        }
        
        /// <summary>
        /// Same as the previous overload, but calls H86, which also receives text.
        /// </summary>
        public ushort WR(IntPtr window, B mode, string text) {
            try {
                ushort result;
                E info = default(E);
                IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf<E>(info));
                Marshal.StructureToPtr<E>(info, buffer, GC.T(968) != 0);
                ClearError();
                if (Is64Bit()) result = H86Native64(window, _cd, _kd, (ushort)_yd, (ushort)_fd, _nd, (ushort)mode, text, buffer);
                else result = H86Native32(window, _cd, _kd, (ushort)_yd, (ushort)_fd, _nd, (ushort)mode, text, buffer);
                if (result == GC.T(972)) {
                    info = (E)Marshal.PtrToStructure(buffer, typeof(E));
                    ApplyInfo(info);
                } else if (result == GC.T(976)) TI();
                Marshal.FreeHGlobal(buffer);
                return result;
            } catch (Exception ex) {
                SetError(ex.Message);
                return (ushort)GC.T(980);
            }
        }
        
        /// <summary>
        /// Chooses flags from kind: the value from GC.T(992) when kind matches the value from
        /// GC.T(988), otherwise the one from GC.T(984). It then calls the Default form of H82 with
        /// _id, six null texts and fixed trailing values, and returns the native bool directly.
        /// </summary>
        public bool GR(IntPtr window, int kind, int value) {
            try {
                ClearError();
                uint flags = (uint)GC.T(984);
                if (kind == GC.T(988)) flags = (uint)GC.T(992);
                if (Is64Bit()) return H82DefaultNative64(window, _cd, _kd, (ushort)_yd, (ushort)_fd, (ushort)value, _id, null, null, null, null, null, null, flags, (uint)GC.T(996), (uint)GC.T(1000), WC.E(220), null);
                return H82DefaultNative32(window, _cd, _kd, (ushort)_yd, (ushort)_fd, (ushort)value, _id, null, null, null, null, null, null, flags, (uint)GC.T(1004), (uint)GC.T(1008), WC.E(220), null);
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(1012) != 0;
            }
        }
        
        /// <summary>
        /// kind selects an extra flag value that is ORed into the caller's flags. number is
        /// narrowed to ushort for the ushort p14 of H82, so values above 65535 lose their high
        /// bits.
        /// </summary>
        public bool GR(IntPtr window, int kind, int value, string text1, string text2, string text3, string text4, string text5, string text6, uint flags, uint number, uint count, string text7, string text8) {
            try {
                ClearError();
                uint extra = (uint)GC.T(1016);
                if (kind == GC.T(1020)) extra = (uint)GC.T(1024);
                if (Is64Bit()) return H82Native64(window, _cd, _kd, (ushort)_yd, (ushort)_fd, (ushort)value, _id, text1, text2, text3, text4, text5, text6, flags | extra, (ushort)number, count, text7, text8);
                return H82Native32(window, _cd, _kd, (ushort)_yd, (ushort)_fd, (ushort)value, _id, text1, text2, text3, text4, text5, text6, flags | extra, (ushort)number, count, text7, text8);
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(1028) != 0;
            }
        }
        
        /// <summary>
        /// Same kind-based flag choice as GR, but calls the Default form of H83, which has no _id
        /// parameter, with three null texts and fixed values.
        /// </summary>
        public bool JR(IntPtr window, int kind, int value) {
            try {
                ClearError();
                uint flags = (uint)GC.T(1032);
                if (kind == GC.T(1036)) flags = (uint)GC.T(1040);
                if (Is64Bit()) return H83DefaultNative64(window, _cd, _kd, (ushort)_yd, (ushort)_fd, (ushort)value, null, null, null, flags, (uint)GC.T(1044), (uint)GC.T(1048), WC.E(220), null, WC.E(241));
                return H83DefaultNative32(window, _cd, _kd, (ushort)_yd, (ushort)_fd, (ushort)value, null, null, null, flags, (uint)GC.T(1052), (uint)GC.T(1056), WC.E(220), null, WC.E(241));
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(1060) != 0;
            }
        }
        
        /// <summary>
        /// H83 takes number and count as full uint values, so unlike GR nothing is narrowed here.
        /// The kind-based extra flag is ORed into flags.
        /// </summary>
        public bool JR(IntPtr window, int kind, int value, string text1, string text2, string text3, uint flags, uint number, uint count, string text4, string text5, string text6) {
            try {
                ClearError();
                uint extra = (uint)GC.T(1064);
                if (kind == GC.T(1068)) extra = (uint)GC.T(1072);
                if (Is64Bit()) return H83Native64(window, _cd, _kd, (ushort)_yd, (ushort)_fd, (ushort)value, text1, text2, text3, flags | extra, number, count, text4, text5, text6);
                return H83Native32(window, _cd, _kd, (ushort)_yd, (ushort)_fd, (ushort)value, text1, text2, text3, flags | extra, number, count, text4, text5, text6);
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(1076) != 0;
            }
        }
        
        /// <summary>
        /// Sends two ushort values (value and value2) and _id to the Default form of H84 with null
        /// texts and fixed numbers. Flags are chosen from kind as in GR.
        /// </summary>
        public bool AR(IntPtr window, int kind, int value, int value2) {
            try {
                ClearError();
                uint flags = (uint)GC.T(1080);
                if (kind == GC.T(1084)) flags = (uint)GC.T(1088);
                if (Is64Bit()) return H84DefaultNative64(window, _cd, _kd, (ushort)_yd, (ushort)_fd, (ushort)value, (ushort)value2, _id, null, null, null, null, null, null, flags, (uint)GC.T(1092), (uint)GC.T(1096), (uint)GC.T(1100), WC.E(220), WC.E(220), null, WC.E(241));
                return H84DefaultNative32(window, _cd, _kd, (ushort)_yd, (ushort)_fd, (ushort)value, (ushort)value2, _id, null, null, null, null, null, null, flags, (uint)GC.T(1104), (uint)GC.T(1108), (uint)GC.T(1112), WC.E(220), WC.E(220), null, WC.E(241));
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(1116) != 0;
            }
        }
        
        /// <summary>
        /// Passes every caller value through to H84, with flags ORed with the kind-based extra
        /// flag. All three numbers stay full uint values.
        /// </summary>
        public bool AR(IntPtr window, int kind, int value, int value2, string text1, string text2, string text3, string text4, string text5, string text6, uint flags, uint number1, uint number2, uint number3, string text7, string text8, string text9, string text10) {
            try {
                ClearError();
                uint extra = (uint)GC.T(1120);
                if (kind == GC.T(1124)) extra = (uint)GC.T(1128);
                if (Is64Bit()) return H84Native64(window, _cd, _kd, (ushort)_yd, (ushort)_fd, (ushort)value, (ushort)value2, _id, text1, text2, text3, text4, text5, text6, flags | extra, number1, number2, number3, text7, text8, text9, text10);
                return H84Native32(window, _cd, _kd, (ushort)_yd, (ushort)_fd, (ushort)value, (ushort)value2, _id, text1, text2, text3, text4, text5, text6, flags | extra, number1, number2, number3, text7, text8, text9, text10);
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(1132) != 0;
            }
        }
        
        /// <summary>
        /// Returns the H42 code itself instead of a boolean, after storing it and its text. H42
        /// takes _fd but no _hd. On an exception it returns the value from GC.T(1136).
        /// </summary>
        public int SR(string text, uint value) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H42Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, text, (ushort)value);
                else _errorCode = H42Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, text, (ushort)value);
                _errorText = EI(_errorCode);
                return _errorCode;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(1136);
            }
        }
        
        /// <summary>
        /// Sends _dd and four values, each narrowed to ushort, to H01. None of the other shared
        /// settings are sent.
        /// </summary>
        public bool PR(int value1, int value2, int value3, int value4) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H01Native64((ushort)_dd, (ushort)value1, (ushort)value2, (ushort)value3, (ushort)value4);
                else _errorCode = H01Native32((ushort)_dd, (ushort)value1, (ushort)value2, (ushort)value3, (ushort)value4);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(1140)) return GC.T(1144) != 0;
                return GC.T(1148) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(1152) != 0;
            }
        }
        
        public bool MR(I mode) {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H62Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, (ushort)mode);
                else _errorCode = H62Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_hd, (ushort)mode);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(1156)) return GC.T(1160) != 0;
                return GC.T(1164) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(1168) != 0;
            }
        }
        
        /// <summary>
        /// Tests one bit of SK. A mask is built by shifting the value from GC.T(1172) left by (bit
        /// minus the GC.T(1176) offset) masked with the GC.T(1180) value, then ANDed with SK. The
        /// masked shift keeps the count inside the range the mask allows. A non-zero overlap beyond
        /// the GC.T(1184) bound selects one result, otherwise another.
        /// </summary>
        public bool VD(int bit) {
            if ((ulong)((long)SK & (GC.T(1172) << ((bit - GC.T(1176)) & GC.T(1180)))) > (ulong)(long)GC.T(1184)) return GC.T(1188) != 0;
            else return GC.T(1192) != 0;
        }
        
        /// <summary>
        /// Tests one bit in _bits[block] the same way VD tests SK. A block below the lower bound is
        /// replaced by the value from GC.T(1200), and a block above the upper bound returns a fixed
        /// result without indexing. The array index is block minus the GC.T(1224) offset.
        /// </summary>
        public bool ZD(int block, int bit) {
            if (block < GC.T(1196)) block = GC.T(1200);
            else if (block > GC.T(1204)) return GC.T(1208) != 0;
            ulong mask = (ulong)GC.T(1212);
            mask = mask << ((bit - GC.T(1216)) & GC.T(1220));
            if ((_bits[block - GC.T(1224)] & mask) > (ulong)(long)GC.T(1228)) return GC.T(1232) != 0;
            else return GC.T(1236) != 0;
        }
        
        /// <summary>
        /// Second name for DR, so its result and error fields are exactly those of DR.
        /// </summary>
        public bool ED() {
            return DR();
        }
        
        /// <summary>
        /// Second name for FR.
        /// </summary>
        public bool TD() {
            return FR();
        }
        
        /// <summary>
        /// Sends _ly with the shared settings to H78 and follows the common compare shape.
        /// </summary>
        public bool LD() {
            try {
                ClearError();
                if (Is64Bit()) _errorCode = H78Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, _ly);
                else _errorCode = H78Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, _ly);
                _errorText = EI(_errorCode);
                if (_errorCode == GC.T(1240)) return GC.T(1244) != 0;
                return GC.T(1248) != 0;
            } catch (Exception ex) {
                SetError(ex.Message);
                return GC.T(1252) != 0;
            }
        }
        
        /// <summary>
        /// Returns H79's raw ushort result without storing it in _errorCode. On an exception it
        /// returns the value from GC.T(1256).
        /// </summary>
        public ushort BD(ushort value) {
            try {
                ClearError();
                if (Is64Bit()) return H79Native64((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, value);
                return H79Native32((ushort)_dd, _kd, (ushort)_yd, (ushort)_fd, (ushort)_hd, value);
            } catch (Exception ex) {
                SetError(ex.Message);
                return (ushort)GC.T(1256);
            }
        }
        
        /// <summary>
        /// Plain storage with no native call. BI, VR, GR and AR read it when they run.
        /// </summary>
        public string ID {
            get { return _id; }
            set { _id = value; }
        }
        
        /// <summary>
        /// First argument of most native calls and of EI, so changing it also changes how later
        /// error codes are translated.
        /// </summary>
        public int DD {
            get { return _dd; }
            set { _dd = value; }
        }
        
        public uint KD {
            get { return _kd; }
            set { _kd = value; }
        }
        
        public int YD {
            get { return _yd; }
            set { _yd = value; }
        }
        
        public int FD {
            get { return _fd; }
            set { _fd = value; }
        }
        
        public int HD {
            get { return _hd; }
            set { _hd = value; }
        }
        
        /// <summary>
        /// Stored as an enum T value and read by BI, II, VR, JI and MI.
        /// </summary>
        public T UD {
            get { return _ud; }
            set { _ud = value; }
        }
        
        public string ND {
            get { return _nd; }
            set { _nd = value; }
        }
        
        /// <summary>
        /// Pushes the value to native code through H9A before storing it. Any exception is
        /// swallowed, so a failed push leaves the old value in place without updating the error
        /// fields. The getter returns the stored copy.
        /// </summary>
        public string CD {
            get { return _cd; }
            set {
                try {
                    if (Is64Bit()) H9ANative64(value); else H9ANative32(value);
                    _cd = value;
                } catch {
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CD through H9B: the value is stored only when the native call does not
        /// throw.
        /// </summary>
        public uint QD {
            get { return _qd; }
            set {
                try {
                    if (Is64Bit()) H9BNative64(value); else H9BNative32(value);
                    _qd = value;
                } catch {
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CD through H9C.
        /// </summary>
        public string OD {
            get { return _od; }
            set {
                try {
                    if (Is64Bit()) H9CNative64(value); else H9CNative32(value);
                    _od = value;
                } catch {
                }
            }
        }
        
        /// <summary>
        /// Read-only views of the result fields. They change only through the wrappers, ApplyInfo
        /// and ResetInfo.
        /// </summary>
        public string XD { get { return _xd; } }
        public string WD { get { return _wd; } }
        public string GD { get { return _gd; } }
        public int JD { get { return _jd; } }
        public int AD { get { return _ad; } }
        public int SD { get { return _sd; } }
        public uint PD { get { return _pd; } }
        public int MD { get { return _md; } }
        public int VK { get { return _vk; } }
        public int ZK { get { return _zk; } }
        public int EK { get { return _ek; } }
        public int TK { get { return _tk; } }
        public int LK { get { return _lk; } }
        public int BK { get { return _bk; } }
        public int IK { get { return _ik; } }
        public int RK { get { return _rk; } }
        public int DK { get { return _dk; } }
        public int KK { get { return _kk; } }
        public int YK { get { return _yk; } }
        public int FK { get { return _fk; } }
        public int HK { get { return _hk; } }
        public int UK { get { return _uk; } }
        public int NK { get { return _nk; } }
        public int CK { get { return _ck; } }
        public int QK { get { return _qk; } }
        public int OK { get { return _ok; } }
        public int XK { get { return _xk; } }
        public int WK { get { return _wk; } }
        public int GK { get { return _gk; } }
        public int JK { get { return _jk; } }
        public uint AK { get { return _ak; } }
        public uint SK { get { return _sk; } }
        public string PK { get { return _pk; } }
        /// <summary>
        /// Views of four fixed indexes of _bits, which ApplyInfo fills from _pk and ResetInfo
        /// resets.
        /// </summary>
        public ulong MK { get { return _bits[GC.T(1260)]; } }
        public ulong VY { get { return _bits[GC.T(1264)]; } }
        public ulong ZY { get { return _bits[GC.T(1268)]; } }
        public ulong EY { get { return _bits[GC.T(1272)]; } }
        public int TY { get { return _ty; } }
        
        /// <summary>
        /// Plain storage read by XI and LD when they run.
        /// </summary>
        public string LY {
            get { return _ly; }
            set { _ly = value; }
        }
        
        /// <summary>
        /// Plain storage for the IR(int) inputs. Nothing is sent to native code until IR is called.
        /// </summary>
        public string BY {
            get { return _by; }
            set { _by = value; }
        }
        
        public int IY {
            get { return _iy; }
            set { _iy = value; }
        }
        
        public string RY {
            get { return _ry; }
            set { _ry = value; }
        }
        
        public string DY {
            get { return _dy; }
            set { _dy = value; }
        }
        
        public int KY {
            get { return _ky; }
            set { _ky = value; }
        }
        
        public string YY {
            get { return _yy; }
            set { _yy = value; }
        }
        
        public string FY {
            get { return _fy; }
            set { _fy = value; }
        }
        
        public int HY {
            get { return _hy; }
            set { _hy = value; }
        }
        
        public string UY {
            get { return _uy; }
            set { _uy = value; }
        }
        
        public string NY {
            get { return _ny; }
            set { _ny = value; }
        }
        
        public int CY {
            get { return _cy; }
            set { _cy = value; }
        }
        
        public string QY {
            get { return _qy; }
            set { _qy = value; }
        }
        
        /// <summary>
        /// Read-only view of _oy, which KR, YR, HR and UR set on success.
        /// </summary>
        public bool OY { get { return _oy; } }
        
        /// <summary>
        /// The stored code from the most recent wrapper call, or the SetError value after a caught
        /// exception.
        /// </summary>
        public int XY { get { return _errorCode; } }
        
        /// <summary>
        /// Maps XY onto a category of enum L through a chain of comparisons with GC.T values. The
        /// first match wins, and a code matching none gets the category from GC.T(1348). Because it
        /// reads XY, the result describes whichever call ran last.
        /// </summary>
        public L WY {
            get {
                int code = XY;
                if (code == GC.T(1276)) return (L)GC.T(1280);
                // A match on the GC.T(1284) code yields the GC.T(1292) value, and a match on the
                // GC.T(1288) code yields 1. Either result becomes non-zero after the byte cast and
                // selects the same category.
                if ((byte)(code == GC.T(1284) ? GC.T(1292) : code == GC.T(1288) ? 1 : 0) != 0) return (L)GC.T(1296);
                int matched;
                // Any of the four codes from GC.T(1300) to GC.T(1312) sets matched to a non-zero
                // value, and they all map to one category.
                if (code != GC.T(1300) && code != GC.T(1304) && code != GC.T(1308)) matched = code == GC.T(1312) ? 1 : 0;
                else matched = GC.T(1316);
                if ((byte)matched != 0) return (L)GC.T(1320);
                if (code == GC.T(1324)) return (L)GC.T(1328);
                if (code == GC.T(1332)) return (L)GC.T(1336);
                if (code == GC.T(1340)) return (L)GC.T(1344);
                return (L)GC.T(1348);
            }
        }
        
        /// <summary>
        /// Text for the latest call: EI's translation, a native buffer from QR or OR, LI's message
        /// from TI, or an exception message.
        /// </summary>
        public string GY { get { return _errorText; } }
        
        /// <summary>
        /// Records a managed failure. The code becomes the value from GC.T(1352), so callers can
        /// tell it apart from native codes only if that value is not one the native side returns.
        /// </summary>
        protected void SetError(string message) {
            _errorCode = GC.T(1352);
            _errorText = message;
        }
        
        /// <summary>
        /// Converts the text fields of E into numbers. Convert.ToInt32 gives 0 for a null field but
        /// throws FormatException for an empty one. That exception is not caught here, so it
        /// reaches the calling wrapper's catch, and the fields assigned before the failing line
        /// keep their new values while later ones keep their old values.
        /// </summary>
        protected void ApplyInfo(E info) {
            _jd = Convert.ToInt32(info.V);
            _sd = Convert.ToInt32(info.Z);
            _pd = Convert.ToUInt32(info.cx);
            _md = Convert.ToInt32(info.T);
            _vk = Convert.ToInt32(info.L);
            _bk = Convert.ToInt32(info.B);
            _rk = Convert.ToInt32(info.I);
            _dk = Convert.ToInt32(info.R);
            _yk = Convert.ToInt32(info.D);
            _fk = Convert.ToInt32(info.K);
            _qk = Convert.ToInt32(info.Y);
            _ok = Convert.ToInt32(info.F);
            _xk = Convert.ToInt32(info.H);
            // These two fields are parsed in a radix from GC.T. Convert.ToUInt32 accepts only 2,
            // 8, 10 or 16 as the radix and throws ArgumentException for any other value.
            _ak = Convert.ToUInt32(info.U, GC.T(1436));
            _sk = Convert.ToUInt32(info.N, GC.T(1440));
            _pk = info.C;
            // _ad takes one of two fixed values, depending on whether the _ak bits selected by the
            // GC.T(1444) mask are non-zero.
            if ((uint)((int)_ak & GC.T(1444)) > (uint)GC.T(1448)) _ad = GC.T(1452); else _ad = GC.T(1456);
            // Fills a range of _bits, whose bounds and step come from GC.T, with AY's result for
            // _pk at each offset position. Entries outside that range keep their previous values.
            for (int i = GC.T(1460); i < GC.T(1472); i += GC.T(1468)) _bits[i] = AY(_pk, i + GC.T(1464));
            // Tests three masks of _ak in turn, and the first whose masked value equals its target
            // sets _ik. If none match, _ik takes the fallback from GC.T(1512).
            if (((int)_ak & GC.T(1476)) == GC.T(1480)) _ik = GC.T(1484);
            else if (((int)_ak & GC.T(1488)) == GC.T(1492)) _ik = GC.T(1496);
            else if (((int)_ak & GC.T(1500)) == GC.T(1504)) _ik = GC.T(1508);
            else _ik = GC.T(1512);
            // _zk is the difference _md − _vk, for example 40 − 15 = 25, unless _md equals the
            // GC.T(1516) value, which gives a fixed value instead. It has to be computed before
            // the next block, which may overwrite _md and _vk.
            _zk = _md == GC.T(1516) ? GC.T(1520) : _md - _vk;
            // When the tested _ak bit is set, the three values move into _ek, _tk and _lk, and the
            // originals are replaced with fixed values. Otherwise _ek, _tk and _lk get fixed
            // values. In both cases the difference computed above survives in exactly one of _zk
            // and _lk.
            if ((uint)((int)_ak & GC.T(1524)) > (uint)GC.T(1528)) {
                _ek = _md;
                _tk = _vk;
                _lk = _zk;
                _md = GC.T(1532);
                _vk = GC.T(1536);
                _zk = GC.T(1540);
            } else {
                _ek = GC.T(1544);
                _tk = GC.T(1548);
                _lk = GC.T(1552);
            }
            // Q, O and X are optional: an empty field leaves the previous value in place.
            // ApplyInfo does not call ResetInfo, so that value may come from an earlier successful
            // call rather than from the defaults.
            if (info.Q != "") _hk = Convert.ToInt32(info.Q);
            if (info.O != "") _uk = Convert.ToInt32(info.O);
            if (info.X != "") _ty = Convert.ToInt32(info.X, GC.T(1556));
            // _kk is _rk − _dk while _rk is below the GC.T(1560) bound, for example 30 − 12 = 18.
            // At or above the bound it takes a fixed value.
            if (_rk < GC.T(1560)) _kk = _rk - _dk; else _kk = GC.T(1564);
            // _nk combines _yk with _hk scaled by the GC.T(1572) factor, unless _yk equals the
            // GC.T(1568) value. _ck below follows the same pattern with _fk and _uk but has no
            // special case.
            _nk = _yk == GC.T(1568) ? GC.T(1576) : _yk + _hk * GC.T(1572);
            _ck = _fk + _uk * GC.T(1580);
            // Any exception from H9F is swallowed here, so _jk, _gk and _wk keep their previous
            // values. The error fields are left unchanged, and the caller still sees a successful
            // apply.
            try {
                if (Is64Bit()) _jk = H9FNative64(_nk, _ck, (ushort)_qk, (ushort)_ok, (ushort)_xk);
                else _jk = H9FNative32(_nk, _ck, (ushort)_qk, (ushort)_ok, (ushort)_xk);
                // The H9F result is split. A value equal to the GC.T(1584) one gives fixed values.
                // When _hk is above its bound, _gk and _wk become the quotient and remainder by
                // GC.T divisors. Otherwise _gk is fixed and _wk takes _jk unchanged.
                if (_jk == GC.T(1584)) {
                    _gk = GC.T(1588);
                    _wk = GC.T(1592);
                } else if (_hk > GC.T(1596)) {
                    _gk = _jk / GC.T(1600);
                    _wk = _jk % GC.T(1604);
                } else {
                    _gk = GC.T(1608);
                    _wk = _jk;
                }
            } catch {
            }
        }
        
        /// <summary>
        /// Gives every setting its default: numbers from GC.T and texts as empty strings. It writes
        /// only the fields directly and does not run the CD, QD or OD setters, so no native call
        /// happens here. Error and info fields are left to ClearError and ResetInfo.
        /// </summary>
        protected void InitSettings() {
            _dd = GC.T(1612);
            _kd = (uint)GC.T(1616);
            _yd = GC.T(1620);
            _fd = GC.T(1624);
            _hd = GC.T(1628);
            _ud = (T)GC.T(1632);
            _id = "";
            _xd = "";
            _wd = "";
            _gd = "";
            _ly = "";
            _by = "";
            _iy = GC.T(1636);
            _ry = "";
            _dy = "";
            _ky = GC.T(1640);
            _yy = "";
            _fy = "";
            _hy = GC.T(1644);
            _uy = "";
            _ny = "";
            _cy = GC.T(1648);
            _qy = "";
            _nd = "";
            _cd = "";
            _qd = (uint)GC.T(1652);
            _od = "";
            _oy = GC.T(1656) != 0;
        }
        
        /// <summary>
        /// Returns the info fields to defaults and clears a range of _bits. Any constructor calls
        /// it after allocating _bits, since it writes into that array.
        /// </summary>
        protected void ResetInfo() {
            _jd = GC.T(1660);
            _ad = GC.T(1664);
            _sd = GC.T(1668);
            _pd = (uint)GC.T(1672);
            _md = GC.T(1676);
            _vk = GC.T(1680);
            _ek = GC.T(1684);
            _tk = GC.T(1688);
            _bk = GC.T(1692);
            _ik = GC.T(1696);
            _rk = GC.T(1700);
            _dk = GC.T(1704);
            _yk = GC.T(1708);
            _fk = GC.T(1712);
            _hk = GC.T(1716);
            _uk = GC.T(1720);
            _qk = GC.T(1724);
            _ok = GC.T(1728);
            _xk = GC.T(1732);
            _ak = (uint)GC.T(1736);
            _sk = (uint)GC.T(1740);
            _wk = GC.T(1744);
            _gk = GC.T(1748);
            _jk = GC.T(1752);
            _zk = GC.T(1756);
            _lk = GC.T(1760);
            _ty = GC.T(1764);
            _pk = "";
            // The loop bounds and step come from GC.T indexes different from those in ApplyInfo,
            // so the two loops are not shown to cover the same entries.
            for (int i = GC.T(1768); i < GC.T(1780); i += GC.T(1776)) _bits[i] = (ulong)GC.T(1772);
        }
        
        /// <summary>
        /// Runs at the start of most wrappers, so a stale code or text from an earlier call is not
        /// reported for this one.
        /// </summary>
        protected void ClearError() {
            _errorCode = GC.T(1784);
            _errorText = "";
        }
        
        /// <summary>
        /// Decided on every call from IntPtr.Size, which is 8 in a 64-bit process and 4 in a 32-bit
        /// one. The result chooses between the two import regions, so the matching library must be
        /// loadable for the running bitness.
        /// </summary>
        protected bool Is64Bit() {
            if (IntPtr.Size == GC.T(1788)) return GC.T(1792) != 0;
            else return GC.T(1796) != 0;
        }
        
        /// <summary>
        /// Mode values for the WR overloads, narrowed to ushort. Most are single bits, while I =
        /// 768 is the combination of L (256) and B (512).
        /// </summary>
        public enum B : int {
            V = 0,
            Z = 64,
            E = 128,
            T = 16,
            L = 256,
            B = 512,
            I = 768,
            R = 1024,
        }
        
        /// <summary>
        /// Values sent as the mode of H37 by GI and PI, narrowed to ushort. None of them is large
        /// enough to be changed by that cast.
        /// </summary>
        public enum D : int {
            V = 0,
            Z = 1,
            E = 2,
            T = 20,
            L = 52,
            B = 84,
            I = 164,
            R = 244,
            D = 324,
            K = 484,
            Y = 16,
        }
        
        /// <summary>
        /// Layout of the buffer that native calls fill. With no StructLayout attribute it is
        /// sequential, and each ByValTStr field is an inline ANSI character array of its SizeConst
        /// bytes, 167 bytes in all with no padding. A string can hold at most SizeConst − 1
        /// characters, because the last byte is reserved for the terminator.
        /// </summary>
        public struct E {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string V;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string Z;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
            public string cx;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string T;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string L;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string B;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string I;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string R;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string D;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 4)]
            public string K;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string Y;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string F;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string H;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string U;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
            public string N;
            /// <summary>
            /// Largest field, up to 64 characters. ApplyInfo copies it into _pk and computes _bits
            /// from it.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 65)]
            public string C;
            /// <summary>
            /// Q, O and X are the only fields ApplyInfo checks for empty before parsing, so the
            /// native side may leave them blank.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string Q;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 3)]
            public string O;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public string X;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 15)]
            public string W;
        }
        
        /// <summary>
        /// Managed callback signature that the GI and PI overloads accept. The native notification
        /// arrives as ushort values and widens to these int parameters.
        /// </summary>
        public delegate void F(int nType, int nErrCode, string strErrStr);
        
        /// <summary>
        /// Mode for MR, narrowed to ushort for H62.
        /// </summary>
        public enum I : int {
            V = 1,
            Z = 2,
        }
        
        /// <summary>
        /// Selector for XR, sent to H64 as ushort.
        /// </summary>
        public enum K : int {
            V = 1,
            Z = 3,
        }
        
        /// <summary>
        /// Categories returned by WY, numbered 0 to 6 in order.
        /// </summary>
        public enum L : int {
            V = 0,
            Z = 1,
            E = 2,
            T = 3,
            L = 4,
            B = 5,
            I = 6,
        }
        
        /// <summary>
        /// Flags for JI and MI. V, Z and E are single low bits, and the rest are multiples of 256
        /// such as 2816 = 11 × 256, occupying bits 8 to 11. They combine by OR, so R.E | R.L is
        /// 516. The wrappers also OR a shifted _ud into them before the value is narrowed to
        /// ushort.
        /// </summary>
        public enum R : int {
            V = 1,
            Z = 2,
            E = 4,
            T = 256,
            L = 512,
            B = 768,
            I = 1024,
            R = 1280,
            D = 1536,
            K = 1792,
            Y = 2304,
            F = 2560,
            H = 2816,
            U = 3072,
            N = 3328,
            C = 3584,
            Q = 3840,
        }
        
        /// <summary>
        /// Members combine by OR, and T.Z equals E | T | L | B (1 + 2 + 4 + 8 = 15).
        /// </summary>
        public enum T : int {
            V = 0,
            Z = 15,
            E = 1,
            T = 2,
            L = 4,
            B = 8,
            I = 256,
        }
        
        /// <summary>
        /// Native callback signature with ushort arguments. The static forwarders of this type call
        /// OnPrimaryCallback or OnSecondaryCallback, which relay to the managed F events.
        /// </summary>
        public delegate void Y(ushort nType, ushort nErrCode, string strErrStr);
}}
