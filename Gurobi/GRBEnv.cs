using System;
using System.Runtime.InteropServices;

namespace Gurobi
{
  /// <summary>
  /// Gurobi environment class. Every model is managed by an environment.
  /// </summary>
  [CLSCompliant(true)]
  public class GRBEnv : IDisposable
  {
    /// <summary>
    /// Create an environment using the default log file.
    /// </summary>
    public GRBEnv() : this(null) { }

    /// <summary>
    /// Create an environment with a log file.
    /// </summary>
    /// <param name="logfilename"> Name of the log file. </param>

    public GRBEnv(string logfilename)
    {
      // A null logfilename selects the default log file. The fixed numeric and null arguments
      // match the non-empty branch of GRBEnv(bool), so GRBEnv(), GRBEnv(null) and GRBEnv(false)
      // load environments the same way. Change them together.
      int error = GurobiDLL.GRBloadenvadv(out env, logfilename,
                                          3, 9, 1, 2,
                                          null, null, null, null,
                                          -9999999, -1, null, null, null, IntPtr.Zero, null);
      if (error != 0)
      {
        // ErrorMsg is read while the exception is built, so it carries the text of the call that
        // just failed. The constructor does not complete, and the caller gets no object.
        throw new GRBException(ErrorMsg, error);
      }
    }

    /// <summary>
    /// Create a new client environment with a log file,
    /// connected to a Gurobi Compute Server on server
    /// (possibly with a non-default port), with
    /// specified password and group, and the other specified parameters.
    /// </summary>
    /// <param name="logfilename"> Name of the log file (optional).</param>
    /// <param name="computeserver"> Machine name of the Compute Server</param>
    /// <param name="router">   Router machine name </param>
    /// <param name="password"> The password for the Compute Server </param>
    /// <param name="group"> The user group on the Compute Server </param>
    /// <param name="CStlsInsecure"> Use an insecure connection to the Compute Server </param>
    /// <param name="priority"> Job priority </param>
    /// <param name="timeout"> Timeout in seconds for job to run </param>

    public GRBEnv(string logfilename, 
                  string computeserver, string router, string password, 
                  string group, int CStlsInsecure, int priority, double timeout)
    {
      // CStlsInsecure goes through as an int flag and timeout as seconds in a double, both
      // unchanged. The fixed numeric arguments match the other load calls in this class.
      int error =  GurobiDLL.GRBloadclientenvadv(out env, logfilename,
                                          computeserver, router, password, group,
                                          CStlsInsecure, priority, timeout,
                                          3, 9, 1, 2,
                                          null, IntPtr.Zero);
      if ( error != 0 ) 
      {
        // The message is read right after the failed client load, before any other native call on
        // env.
        throw new GRBException(ErrorMsg, error);
      }
    }    


    /// <summary>
    /// Create a new Gurobi Cloud environment with a log file,
    /// connected to a Gurobi Cloud pool using the provided access ID and
    /// secret key and a requested priority for the
    /// Gurobi Cloud instance.
    /// </summary>
    /// <param name="logfilename"> Name of the log file (optional).</param>
    /// <param name="accessID"> The access ID for the pool </param>
    /// <param name="secretKey"> The secret password for the pool </param>
    /// <param name="pool"> The pool to join </param>
    /// <param name="priority"> The cloud priority for this job </param>

    public GRBEnv(string logfilename, 
                         string accessID, string secretKey,
                         string pool, int priority)
    {
      // accessID, secretKey, pool and priority go to the native call unchanged. The fixed numeric
      // arguments match the other load calls in this class.
      int error =  GurobiDLL.GRBloadcloudenvadv(out env, logfilename,
                                                accessID, secretKey, pool, priority,
                                                3, 9, 1, 2,
                                                null, IntPtr.Zero);
      if ( error != 0 ) 
      {
        // A non-zero code from the cloud load is thrown with the env's message, so construction
        // does not complete.
        throw new GRBException(ErrorMsg, error);
      }
    }

    /// <summary>
    /// All five arguments go straight to GRBisqp. This overload adds no checks of its own, and a
    /// non-zero return becomes a GRBException.
    /// </summary>
    public GRBEnv(string logfilename, string isv, string appname, int ism, string isvn)
    {
      int error = GurobiDLL.GRBisqp(out env, logfilename, isv, appname, ism, isvn);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
    }

    /// <summary>
    /// Create an environment. If empty is true, an empty environment is
    /// created that must be started with Start; otherwise an environment
    /// with default settings is loaded.
    /// </summary>
    /// <param name="empty"> Empty flag. </param>

    public GRBEnv(bool empty)
    {
      int error;
      // An empty environment is created but not started, and Start must run before it is used. The
      // other branch loads an environment in one step.
      if(empty)
      {
        error = GurobiDLL.GRBemptyenvadv(out env,
                                  3, 9, 1, 2,
                                  null, null, null, null, null, null, IntPtr.Zero);
      }
      else
      {
        // These arguments must stay in step with GRBEnv(string) so that GRBEnv(false) behaves like
        // GRBEnv().
        error = GurobiDLL.GRBloadenvadv(out env,null,
                                  3, 9, 1, 2,
                                  null, null, null, null,
                                  -9999999, -1, null, null, null, IntPtr.Zero, null);
      }

      // One check covers both branches, so either failure is thrown with the env's message.
      if ( error != 0 ) 
      {
        throw new GRBException(ErrorMsg, error);
      }
    }

    /// <summary>
    /// Wrap an existing native environment handle. The handle is not
    /// freed by this object.
    /// </summary>
    /// <param name="cenv"> Native environment handle. </param>

    public GRBEnv(IntPtr cenv)
    {
      env = cenv;
      // Marking the wrapper as already disposed makes Dispose and the finalizer return at once, so
      // this object never calls GRBfreeenv on a handle it did not create. Whoever created the
      // handle keeps ownership, and that handle must stay valid for as long as this wrapper is
      // used.
      _disposed = true;
    }

    /// <summary>
    /// Start an environment that was created empty.
    /// </summary>

    public void Start()
    {
      // Meant for an environment built with GRBEnv(true). Any non-zero result is thrown as
      // GRBException.
      int error = GurobiDLL.GRBstartenv(env);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
    }
    
    ~GRBEnv() 
    {
      // Passes false; Dispose(bool) still frees the native environment.
      Dispose(false); 
    }

    /// <summary>
    /// Get native Env handle.
    /// </summary>
    internal IntPtr get()
    {
      // The raw handle is valid only until Dispose or the finalizer frees it. Internal callers must
      // not keep or use it past that point.
      return env;
    }

    /// <summary>
    /// Write a message to a Gurobi log.
    /// </summary>
    /// <param name="msg"> Message to write.</param>

    public void Message(String msg)
    {
      // The native return code is not read, so this method never throws.
      GurobiDLL.GRBmsg(env, msg);
    }

    /// <summary>
    /// Retrieve the value of an integer parameter.
    /// </summary>
    /// <param name="param"> The parameter being queried.</param>
    /// <returns> The parameter value. </returns>

    public int Get(GRB.IntParam param)
    {
      int value;
      // The enum member's name is sent as the native parameter name. Each GRB.IntParam member must
      // therefore be spelled exactly as the solver names the parameter, and renaming a member
      // changes what is looked up. value is returned only when the call reports zero.
      int error = GurobiDLL.GRBgetintparam(env, param.ToString(), out value);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
      return value;
    }

