/*
 * Declares managed entry points into one native optimization library, plus a small set of static
 * helpers built on top of them. Every DllImport binds to the single library name in gurobiDLL.
 * Model, environment, callback-data and batch objects cross the boundary as opaque IntPtr handles,
 * and most calls report failure through an int code that the helpers treat as success only when it
 * is zero. The delegate types are the function-pointer shapes that native code calls back into for
 * memory, threads, logging and solver events. The helpers route one request to either an
 * index-list or a contiguous-range native variant, unpack several out values into a caller's
 * array, and turn native strings or byte buffers into managed strings and chars.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Gurobi
{
    /// <summary>
    /// Has only static members and keeps no managed state of its own. Everything it touches lives
    /// in native objects reached through the IntPtr handles that callers create, pass in and keep.
    /// </summary>
    internal class GurobiDLL
    {        
        /// <summary>
        /// The one library name shared by every DllImport in this class, so changing it retargets
        /// all bindings together. The runtime resolves it with its usual platform probing, which
        /// can add the shared-library prefix or extension.
        /// </summary>
        private const string gurobiDLL = "rentenia";

        /// <summary>
        /// Results come back only through the three out parameters and the return type is void, so
        /// this call has no error code to check. The loader entry points below take the same major,
        /// minor and tech integers as plain inputs.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern void GRBversion(out int major, out int minor, out int technical);

        /// <summary>
        /// The four allocator shapes each take an opaque cbdata pointer as their last argument. A
        /// delegate marshaled to a native function pointer has to stay referenced from managed code
        /// for as long as native code may call it; otherwise the garbage collector can reclaim it
        /// and a later call lands on freed memory.
        /// </summary>
        public delegate IntPtr malloccbfunc(int size, IntPtr cbdata);
        public delegate IntPtr calloccbfunc(int nmemb, int size, IntPtr cbdata);
        public delegate IntPtr realloccbfunc(IntPtr ptr, int size, IntPtr cbdata);
        public delegate IntPtr freecbfunc(IntPtr ptr, IntPtr cbdata);
        /// <summary>
        /// threadcreatecbfunc receives a startfunc and its IntPtr argument side by side, so an
        /// implementation of that hook is handed both the routine and the value to call it with.
        /// </summary>
        public delegate void startfunc(IntPtr arg);
        /// <summary>
        /// threadP is a raw pointer rather than an out parameter. Any value the hook must hand back
        /// has to be written through it with Marshal calls; assigning the parameter itself does not
        /// reach native code.
        /// </summary>
        public delegate void threadcreatecbfunc(IntPtr threadP, startfunc start, IntPtr arg, IntPtr cbdata);
        public delegate void threadjoincbfunc(IntPtr thread, IntPtr cbdata);

        /// <summary>
        /// The new environment handle comes back through out env. The malloc, calloc, realloc,
        /// free, thread-create and thread-join delegates let the caller supply its own hooks. A
        /// null delegate marshals as a null function pointer, and syscbusrdata travels as an opaque
        /// pointer.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBemptyenvadv(
            out IntPtr env,
            int apitype, int major, int minor, int tech,
            malloccbfunc malloccb, calloccbfunc calloccb,
            realloccbfunc realloccb, freecbfunc freecb,
            threadcreatecbfunc threadcreatecb, threadjoincbfunc threadjoin,
            IntPtr syscbusrdata);

        /// <summary>
        /// Takes an existing environment handle by value, such as one produced by GRBemptyenvadv,
        /// rather than creating one.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBstartenv(IntPtr env);

        /// <summary>
        /// The solver callback shape accepted by the three loaders and by GRBsetcallbackfunc.
        /// cbdata is the handle expected by GRBcbget, GRBcbcut, GRBcblazy and GRBcbsolution, and
        /// where is the same kind of int that GRBcbget takes. The bool return marshals by default
        /// as a four-byte Win32 BOOL.
        /// </summary>
        public delegate bool cbfunc(IntPtr model, IntPtr cbdata,
                                    int where, IntPtr usrdata);

        /// <summary>
        /// The marshaler converts the native ANSI text into a new managed string before the
        /// delegate runs. The managed copy therefore does not depend on the native buffer once the
        /// call returns.
        /// </summary>
        public delegate bool logcbfunc([MarshalAs(UnmanagedType.LPStr)]string msg);

        /// <summary>
        /// Every MarshalAs(LPStr) argument is copied into a temporary null-terminated ANSI buffer
        /// for the duration of the call, and a null string passes a null pointer. Both callback and
        /// logcallback must stay referenced from managed code while the environment can still
        /// invoke them.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBloadenvadv(out IntPtr env,
                                               [MarshalAs(UnmanagedType.LPStr)]string logfilename,
                                               int apitype,
                                               int major, int minor, int tech,
                                               [MarshalAs(UnmanagedType.LPStr)]string server,
                                               [MarshalAs(UnmanagedType.LPStr)]string router,
                                               [MarshalAs(UnmanagedType.LPStr)]string password,
                                               [MarshalAs(UnmanagedType.LPStr)]string group,
                                               int priority, int idletimeout,
                                               [MarshalAs(UnmanagedType.LPStr)]string cloudid,
                                               [MarshalAs(UnmanagedType.LPStr)]string cloudkey,
                                               cbfunc callback, IntPtr usrdata,
                                               logcbfunc logcallback);

        /// <summary>
        /// Unlike GRBloadenvadv, this signature carries an int tls_insecure flag and a double
        /// timeout, and apitype comes after them rather than after the log file name. The marshaler
        /// checks only types, so swapping two ints of this list would compile and pass silently.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBloadclientenvadv(out IntPtr env, [MarshalAs(UnmanagedType.LPStr)]string logfilename,
                                                     [MarshalAs(UnmanagedType.LPStr)]string computeserver, [MarshalAs(UnmanagedType.LPStr)]string router,
                                                     [MarshalAs(UnmanagedType.LPStr)]string password, [MarshalAs(UnmanagedType.LPStr)]string group,
                                                     int tls_insecure, int priority, double timeout,
                                                     int apitype,
                                                     int major, int minor,
                                                     int tech, cbfunc callback,
                                                     IntPtr usrdata);

        /// <summary>
        /// accessID, secretKey and pool are passed as plain ANSI strings. This signature has a
        /// solver callback but no log callback.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBloadcloudenvadv(out IntPtr env, [MarshalAs(UnmanagedType.LPStr)]string logfilename,
                                                    [MarshalAs(UnmanagedType.LPStr)]string accessID, [MarshalAs(UnmanagedType.LPStr)]string secretKey, [MarshalAs(UnmanagedType.LPStr)]string pool, int priority,
                                                    int apitype,
                                                    int major, int minor, int tech, cbfunc callback,
                                                    IntPtr usrdata);

        /// <summary>
        /// Creates a model from a file and returns its handle through out model. GRBread, by
        /// contrast, takes a model handle that already exists.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBreadmodel(IntPtr env,
                                              [MarshalAs(UnmanagedType.LPStr)]string filename,
                                              out IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBread(IntPtr model,
                                         [MarshalAs(UnmanagedType.LPStr)]string filename);

        /// <summary>
        /// The file name is marshaled as a null-terminated ANSI string. The int return is the only
        /// outcome this call reports.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBwrite(IntPtr model,
                                          [MarshalAs(UnmanagedType.LPStr)]string filename);

        /// <summary>
        /// Both file checks take only a name and return an int directly, with no out parameter.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBismodelfile([MarshalAs(UnmanagedType.LPStr)]string filename);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBisattrfile([MarshalAs(UnmanagedType.LPStr)]string filename);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBsync(IntPtr model);

        /// <summary>
        /// Unlike the other model-producing calls here, the copy comes back as the return value
        /// rather than through an out parameter. The returned pointer is therefore the only result
        /// the caller has to inspect.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern IntPtr GRBcopymodel(IntPtr model);

        /// <summary>
        /// The fix, presolve, feasibility, relax, linearize and single-scenario calls share one
        /// shape. Each reads an existing model handle and writes a second handle through its out
        /// parameter, so a successful call leaves the caller holding two handles, each passed
        /// separately to GRBfreemodel.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBfixmodel(IntPtr model,
                                             out IntPtr fixmodel);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBpresolvemodel(IntPtr model, out IntPtr presolved);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBfeasibility(IntPtr model,
                                                out IntPtr feas);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBrelaxmodel(IntPtr model,
                                               out IntPtr relax);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBlinearizemodel(IntPtr model,
                                                   out IntPtr linearized);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBsinglescenariomodel(IntPtr model,
                                                        out IntPtr singlescenario);

        /// <summary>
        /// The four double arrays are blittable, so each is pinned and passed as a pointer to its
        /// first element, and a null array passes a null pointer. feasobjP is an array rather than
        /// an out double, so any value written back lands directly in the caller's array.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBfeasrelax(IntPtr model,
                                              int relaxobjtype, int minrelax,
                                              double[] lbpen, double[] ubpen,
                                              double[] rhspen, double[] feasobjP);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBisqp(out IntPtr p0,
                                         string s0, string s1, string s2,
                                         int i0, string s3);

        /// <summary>
        /// The license release and environment free calls return void and give no error code. After
        /// GRBfreeenv the handle refers to freed native memory and must not be passed anywhere
        /// else.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern void GRBreleaselicense(IntPtr env);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern void GRBfreeenv(IntPtr env);

        /// <summary>
        /// numvars decides how many entries are read from obj, lb, ub, vtype and varnames. Only
        /// pointers cross the boundary and no lengths are checked, so each non-null array needs at
        /// least numvars entries. Under the default ANSI CharSet, vtype is converted to single-byte
        /// characters and varnames to an array of ANSI string pointers.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBnewmodel(IntPtr env,
                                             out IntPtr model,
                                             [MarshalAs(UnmanagedType.LPStr)]string Pname,
                                             int numvars, double[] obj,
                                             double[] lb, double[] ub,
                                             char[] vtype, string[] varnames);

        /// <summary>
        /// The message is copied to a temporary ANSI buffer, and the void return leaves nothing to
        /// check.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern void GRBmsg(IntPtr env,
                                         [MarshalAs(UnmanagedType.LPStr)]string msg);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBoptimize(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBoptimizeasync(IntPtr model);

        /// <summary>
        /// batchID is an output buffer. The marshaler allocates native memory sized from the
        /// StringBuilder's capacity, lets native code write into it, and copies the text back up to
        /// the terminating zero. The caller must size the builder before the call; it is not grown
        /// afterwards.
        /// </summary>
        [DllImport(gurobiDLL, CharSet=CharSet.Ansi, SetLastError = true)]
        public static extern int GRBoptimizebatch(IntPtr model, [MarshalAs(UnmanagedType.LPStr)]StringBuilder batchID);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBcomputeIIS(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBtunemodel(IntPtr model);

        /// <summary>
        /// n is passed straight through as an int, with no range check on this side.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgettuneresult(IntPtr model, int n);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern void GRBterminate(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBfreemodel(IntPtr model);

        /// <summary>
        /// Adds one column. nz entries are read from each of Vind and Vval, and the single char
        /// vtype marshals as one ANSI byte. Rname becomes a temporary ANSI string, and null passes
        /// a null pointer.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddvar(IntPtr model,
                                           int nz, int[] Vind, double[] Vval,
                                           double obj, double lb, double ub,
                                           char vtype,
                                           [MarshalAs(UnmanagedType.LPStr)]string Rname);

        /// <summary>
        /// Uses a begin-offset layout. Vbeg[i] is where variable i's entries start in Vind and
        /// Vval, and they run up to Vbeg[i+1]-1, or nz-1 for the last variable. For example,
        /// numvars=2, nz=3 and Vbeg={0,2} give variable 0 entries 0 and 1 and variable 1 entry 2.
        /// Vtype and Vname marshal as ANSI, as in GRBnewmodel.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddvars(IntPtr model, int numvars,
                                            int nz,
                                            int[] Vbeg,
                                            int[] Vind, double[] Vval,
                                            double[] obj,
                                            double[] lb, double[] ub,
                                            char[] Vtype,
                                            string[] Vname);

        /// <summary>
        /// Adds a single row from nz parallel entries of Rind and Rval. sense is one ANSI byte and
        /// Rhs a plain double.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddconstr(IntPtr model,
                                              int nz, int[] Rind, double[] Rval,
                                              char sense, double Rhs,
                                              [MarshalAs(UnmanagedType.LPStr)]string Rname);

        /// <summary>
        /// Same begin-offset layout as GRBaddvars, with one Cbeg entry per constraint. addconstrs
        /// calls this when no lhs array is supplied, and sense then carries one ANSI byte per row.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddconstrs(IntPtr model, int numconstrs,
                                               int nz,
                                               int[] Cbeg,
                                               int[] Cind, double[] Cval,
                                               char[] sense, double[] rhs,
                                               string[] Cname);

        /// <summary>
        /// [In] marks these arrays as copy-in. Because int and double arrays are blittable, they
        /// are pinned either way, so the attribute records direction rather than changing
        /// behaviour. lnz entries are read from Lind and Rval, and qnz entries from each of Qrow,
        /// Qcol and Qval, one quadratic term per index k.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBaddqconstr(IntPtr model,
                                               int lnz,
                                               [In] int[] Lind,
                                               [In] double[] Rval,
                                               int qnz,
                                               [In] int[] Qrow,
                                               [In] int[] Qcol, [In] double[] Qval,
                                               char sense,
                                               double Rhs,
                                               [MarshalAs(UnmanagedType.LPStr)]string Rname);

        /// <summary>
        /// The Max and Min forms differ only in name. resvar and each of the nvars entries in vars
        /// are variable indices, and constant is passed by value.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrMax(IntPtr model,
                                                    [MarshalAs(UnmanagedType.LPStr)]string Rname,
                                                    int resvar, int nvars,
                                                    int[] vars,
                                                    double constant);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBaddgenconstrMin(IntPtr model,
                                                    [MarshalAs(UnmanagedType.LPStr)]string Rname,
                                                    int resvar, int nvars,
                                                    int[] vars,
                                                    double constant);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrAbs(IntPtr model,
                                                    [MarshalAs(UnmanagedType.LPStr)]string
                                                    Rname,
                                                    int resvar, int argvar);

        /// <summary>
        /// The And and Or forms have the same layout as Max without the constant: one result index
        /// plus nvars indices read from vars.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrAnd(IntPtr model,
                                                    [MarshalAs(UnmanagedType.LPStr)]string Rname,
                                                    int resvar,
                                                    int nvars,
                                                    int[] vars);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrOr(IntPtr model,
                                                   [MarshalAs(UnmanagedType.LPStr)]string Rname,
                                                   int resvar,
                                                   int nvars, int[] vars);

        /// <summary>
        /// binvar and binval are plain ints. The linear part is nvars entries from vars and vals,
        /// closed by a one-byte sense and a double rhs.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrIndicator(IntPtr model,
                                                          [MarshalAs(UnmanagedType.LPStr)]string Rname,
                                                          int binvar, int binval,
                                                          int nvars, int[] vars,
                                                          double[] vals,
                                                          char sense,
                                                          double rhs);

        /// <summary>
        /// npts entries are read from each of xpts and ypts, so both arrays need at least that
        /// length.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrPWL(IntPtr model,
                                                    [MarshalAs(UnmanagedType.LPStr)]string Rname,
                                                    int xvar, int yvar,
                                                    int npts, double[] xpts,
                                                    double[] ypts);

        /// <summary>
        /// plen entries are read from p. options is an ANSI string, and null passes a null pointer.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrPoly(IntPtr model,
                                                     [MarshalAs(UnmanagedType.LPStr)]string name,
                                                     int xvar, int yvar, int plen,
                                                     double[] p,
                                                     [MarshalAs(UnmanagedType.LPStr)]string options);

        /// <summary>
        /// The ExpA, LogA and Pow forms each carry one extra double a besides the two variable
        /// indices. They otherwise share the Poly layout of name, indices and options string.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrExpA(IntPtr model,
                                                     [MarshalAs(UnmanagedType.LPStr)]string name,
                                                      int xvar, int yvar, double a,
                                                     [MarshalAs(UnmanagedType.LPStr)]string options);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrLogA(IntPtr model,
                                                     [MarshalAs(UnmanagedType.LPStr)]string name,
                                                     int xvar, int yvar, double a,
                                                     [MarshalAs(UnmanagedType.LPStr)]string options);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrPow(IntPtr model,
                                                    [MarshalAs(UnmanagedType.LPStr)]string name,
                                                    int xvar, int yvar, double a,
                                                    [MarshalAs(UnmanagedType.LPStr)]string options);

        /// <summary>
        /// The Exp, Log, Sin, Cos and Tan forms take only the two variable indices and an options
        /// string.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrExp(IntPtr model,
                                                    [MarshalAs(UnmanagedType.LPStr)]string name,
                                                    int xvar, int yvar,
                                                    [MarshalAs(UnmanagedType.LPStr)]string options);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrLog(IntPtr model,
                                                    [MarshalAs(UnmanagedType.LPStr)]string name,
                                                    int xvar, int yvar,
                                                    [MarshalAs(UnmanagedType.LPStr)]string options);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrSin(IntPtr model,
                                                    [MarshalAs(UnmanagedType.LPStr)]string name,
                                                    int xvar, int yvar,
                                                    [MarshalAs(UnmanagedType.LPStr)]string options);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrCos(IntPtr model,
                                                    [MarshalAs(UnmanagedType.LPStr)]string name,
                                                    int xvar, int yvar,
                                                    [MarshalAs(UnmanagedType.LPStr)]string options);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddgenconstrTan(IntPtr model,
                                                    [MarshalAs(UnmanagedType.LPStr)]string name,
                                                    int xvar, int yvar,
                                                    [MarshalAs(UnmanagedType.LPStr)]string options);
                 
        /// <summary>
        /// Has no sense array; each row gets an lhs and an rhs value instead. addconstrs picks this
        /// entry point whenever its lhs argument is non-null, and the Cbeg, Cind and Cval layout
        /// matches GRBaddconstrs.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddrangeconstrs(IntPtr model, int numconstrs,
                                                    int nz,
                                                    int[] Cbeg,
                                                    int[] Cind, double[] Cval,
                                                    double[] lhs, double[] rhs,
                                                    string[] Cname);

        /// <summary>
        /// numsos sets how many entries are read from SOStype and SOSbeg, and nummembers how many
        /// from SOSind and SOSweight. SOSbeg gives each set's start offset in the member arrays, as
        /// Vbeg does for GRBaddvars.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBaddsos(IntPtr model, int numsos,
                                           int nummembers, int[] SOStype,
                                           int[] SOSbeg, int[] SOSind,
                                           double[] SOSweight);

        /// <summary>
        /// qnz parallel entries are read from qrow, qcol and qval. As with GRBaddqconstr, the
        /// blittable arrays are pinned whatever the [In] marking.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBaddqpterms(IntPtr model,
                                               int qnz,
                                               [In] int[] qrow,
                                               [In] int[] qcol, [In] double[] qval);

        /// <summary>
        /// sense is an int here, unlike the single-byte char sense of the constraint calls. lnz
        /// entries are read from lind and lval, and qnz from each of qrow, qcol and qval.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBsetobjective(IntPtr model, int sense,
                                                 double objcon,
                                                 int lnz, int[] lind,
                                                 double[] lval,
                                                 int qnz, int[] qrow, int[] qcol,
                                                 double[] qval);

        /// <summary>
        /// name has no MarshalAs attribute but still marshals as an ANSI string, because the
        /// DllImport's default CharSet is Ansi. lnz entries are read from lind and lval.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBsetobjectiven(IntPtr model,
                                                  int index, int priority,
                                                  double weight,
                                                  double abstol,
                                                  double reltol,
                                                  string name,
                                                  double objcon,
                                                  int lnz, int[] lind,
                                                  double[] lval);

        /// <summary>
        /// npoints entries are read from each of ptval and ptobj for the single column col.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetpwlobj(IntPtr model, int col,
                                              int npoints, double[] ptval,
                                              double[] ptobj);

        /// <summary>
        /// npoints comes back through out, but ptval and ptobj are written in place. They are
        /// pinned during the call, so the caller must allocate them large enough before calling.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetpwlobj(IntPtr model, int col,
                                              out int npoints, double[] ptval,
                                              double[] ptobj);
 
        /// <summary>
        /// Takes the constraint index first and the variable index second, and returns the value
        /// through out val.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetcoeff(IntPtr model, int cind, int vind,
                                             out double val);

        /// <summary>
        /// The read-side counterpart of the begin-offset layout. nz returns through out, while
        /// Vbeg, Vind and Vval are filled in place for the len variables starting at start. Being
        /// blittable, they are pinned, so native writes land directly in the caller's arrays, which
        /// must already be large enough.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetvars(IntPtr model, out int nz, int[] Vbeg, int[] Vind, double[] Vval, int start, int len);

        /// <summary>
        /// name is marshaled as ANSI under the default CharSet, and the resulting index comes back
        /// through out index.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetvarbyname
        (IntPtr model, string name, out int index);

        /// <summary>
        /// Fills Cbeg, Cind and Cval for len constraints from start, and reports the nonzero count
        /// through out nz. The arrays are sized by the caller, as with GRBgetvars.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetconstrs(IntPtr model, out int nz,
                                               int[] Cbeg, int[] Cind,
                                               double[] Cval, int start, int len);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetconstrbyname(IntPtr model, string name,
                                                    out int index);

        /// <summary>
        /// nmembers comes back through out, while SOStype, SOSbeg, SOSind and SOSweight are filled
        /// in place for len sets starting at start.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetsos(IntPtr model, out int nmembers,
                                           int[] SOStype, int[] SOSbeg,
                                           int[] SOSind, double[] SOSweight,
                                           int start, int len);

        /// <summary>
        /// lnz and qnz are ref, so each count is passed in and read back after the call. The five
        /// arrays are pinned and written in place.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetqconstr(IntPtr model,
                                               int qconstrno,
                                               ref int lnz, int[] lind,
                                               double[] lval, ref int qnz, int[] qrow, int[] qcol,
                                               double[] qval);

        /// <summary>
        /// qnz returns through out, and qrow, qcol and qval must be allocated by the caller
        /// beforehand.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetq
                      (IntPtr model, out int qnz, int[] qrow, int[] qcol, double[] qval);

        /// <summary>
        /// The getgenconstr calls mirror their add counterparts. Scalar parts return through out
        /// parameters, while arrays such as vars are filled in place and must already hold at least
        /// as many entries as nvars will report.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrMax(IntPtr model, int gcindex,
                                                    out int resvar,
                                                    out int nvars,
                                                    int[] vars,
                                                    out double constant);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetgenconstrMin(IntPtr model, int gcindex,
                                                    out int resvar,
                                                    out int nvars,
                                                    int[] vars,
                                                    out double constant);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrAbs(IntPtr model, int gcindex,
                                                    out int resvar,
                                                    out int argvar);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrAnd(IntPtr model,
                                                    int gcindex,
                                                    out int resvar, out int nvars,
                                                    int[] vars);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrOr(IntPtr model,
                                                   int gcindex,
                                                   out int resvar,
                                                   out int nvars,
                                                   int[] vars);

        /// <summary>
        /// out char sense marshals as a single ANSI byte widened into the managed char. vars and
        /// vals are filled in place.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrIndicator(IntPtr model,
                                                          int gcindex,
                                                          out int binvar,
                                                          out int binval,
                                                          out int nvars, int[] vars,
                                                          double[] vals,
                                                          out char sense, out double rhs);

        /// <summary>
        /// npts comes back through out, while xpts and ypts are written in place and must be
        /// preallocated.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetgenconstrPWL(IntPtr model,
                                                    int gcindex,
                                                    out int xvar, out int yvar,
                                                    out int npts, double[] xpts,
                                                    double[] ypts);

        /// <summary>
        /// plen returns through out, and p is written in place.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrPoly(IntPtr model,
                                                    int gcindex,
                                                     out int xvar, out int yvar,
                                                     out int plen,
                                                     double[] p);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrExpA(IntPtr model,
                                                     int gcindex,
                                                     out int xvar, out int yvar,
                                                     out double a);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrLogA(IntPtr model,
                                                     int gcindex,
                                                     out int xvar, out int yvar,
                                                     out double a);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrPow(IntPtr model,
                                                    int gcindex,
                                                    out int xvar, out int yvar,
                                                    out double a);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrExp(IntPtr model,
                                                    int gcindex,
                                                    out int xvar, out int yvar);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrLog(IntPtr model,
                                                    int gcindex,
                                                    out int xvar, out int yvar);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrSin(IntPtr model,
                                                    int gcindex,
                                                    out int xvar,
                                                    out int yvar);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrCos(IntPtr model,
                                                    int gcindex,
                                                    out int xvar, out int yvar);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetgenconstrTan(IntPtr model,
                                                    int gcindex,
                                                    out int xvar,
                                                    out int yvar);

        /// <summary>
        /// numchgs entries are read from each of cind, vind and val, so change k sets the
        /// coefficient at row cind[k] and column vind[k] to val[k].
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBchgcoeffs(IntPtr model, int numchgs, int[] cind, int[] vind, double[] val);

        /// <summary>
        /// Each delete call reads its count of indices from the array that follows it.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBdelvars(IntPtr model, int numvars, int[] indices);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBdelconstrs(IntPtr model, int numconstrs,
                                               int[] indices);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBdelqconstrs(IntPtr model, int numqconstrs,
                                               int[] indices);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBdelgenconstrs(IntPtr model,
                                                  int numgenconstrs, int[] indices);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBdelsos
                      (IntPtr model, int numsos, int[] indices);

        /// <summary>
        /// Takes only the model handle, with no index list.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBdelq(IntPtr model);

        /// <summary>
        /// Wrapped by getattrinfo, which stores the three out values into a caller's array.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetattrinfo(IntPtr model, string attrname, out int datatype, out int size, out int settable);

        /// <summary>
        /// The out char is filled from a single native byte.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetcharattrelement(IntPtr model, string attrname, int element, out char value);

        /// <summary>
        /// The result buffer is byte[] rather than char[]. Non-blittable char[] arrays marshal as
        /// copy-in only by default, so native writes would not come back, whereas a byte[] is
        /// pinned and written directly. getcharattrlist widens the bytes afterwards.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetcharattrlist(
                      IntPtr model, string attrname, int len, int[] ind, byte[] values);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetcharattrarray(
                      IntPtr model, string attrname, int start, int len,
                      byte[] values);

        /// <summary>
        /// The setters can use char and char[] directly: their data only flows into native code, so
        /// default copy-in marshaling with ANSI conversion is enough.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetcharattrelement(
                      IntPtr model, string attrname, int element, char value);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetcharattrlist(
                      IntPtr model, string attrname, int len, int[] ind,
                      char[] value);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetcharattrarray(
                      IntPtr model, string attrname, int start, int len,
                      char[] value);

        /// <summary>
        /// The int and double attribute calls come in four access forms. The plain form takes the
        /// whole attribute, element takes one index, array takes a contiguous start and len, and
        /// list takes len explicit indices in ind. The get helpers below choose between the list
        /// and array forms.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetintattr(IntPtr model, string attrname,
                                               out int value);
        
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetintattrelement(IntPtr model,
                                                      string attrname,
                                                      int element,
                                                      out int value);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetintattrarray
             (IntPtr model, string attrname, int start, int len, int[] values);
        
        [DllImport (gurobiDLL, SetLastError=true)]
        public static extern int GRBgetintattrlist
             (IntPtr model, string attrname, int len, int[] ind, int[] values);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetintattr
             (IntPtr model, string attrname, int newvalue);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetintattrelement
             (IntPtr model, string attrname, int element, int value);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetintattrlist
                      (IntPtr model, string attrname, int len, int[] ind,
                       int[] newvalues);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetintattrarray
                      (IntPtr model, string attrname, int start, int len,
                       int[] newvalues);

        /// <summary>
        /// The double counterparts follow the same four access forms, with out double or a pinned
        /// double[] for results.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetdblattr(IntPtr model,
                                               string attrname,
                                               out double value);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetdblattrelement(IntPtr model,
                                                      string attrname,
                                                      int element,
                                                      out double value);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetdblattrarray(IntPtr model,
                                                    string attrname, int start,
                                                    int len, double[] value);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetdblattrlist(IntPtr model, string attrname,
                                                   int len, int[] ind,
                                                   double[] value);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetdblattr(IntPtr model, string attrname,
                                               double value);
        
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetdblattrelement(IntPtr model,
                                                      string attrname,
                                                      int element,
                                                      double newvalue);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetdblattrlist(IntPtr model, string attrname,
                                                   int len, int[] ind,
                                                   double[] newvalues);
        
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetdblattrarray(IntPtr model,
                                                    string attrname, int start,
                                                    int len, double[] newvalues);

        /// <summary>
        /// The string stays in native memory and only its address comes back. The caller converts
        /// it, as getstrattrelement does with Marshal.PtrToStringAnsi.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetstrattr(IntPtr model,
                                               string attrname,
                                               out IntPtr value);

        /// <summary>
        /// Returns the solution text as a native pointer, not a managed string, so the caller
        /// converts it.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetjsonsolution(IntPtr model,
                                               out IntPtr value);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern void GRBfree(IntPtr ptr);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int
        GRBgetstrattrelement(IntPtr model,
                             string attrname,
                             int element,
                             out IntPtr value);
        
        /// <summary>
        /// The list and array string getters fill an IntPtr[] with one native pointer per element.
        /// Each pointer needs its own conversion to a managed string.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int
        GRBgetstrattrlist(IntPtr model,
                          string attrname, int len, int[] ind,
                          IntPtr[] value);
        
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int
        GRBgetstrattrarray(IntPtr model,
                           string attrname, int start, int len,
                           IntPtr[] value);

        /// <summary>
        /// The string setters marshal their values as ANSI. The list and array forms send string[]
        /// as an array of ANSI string pointers, len entries long.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetstrattr
           (IntPtr model, string attrname,
            [MarshalAs(UnmanagedType.LPStr)]string newvalue);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetstrattrelement(IntPtr model,
            string attrname, int element,
            [MarshalAs(UnmanagedType.LPStr)]string newvalue);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetstrattrlist(IntPtr model,
            string attrname, int len, int[] ind,
            string[] newvalues);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetstrattrarray(IntPtr model,
            string attrname, int start, int len,
            string[] newvalues);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBprefetchattr(IntPtr model,
                      [MarshalAs(UnmanagedType.LPStr)]string attrname);

        /// <summary>
        /// The environment accessors return handles directly as IntPtr, with no error code.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern IntPtr GRBgetenv(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern IntPtr GRBgetconcurrentenv(IntPtr model, int num);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern void GRBdiscardconcurrentenvs(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern IntPtr GRBgetmultiobjenv(IntPtr model, int num);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern void GRBdiscardmultiobjenvs(IntPtr model);

        /// <summary>
        /// Returns a native pointer to the message text. Reading it needs Marshal.PtrToStringAnsi
        /// or similar.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern IntPtr GRBgeterrormsg(IntPtr env);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBresetparams(IntPtr env);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBreadparams(IntPtr env, string paramfile);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBwriteparams(IntPtr env, string paramfile);

        /// <summary>
        /// Wrapped by getintparaminfo, which places value, minvalue, maxvalue and defvalue at
        /// indexes 0 to 3 of an int array.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetintparaminfo(IntPtr env, string paramname,
                                                    out int value, out int minvalue,
                                                    out int maxvalue, out int defvalue);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetintparam(IntPtr model, string paramname,
                                                out int value);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBsetintparam(IntPtr model, string paramname,
                                                int newvalue);

        /// <summary>
        /// Wrapped by getdblparaminfo, with the same order of four values as the int form.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetdblparaminfo(IntPtr env, string paramname,
                                                    out double value, out double minvalue,
                                                    out double maxvalue, out double defvalue);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetdblparam(IntPtr model, string paramname,
                                                out double value);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBsetdblparam(IntPtr model, string paramname,
                                                double newvalue);

        /// <summary>
        /// Both StringBuilder arguments are output buffers sized by their capacity at call time.
        /// getstrparaminfo allocates them at 512 characters.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetstrparaminfo(IntPtr env, string paramname,
                                                    StringBuilder value,
                                                    StringBuilder defvalue);

        /// <summary>
        /// len tells native code how large value is, and requiredlen reports the length the value
        /// actually needs. getstrparam uses that pair to retry once with a bigger buffer.
        /// </summary>
        [DllImport(gurobiDLL, CharSet=CharSet.Ansi, SetLastError = true)]
        public static extern int GRBgetlongstrparam(IntPtr env, string paramname,
                                                    StringBuilder value, int len,
                                                    out int requiredlen);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBsetstrparam(IntPtr model, string paramname,
                                                string newvalue);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBsetparam(IntPtr model, string paramname,
                                             string newvalue);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBupdatemodel(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBcheckmodel(IntPtr model);

        /// <summary>
        /// len travels both ways through ref. The blittable ind and val arrays are pinned, so any
        /// rewrite of their contents is visible to the caller when the call returns.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBclean2(ref int len, int[] ind, double[] val);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBclean3(ref int len, int[] ind1, int[] ind2,
                                           double[] val);

        /// <summary>
        /// clearall is passed as an int rather than a bool.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBreset(IntPtr model, int clearall);

        /// <summary>
        /// Reads char attributes for either an explicit index list or a contiguous range, into a
        /// temporary byte buffer that is then widened into value. value must hold at least len
        /// entries or the copy loop throws.
        /// </summary>
        public static int
        getcharattrlist(IntPtr model, string attrname,
                        int start, int len, int[] ind,
                        char[] value)
        {
            int error;
            // len sizes the byte buffer, so a negative len throws before any native call.
            byte[] values = new byte[len];

            // start == -1 is the sentinel for list mode, where ind supplies len indices. Any other
            // start reads the range from start to start+len-1, and ind is ignored. For example,
            // start=3 and len=2 read elements 3 and 4, while start=-1, len=2 and ind={7,1} read
            // elements 7 and 1.
            if (start == -1)
            {
                error = GRBgetcharattrlist(model, attrname,
                                            len, ind, values);
            }
            else
            {
                error = GRBgetcharattrarray(model, attrname,
                                             start, len, values);
            }
            // The copy runs even when error is nonzero. Any byte the native call did not write is
            // still zero, so value can receive '\0' characters on failure.
            for (int i = 0; i < len; i++)
            {
                // The cast turns each byte into the char with the same code, so bytes above 127
                // become Latin-1 code points rather than being decoded as ANSI.
                value[i] = (char) values[i];
            }
            return error;
        }

        /// <summary>
        /// Same list-or-range switch as getcharattrlist. The int[] value is blittable and pinned,
        /// so native code writes straight into it without a temporary buffer.
        /// </summary>
        public static int
        getintattrlist(IntPtr model, string attrname,
                       int start, int len, int[] ind,
                       int[] value)
        {
            int error;

            if (start == -1)
            {
                error = GRBgetintattrlist(model, attrname,
                                          len, ind, value);
            }
            else
            {
                error = GRBgetintattrarray(model, attrname,
                                           start, len, value);
            }
            return error;
        }

        /// <summary>
        /// Same switch for double attributes. value is filled in place and must hold at least len
        /// entries.
        /// </summary>
        public static int
        getdblattrlist(IntPtr model, string attrname,
                       int start, int len, int[] ind,
                       double[] value)
        {
            int error;

            if (start == -1)
            {
                error = GRBgetdblattrlist(model, attrname,
                                          len, ind, value);
            }
            else
            {
                error = GRBgetdblattrarray(model, attrname,
                                           start, len, value);
            }
            return error;
        }

        /// <summary>
        /// Same switch for string attributes. value receives native pointers, not managed strings,
        /// and each has to be converted by the caller.
        /// </summary>
        public static int
        getstrattrlist(IntPtr model, string attrname,
                       int start, int len, int[] ind,
                       IntPtr[] value)
        {
            int error;

            if (start == -1)
            {
                error = GRBgetstrattrlist(model, attrname,
                                          len, ind, value);
            }
            else
            {
                error = GRBgetstrattrarray(model, attrname,
                                           start, len, value);
            }
            return error;
        }

        /// <summary>
        /// The setter wrappers reverse the flow. start == -1 sends len values to the indices in
        /// ind, and any other start writes the range from start onward, ignoring ind.
        /// </summary>
        public static int
        setcharattrlist(IntPtr model, string attrname,
                        int start, int len, int[] ind,
                        char[] value)
        {
            int error;

            if (start == -1)
            {
                error = GRBsetcharattrlist(model, attrname,
                                            len, ind, value);
            }
            else
            {
                error = GRBsetcharattrarray(model, attrname,
                                             start, len, value);
            }
            return error;
        }

        /// <summary>
        /// Int setter with the same switch. value supplies len entries in either mode.
        /// </summary>
        public static int
        setintattrlist(IntPtr model, string attrname,
                       int start, int len, int[] ind,
                       int[] value)
        {
            int error;

            if (start == -1)
            {
                error = GRBsetintattrlist(model, attrname,
                                          len, ind, value);
            }
            else
            {
                error = GRBsetintattrarray(model, attrname,
                                           start, len, value);
            }
            return error;
        }

        /// <summary>
        /// Double setter with the same switch between explicit indices and a contiguous range.
        /// </summary>
        public static int
        setdblattrlist(IntPtr model, string attrname,
                       int start, int len, int[] ind,
                       double[] value)
        {
            int error;

            if (start == -1)
            {
                error = GRBsetdblattrlist(model, attrname,
                                          len, ind, value);
            }
            else
            {
                error = GRBsetdblattrarray(model, attrname,
                                           start, len, value);
            }
            return error;
        }

        /// <summary>
        /// String setter with the same switch. value is marshaled as an array of ANSI string
        /// pointers.
        /// </summary>
        public static int
        setstrattrlist(IntPtr model, string attrname,
                       int start, int len, int[] ind,
                       string[] value)
        {
            int error;

            if (start == -1)
            {
                error = GRBsetstrattrlist(model, attrname,
                                          len, ind, value);
            }
            else
            {
                error = GRBsetstrattrarray(model, attrname,
                                           start, len, value);
            }
            return error;
        }

        /// <summary>
        /// info needs at least three elements; the native call writes datatype to info[0], size to
        /// info[1] and settable to info[2]. Passing array elements as out arguments writes straight
        /// into the array.
        /// </summary>
        public static int getattrinfo(IntPtr model, string attrname, int[] info)
        {
            return GRBgetattrinfo(model, attrname,
                                  out info[0], out info[1], out info[2]);
        }

        /// <summary>
        /// info needs four elements and receives value, minvalue, maxvalue and defvalue in that
        /// order.
        /// </summary>
        public static int getintparaminfo(IntPtr env, string paramname, int[] info)
        {
            return GRBgetintparaminfo(env, paramname, out info[0],
                                                   out info[1], out info[2],
                                                   out info[3]);
        }

        /// <summary>
        /// The double form fills info[0] to info[3] in the same order as getintparaminfo.
        /// </summary>
        public static int getdblparaminfo(IntPtr env, string paramname, double[] info)
        {
            return GRBgetdblparaminfo(env, paramname, out info[0],
                                                   out info[1], out info[2],
                                                   out info[3]);
        }

        /// <summary>
        /// Reads a string parameter of any length in at most two native calls, using the length
        /// that the first call reports.
        /// </summary>
        public static int getstrparam(IntPtr env, string paramname, out string valueP)
        {
            int error;
            int required_len;
            StringBuilder value = new StringBuilder(512);
            // Assigning the empty builder's text first means valueP is already "" if either native
            // call fails and the method returns early.
            valueP = value.ToString();
            // Passing Capacity as len tells native code how much room the buffer has.
            error = GRBgetlongstrparam(env, paramname, value, value.Capacity, out required_len);
            if (error != 0)
                return error;

            // A required_len equal to the capacity also triggers the retry, because one extra slot
            // is needed for the terminating zero. For example, required_len=700 with Capacity=512
            // grows the buffer to 701 and calls again.
            if (required_len >= value.Capacity)
            {
                value.Capacity = required_len + 1;
                error = GRBgetlongstrparam(env, paramname, value, value.Capacity, out required_len);
                if (error != 0)
                    return error;
            }
            // valueP is only replaced after a successful call, so an error on the second call
            // leaves it as "".
            valueP = value.ToString();
            return error;
        }

        /// <summary>
        /// Reads a string parameter's current and default values into two 512-character buffers.
        /// info needs two elements.
        /// </summary>
        public static int getstrparaminfo(IntPtr env, string paramname,
                                                   string[] info)
        {
            StringBuilder valueBuffer = new StringBuilder(512);
            StringBuilder defvalueBuffer = new StringBuilder(512);
            int error = GRBgetstrparaminfo(env, paramname,
                                                        valueBuffer,
                                                        defvalueBuffer);
            // The buffers are copied out whatever error says. A failed call that wrote nothing
            // yields two empty strings.
            info[0] = valueBuffer.ToString();
            info[1] = defvalueBuffer.ToString();
            return error;
        }

        /// <summary>
        /// Reads one string attribute element and converts the native ANSI text into a managed
        /// string.
        /// </summary>
        public static int
        getstrattrelement(IntPtr model, string attrname,
                              int index, out string result)
        {
            IntPtr valP = IntPtr.Zero;
            int error =
                GRBgetstrattrelement(model, attrname,
                                      index, out valP);
            // The conversion happens only when the call succeeded and returned a non-null pointer.
            // Otherwise result is set to "" and error is returned unchanged.
            if (error == 0 && valP != IntPtr.Zero)
            {
                result = Marshal.PtrToStringAnsi(valP);
                return error;
            }
            result = "";
            return error;
        }

        /// <summary>
        /// Adds a batch of constraints as either ranged or sense-based rows, choosing by whether
        /// lhs is supplied. The begin-offset arrays and cnames pass through untouched.
        /// </summary>
        public static int addconstrs(IntPtr model, int numconstrs,
                                               int numnz, int[] cbeg,
                                               int[] cind, double[] cval,
                                               char[] sense, double[] lhs,
                                               double[] rhs,
                                               string[] cnames)
        {
            int error;
            // A non-null lhs selects ranged rows and sense is ignored. A null lhs selects
            // sense-based rows with rhs as the right-hand side.
            if (lhs != null)
            {
                error = GRBaddrangeconstrs(model, numconstrs,
                                            numnz, cbeg, cind,
                                            cval, lhs, rhs, cnames);
            }
            else
            {
                error = GRBaddconstrs(model, numconstrs,
                                       numnz, cbeg, cind, cval, sense,
                                       rhs, cnames);
            }
            return error;
        }   

        /// <summary>
        /// Reports a type and a size for a given what code through out parameters, which a caller
        /// can use to decide which GRBcbget overload to call and how large a result array to
        /// allocate.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBgetcbwhatinfo
                      (IntPtr cbdata, int what, out int cbtype, out int cbsize);

        /// <summary>
        /// The GRBcbget overloads share one native entry point and differ only in how result is
        /// marshaled: out int, out double, out IntPtr, or a pinned double[]. The overload chosen
        /// must match what native code writes for that what code.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBcbget
                      (IntPtr cbdata, int where, int what, out int result);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBcbget
                      (IntPtr cbdata, int where, int what, out double result);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBcbget
                      (IntPtr cbdata, int where, int what, out IntPtr result);

        /// <summary>
        /// The array overload passes a pointer to the first element. Native code writes directly
        /// into the caller's array, which has to be allocated large enough beforehand.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBcbget
                      (IntPtr cbdata, int where, int what, double[] result);

        /// <summary>
        /// GRBcbcut and GRBcblazy share one signature. cutlen entries are read from cutind and
        /// cutval, cutsense is a single ANSI byte and cutrhs a double.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBcbcut
                      (IntPtr cbdata,
                       int cutlen, int[] cutind, double[] cutval,
                       char cutsense, double cutrhs);

        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBcblazy
                      (IntPtr cbdata,
                       int cutlen, int[] cutind, double[] cutval,
                       char cutsense, double cutrhs);

        
        /// <summary>
        /// sol is pinned and passed as a pointer, and the objective value comes back through out
        /// objval.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBcbsolution(IntPtr cbdata, double[] sol, out double objval);
     
        /// <summary>
        /// The callback delegate must stay referenced from managed code for as long as the model
        /// can invoke it. Native code holds only a function pointer, which does not keep the
        /// delegate alive.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError=true)]
        public static extern int GRBsetcallbackfunc
                      (IntPtr model, cbfunc callback, IntPtr usrdata);

        /// <summary>
        /// Takes both the model handle and the cbdata handle, plus an objective number passed as an
        /// int.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBcbstoponemultiobj(IntPtr model,
                      IntPtr cbdata, int objnum);

        /// <summary>
        /// The batch calls operate on a batch handle obtained through GRBgetbatch. GRBgetbatch uses
        /// an environment handle and the batch identifier string, such as the text GRBoptimizebatch
        /// writes into its buffer.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBfreebatch(IntPtr batch);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetbatch(IntPtr env, string batchID, out IntPtr batch);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBretrybatch(IntPtr batch);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBabortbatch(IntPtr batch);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBdiscardbatch(IntPtr batch);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBupdatebatch(IntPtr batch);

        /// <summary>
        /// The JSON text comes back as a native pointer through out jsonsolP and has to be
        /// converted by the caller.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetbatchjsonsolution(IntPtr batch, out IntPtr jsonsolP);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBwritebatchjsonsolution(IntPtr batch, string filename);

        /// <summary>
        /// Despite the parameter name model, the attribute readers take a handle as IntPtr and
        /// return the string as a native pointer, or the int directly, through out value.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetbatchstrattr(IntPtr model,
                      string attrname, out IntPtr value);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern int GRBgetbatchintattr(IntPtr model,
                      string attrname, out int value);
    }
}
