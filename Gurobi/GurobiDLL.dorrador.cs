/*
 * Declares the managed entry points into the native solver library, plus a few helpers that adapt
 * its calling conventions for managed callers. Almost every member is an extern import that
 * returns an int status. Models, environments, callback data and batches pass through as opaque
 * IntPtr handles that the garbage collector does not track. The helpers near the end hold no
 * state: they either route to one of two imports or unpack fixed-size arrays and string buffers.
 * Attribute reads and writes share one rule: a start of -1 selects an index list, and any other
 * start selects a contiguous range. The delegate types at the end describe functions the native
 * side calls back into.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Gurobi
{
/******************************************************************************
 *                                 WARNING                                    *
 *                               ***********                                  *
 * This file contains direct wrapper code around the language agnostic C API. *
 * It is unlikely that you want to interact with it directly. Instead, use    *
 * GurobiNET.cs, which exposes a managed C# implementation of Gurobi.         *
 ******************************************************************************/
internal class GurobiDLL
{
    /// <summary>
    /// Every DllImport below binds to this one library name. The runtime resolves it to a
    /// platform-specific file only when an import is first called, so a missing library surfaces as
    /// a DllNotFoundException at that call, not when the class loads. SetLastError = true on each
    /// import makes the runtime save the OS error code after the call, readable through
    /// Marshal.GetLastWin32Error.
    /// </summary>
    const string gurobiDLL = "dorrador";