    /// <summary>
    /// Return the value of a double parameter.
    /// </summary>
    /// <param name="param"> The parameter being queried.</param>
    /// <returns> The parameter value. </returns>

    public double Get(GRB.DoubleParam param)
    {
      double value;
      // Same rule as the integer getter: the DoubleParam member name is the native lookup key.
      int error = GurobiDLL.GRBgetdblparam(env, param.ToString(), out value);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
      return value;
    }

    /// <summary>
    /// Returns the value of a string parameter. 
    /// </summary>
    /// <param name="param">  The parameter being queried. </param>
    /// <returns> The parameter value. </returns>

    public string Get(GRB.StringParam param)
    {
      string value;
      // Same rule for StringParam. The marshalled string is returned only when the call reports
      // zero.
      int error = GurobiDLL.getstrparam(env, param.ToString(), out value);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
      return value;
    }    

    /// <summary>
    /// Modify the value of an integer parameter.
    /// </summary>
    /// <param name="param">  The parameter being modified. </param>
    /// <param name="newvalue"> The new parameter value. </param>
    public void Set(GRB.IntParam param, int newvalue)
    {
      // The solver, not this wrapper, judges whether newvalue is acceptable. A rejected value
      // comes back as a non-zero code and is thrown as GRBException.
      int error = GurobiDLL.GRBsetintparam(env, param.ToString(), newvalue);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
    }

    /// <summary>
    /// Modify the value of a double parameter.
    /// </summary>
    /// <param name="param">  The parameter being modified. </param>
    /// <param name="newvalue"> The new parameter value. </param>

    public void Set(GRB.DoubleParam param, double newvalue)
    {
      // Same naming and error rule as the integer setter, keyed by the DoubleParam member name.
      int error = GurobiDLL.GRBsetdblparam(env, param.ToString(), newvalue);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
    }

    /// <summary>
    /// Modify the value of a string parameter. 
    /// </summary>
    /// <param name="param">  The parameter being modified. </param>
    /// <param name="newvalue"> The new parameter value. </param>

    public void Set(GRB.StringParam param, string newvalue)
    {
      // Same naming and error rule, keyed by the StringParam member name.
      int error = GurobiDLL.GRBsetstrparam(env, param.ToString(), newvalue);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
    }


    /// <summary>
    /// Modify the value of a parameter given by name.
    /// </summary>
    /// <param name="param"> Name of the parameter being modified.</param>
    /// <param name="newvalue"> The new parameter value, as a string. </param>
    /// 
    public void Set(String param, String newvalue)
    {
      // The name and the value travel as text and are not checked here. The native side resolves
      // the name and parses the value, and any failure it reports becomes a GRBException.
      int error = GurobiDLL.GRBsetparam(env, param, newvalue);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
    }

    /// <summary>
    /// Retrieve information about an integer parameter.
    /// </summary>
    /// <param name="param">  The parameter being queried. </param>
    /// <param name="info"> Array receiving the parameter information. </param>

    public void GetParamInfo(GRB.IntParam param, int[] info)
    {
      // info goes to the native call as it is, and its length is not checked here. The caller must
      // allocate it large enough for what the native side writes.
      int error = GurobiDLL.getintparaminfo(env, param.ToString(), info);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
    }

    /// <summary>
    /// Retrieve information about a double parameter.
    /// </summary>
    /// <param name="param">  The parameter being queried. </param>
    /// <param name="info"> Array receiving the parameter information. </param>

    public void GetParamInfo(GRB.DoubleParam param, double[] info)
    {
      // As in the integer overload, the caller sizes info; it is not checked here.
      int error = GurobiDLL.getdblparaminfo(env, param.ToString(), info);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
    }

    /// <summary>
    /// Retrieve information about a string parameter.
    /// </summary>
    /// <param name="param">  The parameter being queried. </param>
    /// <param name="info"> Array receiving the parameter information. </param>

    public void GetParamInfo(GRB.StringParam param, string[] info)
    {
      // As in the integer overload, the caller sizes info; it is not checked here.
      int error = GurobiDLL.getstrparaminfo(env, param.ToString(), info);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
    }
    

    // Resets all parameters to default values.

    public void ResetParams()
    {
      // Affects this env only. A non-zero code is thrown with the env's message.
      int error = GurobiDLL.GRBresetparams(env);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
    }

    /// <summary>
    /// Write all of the non-default parameters to a file.
    /// </summary>
    /// <param name="paramfile">  Name of the file to be written.</param>

    public void WriteParams(String paramfile)
    {
      // paramfile is passed unchanged. Any non-zero code from the native writer is thrown as
      // GRBException.
      int error = GurobiDLL.GRBwriteparams(env,paramfile);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
    }

    /// <summary>
    /// Read a file of parameter settings into this environment. 
    /// </summary>
    /// <param name="paramfile">  Name of the file from which parameters will be read. </param>

    public void ReadParams(String paramfile)
    {
      // Settings from the file apply to this env only. A non-zero code from the native reader is
      // thrown with the env's message.
      int error =  GurobiDLL.GRBreadparams(env,paramfile);
      if (error != 0)
      {
        throw new GRBException(ErrorMsg, error);
      }
    }
    
    // Frees an environment that is no longer required.

    public void Dispose()
    {
      Dispose(true);
      // Reached only if Dispose(true) returned normally. If the debug model-count check threw, the
      // finalizer stays registered.
      GC.SuppressFinalize(this);
    }

    
    protected virtual void Dispose(bool disposing)
    {
      if (_disposed)
        return;
      
      // This check runs only when GRB.debug is set. It throws before _disposed is set, so the env
      // stays allocated and a later Dispose can try again once modcnt is back to zero. Without
      // GRB.debug the env is freed whatever modcnt holds.
      if (modcnt != 0 && GRB.debug)
      {
        throw new GRBException("Free env before freeing all models and batches", GRB.Error.INTERNAL);
      }

      // The native environment is unmanaged, so it is freed on both paths: by an explicit Dispose
      // call and by the finalizer, which passes false. An environment that is never disposed, or
      // whose constructor threw after the load, is still freed and its license given back.
      GurobiDLL.GRBfreeenv(env);
      if (GRB.debug)
        Console.WriteLine("Env is freed");

      // Set after the free, so that a second Dispose call or the finalizer does nothing and
      // GRBfreeenv is never called twice on the same handle.
      _disposed = true;
    }


    /// <summary>
    /// Release the license held by this environment.
    /// </summary>
    public void Release()
    {
      // Only the license is given back. The handle and _disposed are untouched, so Dispose is
      // still needed to free the environment.
      GurobiDLL.GRBreleaselicense(env);
    }

    /// <summary>
    /// Retrieve the most recent error message for the given Gurobi Env.
    /// </summary>
    public string ErrorMsg
    {
      get
      { 
        // Returns the message for the most recent native failure on this env. Every throw site
        // therefore reads it right after the failing call, before any other call on env can
        // replace it.
        IntPtr msg = GurobiDLL.GRBgeterrormsg(env);
        if ( msg != IntPtr.Zero )
        {
          // PtrToStringAnsi copies the native text into a managed string, so the returned message
          // stays the same if the native buffer is overwritten later.
          return Marshal.PtrToStringAnsi(msg);
        }
        else 
        {
          // A null pointer gives an empty string rather than null, so GRBException always gets a
          // non-null message.
          return "";  
        }      
      }
    }

