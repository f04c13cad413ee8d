/*
 * Binds a native optimization library, loaded under the name in gurobiDLL, to managed code through
 * P/Invoke declarations, callback delegate types and a few static helpers at the end.
 * Environments, models, callback data and batches cross as opaque nint handles. These handles come
 * back through out parameters or return values and are passed unchanged into later calls. Most
 * entry points return an int status, and the helpers treat zero as success. The helpers pair
 * native calls: a start of -1 picks list over range attribute access, a string parameter read
 * retries with a larger buffer, and a non-null lhs routes constraints to the range form.
 */
namespace Gurobi {
using System.Runtime.InteropServices;
using System.Runtime.Versioning;

/// <summary>
/// Every member is static, so the class serves only as a container of bindings and helpers, and
/// being internal it is reachable only from its own assembly.
/// </summary>
internal class GurobiDLL {
  /// <summary>
  /// The name carries no path or extension; the runtime's native loader adds the platform's file
  /// prefix and suffix and searches its usual locations. It does this lazily, when an extern method
  /// naming this constant is first called, so a missing library surfaces as DllNotFoundException at
  /// that call rather than at startup. Every DllImport in the class refers to this one constant.
  /// </summary>
  private const string gurobiDLL = "elvanix";

  // callback-function prototypes
  public delegate nint calloccbfunc(int nmemb, int size, nint cbdata);
  /// <summary>
  /// Each delegate type here becomes a native function pointer when it is passed to an extern
  /// method. Native code keeps only that pointer, so the delegate instance must stay referenced
  /// from managed code for as long as the library may call it, or the garbage collector can reclaim
  /// it. The bool returned by cbfunc is marshaled as a four-byte Win32 BOOL by default.
  /// </summary>
  public delegate bool cbfunc(nint model, nint cbdata, int where, nint usrdata);
  public delegate nint freecbfunc(nint ptr, nint cbdata);
  /// <summary>
  /// The native message pointer is copied from null-terminated ANSI text into a new managed string
  /// before the handler runs, so the handler may keep msg after returning and never touches the
  /// native buffer itself.
  /// </summary>
  public delegate bool logcbfunc([MarshalAs(UnmanagedType.LPStr)] string msg);
  /// <summary>
  /// Sizes reach the allocator delegates as 32-bit int values, while pointers and the cbdata
  /// context travel as nint, so addresses keep the full pointer width in both 32-bit and 64-bit
  /// processes.
  /// </summary>
  public delegate nint malloccbfunc(int size, nint cbdata);
  public delegate nint realloccbfunc(nint ptr, int size, nint cbdata);
  /// <summary>
  /// When a thread-creation handler receives start, the marshaler has wrapped a native function
  /// pointer in this delegate, so invoking start(arg) from managed code runs that native routine on
  /// whichever thread makes the call.
  /// </summary>
  public delegate void startfunc(nint arg);
  /// <summary>
  /// Threads are exchanged only as nint values in both thread delegates, so a handler that creates
  /// managed threads has to keep its own mapping between those values and its thread objects.
  /// </summary>
  public delegate void threadcreatecbfunc(nint threadP, startfunc start, nint arg, nint cbdata);
  public delegate void threadjoincbfunc(nint thread, nint cbdata);

  // functions

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern void GRBversion(out int major, out int minor, out int technical);

  /// <summary>
  /// SetLastError=true on each import makes the runtime capture the thread's OS error code right
  /// after the call, readable through Marshal.GetLastWin32Error, while the library's own status
  /// comes separately through the int return. All six allocator and thread delegates passed here
  /// become function pointers, so the lifetime rule for delegates applies to each of them.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBemptyenvadv(out nint env, malloccbfunc malloccb, calloccbfunc calloccb,
                                          realloccbfunc realloccb, freecbfunc freecb,
                                          threadcreatecbfunc threadcreatecb, threadjoincbfunc threadjoin,
                                          nint syscbusrdata);