    /// <summary>
    /// Has no return value; the three numbers arrive through out parameters, which the marshaler
    /// copies back once the call returns.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern void GRBversion(out int major, out int minor,
                                         out int technical);
    /// <summary>
    /// Each of the six delegate arguments is marshaled to a native function pointer. The caller
    /// must keep a reference to every delegate it passes for as long as native code may invoke it,
    /// because the garbage collector cannot see references held on the native side. A collected
    /// delegate leaves a dangling function pointer.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBemptyenvadvinternal(out IntPtr env,
            int apitype, int major, int minor, int tech,
            malloccbfunc malloccb, calloccbfunc calloccb,
            realloccbfunc realloccb, freecbfunc freecb,
            threadcreatecbfunc threadcreatecb, threadjoincbfunc threadjoin,
            IntPtr syscbusrdata);
    /// <summary>
    /// Takes an environment handle such as the one GRBemptyenvadvinternal writes to its out
    /// parameter; the handle is passed by value as a raw pointer.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBstartenv(IntPtr env);
    /// <summary>
    /// String parameters are marshaled as ANSI char pointers, the C# DllImport default, and a null
    /// string becomes a null pointer. callback and logcallback follow the same lifetime rule as
    /// every delegate here: keep them referenced while native code can call them. usrdata and
    /// logdata pass through the marshaler unchanged.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBloadenvadv(out IntPtr env,
                                           string logfilename,
                                           int apitype, int major, int minor, int tech,
                                           string server, string router,
                                           string password, string group, int priority,
                                           int idletimeout,
                                           string cloudaccessid, string cloudsecretkey,
                                           cbfunc callback,
                                           IntPtr          usrdata,
                                           logcbfunc       logcallback,
                                           IntPtr          logdata);

    /// <summary>
    /// The new model handle comes back through the out parameter as an unmanaged pointer. Nothing
    /// in this class releases it, so whoever receives it is responsible for passing it to the
    /// native free call.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBreadmodel(IntPtr env, string filename,
                                          out IntPtr model);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBread(IntPtr model, string filename);

    /// <summary>
    /// As with the other file calls, filename is converted to an ANSI string, so characters outside
    /// the current ANSI code page may not survive the conversion.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBwrite(IntPtr model, string filename);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBismodelfile(string filename);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBisattrfile(string filename);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsync(IntPtr model);

    /// <summary>
    /// Unlike most imports, this returns the new handle directly instead of a status code, so there
    /// is no error number to check; the result is the pointer itself.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern IntPtr GRBcopymodel(IntPtr model);

    /// <summary>
    /// This call and the derived-model calls that follow return a status and deliver a new model
    /// through an out IntPtr. Each therefore leaves the caller holding a second handle in addition
    /// to the one passed in.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcopymodeltoenv(IntPtr model, IntPtr env, out IntPtr copy);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBfixmodel(IntPtr model, out IntPtr fixmodel);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBpresolvemodel(IntPtr model, out IntPtr presolved);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBfeasibility(IntPtr model, out IntPtr feas);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBrelaxmodel(IntPtr model, out IntPtr relax);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBlinearizemodel(IntPtr model, out IntPtr linearized);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBdualmodel(IntPtr model, out IntPtr dual);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsinglescenariomodel(IntPtr model, out IntPtr singlescenario);

    /// <summary>
    /// Each penalty array is passed as a pointer to the pinned managed array, and a null array
    /// arrives as a null pointer. relaxobjtype and minrelax are plain ints forwarded unchanged.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBfeasrelax(IntPtr model,
                                        int relaxobjtype, int minrelax,
                                        double[] lbpen, double[] ubpen,
                                        double[] rhspen, double[] feasobjP);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern void GRBreleaselicense(IntPtr env);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern void GRBfreeenv(IntPtr env);

    /// <summary>
    /// numvars is the element count the native side reads from obj, lb, ub, vtype and varnames, so
    /// any non-null array must hold at least numvars entries; the marshaler does not check this.
    /// vtype is converted to one ANSI byte per element, and varnames becomes an array of ANSI
    /// string pointers.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBnewmodel(IntPtr env,
                                     out IntPtr model,
                                     string Pname,
                                     int numvars, double[] obj,
                                     double[] lb, double[] ub,
                                     char[] vtype,
                                     string[] varnames);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern void GRBmsg(IntPtr env, string msg);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBoptimize(IntPtr model);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBoptimizeasync(IntPtr model);

    /// <summary>
    /// The StringBuilder is marshaled as an LPStr buffer that the native side writes into, so its
    /// Capacity must be large enough before the call. After the call the text is copied back into
    /// the builder, and CharSet.Ansi keeps it one byte per character.
    /// </summary>
    [DllImport(gurobiDLL, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern int GRBoptimizebatch(IntPtr model, [MarshalAs(UnmanagedType.LPStr)] StringBuilder batchID);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBconverttofixed(IntPtr model);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcomputeIIS(IntPtr model);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBtunemodel(IntPtr model);

    /// <summary>
    /// nummodels tells the native side how many handles to read from models, so the array must hold
    /// at least that many entries.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBtunemodels(IntPtr model,
                                      int nummodels, IntPtr[] models);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgettuneresult(IntPtr model, int n);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern void GRBterminate(IntPtr model);

    /// <summary>
    /// Takes the cbdata pointer that native code hands to a cbfunc callback, so it is only
    /// meaningful while that callback is running.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcbproceed(IntPtr cbdata);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBfreemodel(IntPtr model);

    /// <summary>
    /// nz is the number of entries read from Vind and Vval, which pair up by position: entry k puts
    /// coefficient Vval[k] at index Vind[k]. vtype crosses as a single ANSI character, and Rname
    /// may be null.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddvar(IntPtr model, int nz, int[] Vind,
                                     double[] Vval, double obj, double lb,
                                     double ub, char vtype, string Rname);

    /// <summary>
    /// Uses the compressed sparse layout: Vbeg[j] is where variable j's entries start in Vind and
    /// Vval, and nz is the total entry count. Example: two variables with 2 and 1 nonzeros give
    /// Vbeg = {0, 2} and nz = 3, so Vind and Vval each hold 3 entries.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddvars(IntPtr model,
                                      int         numvars,
                                      int         nz,
                                      int[]       Vbeg,
                                      int[]       Vind,
                                      double[]    Vval,
                                      double[]    obj,
                                      double[]    lb,
                                      double[]    ub,
                                      char[]       Vtype,
                                      string[]    Vname);

    /// <summary>
    /// Takes one sparse row of nz index and value pairs, a one-character sense and a right-hand
    /// side.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddconstr(IntPtr model, int nz, int[] Rind,
                                         double[] Rval, char sense, double Rhs,
                                         string Rname);

    /// <summary>
    /// Uses the same compressed layout as GRBaddvars, with Cbeg as the offsets into Cind and Cval.
    /// sense, rhs and Cname each need numconstrs entries.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddconstrs(IntPtr model,
                                         int numconstrs,
                                         int         nz,
                                         int[]       Cbeg,
                                         int[]       Cind,
                                         double[]    Cval,
                                         char[]      sense,
                                         double[]    rhs,
                                         string[]    Cname);

    /// <summary>
    /// Has two sparse parts. lnz pairs come from Lind and Rval. qnz triples come from Qrow, Qcol
    /// and Qval, matched by position, so a triple (i, j, v) adds v times the product of variables i
    /// and j.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddqconstr(IntPtr model,
                                         int lnz, int[] Lind, double[] Rval,
                                         int qnz, int[] Qrow, int[] Qcol,
                                         double[] Qval,
                                         char sense, double Rhs, string Rname);

    /// <summary>
    /// nvars is the number of indices the native side reads from vars. resvar and constant are
    /// scalars, and a null Rname is passed as a null pointer.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrMax(IntPtr model, string Rname,
                                              int resvar, int nvars, int[] vars,
                                              double constant);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrMin(IntPtr model, string Rname,
                                              int resvar, int nvars, int[] vars,
                                              double constant);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrAbs(IntPtr model, string Rname,
                                              int resvar, int argvar);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrAnd(IntPtr model, string Rname,
                                              int resvar, int nvars, int[] vars);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrOr(IntPtr model, string Rname,
                                              int resvar, int nvars, int[] vars);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrNorm(IntPtr model, string Rname,
                                              int resvar, int nvars, int[] vars,
                                              double which);

    /// <summary>
    /// binvar and binval are plain ints. The linear part reads nvars entries from both vars and
    /// vals, paired by position, with sense as one ANSI character.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrIndicator(IntPtr model, string Rname,
                                              int binvar, int binval, int nvars,
                                              int[] vars,double[] vals, char sense,
                                              double rhs);

    /// <summary>
    /// npts is the number of points read from xpts and ypts, so both arrays need at least npts
    /// entries, matched by position.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrPWL(IntPtr model, string Rname,
                                              int xvar, int yvar, int npts,
                                              double[] xpts, double[] ypts);

    /// <summary>
    /// plen is the number of coefficients read from p. options is an ANSI string, and null becomes
    /// a null pointer.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrPoly(IntPtr model,  string name,
                                              int xvar, int yvar,
                                              int plen, double[] p,
                                              string options);

    /// <summary>
    /// This import and the function constraints after it take two variable indices, optionally a
    /// double parameter, and an options string that may be null.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrExpA(IntPtr model, string name,
                                              int xvar, int yvar,
                                              double a,string options);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrLogA(IntPtr model, string name,
                                              int xvar, int yvar,
                                              double a,string options);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrPow(IntPtr model, string name,
                                              int xvar, int yvar,
                                              double a,string options);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrExp(IntPtr model, string name,
                                              int xvar, int yvar,
                                              string options);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrLog(IntPtr model, string name,
                                              int xvar, int yvar,
                                              string options);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrSin(IntPtr model, string name,
                                              int xvar, int yvar,
                                              string options);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrCos(IntPtr model, string name,
                                              int xvar, int yvar,
                                              string options);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrTan(IntPtr model, string name,
                                              int xvar, int yvar,
                                              string options);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrLogistic(IntPtr model, string name,
                                              int xvar, int yvar,
                                              string options);

    /// <summary>
    /// The nnodes entries of opcode, data and parent describe one node each by position, so all
    /// three arrays need at least nnodes entries.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddgenconstrNL(IntPtr model, string name, int yvar,
                                             int nnodes, int[] opcode, double[] data,
                                             int[] parent);

    /// <summary>
    /// Has no sense array: each constraint takes its bounds from lhs and rhs at the same position.
    /// addconstrs below uses this import whenever it receives a non-null lhs.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddrangeconstrs(IntPtr model,
                                         int numconstrs,
                                         int         nz,
                                         int[]       Cbeg,
                                         int[]       Cind,
                                         double[]    Cval,
                                         double[]    lhs,
                                         double[]    rhs,
                                         string[]    Cname);

    /// <summary>
    /// numsos sets are described. SOStype and SOSbeg hold one entry per set, and SOSbeg gives each
    /// set's start in SOSind and SOSweight, which hold nummembers entries in total.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddsos(IntPtr model, int numsos,
                                       int nummembers, int[]    SOStype,
                                       int[]    SOSbeg, int[]    SOSind,
                                       double[] SOSweight);

    /// <summary>
    /// Adds qnz triples read by position from qrow, qcol and qval.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBaddqpterms(IntPtr model,
                                         int qnz, int[] qrow, int[] qcol,
                                         double[] qval);

    /// <summary>
    /// Here sense is an int, not a char. The objective has a linear part of lnz pairs plus a
    /// quadratic part of qnz triples, and objcon is added as a constant.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetobjective(IntPtr model, int sense, double objcon,
                                         int lnz, int[] lind, double[] lval,
                                         int qnz, int[] qrow, int[] qcol,
                                         double[] qval);

    /// <summary>
    /// index selects which objective is set. Only a linear part of lnz pairs is accepted, along
    /// with priority, weight, the two tolerances and an ANSI name.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetobjectiven(IntPtr model,
                                              int index, int priority,
                                              double weight, double abstol, double reltol,
                                              string name, double objcon,
                                              int lnz, int[] lind, double[] lval);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetpwlobj(IntPtr model, int col, int npoints,
                                        double[] ptval, double[] ptobj);
    /// <summary>
    /// npoints comes back through out, but ptval and ptobj are ordinary arrays, so the caller must
    /// size them before the call. Because double arrays are blittable, they are pinned and native
    /// writes land directly in them.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetpwlobj(IntPtr model, int col, out int npoints,
                                        double[] ptval, double[] ptobj);
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetcoeff(IntPtr model, int cind, int vind,
                                         out double val);

    /// <summary>
    /// Reads back in the same layout as GRBaddvars for the block of len variables starting at
    /// start. nz is returned through out, while Vbeg, Vind and Vval are caller-allocated, pinned
    /// int and double arrays that the native side fills.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetvars(IntPtr          model,
                                      out int         nz,
                                      int[]       Vbeg,
                                      int[]       Vind,
                                      double[]    Vval,
                                      int start, int len);

    /// <summary>
    /// The index is returned through out. The name is converted to ANSI before lookup, so non-ANSI
    /// characters may not match.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetvarbyname(IntPtr model, string name, out int index);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetconstrs(IntPtr model,
                                         out int     nz,
                                         int[]       Cbeg,
                                         int[]       Cind,
                                         double[]    Cval,
                                         int start, int len);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetconstrbyname(IntPtr model, string name, out int index);

    /// <summary>
    /// Fills caller-allocated arrays in the compressed layout of GRBaddsos for len sets from start;
    /// the total member count comes back through nmembers.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetsos(IntPtr model, out int nmembers,
                                     int[] SOStype, int[] SOSbeg, int[] SOSind,
                                     double[] SOSweight, int start, int len);

    /// <summary>
    /// lnz and qnz are ref rather than out, so the caller must initialise them. Their values are
    /// sent in and read back after the call, and the four arrays must be allocated beforehand.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetqconstr(IntPtr model, int qconstrno,
                                         ref int lnz, int[] lind, double[] lval,
                                         ref int qnz, int[] qrow, int[] qcol,
                                         double[] qval);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetq(IntPtr model, out int qnz,
                                     int[] qrow, int[] qcol, double[] qval);

    /// <summary>
    /// The scalar fields come back through out parameters. vars is a caller-allocated array that
    /// receives the member indices, and its required length is only known from nvars after the
    /// call.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrMax(IntPtr model, int gcindex,
                                   out int resvar, out int nvars, int[] vars,
                                   out double constant);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrMin(IntPtr model, int gcindex,
                                   out int resvar, out int nvars, int[] vars,
                                   out double constant);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrAbs(IntPtr model, int gcindex,
                                   out int resvar, out int argvar);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrAnd(IntPtr model, int gcindex,
                                   out int resvar, out int nvars, int[] vars);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrOr(IntPtr model, int gcindex,
                                   out int resvar, out int nvars, int[] vars);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrNorm(IntPtr model, int gcindex,
                                   out int resvar, out int nvars, int[] vars,
                                   out double which);

    /// <summary>
    /// sense comes back as one ANSI byte widened into a char, while vars and vals are
    /// caller-allocated arrays filled in place.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrIndicator(IntPtr model, int gcindex,
                                   out int binvar, out int binval, out int nvars,
                                   int[] vars,double[] vals, out char sense,
                                   out double rhs);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrPWL(IntPtr model, int gcindex,
                                   out int xvar, out int yvar, out int npts,
                                   double[] xpts, double[] ypts);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrPoly(IntPtr model,  int gcindex,
                                   out int xvar, out int yvar, out int plen,
                                   double[] p);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrExpA(IntPtr model, int gcindex,
                                   out int xvar, out int yvar,
                                   out double a);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrLogA(IntPtr model, int gcindex,
                                   out int xvar, out int yvar,
                                   out double a);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrPow(IntPtr model, int gcindex,
                                   out int xvar, out int yvar,
                                   out double a);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrExp(IntPtr model, int gcindex,
                                   out int xvar, out int yvar);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrLog(IntPtr model, int gcindex,
                                   out int xvar, out int yvar);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrSin(IntPtr model, int gcindex,
                                   out int xvar, out int yvar);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrCos(IntPtr model, int gcindex,
                                   out int xvar, out int yvar);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrTan(IntPtr model, int gcindex,
                                   out int xvar, out int yvar);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrLogistic(IntPtr model, int gcindex,
                                   out int xvar, out int yvar);

    /// <summary>
    /// nnodes is returned through out. opcode, data and parent must already be large enough when
    /// the call is made.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetgenconstrNL(IntPtr model, int gcindex,
                                   out int yvar, out int nnodes,
                                   int[] opcode, double[] data,
                                   int[] parent);

    /// <summary>
    /// numchgs triples are read by position from cind, vind and val, so all three arrays need at
    /// least numchgs entries.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBchgcoeffs(IntPtr model, int numchgs,
                                        int[] cind, int[] vind, double[] val);

    /// <summary>
    /// Deletion calls take a count followed by that many indices from the array.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBdelvars(IntPtr model, int numvars,
                                      int[] indices);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBdelconstrs(IntPtr model, int numconstrs,
                                         int[] indices);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBdelqconstrs(IntPtr model, int numqconstrs,
                                         int[] indices);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBdelgenconstrs(IntPtr model, int numgenconstrs,
                                         int[] indices);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBdelsos(IntPtr model, int numsos,
                                     int[] indices);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBdelq(IntPtr model);

    /// <summary>
    /// The three results come back as out ints; getattrinfo below packs them into a three-element
    /// array.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetattrinfo(IntPtr model, String attrname,
                                         out int datatype, out int size,
                                         out int settable);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetcharattrelement(IntPtr model, String attrname,
                                         int element, out char value);

    /// <summary>
    /// The char list and array readers take byte[] rather than char[]. A byte array is blittable
    /// and pinned during the call, so the one byte per element the native side writes appears in it
    /// directly; getcharattrlist widens those bytes to char afterwards.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetcharattrlist(IntPtr model, String attrname,
                                           int len, int[] ind, byte[] values);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetcharattrarray(IntPtr model, String attrname,
                                           int start, int len, byte[] values);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetcharattrelement(IntPtr model,
                                         string attrname, int element, char value);

    /// <summary>
    /// The char[] setters convert each char to one ANSI byte on the way in, so they only carry
    /// values in the input direction.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetcharattrlist(IntPtr model, String attrname,
                                           int len, int[] ind, char[] value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetcharattrarray(IntPtr      model,
                                           String      attrname,
                                           int start, int      len,
                                           char[]      value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetintattr(IntPtr model, String attrname,
                                         out int value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetintattrelement(IntPtr model, String attrname,
                                         int element, out int value);

    /// <summary>
    /// Fills values with the len elements numbered start through start + len - 1, so values needs
    /// room for at least len entries.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetintattrarray(IntPtr model, String attrname,
                                         int start, int len, int[] values);

    /// <summary>
    /// Reads len element numbers from ind and writes their values into values in the same order.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetintattrlist(IntPtr model, String attrname,
                                         int len, int[] ind, int[] values);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetintattr(IntPtr model, String attrname,
                                         int newvalue);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetintattrelement(IntPtr model, String attrname,
                                         int element, int value);

    /// <summary>
    /// The list form of the int setter pairs ind[k] with newvalues[k]; the array form after it
    /// writes a contiguous range from start.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetintattrlist(IntPtr model, String attrname,
                                         int len, int[] ind, int[] newvalues);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetintattrarray(IntPtr model, String attrname,
                                      int start, int len, int[] newvalues);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetdblattr(IntPtr model, String attrname,
                                         out double value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetdblattrelement(IntPtr model, String attrname,
                                         int element, out double value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetdblattrarray(IntPtr model, String attrname,
                                      int start, int len, double[] value);

    /// <summary>
    /// Works like GRBgetintattrlist but for doubles; values[k] receives the value of element
    /// ind[k].
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetdblattrlist(IntPtr model, String attrname,
                                      int len, int[] ind, double[] value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetdblattr(IntPtr model, String attrname,
                                         double value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetdblattrelement(IntPtr model, String attrname,
                                         int element, double newvalue);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetdblattrlist(IntPtr model, String attrname,
                                             int len, int[] ind, double[] newvalues);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetdblattrarray(IntPtr model, String attrname,
                                              int start, int len, double[] newvalues);

    /// <summary>
    /// The string comes back as an IntPtr because an out string would make the marshaler free the
    /// returned memory itself with CoTaskMemFree. The caller converts the pointer, as
    /// getstrattrelement does with Marshal.PtrToStringAnsi.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetstrattr(IntPtr model, String attrname,
                                         out IntPtr value);

    /// <summary>
    /// Returns its text through an IntPtr for the same reason as GRBgetstrattr.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetjsonsolution(IntPtr model, out IntPtr value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern void GRBfree(IntPtr ptr);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetstrattrelement(IntPtr model, String attrname,
                                         int element, out IntPtr value);

    /// <summary>
    /// Each slot of value receives a native string pointer that must be converted separately. The
    /// array is caller-allocated with at least len entries.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetstrattrlist(IntPtr      model,
                                     String      attrname,
                                     int len,
                                     int[] ind,
                                     IntPtr[] value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetstrattrarray(IntPtr model, String attrname,
                                              int start, int len, IntPtr[] value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetstrattr(IntPtr model, String attrname,
                                         string newvalue);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetstrattrelement(IntPtr model, String attrname,
                                         int element, string newvalue);

    /// <summary>
    /// Each element of newvalues is converted to its own ANSI string for the duration of the call.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetstrattrlist(IntPtr model, String attrname,
                                             int len, int[] ind,
                                             string[] newvalues);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetstrattrarray(IntPtr model, String attrname,
                                              int start, int len,
                                              string[] newvalues);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBprefetchattr(IntPtr model, String attrname);

    /// <summary>
    /// This and the environment getters that follow return the handle directly instead of a status
    /// code.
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

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern IntPtr GRBgettuneenv(IntPtr env, int num);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern void GRBdiscardtuneenvs(IntPtr env);

    /// <summary>
    /// Returns the message as an IntPtr, for the same reason the string attribute getters do: a
    /// string return would make the marshaler free native memory it does not own.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern IntPtr GRBgeterrormsg(IntPtr env);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBresetparams(IntPtr env);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBreadparams(IntPtr env, String paramfile);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBwriteparams(IntPtr env, String paramfile);

    /// <summary>
    /// The four results come back through out parameters in the order value, min, max, default;
    /// getintparaminfo repacks them into an array.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetintparaminfo(IntPtr env, String paramname,
                                         out int value, out int minvalue,
                                         out int maxvalue, out int defvalue);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetintparam(IntPtr model, String paramname,
                                         out int value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetintparam(IntPtr model,
                                      String paramname, int newvalue);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetdblparaminfo(IntPtr env,
                                  String paramname, out double value,
                                  out double minvalue, out double maxvalue,
                                  out double defvalue);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetdblparam(IntPtr model, String paramname,
                                         out double value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetdblparam(IntPtr model,
                                      String paramname, double newvalue);

    /// <summary>
    /// No length is passed with either buffer. The getstrparaminfo wrapper supplies two
    /// 512-character builders.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetstrparaminfo(IntPtr env, String paramname,
                                         StringBuilder value, StringBuilder defvalue);

    /// <summary>
    /// len tells the native side how large the buffer is, and requiredlen reports the length
    /// actually needed. getstrparam uses requiredlen to decide whether to grow the buffer and
    /// retry.
    /// </summary>
    [DllImport(gurobiDLL, CharSet = CharSet.Ansi, SetLastError = true)]
    public static extern int GRBgetlongstrparam(IntPtr env, String paramname,
                                         StringBuilder value, int len,
                                         out int requiredlen);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetstrparam(IntPtr model,
                                      String paramname, string newvalue);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetparam(IntPtr model,
                                   String paramname, string newvalue);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBupdatemodel(IntPtr model);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcheckmodel(IntPtr model);

    /// <summary>
    /// len is passed by ref, so its value goes in and is read back after the call. ind and val are
    /// pinned blittable arrays, so any writes the native side makes are visible to the caller.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBclean2(ref int len, int[] ind, double[] val);

    /// <summary>
    /// Same convention as GRBclean2, with two index arrays instead of one.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBclean3(ref int len, int[] ind1, int[] ind2, double[] val);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBreset(IntPtr model, int clearall);

    /// <summary>
    /// cbtype and cbsize come back through out parameters for the given what code.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetcbwhatinfo(IntPtr cbdata, int what, out int cbtype, out int cbsize);

    /// <summary>
    /// GRBcbget is declared four times, once per result type, and all four bind to the same native
    /// entry point. C# picks an overload from the argument type, so the caller must choose the one
    /// matching the data the native side writes for that what code; a mismatch writes the wrong
    /// number of bytes.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcbget(IntPtr cbdata, int where, int what, out int result);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcbget(IntPtr cbdata, int where, int what, out double result);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcbget(IntPtr cbdata, int where, int what, out IntPtr result);

    /// <summary>
    /// This overload passes a caller-allocated double array rather than an out value, so the array
    /// must already be large enough for the result.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcbget(IntPtr cbdata, int where, int what, double[] result);

    /// <summary>
    /// cutlen pairs are read by position from cutind and cutval, with cutsense as one ANSI
    /// character. GRBcblazy below has the same shape.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcbcut(IntPtr cbdata, int cutlen, int[] cutind,
                                         double[] cutval, char cutsense, double cutrhs);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcblazy(IntPtr cbdata, int cutlen, int[] cutind,
                                         double[] cutval, char cutsense, double cutrhs);

    /// <summary>
    /// sol is passed in as a pinned double array, and objval comes back through out.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcbsolution(IntPtr cbdata, double[] sol, out double objval);

    /// <summary>
    /// The delegate is converted to a function pointer that the model keeps. The caller must hold a
    /// reference to the same delegate instance until the callback is replaced or the model is
    /// freed, otherwise the garbage collector may reclaim it.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBsetcallbackfunc(IntPtr model, cbfunc callback, IntPtr usrdata);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcbstoponemultiobj(IntPtr model, IntPtr cbdata, int objnum);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcbsetintparam(IntPtr cbdata, string paramname, int newvalue);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcbsetdblparam(IntPtr cbdata, string paramname, double newvalue);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBcbsetstrparam(IntPtr cbdata, string paramname, string newvalue);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBfreebatch(IntPtr batch);

    /// <summary>
    /// The batch handle is returned through out. The batch calls that follow take that handle
    /// instead of a model or environment.
    /// </summary>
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
    /// Returns JSON text as an IntPtr rather than a string, so the marshaler does not free the
    /// native memory.
    /// </summary>
    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetbatchjsonsolution(IntPtr batch, out IntPtr jsonsolP);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBwritebatchjsonsolution(IntPtr batch, string filename);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetbatchstrattr(IntPtr model, string attrname, out IntPtr value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetbatchintattr(IntPtr model, string attrname, out int value);

    [DllImport(gurobiDLL, SetLastError = true)]
    public static extern int GRBgetwlstokenlifespan(IntPtr env, out int value);


    /// <summary>
    /// Reads len char attribute values through a temporary byte buffer, because the native side
    /// writes one byte per value. With start == -1, the list import reads the elements named in
    /// ind; otherwise the array import reads elements start through start + len - 1 and ind is not
    /// used. Example: start = -1, len = 3, ind = {4, 7, 9} reads elements 4, 7 and 9, while start =
    /// 10, len = 3 reads 10, 11 and 12.
    /// </summary>
    public static int getcharattrlist(IntPtr model, String attrname,
                                      int start, int len, int[] ind, char[] value)
    {
        int error;
        // The buffer is sized to len and starts zeroed. value must hold at least len entries, or
        // the copy loop throws IndexOutOfRangeException.
        byte[] valueBytes = new byte[len];
        if (start == -1)
            error = GRBgetcharattrlist(model, attrname, len, ind, valueBytes);
        else
            error = GRBgetcharattrarray(model, attrname, start, len, valueBytes);
        // The copy runs even when error is nonzero, so on failure value is overwritten with
        // whatever the buffer holds. Casting a byte to char maps 0–255 to U+0000–U+00FF with no
        // code-page decoding.
        for (int i = 0; i < len; ++i)
            value[i] = (char)valueBytes[i];
        return error;
    }

    /// <summary>
    /// Applies the same start == -1 rule as getcharattrlist, but int arrays are blittable, so the
    /// native side writes straight into value with no intermediate copy.
    /// </summary>
    public static int getintattrlist(IntPtr model, String attrname,
                                     int start, int len, int[] ind, int[] value)
    {
        int error;
        if (start == -1)
            error = GRBgetintattrlist(model, attrname, len, ind, value);
        else
            error = GRBgetintattrarray(model, attrname, start, len, value);
        return error;
    }

    /// <summary>
    /// Uses the start == -1 rule with double values. value is filled in place and must hold at
    /// least len entries.
    /// </summary>
    public static int getdblattrlist(IntPtr model, String attrname,
                                     int start, int len, int[] ind, double[] value)
    {
        int error;
        if (start == -1)
            error = GRBgetdblattrlist(model, attrname, len, ind, value);
        else
            error = GRBgetdblattrarray(model, attrname, start, len, value);
        return error;
    }

    /// <summary>
    /// Uses the start == -1 rule; each slot of value receives a raw native string pointer that the
    /// caller still has to convert.
    /// </summary>
    public static int getstrattrlist(IntPtr model, String attrname,
                                     int start, int len, int[] ind, IntPtr[] value)
    {
        int error;
        if (start == -1)
            error = GRBgetstrattrlist(model, attrname, len, ind, value);
        else
            error = GRBgetstrattrarray(model, attrname, start, len, value);
        return error;
    }

    /// <summary>
    /// Setter with the same start == -1 rule: -1 sends ind and value as a list, and any other start
    /// writes a contiguous range starting there.
    /// </summary>
    public static int setcharattrlist(IntPtr model, String attrname,
                                      int start, int len, int[] ind, char[] value)
    {
        int error;
        if (start == -1)
            error = GRBsetcharattrlist(model, attrname, len, ind, value);
        else
            error = GRBsetcharattrarray(model, attrname, start, len, value);
        return error;
    }

    /// <summary>
    /// Int setter with the start == -1 rule. In list form, ind[k] receives value[k].
    /// </summary>
    public static int setintattrlist(IntPtr model, String attrname,
                                     int start, int len, int[] ind, int[] value)
    {
        int error;
        if (start == -1)
            error = GRBsetintattrlist(model, attrname, len, ind, value);
        else
            error = GRBsetintattrarray(model, attrname, start, len, value);
        return error;
    }

    /// <summary>
    /// Double setter with the start == -1 rule; the first len entries of value are used in either
    /// form.
    /// </summary>
    public static int setdblattrlist(IntPtr model, String attrname,
                                     int start, int len, int[] ind, double[] value)
    {
        int error;
        if (start == -1)
            error = GRBsetdblattrlist(model, attrname, len, ind, value);
        else
            error = GRBsetdblattrarray(model, attrname, start, len, value);
        return error;
    }

    /// <summary>
    /// String setter with the start == -1 rule; each string is converted to ANSI only for the
    /// duration of the call.
    /// </summary>
    public static int setstrattrlist(IntPtr model, String attrname,
                                     int start, int len, int[] ind, String[] value)
    {
        int error;
        if (start == -1)
            error = GRBsetstrattrlist(model, attrname, len, ind, value);
        else
            error = GRBsetstrattrarray(model, attrname, start, len, value);
        return error;
    }

    /// <summary>
    /// info must have at least three elements. Passing out info[0], info[1] and info[2] lets the
    /// native side write datatype, size and settable straight into the array. A shorter array
    /// throws while the arguments are evaluated, before the native call is made.
    /// </summary>
    public static int getattrinfo(IntPtr model, String attrname, int[] info)
    {
      return GRBgetattrinfo(model, attrname, out info[0],
                            out info[1], out info[2]);
    }

    /// <summary>
    /// info needs at least four elements, filled in the order value, minimum, maximum, default.
    /// </summary>
    public static int getintparaminfo(IntPtr env, string paramname, int[] info)
    {
        return GRBgetintparaminfo(env, paramname, out info[0],
                                  out info[1], out info[2], out info[3]);
    }

    /// <summary>
    /// Works the same way as getintparaminfo, filling four double slots in the same order.
    /// </summary>
    public static int getdblparaminfo(IntPtr env, string paramname, double[] info)
    {
        return GRBgetdblparaminfo(env, paramname, out info[0],
                                  out info[1], out info[2], out info[3]);
    }

    /// <summary>
    /// Fetches a string parameter of any length using at most two native calls. The first call uses
    /// a 512-character buffer. If the reported length does not fit, the buffer grows and the call
    /// repeats.
    /// </summary>
    static public int getstrparam(IntPtr env, String paramname, out String valueP)
    {
      StringBuilder buf = new StringBuilder(512);
      // An out parameter must be assigned before any return, so valueP is set from the still-empty
      // builder first. An early error return therefore hands back an empty string.
      valueP = buf.ToString();
      int len;
      int error = GRBgetlongstrparam(env, paramname, buf, buf.Capacity, out len);
      if (error != 0)
      {
          return error;
      }
      // The buffer was too small whenever the reported length reaches the capacity. Example: a
      // 700-character value reports len = 700, which is at least 512, so capacity becomes 701 and
      // the second call fills it.
      if (len >= buf.Capacity)
      {
          // One slot beyond the reported length leaves room for the C string terminator.
          buf.Capacity = len + 1;
          error = GRBgetlongstrparam(env, paramname, buf, buf.Capacity, out len);
          if (error != 0)
          {
              return error;
          }
      }
      valueP = buf.ToString();
      return error;
    }

    /// <summary>
    /// Copies the current and default values of a string parameter into info[0] and info[1], so
    /// info needs at least two elements. The buffers are fixed at 512 characters with no retry, and
    /// both strings are copied out even when error is nonzero.
    /// </summary>
    static public int getstrparaminfo(IntPtr env, string paramname, string[] info)
    {
        StringBuilder value = new StringBuilder(512);
        StringBuilder defvalue = new StringBuilder(512);
        int error = GRBgetstrparaminfo(env, paramname, value, defvalue);
        info[0] = value.ToString();
        info[1] = defvalue.ToString();
        return error;
    }

    /// <summary>
    /// Returns a string attribute element as a managed string. A nonzero status or a null pointer
    /// yields an empty string, so result is always assigned and the status is returned unchanged.
    /// </summary>
    static public int getstrattrelement(IntPtr model, String attrname,
                                       int index, out String result)
    {
        IntPtr storage = IntPtr.Zero;
        int status = GRBgetstrattrelement(model, attrname, index, out storage);
        // Both checks are needed: a nonzero status means the pointer is not valid, and
        // PtrToStringAnsi on IntPtr.Zero would return null rather than an empty string.
        if (status == 0 && storage != IntPtr.Zero)
        {
            // PtrToStringAnsi copies the bytes up to the terminator into a new managed string.
            result = Marshal.PtrToStringAnsi(storage);
            return status;
        }
        else
        {
            result = "";
            return status;
        }
    }

    /// <summary>
    /// Adds a block of constraints in the compressed cbeg layout, choosing the import by whether
    /// lhs is given. A non-null lhs means range constraints bounded by lhs and rhs, and sense is
    /// ignored. A null lhs means one-sided constraints, which use sense and rhs.
    /// </summary>
    static public int addconstrs(IntPtr model,
                          int numconstrs, int numnz, int[] cbeg, int[] cind,
                          double[] cval, char[] sense, double[] lhs, double[] rhs,
                          string[] cnames)
    {
        int error;
        // Example: two rows with lhs = {1, 2} and rhs = {5, 6} go to GRBaddrangeconstrs as 1 ≤ row
        // ≤ 5 and 2 ≤ row ≤ 6. With lhs = null, the same rows go to GRBaddconstrs with one sense
        // character and rhs value per row.
        if (lhs != null)
      error = GurobiDLL.GRBaddrangeconstrs(model,
                                      numconstrs, numnz, cbeg, cind, cval,
                                      lhs, rhs, cnames);
        else
      error = GurobiDLL.GRBaddconstrs(model,
                                      numconstrs, numnz, cbeg, cind, cval,
                                      sense, rhs, cnames);
        return error;
    }

    /// <summary>
    /// Signature for the allocation callback given to GRBemptyenvadvinternal, taking nmemb and size
    /// as separate counts. It returns the memory as an IntPtr.
    /// </summary>
    public delegate IntPtr calloccbfunc(int nmemb,int size,IntPtr cbdata);

    /// <summary>
    /// The bool return is marshaled as a four-byte Win32 BOOL by default. where is the int code the
    /// native side passes in, and cbdata is the pointer the GRBcbget and GRBcb calls expect.
    /// </summary>
    public delegate bool cbfunc(IntPtr model, IntPtr cbdata, int where,
                                IntPtr usrdata);

    public delegate IntPtr freecbfunc(IntPtr ptr,IntPtr cbdata);

    /// <summary>
    /// The native message is converted to a managed string on each call, so the callback receives a
    /// copy it can keep.
    /// </summary>
    public delegate bool logcbfunc(string msg);

    public delegate IntPtr malloccbfunc(int size,IntPtr cbdata);

    public delegate IntPtr realloccbfunc(IntPtr ptr,int size,IntPtr cbdata);

    /// <summary>
    /// Used only as the start parameter type of threadcreatecbfunc; it receives the arg pointer
    /// passed alongside it.
    /// </summary>
    public delegate void startfunc(IntPtr arg);

    /// <summary>
    /// start arrives as a delegate wrapping a native function pointer, together with the arg it
    /// expects. threadP is a raw pointer.
    /// </summary>
    public delegate void threadcreatecbfunc(IntPtr threadP, startfunc start,
                                            IntPtr arg, IntPtr cbdata);

    /// <summary>
    /// Receives the thread pointer from the matching create callback, plus the cbdata pointer.
    /// </summary>
    public delegate void threadjoincbfunc(IntPtr thread, IntPtr cbdata);

} // end GurobiDLL class

} // end namespace