    internal void ModelCntIncrease()
    {
      // On a volatile field, ++ is still a separate read and write, so the lock keeps two threads
      // from losing an update. For example, two models registering at once from a count of 1 must
      // leave 3, not 2.
      lock(this)
      {
        modcnt++;
      }
    }

    internal void ModelCntDecrease()
    {
      lock(this)
      {
        // Each call must pair with one ModelCntIncrease. Only a count of exactly zero passes the
        // debug check in Dispose, so an unmatched call in either direction makes that check throw.
        modcnt--;
      }
    }

    /// <summary>
    /// Tolerance for barrier convergence
    /// </summary>
    public double BarConvTol
    {
        // Every property below is a thin pass-through. Each get and set makes a native call
        // through the typed Get or Set, nothing is cached, and a native failure surfaces as a
        // GRBException thrown by the property access.
        get { return Get(GRB.DoubleParam.BarConvTol); }
        set { Set(GRB.DoubleParam.BarConvTol, value); }
    }
    
    /// <summary>
    /// Relative convergence tolerance for the barrier algorithm when dealing with
    /// a quadratic constraint
    /// </summary>
    public double BarQCPConvTol
    {
        get { return Get(GRB.DoubleParam.BarQCPConvTol); }
        set { Set(GRB.DoubleParam.BarQCPConvTol, value); }
    }
    
    /// <summary>
    /// Terminate the MIP search when the best bound reaches this value
    /// </summary>
    public double BestBdStop
    {
        get { return Get(GRB.DoubleParam.BestBdStop); }
        set { Set(GRB.DoubleParam.BestBdStop, value); }
    }
    
    /// <summary>
    /// Terminate the MIP search when the objective for a feasible solution moves
    /// past this value (in the optimization direction)
    /// </summary>
    public double BestObjStop
    {
        get { return Get(GRB.DoubleParam.BestObjStop); }
        set { Set(GRB.DoubleParam.BestObjStop, value); }
    }
    
    /// <summary>
    /// Objective bound
    /// </summary>
    public double Cutoff
    {
        get { return Get(GRB.DoubleParam.Cutoff); }
        set { Set(GRB.DoubleParam.Cutoff, value); }
    }
    
    /// <summary>
    /// Big-M value for FeasRelax
    /// </summary>
    public double FeasRelaxBigM
    {
        get { return Get(GRB.DoubleParam.FeasRelaxBigM); }
        set { Set(GRB.DoubleParam.FeasRelaxBigM, value); }
    }
    
    /// <summary>
    /// Primal feasibility tolerance
    /// </summary>
    public double FeasibilityTol
    {
        get { return Get(GRB.DoubleParam.FeasibilityTol); }
        set { Set(GRB.DoubleParam.FeasibilityTol, value); }
    }
    
    /// <summary>
    /// Target relative error for function approximation
    /// </summary>
    public double FuncPieceError
    {
        get { return Get(GRB.DoubleParam.FuncPieceError); }
        set { Set(GRB.DoubleParam.FuncPieceError, value); }
    }
    
    /// <summary>
    /// Target length of each function approximation piece
    /// </summary>
    public double FuncPieceLength
    {
        get { return Get(GRB.DoubleParam.FuncPieceLength); }
        set { Set(GRB.DoubleParam.FuncPieceLength, value); }
    }
    
    /// <summary>
    /// Target ratio of the length for function approximation pieces
    /// </summary>
    public double FuncPieceRatio
    {
        get { return Get(GRB.DoubleParam.FuncPieceRatio); }
        set { Set(GRB.DoubleParam.FuncPieceRatio, value); }
    }
    
    /// <summary>
    /// Maximum value for variables in function approximations
    /// </summary>
    public double FuncMaxVal
    {
        get { return Get(GRB.DoubleParam.FuncMaxVal); }
        set { Set(GRB.DoubleParam.FuncMaxVal, value); }
    }
    
    /// <summary>
    /// Amount of runtime to spend on Heuristics
    /// </summary>
    public double Heuristics
    {
        get { return Get(GRB.DoubleParam.Heuristics); }
        set { Set(GRB.DoubleParam.Heuristics, value); }
    }
    
    /// <summary>
    /// MIP optimality gap at which improved starting solutions are computed
    /// </summary>
    public double ImproveStartGap
    {
        get { return Get(GRB.DoubleParam.ImproveStartGap); }
        set { Set(GRB.DoubleParam.ImproveStartGap, value); }
    }
    
    /// <summary>
    /// Number of MIP nodes explored before improved starting solutions are computed
    /// </summary>
    public double ImproveStartNodes
    {
        get { return Get(GRB.DoubleParam.ImproveStartNodes); }
        set { Set(GRB.DoubleParam.ImproveStartNodes, value); }
    }
    
    /// <summary>
    /// Runtime at which improved starting solutions are computed (in seconds)
    /// </summary>
    public double ImproveStartTime
    {
        get { return Get(GRB.DoubleParam.ImproveStartTime); }
        set { Set(GRB.DoubleParam.ImproveStartTime, value); }
    }
    
    /// <summary>
    /// Integer feasibility tolerance
    /// </summary>
    public double IntFeasTol
    {
        get { return Get(GRB.DoubleParam.IntFeasTol); }
        set { Set(GRB.DoubleParam.IntFeasTol, value); }
    }
    
    /// <summary>
    /// Simplex iteration limit
    /// </summary>
    public double IterationLimit
    {
        // Typed double because IterationLimit is a DoubleParam. An int assigned here is widened to
        // double before it reaches the solver; the same holds for ImproveStartNodes and NodeLimit.
        get { return Get(GRB.DoubleParam.IterationLimit); }
        set { Set(GRB.DoubleParam.IterationLimit, value); }
    }
    
    /// <summary>
    /// Relative MIP optimality gap
    /// </summary>
    public double MIPGap
    {
        get { return Get(GRB.DoubleParam.MIPGap); }
        set { Set(GRB.DoubleParam.MIPGap, value); }
    }
    
    /// <summary>
    /// Absolute MIP optimality gap
    /// </summary>
    public double MIPGapAbs
    {
        get { return Get(GRB.DoubleParam.MIPGapAbs); }
        set { Set(GRB.DoubleParam.MIPGapAbs, value); }
    }
    
    /// <summary>
    /// Threshold pivoting tolerance
    /// </summary>
    public double MarkowitzTol
    {
        get { return Get(GRB.DoubleParam.MarkowitzTol); }
        set { Set(GRB.DoubleParam.MarkowitzTol, value); }
    }
    
    /// <summary>
    /// Nodes exploration limit
    /// </summary>
    public double NodeLimit
    {
        get { return Get(GRB.DoubleParam.NodeLimit); }
        set { Set(GRB.DoubleParam.NodeLimit, value); }
    }
    
    /// <summary>
    /// Memory threshold for writing MIP tree nodes to disk
    /// </summary>
    public double NodefileStart
    {
        get { return Get(GRB.DoubleParam.NodefileStart); }
        set { Set(GRB.DoubleParam.NodefileStart, value); }
    }
    