  /// <summary>
  /// Takes the same delegate set as GRBemptyenvadv, preceded by an apitype code and a major, minor
  /// and tech triple of ints, the same shape GRBversion reports through its three out parameters.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBemptyenvadvinternal(out nint env, int apitype, int major, int minor, int tech,
                                                  malloccbfunc malloccb, calloccbfunc calloccb, realloccbfunc realloccb, freecbfunc freecb,
                                                  threadcreatecbfunc threadcreatecb, threadjoincbfunc threadjoin,
                                                  nint syscbusrdata);

  /// <summary>
  /// Takes an existing env handle rather than producing one through out, so the handle must come
  /// from an earlier call such as the empty-environment calls above.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBstartenv(nint env);

  /// <summary>
  /// Each LPStr argument is copied into a temporary null-terminated ANSI buffer that lives only for
  /// the duration of the call, and a null string reference is passed as a null pointer. Both
  /// callbacks are nullable: a null delegate becomes a null function pointer, while a non-null one
  /// must outlive any use the library makes of it.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBloadenvadv(out nint env, 
                                         [MarshalAs(UnmanagedType.LPStr)] string logfilename, 
                                         int apitype, int major, int minor, int tech,
                                         [MarshalAs(UnmanagedType.LPStr)] string server,
                                         [MarshalAs(UnmanagedType.LPStr)] string router,
                                         [MarshalAs(UnmanagedType.LPStr)] string password,
                                         [MarshalAs(UnmanagedType.LPStr)] string group,
                                         int priority, int idletimeout, 
                                         [MarshalAs(UnmanagedType.LPStr)] string cloudaccessid,
                                         [MarshalAs(UnmanagedType.LPStr)] string cloudsecretkey,
                                         cbfunc? callback, nint usrdata,
                                         logcbfunc? logcallback, nint logdata);

  /// <summary>
  /// The handle arrives through an out parameter while the int return carries the status, so a
  /// caller reads model only after checking that status.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBreadmodel(nint env, [MarshalAs(UnmanagedType.LPStr)] string filename,
                                        out nint model);

  /// <summary>
  /// Unlike GRBreadmodel, this call and GRBwrite act on an existing model handle and return only a
  /// status.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBread(nint model, [MarshalAs(UnmanagedType.LPStr)] string filename);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBwrite(nint model, [MarshalAs(UnmanagedType.LPStr)] string filename);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBismodelfile([MarshalAs(UnmanagedType.LPStr)] string filename);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBisattrfile([MarshalAs(UnmanagedType.LPStr)] string filename);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsync(nint model);

  /// <summary>
  /// Returns the new handle directly, instead of the status-plus-out shape of GRBcopymodeltoenv
  /// below, so this binding gives the caller no separate error code.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern nint GRBcopymodel(nint model);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBcopymodeltoenv(nint model, nint env, out nint copy);

  /// <summary>
  /// The derivation calls from here through GRBsinglescenariomodel share one shape. The source
  /// model goes in by handle, the derived model comes back through out, and the int return is the
  /// status.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBfixmodel(nint model, out nint fixmodel);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBpresolvemodel(nint model, out nint presolved);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBfeasibility(nint model, out nint feas);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBrelaxmodel(nint model, out nint relax);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBlinearizemodel(nint model, out nint linearized);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBdualmodel(nint model, out nint dual);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsinglescenariomodel(nint model, out nint singlescenario);

  /// <summary>
  /// The four double arrays are blittable, so the runtime pins them and passes pointers to their
  /// first elements. feasobjP is an array rather than an out double, so any value the native side
  /// writes through it lands directly in the caller's array.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBfeasrelax(nint model, int relaxobjtype, int minrelax,
                                        double[] lbpen, double[] ubpen, double[] rhspen,
                                        double[] feasobjP);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBisqp(out nint p0, [MarshalAs(UnmanagedType.LPStr)] string s0,
                                   [MarshalAs(UnmanagedType.LPStr)] string s1,
                                   [MarshalAs(UnmanagedType.LPStr)] string s2,
                                   int i0,
                                   [MarshalAs(UnmanagedType.LPStr)] string s3);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern void GRBreleaselicense(nint env);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern void GRBfreeenv(nint env);

  /// <summary>
  /// The new model's handle comes back through out while the name and arrays go in. Every array is
  /// declared non-nullable here, unlike GRBaddvars, whose matching arrays accept null.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBnewmodel(nint env, out nint model,
                                       [MarshalAs(UnmanagedType.LPStr)] string Pname, int numvars,
                                       double[] obj, double[] lb, double[] ub, char[] vtype,
                                       string[] varnames);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern void GRBmsg(nint env, [MarshalAs(UnmanagedType.LPStr)] string msg);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBoptimize(nint model);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBoptimizeasync(nint model);

  /// <summary>
  /// A StringBuilder is marshaled as a writable character buffer sized by its Capacity, and the
  /// text the native side writes, up to the null terminator, is copied back into it. No length
  /// travels with batchID, so the caller must size it beforehand.
  /// </summary>
  [DllImport(gurobiDLL, CharSet=CharSet.Ansi, SetLastError=true)]
  public static extern int GRBoptimizebatch(nint model, 
                                            [MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder batchID);
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBcomputeIIS(nint model);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBtunemodel(nint model);

  /// <summary>
  /// A null models array reaches the native side as a null pointer. A non-null one is pinned and
  /// passed as a contiguous block of handles, with nummodels sent alongside as the count.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBtunemodels(nint model,
                                         int nummodels, nint[]? models);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgettuneresult(nint model, int n);

  /// <summary>
  /// Returns void, so a request to stop gives the caller no status back.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern void GRBterminate(nint model);

  /// <summary>
  /// Takes a cbdata handle, the same kind of value a cbfunc receives as its second argument.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBcbproceed(nint cbdata);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBfreemodel(nint model);

  /// <summary>
  /// The index and value arrays are nullable, and a null array crosses as a null pointer, so a
  /// caller with nothing to list can pass null for both.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddvar(nint model, int nz, int[]? Vind, double[]? Vval,
                                     double obj, double lb, double ub, char vtype,
                                     [MarshalAs(UnmanagedType.LPStr)] string Rname);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddvars(nint model, int numvars, int nz, int[]? Vbeg, int[]? Vind,
                                      double[]? Vval, double[]? obj, double[]? lb, double[]? ub, 
                                      char[]? Vtype, string[]? Vname);

  /// <summary>
  /// Under the default Ansi CharSet of these imports, sense and every other char or char[]
  /// parameter in this class crosses as one byte per character.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddconstr(nint model, int nz, int[]? Rind, double[]? Rval,
                                        char sense, double Rhs,
                                        [MarshalAs(UnmanagedType.LPStr)] string Rname);

  /// <summary>
  /// The addconstrs helper at the end calls this entry point, passing every array through
  /// unchanged, whenever its lhs argument is null.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddconstrs(nint model, int numconstrs, int nz, int[]? Cbeg, 
                                         int[]? Cind, double[]? Cval, char[]? sense, double[]? rhs,
                                         string[]? Cname);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddqconstr(nint model, int lnz, int[]? Lind, double[]? Rval,
                                         int qnz, int[]? Qrow, int[]? Qcol, double[]? Qval,
                                         char sense, double Rhs,
                                         [MarshalAs(UnmanagedType.LPStr)] string Rname);

  /// <summary>
  /// vars is declared with U4 elements, which have the same four-byte width as int, so the index
  /// values cross bit for bit. [In] fixes the direction as input only. The Min, And, Or, Norm and
  /// Indicator adders below declare vars the same way.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrMax(nint model, 
                                              [MarshalAs(UnmanagedType.LPStr)] string Rname,
                                              int resvar, int nvars, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U4), In] int[] vars,
                                              double constant);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrMin(nint model, 
                                              [MarshalAs(UnmanagedType.LPStr)] string Rname,
                                              int resvar, int nvars, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U4), In] int[] vars,
                                              double constant);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrAbs(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string Rname,
                                              int resvar, int argvar);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrAnd(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string Rname,
                                              int resvar, int nvars, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U4), In] int[] vars);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrOr(nint model, 
                                             [MarshalAs(UnmanagedType.LPStr)] string Rname,
                                             int resvar, int nvars, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U4), In] int[] vars);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrNorm(nint model, 
                                               [MarshalAs(UnmanagedType.LPStr)] string Rname,
                                               int resvar, int nvars, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U4), In] int[] vars,
                                               double which);
  
  /// <summary>
  /// vals is declared with R8 elements, which have the same layout as managed double, so like vars
  /// it is passed without conversion.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrIndicator(nint model,
                                                    [MarshalAs(UnmanagedType.LPStr)] string Rname,
                                                    int binvar, int binval, int nvars, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U4), In] int[] vars,
                                                    [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8), In] double[] vals,
                                                    char sense, double rhs);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrPWL(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string Rname,
                                              int xvar, int yvar, int npts, double[] xpts,
                                              double[] ypts);
  
  /// <summary>
  /// options has no MarshalAs, but with the DllImport default CharSet of Ansi a string parameter
  /// crosses as an LPStr anyway, so it behaves exactly like name. The same holds for the options
  /// argument of each function-style constraint that follows.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrPoly(nint model,
                                               [MarshalAs(UnmanagedType.LPStr)] string name,
                                               int xvar,
                                               int yvar,
                                               int plen,
                                               double[] p,
                                               string options);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrExpA(nint model,
                                               [MarshalAs(UnmanagedType.LPStr)] string name,
                                               int xvar,
                                               int yvar,
                                               double a,
                                               string options);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrLogA(nint model,
                                               [MarshalAs(UnmanagedType.LPStr)] string name,
                                               int xvar,
                                               int yvar,
                                               double a,
                                               string options);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrPow(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string name,
                                              int xvar,
                                              int yvar,
                                              double a,
                                              string options);

  [DllImport(gurobiDLL, SetLastError=true)]
    public static extern int GRBaddgenconstrExp(nint model,
                                                [MarshalAs(UnmanagedType.LPStr)] string name,
                                                int xvar,
                                                int yvar,
                                                string options);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrLog(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string name,
                                              int xvar,
                                              int yvar,
                                              string options);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrSin(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string name,
                                              int xvar,
                                              int yvar,
                                              string options);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrCos(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string name,
                                              int xvar,
                                              int yvar,
                                              string options);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrTan(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string name,
                                              int xvar,
                                              int yvar,
                                              string options);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddgenconstrLogistic(nint model,
                                                   [MarshalAs(UnmanagedType.LPStr)] string name,
                                                   int xvar,
                                                   int yvar,
                                                   string options);

  /// <summary>
  /// The addconstrs helper routes here instead of GRBaddconstrs whenever lhs is non-null. In that
  /// case no sense array is passed, because lhs and rhs take its place.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddrangeconstrs(nint model, int numconstrs, int nz, int[]? Cbeg, 
                                              int[]? Cind, double[]? Cval, double[]? lhs, double[]? rhs,
                                              string[]? Cname);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddsos(nint model, int numsos, int nummembers,
                                     int[] SOStype, int[] SOSbeg, int[] SOSind,
                                     double[] SOSweight);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBaddqpterms(nint model, int qnz, int[]? qrow, int[]? qcol,
                                         double[]? qval);

  /// <summary>
  /// sense is an int here, not a char as in the constraint calls, while the linear and quadratic
  /// parts go in as index and value arrays with lnz and qnz as their counts.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetobjective(nint model, int sense, double objcon, int lnz,
                                           int[] lind, double[] lval,
                                           int qnz, int[] qrow, int[] qcol, double[] qval);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetobjectiven(nint model, int index, int priority, double weight,
                                            double abstol, double reltol,
                                            [MarshalAs(UnmanagedType.LPStr)] string name,
                                            double objcon, int lnz, int[] lind, double[] lval);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetpwlobj(nint model, int col, int npoints, double[] ptval, double[] ptobj);

  /// <summary>
  /// npoints comes back through out, while ptval and ptobj must already be allocated by the caller.
  /// The call cannot create managed arrays; it can only write into pinned ones.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetpwlobj(nint model, int col, out int npoints, double[] ptval, double[] ptobj);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetcoeff(nint model, int cind, int vind, out double val);

  /// <summary>
  /// nz comes back through out, but the three arrays are caller-allocated and written in place,
  /// since pinning lets native writes land directly in them. GRBgetconstrs below follows the same
  /// pattern.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetvars(nint model, out int nz, int[] Vbeg, int[] Vind, double[] Vval, 
                                      int start, int len);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetvarbyname(nint model, [MarshalAs(UnmanagedType.LPStr)] string name, 
                                           out int index);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetconstrs(nint model, out int nz, int[] Cbeg, int[] Cind, 
                                         double[] Cval, int start, int len);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetconstrbyname(nint model, [MarshalAs(UnmanagedType.LPStr)] string name, 
                                              out int index);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetsos(nint model, out int nmembers, int[] SOStype, 
                                     int[] SOSbeg, int[] SOSind, double[] SOSweight, int start, int len);

  /// <summary>
  /// lnz and qnz are ref rather than out, so their values travel into the call as well as back, and
  /// C# requires the caller to initialise them before the call.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetqconstr(nint model, int qconstrno,
                                         ref int lnz, int[] lind, double[] lval, 
                                         ref int qnz, int[] qrow, int[] qcol, double[] qval);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetq(nint model, out int qnz, int[] qrow, int[] qcol, double[] qval);

  /// <summary>
  /// vars is [In,Out]. For a blittable int[] the runtime pins the array so native writes land
  /// directly in it, and because nvars is only reported through out, the caller sizes vars before
  /// the call.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrMax(nint model, int gcindex, out int resvar, out int nvars, [In,Out] int[] vars, out double constant);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrMin(nint model, int gcindex, out int resvar, out int nvars, [In,Out] int[] vars, out double constant);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrAbs(nint model, int gcindex, out int resvar, out int argvar);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrAnd(nint model, int gcindex, out int resvar, out int nvars, [In,Out] int[] vars);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrOr(nint model, int gcindex, out int resvar, out int nvars, [In,Out] int[] vars);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrNorm(nint model, int gcindex, out int resvar, out int nvars, [In,Out] int[] vars, out double which);
  
  /// <summary>
  /// sense comes back through out char, converted from one ANSI byte to a UTF-16 char on return.
  /// vals uses [Out] with R8 elements, so results are written into the caller's array, which must
  /// exist before the call.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrIndicator(nint model,
                                                    int gcindex,
                                                    out int binvar, out int binval, out int nvars, [In,Out] int[] vars,
                                                    [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8), Out] double[] vals,
                                                    out char sense, out double rhs);

  /// <summary>
  /// Both point arrays follow the getter pattern: the caller allocates them, the runtime pins them,
  /// and the native side fills them in place, with npts reported through out.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrPWL(nint model, int gcindex, out int xvar, out int yvar, out int npts, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8), Out] double[] xpts, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8), Out] double[] ypts);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrPoly(nint model,
                                               int gcindex,
                                               out int xvar,
                                               out int yvar,
                                               out int plen,
                                               [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.R8), Out] double[] p);

  /// <summary>
  /// The ExpA, LogA and Pow getters return the scalar a through out double alongside the two
  /// variable indices. The plain Exp, Log, Sin, Cos, Tan and Logistic getters below return only the
  /// indices.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrExpA(nint model,
                                               int gcindex,
                                               out int xvar,
                                               out int yvar,
                                               out double a);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrLogA(nint model,
                                               int gcindex,
                                               out int xvar,
                                               out int yvar,
                                               out double a);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrPow(nint model,
                                              int gcindex,
                                              out int xvar,
                                              out int yvar,
                                              out double a);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrExp(nint model,
                                              int gcindex,
                                              out int xvar,
                                              out int yvar);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrLog(nint model,
                                              int gcindex,
                                              out int xvar,
                                              out int yvar);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrSin(nint model,
                                              int gcindex,
                                              out int xvar,
                                              out int yvar);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrCos(nint model,
                                              int gcindex,
                                              out int xvar,
                                              out int yvar);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrTan(nint model,
                                              int gcindex,
                                              out int xvar,
                                              out int yvar);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetgenconstrLogistic(nint model,
                                                   int gcindex,
                                                   out int xvar,
                                                   out int yvar);

  /// <summary>
  /// numchgs is the single count sent for all three arrays, so cind, vind and val are read as
  /// parallel sequences of the same length.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBchgcoeffs(nint model, int numchgs, int[] cind, int[] vind,
                                        double[] val);
  /// <summary>
  /// Each delete call takes a count and a non-nullable index array, except GRBdelq at the end,
  /// which takes only the model.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBdelvars(nint model, int numvars, int[] indices);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBdelconstrs(nint model, int numconstrs, int[] indices);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBdelqconstrs(nint model, int numqconstrs, int[] indices);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBdelgenconstrs(nint model, int numgenconstrs, int[] indices);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBdelsos(nint model, int numsos, int[] indices);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBdelq(nint model);

  // Attribute handling
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetattrinfo(nint model, [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                          out int datatype, out int size, out int settable);

  /// <summary>
  /// value is an out char, so the single byte the native side writes is converted to a UTF-16 char
  /// on return. The list and array getters below use byte[] instead, and the getcharattrlist helper
  /// widens those bytes to char itself.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetcharattrelement(nint model,
                                                 [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                                 int element, out char value);

  /// <summary>
  /// values is a byte[]. Bytes are blittable, so the array is pinned and native writes appear in it
  /// directly. A char[] under the Ansi default would not behave this way, because char arrays are
  /// converted and, by default, copied in one direction only.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetcharattrlist(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                              int len,
                                              int[] ind, byte[] values);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetcharattrarray(nint model,
                                               [MarshalAs(UnmanagedType.LPStr)] string attrname, 
                                               int start, int len, byte[] values);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetcharattrelement(nint model,
                                                 [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                                 int element, char value);

  /// <summary>
  /// A char[] works for the setters because data only travels into the call, and the default
  /// marshaling already converts each char to an ANSI byte in that direction.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetcharattrlist(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                              int len, int[] ind, char[] value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetcharattrarray(nint model,
                                               [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                               int start, int len, char[] value);

  /// <summary>
  /// Scalar int attributes use a plain out int. The element, array and list variants add an index,
  /// a start and length, or a len and index array respectively, and the helpers at the end choose
  /// between the array and list forms.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetintattr(nint model, [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                         out int value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetintattrelement(nint model, [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                                int element, out int value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetintattrarray(nint model, [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                              int start, int len, int[] values);

  /// <summary>
  /// getintattrlist calls this when start is -1. values is pinned and written in place, so its
  /// length must cover len entries.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetintattrlist(nint model,
                                             [MarshalAs(UnmanagedType.LPStr)] string attrname, 
                                             int len,
                                             int[] ind, int[] values);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetintattr(nint model, [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                         int newvalue);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetintattrelement(nint model, [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                                int element, int value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetintattrlist(nint model, [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                             int len, int[] ind, int[] newvalues);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetintattrarray(nint model, [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                              int start, int len, int[] newvalues);

  /// <summary>
  /// The double attribute calls repeat the int layout exactly, with double in place of int. Because
  /// double[] is blittable, the array forms are filled in place just as the int ones are.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetdblattr(nint model,
                                         [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                         out double value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetdblattrelement(nint model,
                                                [MarshalAs(UnmanagedType.LPStr)] string attrname, int element,
                                                out double value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetdblattrarray(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                              int start, int len, double[] value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetdblattrlist(nint model,
                                             [MarshalAs(UnmanagedType.LPStr)] string attrname, int len,
                                             int[] ind, double[] value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetdblattr(nint model,
                                         [MarshalAs(UnmanagedType.LPStr)] string attrname, double value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetdblattrelement(nint model,
                                                [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                                int element, double newvalue);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetdblattrlist(nint model,
                                             [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                             int len, int[] ind, double[] newvalues);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetdblattrarray(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string attrname, 
                                              int start, int len, double[] newvalues);

  /// <summary>
  /// The string comes back as a raw pointer in value rather than as a managed string.
  /// getstrattrelement below shows the conversion: a null check, then Marshal.PtrToStringAnsi.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetstrattr(nint model,
                                         [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                         out nint value);

  /// <summary>
  /// Same raw-pointer shape as GRBgetstrattr, so the caller converts the JSON text itself.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetjsonsolution(nint model,
                                              out nint value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern void GRBfree(nint ptr);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetstrattrelement(nint model,
                                                [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                                int element, out nint value);

  /// <summary>
  /// value is an nint[], so each element receives a pointer to native text and none are turned into
  /// strings by this call. getstrattrlist passes the array through unchanged.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetstrattrlist(nint model,
                                             [MarshalAs(UnmanagedType.LPStr)] string attrname, int len,
                                             int[] ind, nint[] value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetstrattrarray(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string attrname, 
                                              int start, int len, nint[] value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetstrattr(nint model,
                                         [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                         [MarshalAs(UnmanagedType.LPStr)] string newvalue);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetstrattrelement(nint model,
                                                [MarshalAs(UnmanagedType.LPStr)] string attrname, int element,
                                                [MarshalAs(UnmanagedType.LPStr)] string newvalue);

  /// <summary>
  /// Each string in newvalues is copied to its own temporary ANSI buffer, and the native side
  /// receives an array of pointers to those buffers, valid only for the duration of the call.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetstrattrlist(nint model, [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                             int len, int[] ind,
                                             [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.LPStr)]
                                             string[] newvalues);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetstrattrarray(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string attrname, 
                                              int start, int len,
                                              [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.LPStr)]
                                              string[] newvalues);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBprefetchattr(nint model,
                                           [MarshalAs(UnmanagedType.LPStr)] string attrname);

  /// <summary>
  /// These getters return handles directly as nint rather than through out and a status, so the
  /// only result the caller gets is the handle value itself.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern nint GRBgetenv(nint model);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern nint GRBgetconcurrentenv(nint model, int num);

  /// <summary>
  /// The discard calls are void and report no status.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern void GRBdiscardconcurrentenvs(nint model);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern nint GRBgetmultiobjenv(nint model, int num);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern void GRBdiscardmultiobjenvs(nint model);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern nint GRBgettuneenv(nint env, int num);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern void GRBdiscardtuneenvs(nint env);

  /// <summary>
  /// The message arrives as a raw pointer, so turning it into text takes Marshal.PtrToStringAnsi,
  /// as in getstrattrelement.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern nint GRBgeterrormsg(nint env);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBresetparams(nint env);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBreadparams(nint env,
                                         [MarshalAs(UnmanagedType.LPStr)] string paramfile);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBwriteparams(nint env,
                                          [MarshalAs(UnmanagedType.LPStr)] string paramfile);

  /// <summary>
  /// Reports four values through out. getintparaminfo at the end collects them into a caller's int
  /// array in the order value, minimum, maximum, default.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetintparaminfo(nint env,
                                             [MarshalAs(UnmanagedType.LPStr)] string paramname,
                                             out int value, out int minvalue, out int maxvalue,
                                             out int defvalue);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetintparam(nint model,
                                          [MarshalAs(UnmanagedType.LPStr)] string paramname,
                                          out int value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetintparam(nint model,
                                          [MarshalAs(UnmanagedType.LPStr)] string paramname,
                                          int newvalue);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetdblparaminfo(nint env, 
                                              [MarshalAs(UnmanagedType.LPStr)] string paramname,
                                              out double value, out double minvalue, out double maxvalue,
                                              out double defvalue);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetdblparam(nint model,
                                          [MarshalAs(UnmanagedType.LPStr)] string paramname,
                                          out double value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetdblparam(nint model,
                                          [MarshalAs(UnmanagedType.LPStr)] string paramname,
                                          double newvalue);

  /// <summary>
  /// No length accompanies either StringBuilder, so the buffers' capacities, 512 characters each in
  /// getstrparaminfo, are the only bound, and the native side is not told them.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetstrparaminfo(nint env,
                                              [MarshalAs(UnmanagedType.LPStr)] string paramname,
                                              [MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder value,
                                              [MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder defvalue);

  /// <summary>
  /// Unlike GRBgetstrparaminfo, this call takes the buffer length explicitly and reports the length
  /// it needs through requiredlen. That is what lets getstrparam detect a value too long for its
  /// first buffer and retry.
  /// </summary>
  [DllImport(gurobiDLL, CharSet=CharSet.Ansi, SetLastError=true)]
  public static extern int GRBgetlongstrparam(nint env,
                                              [MarshalAs(UnmanagedType.LPStr)] string paramname,
                                              [MarshalAs(UnmanagedType.LPStr)] System.Text.StringBuilder value,
                                              int len, out int requiredlen);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetstrparam(nint model,
                                          [MarshalAs(UnmanagedType.LPStr)] string paramname,
                                          [MarshalAs(UnmanagedType.LPStr)] string newvalue);
  
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetparam(nint model,
                                       [MarshalAs(UnmanagedType.LPStr)] string paramname,
                                       [MarshalAs(UnmanagedType.LPStr)] string newvalue);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBupdatemodel(nint model);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBcheckmodel(nint model);

  /// <summary>
  /// len is ref, so it goes in as the current entry count and the native side can write back
  /// another one. The arrays are pinned and may be rewritten in place.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBclean2(
                                     ref int len,
                                     int[] ind,
                                     double[] val);
  /// <summary>
  /// Same shape as GRBclean2, with a second index array alongside the first.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBclean3(
                                     ref int len,
                                     int[] ind1,
                                     int[] ind2,
                                     double[] val);

  /// <summary>
  /// clearall is passed as an int flag rather than a bool.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBreset(nint model, int clearall);

  /// <summary>
  /// Reports a type and a size for a what code through two out ints, details that bear on which
  /// GRBcbget overload and what array length suit that code.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetcbwhatinfo(nint cbdata, int what, 
                                            out int cbtype, out int cbsize);

  /// <summary>
  /// The four GRBcbget overloads bind to the same native entry point, since the entry point
  /// defaults to the method name, and differ only in how result is passed. The out int, out double
  /// and out nint forms hand over the address of one scalar. The double[] form passes a pinned,
  /// caller-allocated array.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBcbget(nint cbdata, int where, int what, out int result);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBcbget(nint cbdata, int where, int what, out double result);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBcbget(nint cbdata, int where, int what, out nint result);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBcbget(nint cbdata, int where, int what, double[] result);

  /// <summary>
  /// cutind and cutval are nullable and cross as null pointers when null, and cutsense crosses as
  /// one ANSI byte. GRBcblazy below has the same signature.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBcbcut(nint cbdata, 
                                    int cutlen, int[]? cutind, double[]? cutval,
                                    char cutsense, double cutrhs);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBcblazy(nint cbdata, 
                                    int cutlen, int[]? cutind, double[]? cutval,
                                    char cutsense, double cutrhs);

  /// <summary>
  /// sol is passed as a pinned pointer to the caller's array, and objval comes back through out.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBcbsolution(nint cbdata, double[] sol, out double objval);

  /// <summary>
  /// callback is nullable, and a null delegate crosses as a null function pointer. A non-null one
  /// must stay referenced from managed code for as long as the model may invoke it.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBsetcallbackfunc(nint model,
                                              cbfunc? callback, nint usrdata);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBcbstoponemultiobj(nint model, nint cbdata, int objnum);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBfreebatch(nint batch);

  /// <summary>
  /// The batchID text that GRBoptimizebatch writes into its StringBuilder has the string shape this
  /// call takes. The handle it returns through out is what the retry, abort, discard, update,
  /// solution and free calls below expect, and each of those returns only a status.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetbatch(nint env,
                                       [MarshalAs(UnmanagedType.LPStr)] string batchID,
                                       out nint batch);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBretrybatch(nint batch);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBabortbatch(nint batch);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBdiscardbatch(nint batch);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBupdatebatch(nint batch);

  /// <summary>
  /// jsonsolP is a raw pointer that the caller converts, as with GRBgetjsonsolution.
  /// </summary>
  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetbatchjsonsolution(nint batch, out nint jsonsolP);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBwritebatchjsonsolution(nint batch,
                                                     [MarshalAs(UnmanagedType.LPStr)] string filename);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetbatchstrattr(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                              out nint value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetbatchintattr(nint model,
                                              [MarshalAs(UnmanagedType.LPStr)] string attrname,
                                              out int value);

  [DllImport(gurobiDLL, SetLastError=true)]
  public static extern int GRBgetwlstokenlifespan(nint env, out int value);

  /// <summary>
  /// Reads a char attribute for listed or contiguous elements. A start of -1 selects
  /// GRBgetcharattrlist with the indices in ind, and any other start selects GRBgetcharattrarray
  /// and ignores ind. Both calls fill a temporary byte buffer, whose entries are then widened into
  /// value, so value must hold at least len chars. For example, start = -1, len = 2, ind = {7, 3}
  /// takes the list call with those indices, while start = 4, len = 2 takes the array call with
  /// start 4 and ind unused.
  /// </summary>
  public static int getcharattrlist(nint model, string attrname, int start, int len, int[] ind, char[] value) {
    int error;
    // A negative len makes this allocation throw OverflowException before any native call. A len
    // of 0 yields an empty buffer, and the copy loop does nothing.
    byte[] tmpvalue = new byte[len];

    // -1 is the only value that selects the list form; every other start, including other
    // negatives, goes to the range call unchanged.
    if (start == -1)
      error = GRBgetcharattrlist(model, attrname, len, ind, tmpvalue);
    else
      error = GRBgetcharattrarray(model, attrname, start, len, tmpvalue);

    // The copy runs even when error is nonzero, so value then receives the buffer as the failed
    // call left it, starting from the zero bytes of the fresh allocation. Each byte becomes the
    // char with the same code, so byte 65 becomes 'A'.
    for (var i = 0; i < len; i++)
      value[i] = (char) tmpvalue[i];

    return error;
  }

  /// <summary>
  /// Uses the same start == -1 dispatch as getcharattrlist. int[] is blittable, so value is handed
  /// straight to the native call and filled in place, with no intermediate buffer or copy loop. ind
  /// is used only in the list branch.
  /// </summary>
  public static int getintattrlist(nint model, string attrname, int start, int len, int[] ind, int[] value) {
    int error;

    if (start == -1)
      error = GRBgetintattrlist(model, attrname, len, ind, value);
    else
      error = GRBgetintattrarray(model, attrname, start, len, value);

    return error;
  }

  /// <summary>
  /// The double counterpart of getintattrlist. double[] is also blittable, so value is filled in
  /// place by whichever of the list or range calls start selects.
  /// </summary>
  public static int getdblattrlist(nint model, string attrname, int start, int len, int[] ind, double[] value) {
    int error;

    if (start == -1)
      error = GRBgetdblattrlist(model, attrname, len, ind, value);
    else
      error = GRBgetdblattrarray(model, attrname, start, len, value);

    return error;
  }

  /// <summary>
  /// The string counterpart. value receives raw native pointers, one per element, which this helper
  /// leaves unconverted, so turning them into strings, as getstrattrelement does for a single
  /// element, is up to the caller.
  /// </summary>
  public static int getstrattrlist(nint model, string attrname, int start, int len, int[] ind, nint[] value) {
    int error;

    if (start == -1)
      error = GRBgetstrattrlist(model, attrname, len, ind, value);
    else
      error = GRBgetstrattrarray(model, attrname, start, len, value);

    return error;
  }

  /// <summary>
  /// The setter counterpart of the char getter. Here value goes straight to the native call as
  /// char[], because data flows only inward and the default conversion narrows each char to an ANSI
  /// byte on the way in. A start of -1 again selects the indexed list form.
  /// </summary>
  public static int setcharattrlist(nint model, string attrname, int start, int len, int[] ind, char[] value) {
    int error;

    if (start == -1)
      error = GRBsetcharattrlist(model, attrname, len, ind, value);
    else
      error = GRBsetcharattrarray(model, attrname, start, len, value);

    return error;
  }

  /// <summary>
  /// The int setter uses the same dispatch and passes ind and value through without copying or
  /// checking them.
  /// </summary>
  public static int setintattrlist(nint model, string attrname, int start, int len, int[] ind, int[] value) {
    int error;

    if (start == -1)
      error = GRBsetintattrlist(model, attrname, len, ind, value);
    else
      error = GRBsetintattrarray(model, attrname, start, len, value);

    return error;
  }

  /// <summary>
  /// The double setter uses the same dispatch. For example, start = 10 and len = 3 becomes
  /// GRBsetdblattrarray(model, attrname, 10, 3, value), and ind is ignored.
  /// </summary>
  public static int setdblattrlist(nint model, string attrname, int start, int len, int[] ind, double[] value) {
    int error;

    if (start == -1)
      error = GRBsetdblattrlist(model, attrname, len, ind, value);
    else
      error = GRBsetdblattrarray(model, attrname, start, len, value);

    return error;
  }

  /// <summary>
  /// The string setter uses the same dispatch. Each string in value is converted to a temporary
  /// ANSI buffer through the LPArray of LPStr declared on both native entry points.
  /// </summary>
  public static int setstrattrlist(nint model, string attrname, int start, int len, int[] ind, string[] value) {
    int error;

    if (start == -1)
      error = GRBsetstrattrlist(model, attrname, len, ind, value);
    else
      error = GRBsetstrattrarray(model, attrname, start, len, value);

    return error;
  }

  /// <summary>
  /// Unpacks three out results into info[0], info[1] and info[2], in the order datatype, size,
  /// settable. info needs at least three elements; a shorter array throws IndexOutOfRangeException
  /// while the arguments are evaluated, before the native call.
  /// </summary>
  public static int getattrinfo(nint model, string attrname, int[] info) {
    return GRBgetattrinfo(model, attrname, out info[0], out info[1], out info[2]);
  }

  /// <summary>
  /// Collects value, minimum, maximum and default into info[0] through info[3]. info must therefore
  /// have at least four elements, or the call throws before reaching the native side.
  /// </summary>
  public static int getintparaminfo(nint env, string paramname, int[] info) {
    return GRBgetintparaminfo(env, paramname, out info[0], out info[1], out info[2], out info[3]);
  }

  /// <summary>
  /// Uses the same four-slot layout as getintparaminfo, with doubles. For example, info = new
  /// double[4] receives value, minimum, maximum and default in that order.
  /// </summary>
  public static int getdblparaminfo(nint env, string paramname, double[] info) {
    return GRBgetdblparaminfo(env, paramname, out info[0], out info[1], out info[2], out info[3]);
  }

  /// <summary>
  /// Reads a string parameter of any length with at most two native calls. The first call reads
  /// into a 512-character buffer, and a second, with a buffer sized from requiredlen, follows when
  /// the first report shows the value does not fit. Any nonzero status returns at once.
  /// </summary>
  public static int getstrparam(nint env, string paramname, out string valueP) {
    System.Text.StringBuilder value = new System.Text.StringBuilder(512);
    // Assigning valueP before any native call meets the out rule and leaves it holding the
    // builder's still-empty text on every early error return.
    valueP = value.ToString();
    int requiredlen;

    // value.Capacity goes in as len, so the native side knows the buffer size, and it reports the
    // full length through requiredlen.
    int error = GRBgetlongstrparam(env, paramname, value, value.Capacity, out requiredlen);
    if (error != 0)
      return error;

    // The test is >= rather than >, so a value whose requiredlen equals the capacity also retries.
    // With capacity 512, a requiredlen of 511 is accepted after one call, while 512 grows the
    // buffer to 513 and 900 grows it to 901 before the second call.
    if (requiredlen >= value.Capacity) {
      // The new capacity is one more than requiredlen. The second call's requiredlen is not
      // checked again, so the retry happens at most once.
      value.Capacity = requiredlen + 1;
      error = GRBgetlongstrparam(env, paramname, value, value.Capacity, out requiredlen);
      if (error != 0)
        return error;
    }

    // This is reached after one or two successful calls, and the text up to the native null
    // terminator becomes the result.
    valueP = value.ToString();
    return error;
  }

  /// <summary>
  /// Reads a string parameter's current and default values into info[0] and info[1], each through a
  /// fixed 512-character StringBuilder. Unlike getstrparam, there is no length report and no retry.
  /// </summary>
  public static int getstrparaminfo(nint env, string paramname, string[] info) {
    System.Text.StringBuilder value = new System.Text.StringBuilder(512);
    System.Text.StringBuilder defvalue = new System.Text.StringBuilder(512);

    // error is not checked before the copies below, so info is filled even on failure, from the
    // buffers as they stand.
    int error = GRBgetstrparaminfo(env, paramname, value, defvalue);

    // info must have at least two elements; a shorter array throws here, after the native call has
    // already run.
    info[0] = value.ToString();
    info[1] = defvalue.ToString();

    return error;
  }

  /// <summary>
  /// Turns one string attribute element into a managed string. The native side returns a pointer
  /// through resP, and Marshal.PtrToStringAnsi copies the text up to its null terminator. A nonzero
  /// status or a zero pointer yields an empty result, and the status is returned unchanged either
  /// way.
  /// </summary>
  public static int getstrattrelement(nint model, string attrname, int index, out string result) {
    nint resP = System.IntPtr.Zero;
    int error = GRBgetstrattrelement(model, attrname, index, out resP);

    // Checking resP as well as error means result is never set to the null that
    // Marshal.PtrToStringAnsi returns for a zero pointer.
    if (error == 0 && resP != System.IntPtr.Zero) {
      result = Marshal.PtrToStringAnsi(resP);
      return error;
    }

    // This is reached on any failing status or zero pointer, so result is never null when the
    // method returns.
    result = "";
    return error;
  }

  /// <summary>
  /// Adds a block of constraints through one of two native calls, chosen on lhs alone. A non-null
  /// lhs sends lhs and rhs to GRBaddrangeconstrs and drops sense. A null lhs sends sense and rhs to
  /// GRBaddconstrs. cbeg, cind, cval and cnames pass through unchanged in both cases. For example,
  /// lhs = {1.0} and rhs = {5.0} take the range call, and sense may then be null because it is
  /// never passed.
  /// </summary>
  public static int addconstrs(nint model, int numconstrs, int numnz,
                               int[] cbeg, int[] cind, double[] cval,
                               char[] sense, double[] lhs, double[] rhs,
                               string[] cnames) {
    int error;

    // The choice rests on lhs only; rhs and cnames go to whichever call is made without being
    // inspected.
    if (lhs != null)
      error = GRBaddrangeconstrs(model, numconstrs, numnz, cbeg, cind, cval,
                                 lhs, rhs, cnames);
    else
      error = GRBaddconstrs(model, numconstrs, numnz, cbeg, cind, cval,
                            sense, rhs, cnames);

    // The status from whichever call ran is returned as is, with no retry and no fallback to the
    // other form.
    return error;
  }
}
}
