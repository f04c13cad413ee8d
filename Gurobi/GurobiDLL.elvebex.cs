/*
 * Declares the entry points of the native library named by gurobiDLL and adds static helpers that
 * choose between paired native calls. Native objects are held as IntPtr handles, which come back
 * through out parameters or as return values. Most entries return an int code that the helpers
 * pass back unchanged, and getstrattrelement reads its result only when that code is 0. The
 * attribute helpers send start == -1 to the indexed list forms and any other start to the
 * contiguous array forms, and addconstrs chooses the plain or range form by whether lhs is null.
 * Text comes back either as raw pointers, converted with Marshal.PtrToStringAnsi, or through
 * StringBuilder buffers.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Gurobi
{
    /// <summary>
    /// The class has no access modifier, so it is internal to its assembly, and every method in it
    /// is static. No parameter carries a marshaling attribute, so the default rules apply to each
    /// argument. A string is sent as a temporary null-terminated ANSI copy. Arrays of int, double,
    /// byte and IntPtr are pinned and passed as bare pointers. A char crosses as a single ANSI
    /// byte.
    /// </summary>
    class GurobiDLL
    {
        /// <summary>
        /// Every DllImport in the class names this constant, so changing it redirects all entry
        /// points at once. When the runtime probes for the library it supplies the platform's file
        /// extension, so the value carries none.
        /// </summary>
        private const string gurobiDLL = "elvebex";

        /// <summary>
        /// SetLastError = true makes the marshaler save the OS last-error value right after each
        /// call, where Marshal.GetLastWin32Error can read it. This entry returns void, so its whole
        /// result arrives through the three out ints.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        void GRBversion(out int major, out int minor, out int technical);

        /// <summary>
        /// The out IntPtr receives an opaque handle written by native code, and nothing in this
        /// class releases it. The entries that take an env handle back include GRBstartenv,
        /// GRBreleaselicense and GRBfreeenv.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBemptyenvadv(out IntPtr env, int apitype, int major, int minor,
                           int tech);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBstartenv(IntPtr env);

        /// <summary>
        /// Each string argument is copied into a temporary ANSI buffer that lives only for this
        /// call, and a null string is passed as a null pointer. The callback delegate is turned
        /// into a function pointer, which stays valid only while the same delegate instance is
        /// still reachable from managed code.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBloadenvadv(out IntPtr env, string logfilename, int apitype,
                          int major, int minor, int tech,
                          string server,
                          string router,
                          string password,
                          string group,
                          int priority,
                          int idletimeout,
                          string cloudid,
                          string cloudkey,
                          cbfunc callback,
                          IntPtr usrdata);

        /// <summary>
        /// tls_insecure is an int rather than a bool, so it crosses as a plain 4-byte value.
        /// timeout is the only double among the numeric settings, and an int argument widens to it
        /// implicitly.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBloadclientenvadv(out IntPtr env, string logfilename,
                                string computeserver,
                                string router,
                                string password,
                                string group,
                                int tls_insecure,
                                int priority,
                                double timeout,
                                int apitype,
                                int major, int minor, int tech,
                                cbfunc callback,
                                IntPtr usrdata);

        /// <summary>
        /// usrdata is passed as a raw pointer value. The marshaler neither inspects nor pins what
        /// it points to, so the caller must keep any memory it refers to fixed and alive.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBloadcloudenvadv(out IntPtr env, string logfilename,
                               string accessID,
                               string secretKey,
                               string pool,
                               int priority,
                               int apitype,
                               int major, int minor, int tech,
                               cbfunc callback,
                               IntPtr usrdata);

        /// <summary>
        /// model is set only through the out parameter, so callers should check the returned code
        /// before they use the handle.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBreadmodel(IntPtr env, string filename, out IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBread(IntPtr model, string filename);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBwrite(IntPtr model, string filename);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBismodelfile(string filename);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsync(IntPtr model);

        /// <summary>
        /// Unlike most entries, this one and the four after it return a handle directly instead of
        /// an int code, so the returned IntPtr is the only result the caller gets.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        IntPtr
        GRBcopymodel(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        IntPtr
        GRBfixedmodel(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        IntPtr
        GRBpresolvemodel(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        IntPtr
        GRBfeasibility(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        IntPtr
        GRBrelaxmodel(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        IntPtr GRBlinearizemodel(IntPtr model);

        /// <summary>
        /// The four double arrays are passed as bare pointers with no length, so their sizes must
        /// match whatever the native side reads for this model. A null array is passed as a null
        /// pointer.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBfeasrelax(IntPtr model, int relaxobjtype, int minrelax,
                         double[] lbpen, double[] ubpen,
                         double[] rhspen, double[] feasobjP);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBisqp(out IntPtr p0, string s0, string s1,
                    string s2, int i0, string s3);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        void GRBreleaselicense(IntPtr env);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        void GRBfreeenv(IntPtr env);

        /// <summary>
        /// numvars is the only count native code receives for obj, lb, ub, vtype and varnames, so
        /// each non-null array needs at least that many entries. vtype is sent as one ANSI byte per
        /// element, and varnames becomes an array of pointers to temporary ANSI copies.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBnewmodel(IntPtr env, out IntPtr model, string Pname,
                        int numvars,  double[] obj, double[] lb, double[] ub,
                        char[] vtype, string[] varnames);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        void GRBmsg(IntPtr env, string msg);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBoptimize(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBoptimizeasync(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBcomputeIIS(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBtunemodel(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgettuneresult(IntPtr model, int n);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        void GRBterminate(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBfreemodel(IntPtr model);

        /// <summary>
        /// Vind and Vval travel without lengths, so nz alone tells native code how many entries to
        /// read from each. vtype crosses as a single byte.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBaddvar(IntPtr model, int nz, int[] Vind, double[] Vval,
                      double obj, double lb, double ub, char vtype, string Rname);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBaddvars(IntPtr model, int numvars, int nz, int[] Vbeg,
                       int[] Vind, double[] Vval, double[] obj,
                       double[] lb, double[] ub,
                       char[] Vtype, string[] Vname);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBaddconstr(IntPtr model, int nz, int[] Rind, double[] Rval,
                         char sense, double Rhs, string Rname);

        /// <summary>
        /// addconstrs reaches this entry when its lhs argument is null.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBaddconstrs(IntPtr model, int numconstrs, int nz, int[] Cbeg,
                          int[] Cind, double[] Cval, char[] sense, double[] rhs,
                          string[] Cname);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBaddqconstr(IntPtr model,
                          int lnz, int[] Lind, double[] Rval,
                          int qnz, int[] Qrow, int[] Qcol, double[] Qval,
                          char sense, double Rhs, string Rname);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBaddgenconstrMax(IntPtr model,
                               string Rname,
                               int resvar,
                               int nvars,
                               int[] vars,
                               double constant);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBaddgenconstrMin(IntPtr model,
                               string Rname,
                               int resvar,
                               int nvars,
                               int[] vars,
                               double constant);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBaddgenconstrAbs(IntPtr model,
                               string Rname,
                               int resvar,
                               int argvar);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBaddgenconstrAnd(IntPtr model,
                               string Rname,
                               int resvar,
                               int nvars,
                               int[] vars);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBaddgenconstrOr(IntPtr model,
                              string Rname,
                              int resvar,
                              int nvars,
                              int[] vars);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int
        GRBaddgenconstrIndicator(IntPtr model,
                                 string Rname,
                                 int binvar,
                                 int binval,
                                 int nvars,
                                 int[] vars,
                                 double[] vals,
                                 char sense,
                                 double rhs);

        /// <summary>
        /// addconstrs reaches this entry when its lhs argument is non-null. It takes both lhs and
        /// rhs arrays but no sense array.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBaddrangeconstrs(IntPtr model, int numconstrs, int nz,
                               int[] Cbeg, int[] Cind, double[] Cval,
                               double[] lhs, double[] rhs, string[] Cname);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBaddsos(IntPtr model, int numsos, int nummembers, int[] SOStype,
                      int[] SOSbeg, int[] SOSind, double[] SOSweight);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBaddqpterms(IntPtr model, int qnz, int[] qrow, int[] qcol,
                          double[] qval);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetobjective(IntPtr model, int sense, double objcon,
                            int lnz, int[] lind, double[] lval,
                            int qnz, int[] qrow, int[] qcol, double[] qval);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetobjectiven(IntPtr model, int index, int priority,
                             double weight, double abstol, double reltol,
                             string name, double objcon, int lnz,
                             int[] lind, double[] lval);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetpwlobj(IntPtr model,
                         int col,
                         int npoints,
                         double[] ptval,
                         double[] ptobj);

        /// <summary>
        /// npoints comes back through out. ptval and ptobj are arrays the caller allocates, and
        /// because double[] is blittable they are pinned rather than copied, so native writes land
        /// directly in them.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetpwlobj(IntPtr model,
                         int col,
                         out int npoints,
                         double[] ptval,
                         double[] ptobj);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetcoeff(IntPtr model, int cind, int vind, out double val);

        /// <summary>
        /// nz comes back through out. Vbeg, Vind and Vval are filled in place and no length is sent
        /// with them, so they must already be large enough before the call.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetvars(IntPtr model, out int nz, int[] Vbeg,
                       int[] Vind, double[] Vval,
                       int start, int len);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetvarbyname(IntPtr model, string name, out int index);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetconstrs(IntPtr model, out int nz, int[] Cbeg,
                          int[] Cind, double[] Cval,
                          int start, int len);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetconstrbyname(IntPtr model, string name, out int index);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetsos(IntPtr model, out int nmembers, int[] SOStype,
                      int[] SOSbeg, int[] SOSind,
                      double[] SOSweight, int start, int len);

        /// <summary>
        /// lnz and qnz are ref rather than out, so the caller's current values are sent in as well
        /// as read back. The language therefore requires both to be assigned before the call.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetqconstr(IntPtr model, int qconstrno,
                          ref int lnz,
                          int[] lind,
                          double[] lval,
                          ref int qnz, int[] qrow,
                          int[] qcol, double[] qval);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetq(IntPtr model,
                    out int qnz,
                    int[] qrow,
                    int[] qcol, double[] qval);

        /// <summary>
        /// The vars buffer is filled in place alongside the out values. It must be allocated before
        /// the call, because only a pointer reaches native code.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetgenconstrMax(IntPtr model,
                               int    gcindex,
                               out int     resvar,
                               out int     nvars,
                               int[]       vars,
                               out double   constant);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetgenconstrMin(IntPtr model,
                               int    gcindex,
                               out int     resvar,
                               out int     nvars,
                               int[]       vars,
                               out double   constant);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetgenconstrAbs(IntPtr model,
                               int    gcindex,
                               out int     resvar,
                               out int     argvar);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetgenconstrAnd(IntPtr model,
                               int    gcindex,
                               out int     resvar,
                               out int     nvars,
                               int[]       vars);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetgenconstrOr(IntPtr model,
                              int    gcindex,
                              out int     resvar,
                              out int     nvars,
                              int[]       vars);

        /// <summary>
        /// sense is an out char, written as a single ANSI byte and widened to char on return. vars
        /// and vals are pinned and written in place.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetgenconstrIndicator(IntPtr model,
                                     int    gcindex,
                                     out int      binvar,
                                     out int      binval,
                                     out int      nvars,
                                     int[]        vars,
                                     double[]     vals,
                                     out char     sense,
                                     out double   rhs);

        /// <summary>
        /// numchgs is the only length sent for cind, vind and val.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBchgcoeffs(IntPtr model, int numchgs,
                         int[] cind, int[] vind,
                         double[] val);

        /// <summary>
        /// numvars is the only length native code receives for indices. The same count-plus-array
        /// shape holds for the four delete entries that follow.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBdelvars(IntPtr model, int numvars, int[] indices);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBdelconstrs(IntPtr model, int numconstrs, int[] indices);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBdelqconstrs(IntPtr model, int numqconstrs, int[] indices);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBdelgenconstrs(IntPtr model, int numgenconstrs, int[] indices);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBdelsos(IntPtr model, int numsos, int[] indices);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBdelq(IntPtr model);

        /// <summary>
        /// getattrinfo calls this entry and routes the three out values into an int array supplied
        /// by the caller.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetattrinfo(IntPtr model,
                           string attrname,
                           out int datatype,
                           out int size,
                           out int settable);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetcharattrelement(IntPtr model,
                                  string attrname,
                                  int element,
                                  out char value);
        /// <summary>
        /// values is byte[] rather than char[] because a byte array is blittable and pinned, so
        /// native writes reach the managed buffer. A char[] under ANSI marshaling would be
        /// converted and, by default, copied in only, so anything native code wrote would be lost.
        /// getcharattrlist widens these bytes to char afterwards.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetcharattrlist(IntPtr model,
                               string attrname,
                               int len,
                               int[] ind,
                               byte[] values);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetcharattrarray(IntPtr model,
                                string attrname,
                                int start,
                                int len,
                                byte[] values);

        /// <summary>
        /// The set forms can take char and char[] directly because data only flows into native
        /// code, and the default in-only ANSI conversion covers that direction.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetcharattrelement(IntPtr model,
                                  string attrname,
                                  int element,
                                  char value);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetcharattrlist(IntPtr model,
                               string attrname,
                               int len,
                               int[] ind,
                               char[] value);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetcharattrarray(IntPtr model,
                                string attrname,
                                int start,
                                int len,
                                char[] value);

        /// <summary>
        /// Each attribute type has single, element, contiguous-array and indexed-list forms. The
        /// last two are reached through the helpers further down, which choose between them by
        /// start.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetintattr(IntPtr model,
                          string attrname,
                          out int value);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetintattrelement(IntPtr model,
                                 string attrname,
                                 int element,
                                 out int value);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetintattrarray(IntPtr model,
                               string attrname,
                               int start,
                               int len,
                               int[] values);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetintattrlist(IntPtr model,
                              string attrname,
                              int len,
                              int[] ind,
                              int[] values);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetintattr(IntPtr model,
                          string attrname,
                          int newvalue);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetintattrelement(IntPtr model,
                                 string attrname,
                                 int element,
                                 int value);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetintattrlist(IntPtr model,
                              string attrname,
                              int len,
                              int[] ind,
                              int[] newvalues);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetintattrarray(IntPtr model,
                               string attrname,
                               int start,
                               int len,
                               int[] newvalues);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetdblattr(IntPtr model,
                          string attrname,
                          out double value);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetdblattrelement(IntPtr model,
                                 string attrname,
                                 int element,
                                 out double value);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetdblattrarray(IntPtr model,
                               string attrname,
                               int start,
                               int len,
                               double[] value);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetdblattrlist(IntPtr model,
                              string attrname,
                              int len,
                              int[] ind,
                              double[] value);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetdblattr(IntPtr model,
                          string attrname,
                          double value);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetdblattrelement(IntPtr model,
                                 string attrname,
                                 int element,
                                 double newvalue);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetdblattrlist(IntPtr model,
                              string attrname,
                              int len,
                              int[] ind,
                              double[] newvalues);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetdblattrarray(IntPtr model,
                               string attrname,
                               int start,
                               int len,
                               double[] newvalues);

        /// <summary>
        /// value receives a pointer to native text, not a managed string. getstrattrelement shows
        /// the conversion with Marshal.PtrToStringAnsi, and nothing in this class frees such
        /// pointers.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetstrattr(IntPtr model, string attrname, out IntPtr value);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetstrattrelement(IntPtr model,
                                 string attrname,
                                 int element,
                                 out IntPtr value);
        /// <summary>
        /// IntPtr[] comes back holding one raw native string pointer per entry. Callers must
        /// convert each non-zero entry themselves.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetstrattrlist(IntPtr model,
                              string attrname,
                              int len,
                              int[] ind,
                              IntPtr[] value);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetstrattrarray(IntPtr model,
                               string attrname,
                               int start,
                               int len,
                               IntPtr[] value);

        /// <summary>
        /// newvalue is copied into a temporary ANSI buffer that exists only for the duration of the
        /// call.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetstrattr(IntPtr model,
                          string attrname,
                          string newvalue);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetstrattrelement(IntPtr model,
                                 string attrname,
                                 int element,
                                 string newvalue);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetstrattrlist(IntPtr model,
                              string attrname,
                              int len,
                              int[] ind,
                              string[] newvalues);
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetstrattrarray(IntPtr model,
                               string attrname,
                               int start,
                               int len,
                               string[] newvalues);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        IntPtr GRBgetenv(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        IntPtr GRBgetconcurrentenv(IntPtr model, int num);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        void GRBdiscardconcurrentenvs(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        IntPtr GRBgetmultiobjenv(IntPtr model, int num);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        void GRBdiscardmultiobjenvs(IntPtr model);

        /// <summary>
        /// The result is a pointer to native text rather than a string, so callers must convert it
        /// with a Marshal string routine before they use it.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        IntPtr GRBgeterrormsg(IntPtr env);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBresetparams(IntPtr env);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBreadparams(IntPtr env, string paramfile);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBwriteparams(IntPtr env, string paramfile);

        /// <summary>
        /// getintparaminfo calls this entry and lays the four out values into info[0] through
        /// info[3] in declaration order.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetintparaminfo(IntPtr env, string paramname, out int value,
                               out int minvalue, out int maxvalue,
                               out int defvalue);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetintparam(IntPtr model, string paramname, out int value);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetintparam(IntPtr model, string paramname, int newvalue);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetdblparaminfo(IntPtr env, string paramname, out double value,
                               out double minvalue, out double maxvalue,
                               out double defvalue);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetdblparam(IntPtr model, string paramname, out double value);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetdblparam(IntPtr model, string paramname, double newvalue);

        /// <summary>
        /// For each StringBuilder the marshaler allocates a native buffer sized from the builder's
        /// capacity. Native code writes into that buffer, and the text up to the first null is
        /// copied back. getstrparaminfo sizes both builders at 512.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetstrparaminfo(IntPtr env, string paramname, StringBuilder value,
                               StringBuilder defvalue);

        /// <summary>
        /// CharSet.Ansi matches the C# default that the other declarations use, so text marshals
        /// the same way here. The caller must give value enough capacity before the call, because
        /// that capacity sets the native buffer size.
        /// </summary>
        [DllImport(gurobiDLL,
            CharSet = CharSet.Ansi, SetLastError = true)]
        public static extern
        int GRBgetstrparam(IntPtr model, string paramname, StringBuilder value);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetstrparam(IntPtr model, string paramname, string newvalue);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetparam(IntPtr model, string paramname, string newvalue);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBupdatemodel(IntPtr model);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBcheckmodel(IntPtr model);

        /// <summary>
        /// len is ref, so its value is both sent and read back. ind and val are pinned, so any
        /// in-place change native code makes to them is visible to the caller afterwards.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBclean2(ref int len, int[] ind, double[] val);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBclean3(ref int len, int[] ind1,
                      int[] ind2, double[] val);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBreset(IntPtr model, int clearall);

        /// <summary>
        /// cbtype and cbsize come back through out ints for a given what code. A caller can consult
        /// them before choosing a GRBcbget overload.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBgetcbwhatinfo(IntPtr cbdata, int what,
                             out int cbtype, out int cbsize);

        /// <summary>
        /// All four GRBcbget overloads bind to the same exported symbol, because DllImport uses the
        /// method name as the entry point. Only the managed type of result differs. The caller must
        /// pick the overload whose width matches what native code writes; an out int receiving
        /// eight bytes would corrupt adjacent memory.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBcbget(IntPtr cbdata, int where,
                     int what, out int result);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBcbget(IntPtr cbdata, int where,
                     int what, out double result);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBcbget(IntPtr cbdata, int where,
                     int what, out IntPtr result);

        /// <summary>
        /// The double[] overload is pinned and written in place with no length sent, so the caller
        /// must allocate it large enough beforehand.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBcbget(IntPtr cbdata, int where,
                     int what, double[] result);

        /// <summary>
        /// GRBcbcut and the next entry, GRBcblazy, share one signature. cutlen is the only count
        /// sent for cutind and cutval, and cutsense crosses as one ANSI byte.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBcbcut(IntPtr cbdata, int cutlen, int[] cutind,
                     double[] cutval, char cutsense, double cutrhs);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBcblazy(IntPtr cbdata, int cutlen, int[] cutind,
                      double[] cutval, char cutsense, double cutrhs);

        /// <summary>
        /// sol is passed as a pinned pointer with no length, and objval comes back through out.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBcbsolution(IntPtr cbdata, double[] sol, out double objval);

        /// <summary>
        /// The delegate is converted to a native function pointer, and its bool return is marshaled
        /// by default as a 4-byte Win32 BOOL. The caller must keep a reference to the same delegate
        /// instance for as long as native code may call it, because the garbage collector does not
        /// see native references.
        /// </summary>
        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBsetcallbackfunc(IntPtr model, cbfunc callback, IntPtr usrdata);

        [DllImport(gurobiDLL, SetLastError = true)]
        public static extern
        int GRBcbstoponemultiobj(IntPtr model, IntPtr cbdata, int objnum);

        /// <summary>
        /// start == -1 selects the indexed list call, which uses ind; any other start selects the
        /// contiguous array call, and ind is ignored. Results arrive as bytes in tmpvalue and are
        /// widened into value. For example, len = 3 with tmpvalue {66, 67, 73} gives value {'B',
        /// 'C', 'I'}. value needs at least len entries, or the loop throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static int getcharattrlist(IntPtr model, string attrname,
                                   int start, int len, int[] ind, char[] value)
        {
            int error;
            // A negative len makes this allocation throw OverflowException before native code is
            // reached. len = 0 gives an empty buffer, and the copy loop below then does nothing.
            byte[] tmpvalue = new byte[len];
            if (start == - 1) {
                error = GRBgetcharattrlist(model, attrname, len, ind, tmpvalue);
            } else {
                error = GRBgetcharattrarray(model, attrname, start, len,
                    tmpvalue);
            }
            // The copy runs even when error is nonzero. In that case value is overwritten with
            // whatever the buffer holds, which is zeros wherever native code wrote nothing, since
            // new byte arrays start zeroed.
            for (int i = 0; i < len; i++)
                value[i] = (char)tmpvalue[i];

            return error;
        }

        /// <summary>
        /// This follows the same dispatch as getcharattrlist but without a buffer copy, because
        /// int[] is pinned and native writes land in value directly. For example, start = -1, len =
        /// 2, ind {4, 7} calls the list form with those indices. start = 10, len = 2 calls the
        /// array form and never passes ind.
        /// </summary>
        public static int getintattrlist(IntPtr model, string attrname,
                                  int start, int len, int[] ind, int[] value)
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
        /// double[] is also pinned, so value is filled in place. -1 is the only start that selects
        /// the indexed form, so a start of -2 still goes to the array form.
        /// </summary>
        public static int getdblattrlist(IntPtr model, string attrname,
                               int start, int len, int[] ind, double[] value)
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
        /// value receives raw native string pointers, not strings. Callers convert each non-zero
        /// entry themselves, as getstrattrelement does for a single element.
        /// </summary>
        public static int getstrattrlist(IntPtr model, string attrname,
                                  int start, int len, int[] ind, IntPtr[] value)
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
        /// The set helpers use the same start == -1 rule. Here value is only read by native code,
        /// so the char[] is passed straight through without a byte buffer.
        /// </summary>
        public static int setcharattrlist(IntPtr model, string attrname,
                                   int start, int len, int[] ind, char[] value)
        {
            int error;
            if (start == -1) {
                error = GRBsetcharattrlist(model, attrname, len, ind, value);
            } else {
                error = GRBsetcharattrarray(model, attrname, start, len,
                    value);
            }
            return error;
        }

        public static int setintattrlist(IntPtr model, string attrname, int start,
                                  int len, int[] ind, int[] value)
        {
            int error;
            if (start == -1) {
                error = GRBsetintattrlist(model, attrname, len, ind, value);
            } else {
                error = GRBsetintattrarray(model, attrname, start, len, value);
            }
            return error;
        }

        public static int setdblattrlist(IntPtr model, string attrname,
                                  int start, int len, int[] ind, double[] value)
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
        /// Each element of value is copied into a temporary ANSI buffer for the call, and a null
        /// element is passed as a null pointer.
        /// </summary>
        public static int setstrattrlist(IntPtr model, string attrname,
                                  int start, int len, int[] ind, string[] value)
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
        /// info must have at least three entries, filled as datatype, size and settable. out
        /// info[0] passes the array element by reference, so native writes land in the array
        /// itself. With a shorter array, evaluating out info[2] throws IndexOutOfRangeException
        /// before the native call is made.
        /// </summary>
        public static int getattrinfo(IntPtr model, string attrname, int[] info)
        {
            return GRBgetattrinfo(model, attrname, out info[0], out info[1],
                out info[2]);
        }

        /// <summary>
        /// info needs at least four entries, which receive the value, minimum, maximum and default
        /// in that order.
        /// </summary>
        public static int getintparaminfo(IntPtr env, string paramname,
                                          int[] info)
        {
            return GRBgetintparaminfo(env, paramname, out info[0],
                out info[1], out info[2], out info[3]);
        }

        /// <summary>
        /// This uses the same four-entry layout as getintparaminfo, with doubles instead of ints.
        /// </summary>
        public static int getdblparaminfo(IntPtr env, string paramname,
                                          double[] info)
        {
            return GRBgetdblparaminfo(env, paramname, out info[0],
                out info[1], out info[2], out info[3]);
        }


        /// <summary>
        /// info[0] receives the current value and info[1] the default, so info needs at least two
        /// entries.
        /// </summary>
        public static int getstrparaminfo(IntPtr env, string paramname,
                                          string[] info)
        {
            // The capacity is the limit passed to native code for the current value, and the same
            // limit applies to defvalue.
            StringBuilder value = new StringBuilder(512);
            StringBuilder defvalue = new StringBuilder(512);

            int error = GRBgetstrparaminfo(env, paramname, value, defvalue);

            // Both entries are assigned regardless of error, so callers should check the returned
            // code before trusting them.
            info[0] = value.ToString();
            info[1] = defvalue.ToString();

            return error;
        }

        /// <summary>
        /// The native code is returned unchanged, and result gets the converted text only when the
        /// code is 0 and the pointer is non-zero. Otherwise result is the empty string, so an empty
        /// result alone cannot tell a failure from an empty attribute.
        /// </summary>
        public static int getstrattrelement(IntPtr model, string attrname,
                                            int index, out string result)
        {
            IntPtr valuePtr = IntPtr.Zero;

            int error = GRBgetstrattrelement(model, attrname, index, out valuePtr);
            if (error == 0 && valuePtr != IntPtr.Zero)
            {
                // PtrToStringAnsi copies the text up to the first null into a new managed string.
                // valuePtr itself is not freed here.
                result = Marshal.PtrToStringAnsi(valuePtr);
                return error;
            }
            result = "";
            return error;
        }


        /// <summary>
        /// A non-null lhs selects GRBaddrangeconstrs, and sense is not passed. A null lhs selects
        /// GRBaddconstrs, and lhs is not used. For example, numconstrs = 1 with lhs {1.0} and rhs
        /// {5.0} goes to the range call. The same call with lhs null and a sense array goes to the
        /// plain call.
        /// </summary>
        public static int addconstrs(IntPtr model, int numconstrs,
                                     int numnz, int[] cbeg,
                                     int[] cind, double[] cval, char[] sense,
                                     double[] lhs, double[] rhs, string[] cnames)
        {
            int error;
            if (lhs != null) {
                error = GRBaddrangeconstrs(model, numconstrs, numnz, cbeg, cind,
                    cval, lhs, rhs, cnames);
            } else {
                error = GRBaddconstrs(model, numconstrs, numnz, cbeg, cind, cval,
                    sense, rhs, cnames);
            }
            return error;
        }

        /*  Callback function prototype */
        public delegate bool cbfunc(IntPtr model,
                                    IntPtr cbdata,
                                    int where,
                                    IntPtr usrdata);
    }
}