    /// <summary>
    /// Time limit for the non-relaxation heuristic
    /// </summary>
    public double NoRelHeurTime
    {
        get { return Get(GRB.DoubleParam.NoRelHeurTime); }
        set { Set(GRB.DoubleParam.NoRelHeurTime, value); }
    }
    
    /// <summary>
    /// Work limit for non-relaxation heuristics
    /// </summary>
    public double NoRelHeurWork
    {
        get { return Get(GRB.DoubleParam.NoRelHeurWork); }
        set { Set(GRB.DoubleParam.NoRelHeurWork, value); }
    }
    
    /// <summary>
    /// Objective function scaling
    /// </summary>
    public double ObjScale
    {
        get { return Get(GRB.DoubleParam.ObjScale); }
        set { Set(GRB.DoubleParam.ObjScale, value); }
    }
    
    /// <summary>
    /// Reduced cost optimality tolerance
    /// </summary>
    public double OptimalityTol
    {
        get { return Get(GRB.DoubleParam.OptimalityTol); }
        set { Set(GRB.DoubleParam.OptimalityTol, value); }
    }
    
    /// <summary>
    /// Bound on how far from PSD you expect your Q matrices to be
    /// </summary>
    public double PSDTol
    {
        get { return Get(GRB.DoubleParam.PSDTol); }
        set { Set(GRB.DoubleParam.PSDTol, value); }
    }
    
    /// <summary>
    /// Magnitude of simplex perturbations
    /// </summary>
    public double PerturbValue
    {
        get { return Get(GRB.DoubleParam.PerturbValue); }
        set { Set(GRB.DoubleParam.PerturbValue, value); }
    }
    
    /// <summary>
    /// Solution pool gap limit
    /// </summary>
    public double PoolGap
    {
        get { return Get(GRB.DoubleParam.PoolGap); }
        set { Set(GRB.DoubleParam.PoolGap, value); }
    }
    
    /// <summary>
    /// Solution pool absolute gap limit
    /// </summary>
    public double PoolGapAbs
    {
        get { return Get(GRB.DoubleParam.PoolGapAbs); }
        set { Set(GRB.DoubleParam.PoolGapAbs, value); }
    }
    
    /// <summary>
    /// Presolve BigM estimation value for general SOS1 constraints
    /// </summary>
    public double PreSOS1BigM
    {
        get { return Get(GRB.DoubleParam.PreSOS1BigM); }
        set { Set(GRB.DoubleParam.PreSOS1BigM, value); }
    }
    
    /// <summary>
    /// Presolve BigM estimation value for general SOS2 constraints
    /// </summary>
    public double PreSOS2BigM
    {
        get { return Get(GRB.DoubleParam.PreSOS2BigM); }
        set { Set(GRB.DoubleParam.PreSOS2BigM, value); }
    }
    
    /// <summary>
    /// Time limit for an optimization run
    /// </summary>
    public double TimeLimit
    {
        get { return Get(GRB.DoubleParam.TimeLimit); }
        set { Set(GRB.DoubleParam.TimeLimit, value); }
    }

    /// <summary>
    /// Time limit (in seconds) for entire tuning runtime
    /// </summary>
    public double TuneTimeLimit
    {
        get { return Get(GRB.DoubleParam.TuneTimeLimit); }
        set { Set(GRB.DoubleParam.TuneTimeLimit, value); }
    }

    /// <summary>
    /// Fraction of time spent cleaning up instances after discarding a
    /// parameter set during tuning
    /// </summary>
    public double TuneCleanup
    {
        get { return Get(GRB.DoubleParam.TuneCleanup); }
        set { Set(GRB.DoubleParam.TuneCleanup, value); }
    }

    /// <summary>
    /// Amount of time (in seconds) to wait for jobs to be dispatched before
    /// timing out.
    /// </summary>
    public double CSQueueTimeout
    {
        get { return Get(GRB.DoubleParam.CSQueueTimeout); }
        set { Set(GRB.DoubleParam.CSQueueTimeout, value); }
    }
    
    /// <summary>
    /// Controls coefficient fill-in during matrix aggregation
    /// </summary>
    public int AggFill
    {
        // Integer properties follow the same pattern through GRB.IntParam, so each member name
        // must match a native integer parameter.
        get { return Get(GRB.IntParam.AggFill); }
        set { Set(GRB.IntParam.AggFill, value); }
    }
    
    /// <summary>
    /// Constraint matrix aggregation level
    /// </summary>
    public int Aggregate
    {
        get { return Get(GRB.IntParam.Aggregate); }
        set { Set(GRB.IntParam.Aggregate, value); }
    }
    
    /// <summary>
    /// Number of central correctors in barrier
    /// </summary>
    public int BarCorrectors
    {
        get { return Get(GRB.IntParam.BarCorrectors); }
        set { Set(GRB.IntParam.BarCorrectors, value); }
    }
    
    /// <summary>
    /// Homogeneous barrier algorithm selection
    /// </summary>
    public int BarHomogeneous
    {
        get { return Get(GRB.IntParam.BarHomogeneous); }
        set { Set(GRB.IntParam.BarHomogeneous, value); }
    }
    
    /// <summary>
    /// Barrier iteration count limit
    /// </summary>
    public int BarIterLimit
    {
        get { return Get(GRB.IntParam.BarIterLimit); }
        set { Set(GRB.IntParam.BarIterLimit, value); }
    }
    
    /// <summary>
    /// Ordering algorithm used for barrier iterations
    /// </summary>
    public int BarOrder
    {
        get { return Get(GRB.IntParam.BarOrder); }
        set { Set(GRB.IntParam.BarOrder, value); }
    }
    
    /// <summary>
    /// Preferred branch direction
    /// </summary>
    public int BranchDir
    {
        get { return Get(GRB.IntParam.BranchDir); }
        set { Set(GRB.IntParam.BranchDir, value); }
    }
    
    /// <summary>
    /// Clique cut generation
    /// </summary>
    public int CliqueCuts
    {
        get { return Get(GRB.IntParam.CliqueCuts); }
        set { Set(GRB.IntParam.CliqueCuts, value); }
    }
    
    /// <summary>
    /// Number of distributed concurrent jobs
    /// </summary>
    public int ConcurrentJobs
    {
        get { return Get(GRB.IntParam.ConcurrentJobs); }
        set { Set(GRB.IntParam.ConcurrentJobs, value); }
    }
    
    /// <summary>
    /// Controls the degree of concurrency in the parallel MIP solver
    /// </summary>
    public int ConcurrentMIP
    {
        get { return Get(GRB.IntParam.ConcurrentMIP); }
        set { Set(GRB.IntParam.ConcurrentMIP, value); }
    }
    
    /// <summary>
    /// Cover cut generation
    /// </summary>
    public int CoverCuts
    {
        get { return Get(GRB.IntParam.CoverCuts); }
        set { Set(GRB.IntParam.CoverCuts, value); }
    }
    
    /// <summary>
    /// Barrier crossover strategy
    /// </summary>
    public int Crossover
    {
        get { return Get(GRB.IntParam.Crossover); }
        set { Set(GRB.IntParam.Crossover, value); }
    }
    
    /// <summary>
    /// Crossover initial basis construction strategy
    /// </summary>
    public int CrossoverBasis
    {
        get { return Get(GRB.IntParam.CrossoverBasis); }
        set { Set(GRB.IntParam.CrossoverBasis, value); }
    }
    
