using System;
using System.Windows.Forms;

namespace A
{
    /// <summary>
    /// Run mode and run state: the mode V, the build, the trace switch and the arguments the
    /// program was started with. An automated run (DHAAutoRun) passes five arguments: the
    /// reference file or DEFAULT, the sample file, AUTO or MANUAL, the user program ID and the
    /// printer.
    /// </summary>
    public static class ML
    {
        /// <summary>
        /// The run mode. The code sets it from VD.XB values and compares it with values of other
        /// enums and with numbers, so it is held as a Mode.
        /// </summary>
        public static Mode V;

        /// <summary>
        /// Set by the splash dialog DL.
        /// </summary>
        public static bool E;

        public static BuildMode Build;

        /// <summary>
        /// The trace log (KB.LogMessage_TraceLog) is written only while this is set: the
        /// diagnostic setting EnableTraceLog (DIA.TraceLog).
        /// </summary>
        public static bool Trace
        {
            get { return global::Dragon.Settings.DIA.TraceLog; }
            set { global::Dragon.Settings.DIA.TraceLog = value; }
        }

        public static object Access_Com_Structure;

        public enum BuildMode
        {
            Standard,
            PractiSep_Normal,
            PractiSep_Validation,
            Host,
            Worker,
            Unknown
        }

        /// <summary>
        /// The modes in which PK computes component results fresh.
        /// </summary>
        public enum T
        {
            LZ,
            UZ
        }

        /// <summary>
        /// A run-mode value. Values of the enums the code compares with the mode, and numbers,
        /// convert to it by their number, and two modes are equal when their numbers are.
        /// </summary>
        public struct Mode : IEquatable<Mode>
        {
            private readonly int value;

            private Mode(int value)
            {
                this.value = value;
            }

            public static implicit operator Mode(int value) => new Mode(value);
            public static implicit operator Mode(VD.XB value) => new Mode((int)value);
            public static implicit operator Mode(VD.AD value) => new Mode((int)value);
            public static implicit operator Mode(VT.aj value) => new Mode((int)value);
            public static implicit operator Mode(T value) => new Mode((int)value);
            public static implicit operator Mode(mlYL value) => new Mode((int)value);
            public static implicit operator Mode(MLKind value) => new Mode((int)value);
            public static implicit operator Mode(SX value) => new Mode((int)value);
            public static implicit operator Mode(ZP value) => new Mode((int)value);
            public static explicit operator int(Mode mode) => mode.value;

            public static bool operator ==(Mode left, Mode right) => left.value == right.value;
            public static bool operator !=(Mode left, Mode right) => left.value != right.value;

            public bool Equals(Mode other) => this.value == other.value;
            public override bool Equals(object obj) => obj is Mode && this.Equals((Mode)obj);
            public override int GetHashCode() => this.value;
            public override string ToString() => this.value.ToString();
        }

        /// <summary>
        /// The modes TC.E compares ML.V with under the names T and E, names the code also gives
        /// the nested enum T and the flag E. Their values are not in this source.
        /// </summary>
        public static Mode ModeT
        {
            get { throw new NotSupportedException("The mode value ML.T is not in this source."); }
        }

        public static Mode ModeE
        {
            get { throw new NotSupportedException("The mode value ML.E is not in this source."); }
        }

        /// <summary>
        /// The check whose failure the title marks with " ( T )"; while it passes, printing shows
        /// no progress dialog and mode commands are ignored. The key it needs is read by nothing
        /// in this source, so it never passes.
        /// </summary>
        public static bool H()
        {
            return false;
        }

        /// <summary>
        /// The serial number, the dongle and the licence description shown in the About box (WE).
        /// No hardware key is read in this source, so there is none to show.
        /// </summary>
        public static string W()
        {
            return string.Empty;
        }

        public static string X()
        {
            return string.Empty;
        }

        public static string O()
        {
            return string.Empty;
        }

        /// <summary>
        /// True when the argument at the index (0 = reference file) was given.
        /// </summary>
        public static bool C(int index)
        {
            return !string.IsNullOrEmpty(Argument(index));
        }

        /// <summary>
        /// G and LZ: the reference file argument (or DEFAULT); M and BZ: the sample file argument;
        /// DZ: the printer argument. Each is empty when it was not given.
        /// </summary>
        public static bool G()
        {
            return C(0);
        }

        public static string LZ()
        {
            return Argument(0);
        }

        public static bool M()
        {
            return C(1);
        }

        public static string BZ()
        {
            return Argument(1);
        }

        public static string DZ()
        {
            return Argument(4);
        }

        /// <summary>
        /// Takes the arguments of an automated run (DHAAutoRun passes five: the reference file or
        /// DEFAULT, the sample file, AUTO or MANUAL, the user program ID and the printer). Any
        /// other count is no automated run, and every argument then reads empty. No code here reads
        /// the processing mode or the user program ID beyond C, which tells whether one was given;
        /// the ML.V mode that AUTO or MANUAL stands for is held only by hidden values.
        /// </summary>
        public static void ReadArguments(string[] values)
        {
            arguments = values != null && values.Length == 5 ? (string[])values.Clone() : new string[0];
        }

        private static string[] arguments = new string[0];

        private static string Argument(int index)
        {
            return index < arguments.Length ? arguments[index] : string.Empty;
        }

        /// <summary>
        /// Called with each form at the end of its load, once its title and labels are set: while
        /// the check H fails, the title carries the " ( T )" mark, as UE.WD gives the main title.
        /// </summary>
        public static void Y(Form form)
        {
            if (!H() && !form.Text.EndsWith(" ( T )")) form.Text += " ( T )";
        }

        /// <summary>
        /// The model (the build: the message boxes name Host/Worker and Unknown builds models) and
        /// the injector for the system-information log. No injector is named anywhere in this
        /// program, so that line stays empty.
        /// </summary>
        public static string Model()
        {
            return Build.ToString();
        }

        public static string Injector()
        {
            return string.Empty;
        }

        /// <summary>
        /// The shared-folder database checks of VB.BB, which nothing constructs. The database
        /// layer they query is not in this source.
        /// </summary>
        public static MachineLearningModel.Status_Of_Dragon_Sharing_Folder CHECK_Primary_Database_Path
        {
            get { throw new NotSupportedException("ML.CHECK_Primary_Database_Path: the shared database layer is not in this source."); }
        }

        public static bool IsDataBaseOk()
        {
            throw new NotSupportedException("ML.IsDataBaseOk: the shared database layer is not in this source.");
        }

        public static void Extract_All_Dataases_Infos()
        {
            throw new NotSupportedException("ML.Extract_All_Dataases_Infos: the shared database layer is not in this source.");
        }

        public static void Fill_Database_tempering_Data()
        {
            throw new NotSupportedException("ML.Fill_Database_tempering_Data: the shared database layer is not in this source.");
        }

        public static bool Create_Database_Structures(bool withDefaultDatabase)
        {
            throw new NotSupportedException("ML.Create_Database_Structures: the shared database layer is not in this source.");
        }

        public static bool Check_Repertoire_From_Second_DAtabase_Before_MoveFile(MachineLearningModel.Privilege_Type privilege)
        {
            throw new NotSupportedException("ML.Check_Repertoire_From_Second_DAtabase_Before_MoveFile: the shared database layer is not in this source.");
        }

        public static string Get_Secondary_Database()
        {
            throw new NotSupportedException("ML.Get_Secondary_Database: the shared database layer is not in this source.");
        }
    }
}
