/*
 * Holds numeric codes shared across the program for data type tags, fill values, open and create
 * mode flags, size limits and status codes. All members are mutable public static fields rather
 * than constants, so an assignment anywhere changes the value every later reader sees. Fields
 * defined from another field, such as nc_int1, copy that value once during static initialization
 * and do not follow later changes to it.
 */
namespace MELNETEC
{
    class Constants
    {
        public static sbyte nc_byte = 1;
        public static sbyte nc_char = 2;
        public static sbyte nc_short = 3;
        public static sbyte nc_int = 4;
        public static sbyte nc_float = 5;
        public static sbyte nc_double = 6;
        public static sbyte nc_int1 = nc_byte;
        public static sbyte nc_int2 = nc_short;
        public static sbyte nc_real = nc_float;

        /// <summary>
        /// Each integer fill value sits one above its type minimum: -127 for sbyte (minimum -128),
        /// -32767 for short and -2147483647 for int.
        /// </summary>
        public static sbyte nc_fill_byte = -127;
        public static sbyte nc_fill_int1 = nc_fill_byte;
        public static sbyte nc_fill_char = 0;
        public static short nc_fill_short = -32767;
        public static short nc_fill_int2 = nc_fill_short;
        public static int nc_fill_int = -2147483647;
        /// <summary>
        /// The float fill value is stored as a double, so code that needs a float must cast it
        /// explicitly.
        /// </summary>
        public static double nc_fill_float = 9.9692099683868690e+36;
        public static double nc_fill_real = nc_fill_float;
        public static double nc_fill_double = 9.9692099683868690e+36;

        public static sbyte nc_nowrite = 0;
        public static sbyte nc_write = 1;

        public static sbyte nc_clobber = 0;
        public static sbyte nc_fill = 0;
        /// <summary>
        /// The nonzero mode flags occupy separate bits and combine with bitwise OR, for example
        /// nc_nofill | nc_share gives 0x900. Because nc_clobber and nc_fill are zero, OR-ing them
        /// in changes nothing.
        /// </summary>
        public static short nc_nofill = 0x100;
        public static short nc_lock = 0x400;
        public static short nc_share = 0x800;

        public static int nc_unlimitied = 0;

        public static sbyte nc_global = -1;

        public static sbyte nc_max_dims = 100;
        public static short nc_max_attrs = 2000;
        public static short nc_max_vars = 2000;
        public static short nc_max_name = 128;

        public static sbyte nc_max_var_dims = nc_max_dims;

        public static sbyte nc_noerr = 0;
        /// <summary>
        /// Error codes run contiguously from -33 to -60 and success is 0, so every error code here
        /// is negative.
        /// </summary>
        public static sbyte nc_ebadid = -33;
        public static sbyte nc_eexist = -35;
        public static sbyte nc_einval = -36;
        public static sbyte nc_eperm = -37;
        public static sbyte nc_enotindefine = -38;
        public static sbyte nc_eindefine = -39;
        public static sbyte nc_einvalcoords = -40;
        public static sbyte nc_emaxdims = -41;
        public static sbyte nc_enameinuse = -42;
        public static sbyte nc_enotatt = -43;
        public static sbyte nc_emaxatts = -44;
        public static sbyte nc_ebadtype = -45;
        public static sbyte nc_ebaddim = -46;
        public static sbyte nc_eunlimpos = -47;
        public static sbyte nc_emaxvars = -48;
        public static sbyte nc_enotvar = -49;
        public static sbyte nc_eglobal = -50;
        public static sbyte nc_enotnc = -51;
        public static sbyte nc_ests = -52;
        public static sbyte nc_emaxname = -53;
        public static sbyte nc_eunlimit = -54;
        public static sbyte nc_enorecvars = -55;
        public static sbyte nc_echar = -56;
        public static sbyte nc_eedge = -57;
        public static sbyte nc_estride = -58;
        public static sbyte nc_ebadname = -59;
        public static sbyte nc_erange = -60;

        public static sbyte nc_fatal = 1;
        public static sbyte nc_verbose = 2;
        public static int S_OK = 0;
        public static int S_FALSE = 1;
    }
}