    /// <summary>
    /// Batch optimization mode
    /// </summary>
    public int CSBatchMode
    {
        get { return Get(GRB.IntParam.CSBatchMode); }
        set { Set(GRB.IntParam.CSBatchMode, value); }
    }
    
    /// <summary>
    /// Cluster Manager client logging level
    /// </summary>
    public int CSClientLog
    {
        get { return Get(GRB.IntParam.CSClientLog); }
        set { Set(GRB.IntParam.CSClientLog, value); }
    }
    
    /// <summary>
    /// Idle time (in seconds) before a Compute Server job is terminated
    /// </summary>
    public int CSIdleTimeout
    {
        get { return Get(GRB.IntParam.CSIdleTimeout); }
        set { Set(GRB.IntParam.CSIdleTimeout, value); }
    }
    
    /// <summary>
    /// Client server job priority
    /// </summary>
    public int CSPriority
    {
        get { return Get(GRB.IntParam.CSPriority); }
        set { Set(GRB.IntParam.CSPriority, value); }
    }
    
    /// <summary>
    /// Use insecure Compute Server connection (not recommended)
    /// </summary>
    public int CSTLSInsecure
    {
        get { return Get(GRB.IntParam.CSTLSInsecure); }
        set { Set(GRB.IntParam.CSTLSInsecure, value); }
    }
    
    /// <summary>
    /// Number of cut aggregation passes
    /// </summary>
    public int CutAggPasses
    {
        get { return Get(GRB.IntParam.CutAggPasses); }
        set { Set(GRB.IntParam.CutAggPasses, value); }
    }
    
    /// <summary>
    /// Number of cutting plane passes
    /// </summary>
    public int CutPasses
    {
        get { return Get(GRB.IntParam.CutPasses); }
        set { Set(GRB.IntParam.CutPasses, value); }
    }
    
    /// <summary>
    /// MIP Cut generation
    /// </summary>
    public int Cuts
    {
        get { return Get(GRB.IntParam.Cuts); }
        set { Set(GRB.IntParam.Cuts, value); }
    }
    
    /// <summary>
    /// Maximum degenerate simplex pivots to perform in one MIP sub-problem
    /// </summary>
    public int DegenMoves
    {
        get { return Get(GRB.IntParam.DegenMoves); }
        set { Set(GRB.IntParam.DegenMoves, value); }
    }
    
    /// <summary>
    /// Strategy for handling disconnected components in the MIP model
    /// </summary>
    public int Disconnected
    {
        get { return Get(GRB.IntParam.Disconnected); }
        set { Set(GRB.IntParam.Disconnected, value); }
    }
    
    /// <summary>
    /// Frequency at which log lines are printed
    /// </summary>
    public int DisplayInterval
    {
        get { return Get(GRB.IntParam.DisplayInterval); }
        set { Set(GRB.IntParam.DisplayInterval, value); }
    }
    
    /// <summary>
    /// Degree of parallelism in deterministic distributed MIP optimization
    /// </summary>
    public int DistributedMIPJobs
    {
        get { return Get(GRB.IntParam.DistributedMIPJobs); }
        set { Set(GRB.IntParam.DistributedMIPJobs, value); }
    }
    
    /// <summary>
    /// Presolve dual reductions
    /// </summary>
    public int DualReductions
    {
        get { return Get(GRB.IntParam.DualReductions); }
        set { Set(GRB.IntParam.DualReductions, value); }
    }
    
    /// <summary>
    /// Flow cover cut generation
    /// </summary>
    public int FlowCoverCuts
    {
        get { return Get(GRB.IntParam.FlowCoverCuts); }
        set { Set(GRB.IntParam.FlowCoverCuts, value); }
    }
    
    /// <summary>
    /// Flow path cut generation
    /// </summary>
    public int FlowPathCuts
    {
        get { return Get(GRB.IntParam.FlowPathCuts); }
        set { Set(GRB.IntParam.FlowPathCuts, value); }
    }
    
    /// <summary>
    /// Number of pieces used in function constraint approximation
    /// </summary>
    public int FuncPieces
    {
        get { return Get(GRB.IntParam.FuncPieces); }
        set { Set(GRB.IntParam.FuncPieces, value); }
    }
    
    /// <summary>
    /// GUB cover cut generation
    /// </summary>
    public int GUBCoverCuts
    {
        get { return Get(GRB.IntParam.GUBCoverCuts); }
        set { Set(GRB.IntParam.GUBCoverCuts, value); }
    }
    
    /// <summary>
    /// Maximum number of Gomory cut passes at the top node
    /// </summary>
    public int GomoryPasses
    {
        get { return Get(GRB.IntParam.GomoryPasses); }
        set { Set(GRB.IntParam.GomoryPasses, value); }
    }
    
    /// <summary>
    /// Speed up data input by ignoring object names
    /// </summary>
    public int IgnoreNames
    {
        get { return Get(GRB.IntParam.IgnoreNames); }
        set { Set(GRB.IntParam.IgnoreNames, value); }
    }
    
    /// <summary>
    /// Choose which method to use to compute an IIS
    /// </summary>
    public int IISMethod
    {
        get { return Get(GRB.IntParam.IISMethod); }
        set { Set(GRB.IntParam.IISMethod, value); }
    }
    
    /// <summary>
    /// Implied bound cut generation
    /// </summary>
    public int ImpliedCuts
    {
        get { return Get(GRB.IntParam.ImpliedCuts); }
        set { Set(GRB.IntParam.ImpliedCuts, value); }
    }
    
    /// <summary>
    /// Infeasibility proof cut generation
    /// </summary>
    public int InfProofCuts
    {
        get { return Get(GRB.IntParam.InfProofCuts); }
        set { Set(GRB.IntParam.InfProofCuts, value); }
    }
    
    /// <summary>
    /// Integrality focus
    /// </summary>
    public int IntegralityFocus
    {
        get { return Get(GRB.IntParam.IntegralityFocus); }
        set { Set(GRB.IntParam.IntegralityFocus, value); }
    }
    
    /// <summary>
    /// Level of detail in JSON solution output
    /// </summary>
    public int JSONSolDetail
    {
        get { return Get(GRB.IntParam.JSONSolDetail); }
        set { Set(GRB.IntParam.JSONSolDetail, value); }
    }
    
    /// <summary>
    /// Relax-and-lift cut generation
    /// </summary>
    public int RelaxLiftCuts
    {
        get { return Get(GRB.IntParam.RelaxLiftCuts); }
        set { Set(GRB.IntParam.RelaxLiftCuts, value); }
    }
    
    /// <summary>
    /// RLT cut generation
    /// </summary>
    public int RLTCuts
    {
        get { return Get(GRB.IntParam.RLTCuts); }
        set { Set(GRB.IntParam.RLTCuts, value); }
    }
    
    /// <summary>
    /// BQP cut generation
    /// </summary>
    public int BQPCuts
    {
        get { return Get(GRB.IntParam.BQPCuts); }
        set { Set(GRB.IntParam.BQPCuts, value); }
    }
    
    /// <summary>
    /// PSD cut generation
    /// </summary>
    public int PSDCuts
    {
        get { return Get(GRB.IntParam.PSDCuts); }
        set { Set(GRB.IntParam.PSDCuts, value); }
    }
    
