/*
 * Declares P/Invoke bindings into the native library named by gurobiDLL, together with a few
 * managed helpers that sit between callers and those raw entry points. Environments, models,
 * callback contexts and batches all cross the boundary as opaque IntPtr handles: handles come back
 * through out parameters (or, in a few imports, as the return value) and are passed back in
 * unchanged. Most imports return an int status, and the helpers hand that status back without
 * interpreting it. The helpers choose between list-style and range-style attribute calls, copy
 * byte buffers into char arrays, and turn native ANSI strings into managed strings, retrying once
 * when a buffer turns out too small.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Gurobi
{
  /// <summary>
  /// Holds no instance state: every member is static, and the helpers keep nothing between calls,
  /// so any synchronisation or handle lifetime is up to the callers that pass the IntPtr handles
  /// in.
  /// </summary>
  internal class GurobiDLL
  {
    /// <summary>
    /// Every DllImport below resolves against this library name, and the runtime applies its
    /// platform-specific search and file-name rules when it loads it. Changing this value retargets
    /// the whole class at once.
    /// </summary>
    const string gurobiDLL = "solretor";

    /// <summary>
    /// The three out ints are written by the native call. Unlike most imports here there is no
    /// status to check, because the return type is void.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBversion", SetLastError=true)]
    public static extern void GRBversion(out int major, out int minor, out int technical);
    
    /// <summary>
    /// These delegate types describe function pointers handed to native code. A delegate instance
    /// passed through them has to stay reachable from managed code for as long as native code may
    /// call it, because the marshalled function pointer does not keep the delegate alive by itself.
    /// </summary>
    public delegate IntPtr malloccbfunc(int size, IntPtr cbdata);
    public delegate IntPtr calloccbfunc(int nmemb, int size, IntPtr cbdata);
    public delegate IntPtr realloccbfunc(IntPtr ptr, int size, IntPtr cbdata);
    public delegate IntPtr freecbfunc(IntPtr ptr, IntPtr cbdata);
    /// <summary>
    /// startfunc appears as a parameter of threadcreatecbfunc, so the native side passes a start
    /// routine and its arg into the managed thread-creation callback, and that callback is expected
    /// to run start(arg) on the thread it creates.
    /// </summary>
    public delegate void startfunc(IntPtr arg);
    /// <summary>
    /// threadP and thread are raw IntPtr values, so whatever thread representation sits behind them
    /// is defined entirely by the native side and the callback pair; managed code sees only
    /// pointers.
    /// </summary>
    public delegate void threadcreatecbfunc(IntPtr threadP, startfunc start, IntPtr arg, IntPtr cbdata);
    public delegate void threadjoincbfunc(IntPtr thread, IntPtr cbdata);

    /// <summary>
    /// Writes the new environment handle to env. All seven callback arguments are delegates
    /// marshalled to function pointers, so the lifetime rule above applies to each of them, and
    /// syscbusrdata is passed through as an untyped pointer.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBemptyenvadv", SetLastError=true)]
    public static extern int GRBemptyenvadv(out System.IntPtr env, malloccbfunc malloccb, calloccbfunc calloccb,
      realloccbfunc realloccb, freecbfunc freecb, threadcreatecbfunc threadcreatecb, threadjoincbfunc threadjoin, IntPtr syscbusrdata);

    /// <summary>
    /// Same callback list as GRBemptyenvadv, with an extra apitype and three version ints placed
    /// ahead of the callbacks, so argument order matters when editing call sites.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBemptyenvadvinternal", SetLastError=true)]
    public static extern int GRBemptyenvadvinternal(out System.IntPtr env, int apitype, int major, int minor, int tech,
      malloccbfunc malloccb, calloccbfunc calloccb, realloccbfunc realloccb, freecbfunc freecb,
      threadcreatecbfunc threadcreatecb, threadjoincbfunc threadjoin, IntPtr syscbusrdata);

    /// <summary>
    /// Takes an environment handle rather than writing one, so it works on a handle that an earlier
    /// call has already produced through an out parameter.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBstartenv", SetLastError=true)]
    public static extern int GRBstartenv(System.IntPtr env);

    /// <summary>
    /// All string arguments go out as ANSI char pointers under the default DllImport character set.
    /// The callback and logcallback delegates follow the same reachability rule as the allocator
    /// delegates, and usrdata and logdata are opaque pointers forwarded as given.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBloadenvadv", SetLastError=true)]
    public static extern int GRBloadenvadv(out System.IntPtr env, string logfilename, int apitype, int major, int minor, int tech, 
      string server, string router, string password, string group,
      int priority, int idletimeout, string cloudid, string cloudkey,
      cbfunc callback, IntPtr usrdata, logcbfunc logcallback, IntPtr logdata);

    /// <summary>
    /// With default marshalling, a bool return from a delegate called by native code becomes a
    /// 4-byte Win32 BOOL, so the native caller reads zero as false and any non-zero value as true.
    /// </summary>
    public delegate bool cbfunc(System.IntPtr model, System.IntPtr cbdata, int where, IntPtr usrdata);
    /// <summary>
    /// The string parameter is built by the marshaller from the native char pointer when native
    /// code invokes the delegate, so the managed handler gets its own string and does not hold the
    /// native buffer.
    /// </summary>
    public delegate bool logcbfunc(String msg);

    /// <summary>
    /// GRBreadmodel creates a model from a file and returns it through model, while GRBread takes
    /// an existing model handle. The two calls take different first arguments and cannot be
    /// swapped.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBreadmodel", SetLastError=true)]
    public static extern int GRBreadmodel(System.IntPtr env, string filename, out IntPtr model);
    [DllImport(gurobiDLL, EntryPoint="GRBread", SetLastError=true)]
    public static extern int GRBread(IntPtr model, string filename);

    [DllImport(gurobiDLL, EntryPoint="GRBwrite", SetLastError=true)]
    public static extern int GRBwrite(IntPtr model, string filename);

    /// <summary>
    /// GRBismodelfile and GRBisattrfile take only a file name and no handle, so they can be called
    /// before any environment exists.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBismodelfile", SetLastError=true)]
    public static extern int GRBismodelfile(string filename);
    [DllImport(gurobiDLL, EntryPoint="GRBisattrfile", SetLastError=true)]
    public static extern int GRBisattrfile(string filename);

    [DllImport(gurobiDLL, EntryPoint="GRBsync", SetLastError=true)]
    public static extern int GRBsync(System.IntPtr model);

    /// <summary>
    /// Returns the handle directly instead of an int status, so there is no error code for the
    /// caller to check on this call.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBcopymodel", SetLastError=true)]
    public static extern System.IntPtr GRBcopymodel(System.IntPtr model);
    /// <summary>
    /// Each of these derivation calls writes a second model handle to its out parameter and returns
    /// an int status. The out handle is separate from the model argument and is a new object to
    /// track.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBfixmodel", SetLastError=true)]
    public static extern int GRBfixmodel(IntPtr model, out IntPtr fixmodel);
    [DllImport(gurobiDLL, EntryPoint="GRBpresolvemodel", SetLastError=true)]
    public static extern int GRBpresolvemodel(IntPtr model, out IntPtr presolved);
    [DllImport(gurobiDLL, EntryPoint="GRBfeasibility", SetLastError=true)]
    public static extern int GRBfeasibility(IntPtr model, out IntPtr feas);
    [DllImport(gurobiDLL, EntryPoint="GRBrelaxmodel", SetLastError=true)]
    public static extern int GRBrelaxmodel(IntPtr model, out IntPtr relax);
    [DllImport(gurobiDLL, EntryPoint="GRBlinearizemodel", SetLastError=true)]
    public static extern int GRBlinearizemodel(IntPtr model, out IntPtr linearized);
    [DllImport(gurobiDLL, EntryPoint="GRBdualmodel", SetLastError=true)]
    public static extern int GRBdualmodel(IntPtr model, out IntPtr dual);
    [DllImport(gurobiDLL, EntryPoint="GRBsinglescenariomodel", SetLastError=true)]
    public static extern int GRBsinglescenariomodel(IntPtr model, out IntPtr singlescenario);

    /// <summary>
    /// feasobjP is a double array rather than an out double. Double arrays are blittable and get
    /// pinned during the call, so the native side can write into the array's first element and the
    /// caller sees the result.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBfeasrelax", SetLastError=true)]
    public static extern int GRBfeasrelax(IntPtr model, int relaxobjtype,
      int minrelax, double[] lbpen, double[] ubpen, double[] rhspen, double[] feasobjP);
    /// <summary>
    /// The parameter names here are positional placeholders. The call writes a handle through p0
    /// and takes four strings and one int in the order shown.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBisqp", SetLastError=true)]
    public static extern int GRBisqp(out IntPtr p0, string s0, string s1, string s2, int i0, string s3);

    /// <summary>
    /// GRBreleaselicense and GRBfreeenv both return void, so failures on these calls produce no
    /// status.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBreleaselicense", SetLastError=true)]
    public static extern void GRBreleaselicense(System.IntPtr env);

    [DllImport(gurobiDLL, EntryPoint="GRBfreeenv", SetLastError=true)]
    public static extern void GRBfreeenv(System.IntPtr env);

    /// <summary>
    /// vtype is a char array marshalled one byte per element under the default ANSI character set,
    /// and varnames becomes an array of ANSI char pointers. The numeric arrays are blittable and
    /// passed pinned.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBnewmodel", SetLastError=true)]
    public static extern int GRBnewmodel(System.IntPtr env, out System.IntPtr model, string Pname, int numvars, double[] obj,
    double[] lb, double[] ub, char[] vtype, string[] varnames);

    [DllImport(gurobiDLL, EntryPoint="GRBmsg", SetLastError=true)]
    public static extern void GRBmsg(System.IntPtr env, string msg);

    [DllImport(gurobiDLL, EntryPoint="GRBoptimize", SetLastError=true)]
    public static extern int GRBoptimize(System.IntPtr model);

    [DllImport(gurobiDLL, EntryPoint="GRBoptimizeasync", SetLastError=true)]
    public static extern int GRBoptimizeasync(System.IntPtr model);
    /// <summary>
    /// batchID is an ANSI output buffer. The caller must construct the StringBuilder with enough
    /// capacity before the call, because the marshaller allocates the native buffer from that
    /// capacity and copies the text back afterwards.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBoptimizebatch", CharSet=CharSet.Ansi, SetLastError = true)]
    public static extern int GRBoptimizebatch(IntPtr model, [MarshalAs(UnmanagedType.LPStr)] StringBuilder batchID);

    [DllImport(gurobiDLL, EntryPoint="GRBcomputeIIS", SetLastError=true)]
    public static extern int GRBcomputeIIS(System.IntPtr model);
    [DllImport(gurobiDLL, EntryPoint="GRBtunemodel", SetLastError=true)]
    public static extern int GRBtunemodel(System.IntPtr model);
    /// <summary>
    /// models is marshalled as an array of raw handles. nummodels tells the native side how many
    /// entries to read, so it should not exceed models.Length.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBtunemodels", SetLastError=true)]
    public static extern int GRBtunemodels(System.IntPtr model, int nummodels, System.IntPtr[] models);
    [DllImport(gurobiDLL, EntryPoint="GRBgettuneresult", SetLastError=true)]
    public static extern int GRBgettuneresult(System.IntPtr model, int n);

    /// <summary>
    /// Returns void and takes only the model handle, which leaves it callable from a callback or
    /// another thread without any status handling.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBterminate", SetLastError=true)]
    public static extern void GRBterminate(System.IntPtr model);

    [DllImport(gurobiDLL, EntryPoint="GRBcbproceed", SetLastError=true)]
    public static extern int GRBcbproceed(System.IntPtr cbdata);

    [DllImport(gurobiDLL, EntryPoint="GRBfreemodel", SetLastError=true)]
    public static extern int GRBfreemodel(System.IntPtr model);

    /// <summary>
    /// nz gives the number of entries read from Vind and Vval, and vtype is a single char sent as
    /// one ANSI byte.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBaddvar", SetLastError=true)]
    public static extern int GRBaddvar(System.IntPtr model, int nz,
      int[] Vind, double[] Vval, double obj,
      double lb, double ub, char vtype, string Rname);

    /// <summary>
    /// Vbeg holds one start offset per variable into the shared Vind/Vval arrays of length nz. For
    /// example, numvars=2, Vbeg={0,2} and nz=3 put entries 0 and 1 on the first variable and entry
    /// 2 on the second.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBaddvars", SetLastError=true)]
    public static extern int GRBaddvars(System.IntPtr model, int numvars, int nz,
      int[] Vbeg, int[] Vind, double[] Vval, double[] obj, 
      double[] lb, double[] ub, char[] Vtype, string[] Vname);

    [DllImport(gurobiDLL, EntryPoint="GRBaddconstr", SetLastError=true)]
    public static extern int GRBaddconstr(System.IntPtr model, int nz,
      int[] Rind, double[] Rval, char sense, double Rhs, string Rname);

    /// <summary>
    /// Uses the same offset layout as GRBaddvars, but per constraint: Cbeg[i] marks where
    /// constraint i's entries start in Cind/Cval, and sense and rhs each hold one element per
    /// constraint.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBaddconstrs", SetLastError=true)]
    public static extern int GRBaddconstrs(System.IntPtr model, int numconstrs,
      int nz, int[] Cbeg, int[] Cind, double[] Cval, char[] sense, 
      double[] rhs, string[] Cname);

    /// <summary>
    /// Lind and Rval form the linear part, lnz entries long. Qrow, Qcol and Qval are parallel
    /// arrays of length qnz describing the quadratic terms, so all three must agree in length.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBaddqconstr", SetLastError=true)]
    public static extern int GRBaddqconstr(System.IntPtr model, int lnz,
      int[] Lind, double[] Rval, int qnz, int[] Qrow, int[] Qcol,
      double[] Qval, char sense, double Rhs, string Rname);

    /// <summary>
    /// The general-constraint adders share one shape: model, optional name, the index of a result
    /// (or x/y) variable, then operand variable indices and any numeric extras. Every variable is
    /// referred to by integer index, not by name.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrMax", SetLastError=true)]
    public static extern int GRBaddgenconstrMax(System.IntPtr model, string Rname,
      int resvar, int nvars, int[] vars, double constant);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrMin", SetLastError=true)]
    public static extern int GRBaddgenconstrMin(System.IntPtr model, string Rname,
      int resvar, int nvars, int[] vars, double constant);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrAbs", SetLastError=true)]
    public static extern int GRBaddgenconstrAbs(System.IntPtr model, string Rname,
      int resvar, int argvar);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrAnd", SetLastError=true)]
    public static extern int GRBaddgenconstrAnd(System.IntPtr model, string Rname,
      int resvar, int nvars, int[] vars);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrOr", SetLastError=true)]
    public static extern int GRBaddgenconstrOr(System.IntPtr model, string Rname,
      int resvar, int nvars, int[] vars);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrNorm", SetLastError=true)]
    public static extern int GRBaddgenconstrNorm(System.IntPtr model, string Rname,
      int resvar, int nvars, int[] vars, double which);
    /// <summary>
    /// vars and vals are parallel arrays of length nvars. binvar and binval select the controlling
    /// variable and its value, and sense is sent as a single ANSI byte.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrIndicator", SetLastError=true)]
    public static extern int GRBaddgenconstrIndicator(System.IntPtr model, string Rname,
      int binvar, int binval, int nvars, int[] vars, double[] vals, char sense, double rhs);
    /// <summary>
    /// xpts and ypts are parallel arrays of npts points each.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrPWL", SetLastError=true)]
    public static extern int GRBaddgenconstrPWL(System.IntPtr model, string Rname,
      int xvar, int yvar, int npts, double[] xpts, double[] ypts);
    /// <summary>
    /// plen is the number of entries the native side reads from p. The options string here and in
    /// the function-style adders below goes out as an ANSI char pointer.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrPoly", SetLastError=true)]
    public static extern int GRBaddgenconstrPoly(System.IntPtr model, string name,
      int xvar, int yvar, int plen, double[] p, String options);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrExpA", SetLastError=true)]
    public static extern int GRBaddgenconstrExpA(System.IntPtr model, string name,
      int xvar, int yvar, double a, String options);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrLogA", SetLastError=true)]
    public static extern int GRBaddgenconstrLogA(System.IntPtr model, string name,
      int xvar, int yvar, double a, String options);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrPow", SetLastError=true)]
    public static extern int GRBaddgenconstrPow(System.IntPtr model, string name,
      int xvar, int yvar, double a, String options);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrExp", SetLastError=true)]
    public static extern int GRBaddgenconstrExp(System.IntPtr model, string name,
      int xvar, int yvar, String options);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrLog", SetLastError=true)]
    public static extern int GRBaddgenconstrLog(System.IntPtr model, string name,
      int xvar, int yvar, String options);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrSin", SetLastError=true)]
    public static extern int GRBaddgenconstrSin(System.IntPtr model, string name,
      int xvar, int yvar, String options);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrCos", SetLastError=true)]
    public static extern int GRBaddgenconstrCos(System.IntPtr model, string name,
      int xvar, int yvar, String options);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrTan", SetLastError=true)]
    public static extern int GRBaddgenconstrTan(System.IntPtr model, string name,
      int xvar, int yvar, String options);
    [DllImport(gurobiDLL, EntryPoint="GRBaddgenconstrLogistic", SetLastError=true)]
    public static extern int GRBaddgenconstrLogistic(System.IntPtr model, string name,
      int xvar, int yvar, String options);

    /// <summary>
    /// Takes lhs and rhs arrays in place of the sense array used by GRBaddconstrs. The addconstrs
    /// helper below decides between the two based on whether lhs is null.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBaddrangeconstrs", SetLastError=true)]
    public static extern int GRBaddrangeconstrs(System.IntPtr model, int numconstrs,
      int nz, int[] Cbeg, int[] Cind, double[] Cval, double [] lhs, double[] rhs, string[] Cname);

    /// <summary>
    /// Same begin-offset layout as GRBaddvars: SOSbeg[i] is where set i's members start in
    /// SOSind/SOSweight, and SOStype holds one entry per set.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBaddsos", SetLastError=true)]
    public static extern int GRBaddsos(System.IntPtr model, int numsos,
      int nummembers, int[] SOStype, int[] SOSbeg, int[] SOSind,
      double[] SOSweight);

    [DllImport(gurobiDLL, EntryPoint="GRBaddqpterms", SetLastError=true)]
    public static extern int GRBaddqpterms(System.IntPtr model, int qnz,
      int[] qrow, int[] qcol, double[] qval);

    /// <summary>
    /// The int sense comes first, followed by a constant term, a linear part (lnz entries of
    /// lind/lval) and a quadratic part (qnz entries of qrow/qcol/qval).
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBsetobjective", SetLastError=true)]
    public static extern int GRBsetobjective(System.IntPtr model, int sense,
      double objcon,
      int lnz, int[] lind, double[] lval,
      int qnz, int[] qrow, int[] qcol, double[] qval);

    /// <summary>
    /// Carries only a linear part, unlike GRBsetobjective. The index, priority, weight and
    /// tolerances are passed as plain values.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBsetobjectiven", SetLastError=true)]
    public static extern int GRBsetobjectiven(System.IntPtr model, int index, int priority, double weight,
      double abstol, double reltol, string name, double objcon, int lnz, int[] lind, double[] lval);

    [DllImport(gurobiDLL, EntryPoint="GRBsetpwlobj", SetLastError=true)]
    public static extern int GRBsetpwlobj(System.IntPtr model, int col,
      int npoints, double[] ptval, double[] ptobj);

    /// <summary>
    /// npoints comes back through out, while ptval and ptobj must be preallocated by the caller
    /// because the native side writes into the pinned double arrays and cannot resize them.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetpwlobj", SetLastError=true)]
    public static extern int GRBgetpwlobj(System.IntPtr model, int col,
      out int npoints, double[] ptval, double[] ptobj);

    [DllImport(gurobiDLL, EntryPoint="GRBgetcoeff", SetLastError=true)]
    public static extern int GRBgetcoeff(IntPtr model, int cind, int vind, out double val);
    /// <summary>
    /// Reads a window of len items starting at start. nz reports how many entries were written, and
    /// Vbeg, Vind and Vval must already be large enough, since pinned int and double arrays receive
    /// the native writes directly.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetvars", SetLastError=true)]
    public static extern int GRBgetvars(IntPtr model, out int nz, int[] Vbeg,
      int[] Vind, double[] Vval, int start, int len);
    [DllImport(gurobiDLL, EntryPoint="GRBgetvarbyname", SetLastError=true)]
    public static extern int GRBgetvarbyname(IntPtr model, string name, out int index);

    /// <summary>
    /// Mirrors GRBgetvars for constraints, with the same start/len window and caller-sized output
    /// arrays.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetconstrs", SetLastError=true)]
    public static extern int GRBgetconstrs(IntPtr model, out int nz, int[] Cbeg,
      int[] Cind, double[] Cval, int start, int len);

    [DllImport(gurobiDLL, EntryPoint="GRBgetconstrbyname", SetLastError=true)]
    public static extern int GRBgetconstrbyname(IntPtr model, string name, out int index);

    [DllImport(gurobiDLL, EntryPoint="GRBgetsos", SetLastError=true)]
    public static extern int GRBgetsos(IntPtr model, out int nmembers, int[] SOStype, int[] SOSbeg,
            int[] SOSind, double[] SOSweight, int start, int len);

    /// <summary>
    /// lnz and qnz are ref, so whatever value the caller places in them is sent in and the native
    /// side can overwrite it on return. The output arrays must be allocated beforehand.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetqconstr", SetLastError=true)]
    public static extern int GRBgetqconstr(IntPtr model, int qconstrno, ref int lnz, 
      int[] lind, double[] lval, ref int qnz, int[] qrow, int[] qcol, double[] qval);
    /// <summary>
    /// Counts come back through out parameters, while the index and value arrays are filled in
    /// place.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetq", SetLastError=true)]
    public static extern int GRBgetq(IntPtr model, out int qnz, int[] qrow, int[] qcol,
      double[] qval);
    /// <summary>
    /// The genconstr getters below return scalars through out parameters and fill any
    /// vars/vals/points arrays in place. Arrays have to be sized before the call, since only the
    /// count comes back through out.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrMax", SetLastError=true)]
    public static extern int GRBgetgenconstrMax(IntPtr model, int gcindex, out int resvar,
      out int nvars, int[] vars, out double constant);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrMin", SetLastError=true)]
    public static extern int GRBgetgenconstrMin(IntPtr model, int gcindex, out int resvar,
      out int nvars, int[] vars, out double constant);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrAbs", SetLastError=true)]
    public static extern int GRBgetgenconstrAbs(IntPtr model, int gcindex, out int resvar,
      out int argvar);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrAnd", SetLastError=true)]
    public static extern int GRBgetgenconstrAnd(IntPtr model, int gcindex, out int resvar,
      out int nvars, int[] vars);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrOr", SetLastError=true)]
    public static extern int GRBgetgenconstrOr(IntPtr model, int gcindex, out int resvar,
      out int nvars, int[] vars);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrNorm", SetLastError=true)]
    public static extern int GRBgetgenconstrNorm(IntPtr model, int gcindex, out int resvar,
      out int nvars, int[] vars, out double which);
    /// <summary>
    /// sense is an out char, marshalled as one ANSI byte and widened to a managed char on return.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrIndicator", SetLastError=true)]
    public static extern int GRBgetgenconstrIndicator(IntPtr model, int gcindex,
      out int binvar, out int binval, out int nvars, int[] vars, double[] vals,
      out char sense, out double rhs);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrPWL", SetLastError=true)]
    public static extern int GRBgetgenconstrPWL(IntPtr model, int gcindex, out int xvar,
      out int yvar, out int npts, double[] xpts, double[] ypts);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrPoly", SetLastError=true)]
    public static extern int GRBgetgenconstrPoly(IntPtr model, int gcindex, out int xvar,
      out int yvar, out int plen, double[] p);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrExpA", SetLastError=true)]
    public static extern int GRBgetgenconstrExpA(IntPtr model, int gcindex, out int xvar,
      out int yvar, out double a);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrLogA", SetLastError=true)]
    public static extern int GRBgetgenconstrLogA(IntPtr model, int gcindex, out int xvar,
      out int yvar, out double a);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrPow", SetLastError=true)]
    public static extern int GRBgetgenconstrPow(IntPtr model, int gcindex, out int xvar,
      out int yvar, out double a);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrExp", SetLastError=true)]
    public static extern int GRBgetgenconstrExp(IntPtr model, int gcindex, out int xvar,
      out int yvar);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrLog", SetLastError=true)]
    public static extern int GRBgetgenconstrLog(IntPtr model, int gcindex, out int xvar,
      out int yvar);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrSin", SetLastError=true)]
    public static extern int GRBgetgenconstrSin(IntPtr model, int gcindex, out int xvar,
      out int yvar);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrCos", SetLastError=true)]
    public static extern int GRBgetgenconstrCos(IntPtr model, int gcindex, out int xvar,
      out int yvar);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrTan", SetLastError=true)]
    public static extern int GRBgetgenconstrTan(IntPtr model, int gcindex, out int xvar,
      out int yvar);
    [DllImport(gurobiDLL, EntryPoint="GRBgetgenconstrLogistic", SetLastError=true)]
    public static extern int GRBgetgenconstrLogistic(IntPtr model, int gcindex, out int xvar,
      out int yvar);

    /// <summary>
    /// When start is -1, len indices are read from ind. Otherwise the contiguous range
    /// start..start+len-1 is read and ind is unused. For example, start=3 and len=2 reads elements
    /// 3 and 4.
    /// </summary>
    public static int getcharattrlist(IntPtr model, string attrname, int start, int len,
          int[] ind, char[] value)
    {
      int error;
      // A byte buffer is used instead of passing value straight through. Byte arrays are blittable
      // and pinned, so native writes land in them, whereas a char array would be copied in only
      // and the results would never reach the caller.
      byte[] bytevalue = new byte[len];
      if (start == -1) {
        error = GRBgetcharattrlist(model, attrname, len, ind, bytevalue);
      } else {
        error = GRBgetcharattrarray(model, attrname, start, len, bytevalue);
      }
      // Widens each byte to a char, so byte 66 becomes 'B'. value needs at least len elements. The
      // copy runs whether or not error is zero, so on failure value holds whatever bytes were in
      // the buffer (zeros if the native side wrote nothing).
      for (int i = 0; i < len; i++) {
        value[i] = (char)bytevalue[i];
      }
      return error;
    }
    /// <summary>
    /// Same start == -1 switch as getcharattrlist. No staging buffer is needed because int arrays
    /// are blittable and the native side writes straight into value.
    /// </summary>
    public static int getintattrlist(IntPtr model, string attrname, int start, int len,
          int[] ind, int[] value)
    {
      int error;
      if (start == -1) {
        error = GRBgetintattrlist(model, attrname, len, ind, value);
      } else {
        error = GRBgetintattrarray(model, attrname, start, len, value);
      }
      return error;
    }
    /// <summary>
    /// Same dispatch as getintattrlist. Double arrays are blittable, so value is filled in place.
    /// </summary>
    public static int getdblattrlist(IntPtr model, string attrname, int start, int len,
          int[] ind, double[] value)
    {
      int error;
      if (start == -1) {
        error = GRBgetdblattrlist(model, attrname, len, ind, value);
      } else {
        error = GRBgetdblattrarray(model, attrname, start, len, value);
      }
      return error;
    }
    /// <summary>
    /// value receives raw native string pointers, one per element. Turning them into managed
    /// strings, for example with Marshal.PtrToStringAnsi as getstrattrelement does, is left to the
    /// caller.
    /// </summary>
    public static int getstrattrlist(IntPtr model, string attrname, int start, int len,
          int[] ind, IntPtr[] value)
    {
      int error;
      if (start == -1) {
        error = GRBgetstrattrlist(model, attrname, len, ind, value);
      } else {
        error = GRBgetstrattrarray(model, attrname, start, len, value);
      }
      return error;
    }
    /// <summary>
    /// The setters need no byte staging, because data only flows into native code. A char array is
    /// copied in as one ANSI byte per element, and start == -1 again selects the indexed form.
    /// </summary>
    public static int setcharattrlist(IntPtr model, string attrname, int start, int len,
      int[] ind, char[] value)
    {
      int error;
      if (start == -1) {
        error = GRBsetcharattrlist(model, attrname, len, ind, value);
      } else {
        error = GRBsetcharattrarray(model, attrname, start, len, value);
      }
      return error;
    }
    public static int setintattrlist(IntPtr model, string attrname, int start, int len,
      int[] ind, int[] value)
    {
      int error;
      if (start == -1) {
        error = GRBsetintattrlist(model, attrname, len, ind, value);
      } else {
        error = GRBsetintattrarray(model, attrname, start, len, value);
      }
      return error;
    }
    public static int setdblattrlist(IntPtr model, string attrname, int start, int len,
      int[] ind, double[] value)
    {
      int error;
      if (start == -1) {
        error = GRBsetdblattrlist(model, attrname, len, ind, value);
      } else {
        error = GRBsetdblattrarray(model, attrname, start, len, value);
      }
      return error;
    }
    /// <summary>
    /// Each string in value is marshalled as an ANSI char pointer for the duration of the call.
    /// </summary>
    public static int setstrattrlist(IntPtr model, string attrname, int start, int len,
      int[] ind, string[] value)
    {
      int error;
      if (start == -1) {
        error = GRBsetstrattrlist(model, attrname, len, ind, value);
      } else {
        error = GRBsetstrattrarray(model, attrname, start, len, value);
      }
      return error;
    }
    /// <summary>
    /// info needs at least three elements: datatype goes into info[0], size into info[1] and
    /// settable into info[2]. Array elements are variables, so they can be used as out arguments
    /// directly.
    /// </summary>
    public static int getattrinfo(IntPtr model, string attrname, int[] info)
    {
      return GRBgetattrinfo(model, attrname, out info[0], out info[1], out info[2]);
    }

    /// <summary>
    /// In each delete call, the count argument tells the native side how many entries of indices to
    /// read.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBdelvars", SetLastError=true)]
    public static extern int GRBdelvars(IntPtr model, int numvars, int[] indices);

    [DllImport(gurobiDLL, EntryPoint="GRBdelconstrs", SetLastError=true)]
    public static extern int GRBdelconstrs(IntPtr model, int numconstrs, int[] indices);

    [DllImport(gurobiDLL, EntryPoint="GRBdelqconstrs", SetLastError=true)]
    public static extern int GRBdelqconstrs(IntPtr model, int numqconstrs, int[] indices);

    [DllImport(gurobiDLL, EntryPoint="GRBdelgenconstrs", SetLastError=true)]
    public static extern int GRBdelgenconstrs(IntPtr model, int numgenconstrs, int[] indices);

    [DllImport(gurobiDLL, EntryPoint="GRBdelsos", SetLastError=true)]
    public static extern int GRBdelsos(IntPtr model, int numsos, int[] indices);

    /// <summary>
    /// Takes no count or index list, only the model handle.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBdelq", SetLastError=true)]
    public static extern int GRBdelq(IntPtr model);


    /// <summary>
    /// cind, vind and val are parallel arrays, each numchgs long, so element k of each array
    /// describes the same change.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBchgcoeffs", SetLastError=true)]
    public static extern int GRBchgcoeffs(IntPtr model, int numchgs,
      int[] cind, int[] vind, double[] val);

    [DllImport(gurobiDLL, EntryPoint="GRBgetattrinfo", SetLastError=true)]
    public static extern int GRBgetattrinfo(IntPtr model, string attrname,
      out int datatype, out int size, out int settable);
    /// <summary>
    /// The single-element char getter uses an out char marshalled as one byte, so unlike the list
    /// form it needs no staging buffer.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetcharattrelement", SetLastError=true)]
    public static extern int GRBgetcharattrelement(IntPtr model, string attrname,
      int element, out char value);
    /// <summary>
    /// Declared with a byte array rather than char so that the native writes are visible.
    /// getcharattrlist relies on this signature and copies the bytes into chars itself.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetcharattrlist", SetLastError=true)]
    public static extern int GRBgetcharattrlist(IntPtr model, string attrname,
      int len, int[] ind, byte[] values);
    [DllImport(gurobiDLL, EntryPoint="GRBgetcharattrarray", SetLastError=true)]
    public static extern int GRBgetcharattrarray(IntPtr model, string attrname,
      int start, int len, byte[] values);
    [DllImport(gurobiDLL, EntryPoint="GRBsetcharattrelement", SetLastError=true)]
    public static extern int GRBsetcharattrelement(IntPtr model, string attrname,
      int element, char value);
    /// <summary>
    /// The char setters take char arrays because the data is only sent in.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBsetcharattrlist", SetLastError=true)]
    public static extern int GRBsetcharattrlist(IntPtr model, string attrname,
      int len, int[] ind, char[] value);
    [DllImport(gurobiDLL, EntryPoint="GRBsetcharattrarray", SetLastError=true)]
    public static extern int GRBsetcharattrarray(IntPtr model, string attrname,
      int start, int len, char[] value);
    [DllImport(gurobiDLL, EntryPoint="GRBgetintattr", SetLastError=true)]
    public static extern int GRBgetintattr(IntPtr model, string attrname,
      out int value);
    [DllImport(gurobiDLL, EntryPoint="GRBgetintattrelement", SetLastError=true)]
    public static extern int GRBgetintattrelement(IntPtr model, string attrname,
      int element, out int value);
    [DllImport(gurobiDLL, EntryPoint="GRBgetintattrarray", SetLastError=true)]
    public static extern int GRBgetintattrarray(IntPtr model, string attrname,
      int start, int len, int[] values);
    [DllImport(gurobiDLL, EntryPoint="GRBgetintattrlist", SetLastError=true)]
    public static extern int GRBgetintattrlist(IntPtr model, string attrname,
      int len, int[] ind, int[] values);
    [DllImport(gurobiDLL, EntryPoint="GRBsetintattr", SetLastError=true)]
    public static extern int GRBsetintattr(IntPtr model, string attrname,
      int newvalue);
    [DllImport(gurobiDLL, EntryPoint="GRBsetintattrelement", SetLastError=true)]
    public static extern int GRBsetintattrelement(IntPtr model, string attrname,
      int element, int value);
    [DllImport(gurobiDLL, EntryPoint="GRBsetintattrlist", SetLastError=true)]
    public static extern int GRBsetintattrlist(IntPtr model, string attrname,
      int len, int[] ind, int[] newvalues);
    [DllImport(gurobiDLL, EntryPoint="GRBsetintattrarray", SetLastError=true)]
    public static extern int GRBsetintattrarray(IntPtr model, string attrname,
      int start, int len, int[] newvalues);
    [DllImport(gurobiDLL, EntryPoint="GRBgetdblattr", SetLastError=true)]
    public static extern int GRBgetdblattr(IntPtr model, string attrname,
      out double value);
    [DllImport(gurobiDLL, EntryPoint="GRBgetdblattrelement", SetLastError=true)]
    public static extern int GRBgetdblattrelement(IntPtr model, string attrname,
      int element, out double value);
    [DllImport(gurobiDLL, EntryPoint="GRBgetdblattrarray", SetLastError=true)]
    public static extern int GRBgetdblattrarray(IntPtr model, string attrname,
      int start, int len, double[] value);
    [DllImport(gurobiDLL, EntryPoint="GRBgetdblattrlist", SetLastError=true)]
    public static extern int GRBgetdblattrlist(IntPtr model, string attrname,
      int len, int[] ind, double[] value);
    [DllImport(gurobiDLL, EntryPoint="GRBsetdblattr", SetLastError=true)]
    public static extern int GRBsetdblattr(IntPtr model, string attrname,
      double value);
    [DllImport(gurobiDLL, EntryPoint="GRBsetdblattrelement", SetLastError=true)]
    public static extern int GRBsetdblattrelement(IntPtr model, string attrname,
      int element, double newvalue);
    [DllImport(gurobiDLL, EntryPoint="GRBsetdblattrlist", SetLastError=true)]
    public static extern int GRBsetdblattrlist(IntPtr model, string attrname,
      int len, int[] ind, double[] newvalues);
    [DllImport(gurobiDLL, EntryPoint="GRBsetdblattrarray", SetLastError=true)]
    public static extern int GRBsetdblattrarray(IntPtr model, string attrname,
      int start, int len, double[] newvalues);
    /// <summary>
    /// Writes a native string pointer, not a managed string. getstrattrelement below shows the
    /// PtrToStringAnsi conversion applied to the element form.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetstrattr", SetLastError=true)]
    public static extern int GRBgetstrattr(IntPtr model, string attrname,
      out IntPtr value);
    /// <summary>
    /// GRBgetjsonsolution returns its text as a raw pointer through value. GRBfree takes a raw
    /// pointer and returns nothing.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetjsonsolution", SetLastError=true)]
    public static extern int GRBgetjsonsolution(IntPtr model, out IntPtr value);

    [DllImport(gurobiDLL, EntryPoint="GRBfree", SetLastError=true)]
    public static extern void GRBfree(IntPtr ptr);

    /// <summary>
    /// Used by the getstrattrelement helper, which converts the returned pointer and substitutes an
    /// empty string when the call fails or the pointer is zero.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetstrattrelement", SetLastError=true)]
    public static extern int GRBgetstrattrelement(IntPtr model, string attrname,
      int element, out IntPtr value);
    [DllImport(gurobiDLL, EntryPoint="GRBgetstrattrlist", SetLastError=true)]
    public static extern int GRBgetstrattrlist(IntPtr model, string attrname,
      int len, int[] ind, IntPtr[] value);
    [DllImport(gurobiDLL, EntryPoint="GRBgetstrattrarray", SetLastError=true)]
    public static extern int GRBgetstrattrarray(IntPtr model, string attrname,
      int start, int len, IntPtr[] value);
    [DllImport(gurobiDLL, EntryPoint="GRBsetstrattr", SetLastError=true)]
    public static extern int GRBsetstrattr(IntPtr model, string attrname,
      string newvalue);
    [DllImport(gurobiDLL, EntryPoint="GRBsetstrattrelement", SetLastError=true)]
    public static extern int GRBsetstrattrelement(IntPtr model, string attrname,
      int element, string newvalue);
    [DllImport(gurobiDLL, EntryPoint="GRBsetstrattrlist", SetLastError=true)]
    public static extern int GRBsetstrattrlist(IntPtr model, string attrname,
      int len, int[] ind, string[] newvalues);
    [DllImport(gurobiDLL, EntryPoint="GRBsetstrattrarray", SetLastError=true)]
    public static extern int GRBsetstrattrarray(IntPtr model, string attrname,
      int start, int len, string[] newvalues);
    [DllImport(gurobiDLL, EntryPoint="GRBprefetchattr", SetLastError=true)]
    public static extern int GRBprefetchattr(IntPtr model, string attrname);
    /// <summary>
    /// GRBgetenv takes a model handle and returns an environment handle directly, with no status.
    /// The concurrent and multi-objective getters below also select an environment by an int num.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetenv", SetLastError=true)]
    public static extern IntPtr GRBgetenv(IntPtr model);
    [DllImport(gurobiDLL, EntryPoint="GRBgetconcurrentenv", SetLastError=true)]
    public static extern IntPtr GRBgetconcurrentenv(IntPtr model, int num);
    [DllImport(gurobiDLL, EntryPoint="GRBdiscardconcurrentenvs", SetLastError=true)]
    public static extern void GRBdiscardconcurrentenvs(IntPtr model);
    [DllImport(gurobiDLL, EntryPoint = "GRBgetmultiobjenv", SetLastError = true)]
    public static extern IntPtr GRBgetmultiobjenv(IntPtr model, int num);
    [DllImport(gurobiDLL, EntryPoint = "GRBdiscardmultiobjenvs", SetLastError = true)]
    public static extern void GRBdiscardmultiobjenvs(IntPtr model);
    /// <summary>
    /// GRBgettuneenv and GRBdiscardtuneenvs take an environment handle rather than a model.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgettuneenv", SetLastError=true)]
    public static extern IntPtr GRBgettuneenv(IntPtr env, int num);
    [DllImport(gurobiDLL, EntryPoint="GRBdiscardtuneenvs", SetLastError=true)]
    public static extern void GRBdiscardtuneenvs(IntPtr env);
    /// <summary>
    /// Returns a pointer to native text rather than a managed string, so the caller converts it,
    /// for example with Marshal.PtrToStringAnsi.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgeterrormsg", SetLastError=true)]
    public static extern IntPtr GRBgeterrormsg(IntPtr env);
    [DllImport(gurobiDLL, EntryPoint="GRBresetparams", SetLastError=true)]
    public static extern int GRBresetparams(IntPtr env);
    [DllImport(gurobiDLL, EntryPoint="GRBreadparams", SetLastError=true)]
    public static extern int GRBreadparams(IntPtr env, string paramfile);
    [DllImport(gurobiDLL, EntryPoint="GRBwriteparams", SetLastError=true)]
    public static extern int GRBwriteparams(IntPtr env, string paramfile);
    /// <summary>
    /// The out values arrive in the order value, minimum, maximum, default. getintparaminfo places
    /// them into info[0..3] in that same order.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetintparaminfo", SetLastError=true)]
    public static extern int GRBgetintparaminfo(IntPtr env, string paramname,
      out int value, out int minvalue, out int maxvalue, out int defvalue);
    [DllImport(gurobiDLL, EntryPoint="GRBgetintparam", SetLastError=true)]
    public static extern int GRBgetintparam(IntPtr model, string paramname,
      out int value);
    [DllImport(gurobiDLL, EntryPoint="GRBsetintparam", SetLastError=true)]
    public static extern int GRBsetintparam(IntPtr model, string paramname,
      int newvalue);
    [DllImport(gurobiDLL, EntryPoint="GRBgetdblparaminfo", SetLastError=true)]
    public static extern int GRBgetdblparaminfo(IntPtr env, string paramname,
      out double value, out double minvalue, out double maxvalue, out double defvalue);
    [DllImport(gurobiDLL, EntryPoint="GRBgetdblparam", SetLastError=true)]
    public static extern int GRBgetdblparam(IntPtr model, string paramname,
      out double value);
    [DllImport(gurobiDLL, EntryPoint="GRBsetdblparam", SetLastError=true)]
    public static extern int GRBsetdblparam(IntPtr model, string paramname,
      double newvalue);
    /// <summary>
    /// There is no length argument here, so the native side is handed buffers sized by each
    /// StringBuilder's capacity. getstrparaminfo gives both 512 characters.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetstrparaminfo", SetLastError=true)]
    public static extern int GRBgetstrparaminfo(IntPtr env, string paramname,
      StringBuilder value, StringBuilder defvalue);

    /// <summary>
    /// Takes an explicit buffer length and reports the length it needs through requiredlen.
    /// getstrparam uses that report to size a second attempt.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetlongstrparam", CharSet=CharSet.Ansi, SetLastError=true)]
    public static extern int GRBgetlongstrparam(IntPtr env, string paramname,
      StringBuilder value, int len, out int requiredlen);
    
    [DllImport(gurobiDLL, EntryPoint="GRBsetstrparam", SetLastError=true)]
    public static extern int GRBsetstrparam(IntPtr model, string paramname,
      string newvalue);
    /// <summary>
    /// Takes the new value as a string whatever the parameter's type, unlike the typed int, double
    /// and string setters above.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBsetparam", SetLastError=true)]
    public static extern int GRBsetparam(IntPtr model, string paramname,
      string newvalue);
    [DllImport(gurobiDLL, EntryPoint="GRBfixtuneparam", SetLastError=true)]
    public static extern int GRBfixtuneparam(IntPtr model, string paramname);

    /// <summary>
    /// info needs at least four elements, which receive value, min, max and default in that order.
    /// </summary>
    public static int getintparaminfo(IntPtr env, string paramname, int[] info)
    {
      return GRBgetintparaminfo(env, paramname, out info[0], out info[1], out info[2], out info[3]);
    }    

    /// <summary>
    /// Same layout as getintparaminfo, but for doubles.
    /// </summary>
    public static int getdblparaminfo(IntPtr env, string paramname, double[] info)
    {
      return GRBgetdblparaminfo(env, paramname, out info[0], out info[1], out info[2], out info[3]);
    }
    /// <summary>
    /// Reads a string parameter, growing the buffer once if the first attempt reports that more
    /// room is needed. valueP stays an empty string if either native call fails.
    /// </summary>
    public static int getstrparam(IntPtr env, string paramname, out string valueP)
    {
      StringBuilder value = new StringBuilder(512);
      // Assigned before any call, because an out parameter must be definitely assigned on every
      // return path. An empty StringBuilder yields "", so the early error returns hand back an
      // empty string.
      valueP = value.ToString();
      int requiredlen;
      int error = GRBgetlongstrparam(env, paramname, value, value.Capacity, out requiredlen);
      if(error != 0)
        return error;

      // requiredlen being equal to the capacity also triggers a retry. For example, a
      // 700-character value reports 700, the capacity becomes 701, and the second call gets one
      // slot beyond the reported length.
      if(requiredlen >= value.Capacity)
      {
        value.Capacity = requiredlen + 1;
        // Only one retry is made. If the second call fails, its error is returned and valueP keeps
        // the empty string assigned earlier.
        error = GRBgetlongstrparam(env, paramname, value, value.Capacity, out requiredlen);
        if(error != 0)
          return error;
      }
      valueP = value.ToString();
      return error;
    }

    /// <summary>
    /// info needs at least two elements: the current value goes in info[0] and the default in
    /// info[1]. Both slots are filled even when error is non-zero, so callers must check the status
    /// before trusting them.
    /// </summary>
    public static int getstrparaminfo(IntPtr env, string paramname, string[] info)
    {
      StringBuilder value = new StringBuilder(512);
      StringBuilder defvalue = new StringBuilder(512);
      int error = GRBgetstrparaminfo(env, paramname, value, defvalue);
      info[0] = value.ToString();
      info[1] = defvalue.ToString();
      return error;
    }

    /// <summary>
    /// On a zero status with a non-zero pointer, result holds the ANSI text. In every other case
    /// result is "" and the status is returned as is.
    /// </summary>
    public static int getstrattrelement(IntPtr model, string attrname,
      int index, out string result)      
    {
      IntPtr value = IntPtr.Zero;
      int error = GRBgetstrattrelement(model, attrname, index, out value);
      // Both conditions are required: a failed call can leave value at IntPtr.Zero, and
      // PtrToStringAnsi on a zero pointer would not give usable text.
      if(error == 0 &&  value != IntPtr.Zero)
      {
        result = Marshal.PtrToStringAnsi(value);
        return error;
      }
      result = "";
      return error;
    }

    /// <summary>
    /// Works as a single entry point for both constraint forms, with the form chosen solely by
    /// whether lhs is null.
    /// </summary>
    public static int addconstrs(IntPtr model, int numconstrs, int numnz, int[] cbeg,
      int[] cind, double[] cval, char[] sense, double[] lhs, double[] rhs, string[] cnames)
    {
      int error;
      // With lhs present the range form is used, so sense is not passed at all; with lhs null,
      // sense and rhs define each constraint. For example, passing both lhs and sense sends only
      // lhs and rhs.
      if (lhs != null) {
        error = GRBaddrangeconstrs(model, numconstrs, numnz, cbeg, cind, cval, lhs, rhs, cnames);
      } else {
        error = GRBaddconstrs(model, numconstrs, numnz, cbeg, cind, cval, sense, rhs, cnames);
      }
      return error;
    }

    [DllImport(gurobiDLL, EntryPoint="GRBupdatemodel", SetLastError=true)]
    public static extern int GRBupdatemodel(IntPtr model);

    [DllImport(gurobiDLL, EntryPoint="GRBcheckmodel", SetLastError=true)]
    public static extern int GRBcheckmodel(IntPtr model);

    /// <summary>
    /// len is ref, so the native side can change the count the caller sees. GRBclean2 takes one
    /// index array with values, and GRBclean3 takes two.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBclean2", SetLastError=true)]
    public static extern int GRBclean2(ref int len, int[] ind, double[] val);

    [DllImport(gurobiDLL, EntryPoint="GRBclean3", SetLastError=true)]
    public static extern int GRBclean3(ref int len, int[] ind1, int[] ind2, double[] val);

    /// <summary>
    /// clearall is an int flag rather than a bool, so the caller passes the integer value directly.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBreset", SetLastError=true)]
    public static extern int GRBreset(IntPtr model, int clearall);
    /// <summary>
    /// Reports, through out parameters, a type and a size for a what code. These describe what
    /// GRBcbget will write for that code.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetcbwhatinfo", SetLastError=true)]
    public static extern int GRBgetcbwhatinfo(IntPtr cbdata, int what, out int cbtype,
      out int cbsize);
    /// <summary>
    /// The GRBcbget overloads all bind to the same native entry point and differ only in how result
    /// is marshalled. The overload chosen must match what the native side writes for the given what
    /// code, or the wrong number of bytes is read back.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBcbget", SetLastError=true)]
    public static extern int GRBcbget(IntPtr cbdata, int where, int what, out int result);
    [DllImport(gurobiDLL, EntryPoint="GRBcbget", SetLastError=true)]
    public static extern int GRBcbget(IntPtr cbdata, int where, int what, out double result);
    [DllImport(gurobiDLL, EntryPoint="GRBcbget", SetLastError=true)]
    public static extern int GRBcbget(IntPtr cbdata, int where, int what, out IntPtr result);
    /// <summary>
    /// The array overload relies on the caller to size result, since the pinned double array is
    /// written in place.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBcbget", SetLastError=true)]
    public static extern int GRBcbget(IntPtr cbdata, int where, int what,
                                      double[] result);

    /// <summary>
    /// GRBcbcut and GRBcblazy share a signature: cutind and cutval are cutlen long and parallel,
    /// and cutsense travels as one ANSI byte.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBcbcut", SetLastError=true)]
    public static extern int GRBcbcut(IntPtr cbdata, int cutlen, int[] cutind,
      double[] cutval, char cutsense, double cutrhs);
    [DllImport(gurobiDLL, EntryPoint="GRBcblazy", SetLastError=true)]
    public static extern int GRBcblazy(IntPtr cbdata, int cutlen, int[] cutind,
      double[] cutval, char cutsense, double cutrhs);
    /// <summary>
    /// sol is read from a pinned double array, and the objective value comes back through objval.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBcbsolution", SetLastError=true)]
    public static extern int GRBcbsolution(IntPtr cbdata, double[] sol, out double objval);

    /// <summary>
    /// The callback delegate becomes a native function pointer, so the instance passed here must
    /// stay referenced on the managed side for as long as the model may invoke it.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBsetcallbackfunc", SetLastError=true)]
    public static extern int GRBsetcallbackfunc(IntPtr model, cbfunc callback,
      IntPtr usrdata);
    [DllImport(gurobiDLL, EntryPoint = "GRBcbstoponemultiobj", SetLastError = true)]
    public static extern int GRBcbstoponemultiobj(IntPtr model, IntPtr cbdata,
      int objnum);


    /// <summary>
    /// The batch functions operate on a handle that GRBgetbatch writes to its out parameter, and
    /// each returns an int status.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBfreebatch", SetLastError=true)]
    public static extern int GRBfreebatch(IntPtr batch);
    [DllImport(gurobiDLL, EntryPoint="GRBgetbatch", SetLastError=true)]
    public static extern int GRBgetbatch(IntPtr env, string batchID,
      out IntPtr batch);
    [DllImport(gurobiDLL, EntryPoint="GRBretrybatch", SetLastError=true)]
    public static extern int GRBretrybatch(IntPtr batch);
    [DllImport(gurobiDLL, EntryPoint="GRBabortbatch", SetLastError=true)]
    public static extern int GRBabortbatch(IntPtr batch);
    [DllImport(gurobiDLL, EntryPoint="GRBdiscardbatch", SetLastError=true)]
    public static extern int GRBdiscardbatch(IntPtr batch);
    [DllImport(gurobiDLL, EntryPoint="GRBupdatebatch", SetLastError=true)]
    public static extern int GRBupdatebatch(IntPtr batch);
    /// <summary>
    /// GRBgetbatchjsonsolution returns text as a raw pointer through jsonsolP, while
    /// GRBwritebatchjsonsolution takes a file name and writes to it instead.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetbatchjsonsolution", SetLastError=true)]
    public static extern int GRBgetbatchjsonsolution(IntPtr batch, out IntPtr jsonsolP);
    [DllImport(gurobiDLL, EntryPoint="GRBwritebatchjsonsolution", SetLastError=true)]
    public static extern int GRBwritebatchjsonsolution(IntPtr batch, string filename);
    /// <summary>
    /// The string attribute comes back as an IntPtr that still needs converting; the int variant
    /// below returns its value directly through out.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetbatchstrattr", SetLastError=true)]
    public static extern int GRBgetbatchstrattr(IntPtr model, string attrname,
      out IntPtr value);
    [DllImport(gurobiDLL, EntryPoint="GRBgetbatchintattr", SetLastError=true)]
    public static extern int GRBgetbatchintattr(IntPtr model, string attrname,
      out int value);
    /// <summary>
    /// Takes an environment handle and returns the value through out, with the int return reserved
    /// for the status.
    /// </summary>
    [DllImport(gurobiDLL, EntryPoint="GRBgetwlstokenlifespan", SetLastError=true)]
    public static extern int GRBgetwlstokenlifespan(IntPtr env, out int value);
  }
}