    /// <summary>
    /// Determines whether Gurobi should try to compute additional
    /// information about an infeasible or unbounded model
    /// </summary>
    public int InfUnbdInfo
    {
        get { return Get(GRB.IntParam.InfUnbdInfo); }
        set { Set(GRB.IntParam.InfUnbdInfo, value); }
    }
    
    /// <summary>
    /// Enables lazy constraints
    /// </summary>
    public int LazyConstraints
    {
        get { return Get(GRB.IntParam.LazyConstraints); }
        set { Set(GRB.IntParam.LazyConstraints, value); }
    }
    
    /// <summary>
    /// Controls logging to the console
    /// </summary>
    public int LogToConsole
    {
        get { return Get(GRB.IntParam.LogToConsole); }
        set { Set(GRB.IntParam.LogToConsole, value); }
    }
    
    /// <summary>
    /// MIP solver focus
    /// </summary>
    public int MIPFocus
    {
        get { return Get(GRB.IntParam.MIPFocus); }
        set { Set(GRB.IntParam.MIPFocus, value); }
    }
    
    /// <summary>
    /// MIP separation cut generation
    /// </summary>
    public int MIPSepCuts
    {
        get { return Get(GRB.IntParam.MIPSepCuts); }
        set { Set(GRB.IntParam.MIPSepCuts, value); }
    }
    
    /// <summary>
    /// Algorithm used to solve quadratically constrained models
    /// </summary>
    public int MIQCPMethod
    {
        get { return Get(GRB.IntParam.MIQCPMethod); }
        set { Set(GRB.IntParam.MIQCPMethod, value); }
    }
    
    /// <summary>
    /// MIR cut generation
    /// </summary>
    public int MIRCuts
    {
        get { return Get(GRB.IntParam.MIRCuts); }
        set { Set(GRB.IntParam.MIRCuts, value); }
    }
    
    /// <summary>
    /// Algorithm used to solve continuous models
    /// </summary>
    public int Method
    {
        get { return Get(GRB.IntParam.Method); }
        set { Set(GRB.IntParam.Method, value); }
    }
    
    /// <summary>
    /// Minimum relaxation heuristic nodes
    /// </summary>
    public int MinRelNodes
    {
        get { return Get(GRB.IntParam.MinRelNodes); }
        set { Set(GRB.IntParam.MinRelNodes, value); }
    }
    
    /// <summary>
    /// Multi-objective solution strategy
    /// </summary>
    public int MultiObjMethod
    {
        get { return Get(GRB.IntParam.MultiObjMethod); }
        set { Set(GRB.IntParam.MultiObjMethod, value); }
    }
    
    /// <summary>
    /// Multi-objective preprocessing level
    /// </summary>
    public int MultiObjPre
    {
        get { return Get(GRB.IntParam.MultiObjPre); }
        set { Set(GRB.IntParam.MultiObjPre, value); }
    }
    
    /// <summary>
    /// Mod-K cut generation
    /// </summary>
    public int ModKCuts
    {
        get { return Get(GRB.IntParam.ModKCuts); }
        set { Set(GRB.IntParam.ModKCuts, value); }
    }
    
    /// <summary>
    /// Network cut generation
    /// </summary>
    public int NetworkCuts
    {
        get { return Get(GRB.IntParam.NetworkCuts); }
        set { Set(GRB.IntParam.NetworkCuts, value); }
    }
    
    /// <summary>
    /// Quadratic nonconvex models strategy
    /// </summary>
    public int NonConvex
    {
        get { return Get(GRB.IntParam.NonConvex); }
        set { Set(GRB.IntParam.NonConvex, value); }
    }
    
    /// <summary>
    /// Algorithm used to solve node relaxation models
    /// </summary>
    public int NodeMethod
    {
        get { return Get(GRB.IntParam.NodeMethod); }
        set { Set(GRB.IntParam.NodeMethod, value); }
    }
    
    /// <summary>
    /// Simplex pricing norm adjustment value
    /// </summary>
    public int NormAdjust
    {
        get { return Get(GRB.IntParam.NormAdjust); }
        set { Set(GRB.IntParam.NormAdjust, value); }
    }
    
    /// <summary>
    /// Numerical focus control
    /// </summary>
    public int NumericFocus
    {
        get { return Get(GRB.IntParam.NumericFocus); }
        set { Set(GRB.IntParam.NumericFocus, value); }
    }
    
    /// <summary>
    /// Selects the objective for multi-objective attributes
    /// </summary>
    public int ObjNumber
    {
        get { return Get(GRB.IntParam.ObjNumber); }
        set { Set(GRB.IntParam.ObjNumber, value); }
    }
    
    /// <summary>
    /// Enable or disable solver output
    /// </summary>
    public int OutputFlag
    {
        get { return Get(GRB.IntParam.OutputFlag); }
        set { Set(GRB.IntParam.OutputFlag, value); }
    }
    
    /// <summary>
    /// Controls where the partition heuristic runs
    /// </summary>
    public int PartitionPlace
    {
        get { return Get(GRB.IntParam.PartitionPlace); }
        set { Set(GRB.IntParam.PartitionPlace, value); }
    }
    
    /// <summary>
    /// Solution pool search mode
    /// </summary>
    public int PoolSearchMode
    {
        get { return Get(GRB.IntParam.PoolSearchMode); }
        set { Set(GRB.IntParam.PoolSearchMode, value); }
    }
    
    /// <summary>
    /// Maximum number of solutions kept in the solution pool
    /// </summary>
    public int PoolSolutions
    {
        get { return Get(GRB.IntParam.PoolSolutions); }
        set { Set(GRB.IntParam.PoolSolutions, value); }
    }
    
    /// <summary>
    /// Controls presolve reductions that affect user cuts
    /// </summary>
    public int PreCrush
    {
        get { return Get(GRB.IntParam.PreCrush); }
        set { Set(GRB.IntParam.PreCrush, value); }
    }
    
    /// <summary>
    /// Controls constraint dependency checking in presolve
    /// </summary>
    public int PreDepRow
    {
        get { return Get(GRB.IntParam.PreDepRow); }
        set { Set(GRB.IntParam.PreDepRow, value); }
    }
    
    /// <summary>
    /// Controls presolve model dualization
    /// </summary>
    public int PreDual
    {
        get { return Get(GRB.IntParam.PreDual); }
        set { Set(GRB.IntParam.PreDual, value); }
    }
    
    /// <summary>
    /// Format of the presolved MIQCP model
    /// </summary>
    public int PreMIQCPForm
    {
        get { return Get(GRB.IntParam.PreMIQCPForm); }
        set { Set(GRB.IntParam.PreMIQCPForm, value); }
    }
    
    /// <summary>
    /// Presolve passes limit
    /// </summary>
    public int PrePasses
    {
        get { return Get(GRB.IntParam.PrePasses); }
        set { Set(GRB.IntParam.PrePasses, value); }
    }
    
    /// <summary>
    /// Presolve quadratic constraint linearization
    /// </summary>
    public int PreQLinearize
    {
        get { return Get(GRB.IntParam.PreQLinearize); }
        set { Set(GRB.IntParam.PreQLinearize, value); }
    }
    
    /// <summary>
    /// Controls reduction in the number of nonzeros in presolve
    /// </summary>
    public int PreSparsify
    {
        get { return Get(GRB.IntParam.PreSparsify); }
        set { Set(GRB.IntParam.PreSparsify, value); }
    }
    
    /// <summary>
    /// Controls presolve level
    /// </summary>
    public int Presolve
    {
        get { return Get(GRB.IntParam.Presolve); }
        set { Set(GRB.IntParam.Presolve, value); }
    }
    
    /// <summary>
    /// Projected implied cut generation
    /// </summary>
    public int ProjImpliedCuts
    {
        get { return Get(GRB.IntParam.ProjImpliedCuts); }
        set { Set(GRB.IntParam.ProjImpliedCuts, value); }
    }
    
    /// <summary>
    /// Feasibility pump heuristic effort
    /// </summary>
    public int PumpPasses
    {
        get { return Get(GRB.IntParam.PumpPasses); }
        set { Set(GRB.IntParam.PumpPasses, value); }
    }
    
    /// <summary>
    /// Query duals of quadratic constraints
    /// </summary>
    public int QCPDual
    {
        get { return Get(GRB.IntParam.QCPDual); }
        set { Set(GRB.IntParam.QCPDual, value); }
    }
    
    /// <summary>
    /// Quad precision computation in simplex
    /// </summary>
    public int Quad
    {
        get { return Get(GRB.IntParam.Quad); }
        set { Set(GRB.IntParam.Quad, value); }
    }
    
    /// <summary>
    /// RINS heuristic frequency
    /// </summary>
    public int RINS
    {
        get { return Get(GRB.IntParam.RINS); }
        set { Set(GRB.IntParam.RINS, value); }
    }
    
    /// <summary>
    /// Enables API call recording
    /// </summary>
    public int Record
    {
        get { return Get(GRB.IntParam.Record); }
        set { Set(GRB.IntParam.Record, value); }
    }
    
    /// <summary>
    /// Model scaling
    /// </summary>
    public int ScaleFlag
    {
        get { return Get(GRB.IntParam.ScaleFlag); }
        set { Set(GRB.IntParam.ScaleFlag, value); }
    }
    
    /// <summary>
    /// Selects the scenario for multi-scenario attributes
    /// </summary>
    public int ScenarioNumber
    {
        get { return Get(GRB.IntParam.ScenarioNumber); }
        set { Set(GRB.IntParam.ScenarioNumber, value); }
    }
    
    /// <summary>
    /// Seed value used for random number generation
    /// </summary>
    public int Seed
    {
        get { return Get(GRB.IntParam.Seed); }
        set { Set(GRB.IntParam.Seed, value); }
    }
    
    /// <summary>
    /// Network timeout in seconds for server connections
    /// </summary>
    public int ServerTimeout
    {
        get { return Get(GRB.IntParam.ServerTimeout); }
        set { Set(GRB.IntParam.ServerTimeout, value); }
    }
    
    /// <summary>
    /// Algorithm used to solve continuous models within Sifting
    /// </summary>
    public int SiftMethod
    {
        get { return Get(GRB.IntParam.SiftMethod); }
        set { Set(GRB.IntParam.SiftMethod, value); }
    }
    
    /// <summary>
    /// Controls sifting within dual simplex
    /// </summary>
    public int Sifting
    {
        get { return Get(GRB.IntParam.Sifting); }
        set { Set(GRB.IntParam.Sifting, value); }
    }
    
    /// <summary>
    /// Simplex pricing strategy
    /// </summary>
    public int SimplexPricing
    {
        get { return Get(GRB.IntParam.SimplexPricing); }
        set { Set(GRB.IntParam.SimplexPricing, value); }
    }
    
    /// <summary>
    /// MIP feasible solution limit
    /// </summary>
    public int SolutionLimit
    {
        get { return Get(GRB.IntParam.SolutionLimit); }
        set { Set(GRB.IntParam.SolutionLimit, value); }
    }
    
    /// <summary>
    /// Solution number to retrieve
    /// </summary>
    public int SolutionNumber
    {
        get { return Get(GRB.IntParam.SolutionNumber); }
        set { Set(GRB.IntParam.SolutionNumber, value); }
    }
    
    /// <summary>
    /// Node limit for completing a partial MIP start
    /// </summary>
    public int StartNodeLimit
    {
        get { return Get(GRB.IntParam.StartNodeLimit); }
        set { Set(GRB.IntParam.StartNodeLimit, value); }
    }
    
    /// <summary>
    /// Multiple start selection
    /// </summary>
    public int StartNumber
    {
        get { return Get(GRB.IntParam.StartNumber); }
        set { Set(GRB.IntParam.StartNumber, value); }
    }
    
    /// <summary>
    /// Strong-CG cut generation
    /// </summary>
    public int StrongCGCuts
    {
        get { return Get(GRB.IntParam.StrongCGCuts); }
        set { Set(GRB.IntParam.StrongCGCuts, value); }
    }
    
    /// <summary>
    /// Submip cut generation
    /// </summary>
    public int SubMIPCuts
    {
        get { return Get(GRB.IntParam.SubMIPCuts); }
        set { Set(GRB.IntParam.SubMIPCuts, value); }
    }
    
    /// <summary>
    /// Submip node limit
    /// </summary>
    public int SubMIPNodes
    {
        get { return Get(GRB.IntParam.SubMIPNodes); }
        set { Set(GRB.IntParam.SubMIPNodes, value); }
    }
    
    /// <summary>
    /// Symmetry detection
    /// </summary>
    public int Symmetry
    {
        get { return Get(GRB.IntParam.Symmetry); }
        set { Set(GRB.IntParam.Symmetry, value); }
    }
    
    /// <summary>
    /// Number of parallel threads used in a solve
    /// </summary>
    public int Threads
    {
        get { return Get(GRB.IntParam.Threads); }
        set { Set(GRB.IntParam.Threads, value); }
    }
    
    /// <summary>
    /// Token server port
    /// </summary>
    public int TSPort
    {
        get { return Get(GRB.IntParam.TSPort); }
        set { Set(GRB.IntParam.TSPort, value); }
    }
    
    /// <summary>
    /// Tuning criterion
    /// </summary>
    public int TuneCriterion
    {
        get { return Get(GRB.IntParam.TuneCriterion); }
        set { Set(GRB.IntParam.TuneCriterion, value); }
    }
    
    /// <summary>
    /// Number of parallel tuning jobs to run
    /// </summary>
    public int TuneJobs
    {
        get { return Get(GRB.IntParam.TuneJobs); }
        set { Set(GRB.IntParam.TuneJobs, value); }
    }
    
    /// <summary>
    /// Tuning output level
    /// </summary>
    public int TuneOutput
    {
        get { return Get(GRB.IntParam.TuneOutput); }
        set { Set(GRB.IntParam.TuneOutput, value); }
    }
    
    /// <summary>
    /// Number of improved parameter sets returned by tuning
    /// </summary>
    public int TuneResults
    {
        get { return Get(GRB.IntParam.TuneResults); }
        set { Set(GRB.IntParam.TuneResults, value); }
    }
    
    /// <summary>
    /// Number of trials to use when evaluating a parameter set in tuning
    /// </summary>
    public int TuneTrials
    {
        get { return Get(GRB.IntParam.TuneTrials); }
        set { Set(GRB.IntParam.TuneTrials, value); }
    }
    
    /// <summary>
    /// Simplex update method
    /// </summary>
    public int UpdateMode
    {
        get { return Get(GRB.IntParam.UpdateMode); }
        set { Set(GRB.IntParam.UpdateMode, value); }
    }
    
    /// <summary>
    /// Branch variable selection strategy
    /// </summary>
    public int VarBranch
    {
        get { return Get(GRB.IntParam.VarBranch); }
        set { Set(GRB.IntParam.VarBranch, value); }
    }
    
    /// <summary>
    /// Zero-half cut generation
    /// </summary>
    public int ZeroHalfCuts
    {
        get { return Get(GRB.IntParam.ZeroHalfCuts); }
        set { Set(GRB.IntParam.ZeroHalfCuts, value); }
    }
    
    /// <summary>
    /// Zero objective heuristic effort
    /// </summary>
    public int ZeroObjNodes
    {
        get { return Get(GRB.IntParam.ZeroObjNodes); }
        set { Set(GRB.IntParam.ZeroObjNodes, value); }
    }
    
    /// <summary>
    /// Cluster Manager authentication token
    /// </summary>
    public string CSAuthToken
    {
        // String properties follow the same pattern through GRB.StringParam. The getter returns a
        // fresh managed copy of whatever value the native side holds at that moment.
        get { return Get(GRB.StringParam.CSAuthToken); }
        set { Set(GRB.StringParam.CSAuthToken, value); }
    }
    
    /// <summary>
    /// API access id for a client to Cluster Manager authentication
    /// </summary>
    public string CSAPIAccessID
    {
        get { return Get(GRB.StringParam.CSAPIAccessID); }
        set { Set(GRB.StringParam.CSAPIAccessID, value); }
    }
    
    /// <summary>
    /// API access secret to authenticate clients with cluster manager
    /// </summary>
    public string CSAPISecret
    {
        get { return Get(GRB.StringParam.CSAPISecret); }
        set { Set(GRB.StringParam.CSAPISecret, value); }
    }
    
    /// <summary>
    /// Name used when registering this client with a Compute Server
    /// </summary>
    public string CSAppName
    {
        get { return Get(GRB.StringParam.CSAppName); }
        set { Set(GRB.StringParam.CSAppName, value); }
    }
    
    /// <summary>
    /// Access ID for Cloud authentication
    /// </summary>
    public string CloudAccessID
    {
        get { return Get(GRB.StringParam.CloudAccessID); }
        set { Set(GRB.StringParam.CloudAccessID, value); }
    }
    
    /// <summary>
    /// Secret key for Cloud authentication
    /// </summary>
    public string CloudSecretKey
    {
        get { return Get(GRB.StringParam.CloudSecretKey); }
        set { Set(GRB.StringParam.CloudSecretKey, value); }
    }
    
    /// <summary>
    /// Cloud service host
    /// </summary>
    public string CloudHost
    {
        get { return Get(GRB.StringParam.CloudHost); }
        set { Set(GRB.StringParam.CloudHost, value); }
    }
    
    /// <summary>
    /// The name of the pool that will be joined
    /// </summary>
    public string CloudPool
    {
        get { return Get(GRB.StringParam.CloudPool); }
        set { Set(GRB.StringParam.CloudPool, value); }
    }
    
    /// <summary>
    /// Compute Server address
    /// </summary>
    public string ComputeServer
    {
        get { return Get(GRB.StringParam.ComputeServer); }
        set { Set(GRB.StringParam.ComputeServer, value); }
    }
    
    /// <summary>
    /// Password for a Compute Server or Cluster Manager
    /// </summary>
    public string ServerPassword
    {
        get { return Get(GRB.StringParam.ServerPassword); }
        set { Set(GRB.StringParam.ServerPassword, value); }
    }
    
    /// <summary>
    /// Optional router Machine name
    /// </summary>
    public string CSRouter
    {
        get { return Get(GRB.StringParam.CSRouter); }
        set { Set(GRB.StringParam.CSRouter, value); }
    }
    
    /// <summary>
    /// Compute Server group
    /// </summary>
    public string CSGroup
    {
        get { return Get(GRB.StringParam.CSGroup); }
        set { Set(GRB.StringParam.CSGroup, value); }
    }
    
    /// <summary>
    /// Job ID used for Compute Server or Cloud jobs
    /// </summary>
    public string JobID
    {
        get { return Get(GRB.StringParam.JobID); }
        set { Set(GRB.StringParam.JobID, value); }
    }
    
    /// <summary>
    /// Name of a log file to write
    /// </summary>
    public string LogFile
    {
        get { return Get(GRB.StringParam.LogFile); }
        set { Set(GRB.StringParam.LogFile, value); }
    }
    
    /// <summary>
    /// Cluster Manager address
    /// </summary>
    public string CSManager
    {
        get { return Get(GRB.StringParam.CSManager); }
        set { Set(GRB.StringParam.CSManager, value); }
    }
    
    /// <summary>
    /// Node file directory
    /// </summary>
    public string NodefileDir
    {
        get { return Get(GRB.StringParam.NodefileDir); }
        set { Set(GRB.StringParam.NodefileDir, value); }
    }
    
    /// <summary>
    /// Name of a file to write optimization results to
    /// </summary>
    public string ResultFile
    {
        get { return Get(GRB.StringParam.ResultFile); }
        set { Set(GRB.StringParam.ResultFile, value); }
    }
    
    /// <summary>
    /// Location to store intermediate solution files
    /// </summary>
    public string SolFiles
    {
        get { return Get(GRB.StringParam.SolFiles); }
        set { Set(GRB.StringParam.SolFiles, value); }
    }
    
    /// <summary>
    /// Token server host address
    /// </summary>
    public string TokenServer
    {
        get { return Get(GRB.StringParam.TokenServer); }
        set { Set(GRB.StringParam.TokenServer, value); }
    }
    
    /// <summary>
    /// User name for server authentication
    /// </summary>
    public string UserName
    {
        get { return Get(GRB.StringParam.UserName); }
        set { Set(GRB.StringParam.UserName, value); }
    }
    
    /// <summary>
    /// Password for distributed workers
    /// </summary>
    public string WorkerPassword
    {
        get { return Get(GRB.StringParam.WorkerPassword); }
        set { Set(GRB.StringParam.WorkerPassword, value); }
    }
    
    /// <summary>
    /// Distributed worker pool
    /// </summary>
    public string WorkerPool
    {
        get { return Get(GRB.StringParam.WorkerPool); }
        set { Set(GRB.StringParam.WorkerPool, value); }
    }
    
    
    /// <summary>
    /// Set once by a constructor through the out argument and never cleared. After GRBfreeenv it
    /// still holds the old value, and _disposed is the only record that it was freed.
    /// </summary>
    private IntPtr env;
    
    /// <summary>
    /// Volatile so that Dispose reads the latest count without taking the lock. Increments and
    /// decrements go through lock(this) in ModelCntIncrease and ModelCntDecrease.
    /// </summary>
    internal volatile int modcnt;
    
    /// <summary>
    /// True once the handle has been freed, or from the start when the handle came in through the
    /// IntPtr constructor. In both cases Dispose returns immediately.
    /// </summary>
    private bool _disposed;
  }
}
