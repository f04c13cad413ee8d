/*
 * Collects the numeric and character codes that the rest of the Gurobi .NET layer exchanges with
 * the native solver library: basis and sense values, statuses, callback codes, error codes, and
 * enums that select attributes and parameters. Nearly everything is a public const, so the C#
 * compiler copies each value into every assembly that uses it, and changing a value means
 * rebuilding those callers. The enums pair with the nested constant classes: for example the
 * Status attribute is read back as one of the Status codes, and GenConstrType as one of the
 * GENCONSTR_ values. The one method, checkattrsize, calls GurobiDLL.getattrinfo on a model's
 * native handle and maps a size mismatch onto INVALID_ARGUMENT from the Error table here. Zero
 * counts as success, and any nonzero result is an error code.
 */
using System;

namespace Gurobi {

	/// <summary>
	/// Class that contains Gurobi constants.
	/// </summary>
	
	[System.CLSCompliant(true)]
	public class GRB {
		
		/// <summary>
		/// Unlike the constants around it, this is a mutable static field. It starts false, and
		/// because it is internal it can be read or set only from code in the same assembly.
		/// </summary>
		internal static bool debug = false;

		/// <summary>
		/// Public const values are inlined into any assembly that references them, so these three
		/// version parts reflect the library a caller was compiled against, not necessarily the one
		/// loaded at run time.
		/// </summary>
		public const int    VERSION_MAJOR     = 10;
		public const int    VERSION_MINOR     = 0;
		public const int    VERSION_TECHNICAL = 3;

		  /// <summary>
		  /// Basis status codes, carried by the VBasis and CBasis integer attributes. BASIC is 0
		  /// and each of the other three states is negative, so a test of status &lt; 0 separates
		  /// nonbasic and superbasic entries from basic ones.
		  /// </summary>
		  public const int    BASIC           = 0;
		  public const int    NONBASIC_LOWER   = -1; 
		  public const int    NONBASIC_UPPER   = -2; 
		  public const int    SUPERBASIC      = -3; 

		  /// <summary>
		  /// Constraint senses are single characters rather than ints, to match the char-typed
		  /// Sense and QCSense entries of CharAttr; a row a·x &lt;= b uses '&lt;'.
		  /// </summary>
		  public const char LESS_EQUAL    = '<'; 
		  public const char GREATER_EQUAL = '>'; 
		  public const char EQUAL         = '='; 

		  /// <summary>
		  /// Variable type letters for the VType char attribute. Each is a distinct uppercase
		  /// letter, so a table keyed on the char cannot have two types collide.
		  /// </summary>
		  public const char CONTINUOUS   =  'C';
		  public const char BINARY       =  'B';
		  public const char INTEGER      =  'I';
		  public const char SEMICONT     =  'S';
		  public const char SEMIINT      =  'N';

		  /// <summary>
		  /// The two senses have opposite signs, so multiplying an objective value by the sense
		  /// maps a maximization onto a minimization: a best value of 7 under MAXIMIZE becomes -7.
		  /// </summary>
		  public const int   MINIMIZE      = 1;
		  public const int   MAXIMIZE      = -1;

		  /// <summary>
		  /// SOS types start at 1, so 0, the default of an unset int, is not one of them.
		  /// </summary>
		  public const int    SOS_TYPE1   = 1;
		  public const int    SOS_TYPE2   = 2;

		  /// <summary>
		  /// General constraint kinds run from 0 to 17 with no gaps and are the values of the
		  /// GenConstrType integer attribute. Code that switches on them can therefore use the
		  /// number directly as an index into an array of length 18.
		  /// </summary>
		  public const int    GENCONSTR_MAX       = 0;
		  public const int    GENCONSTR_MIN       = 1;
		  public const int    GENCONSTR_ABS       = 2;
		  public const int    GENCONSTR_AND       = 3;
		  public const int    GENCONSTR_OR        = 4;
		  public const int    GENCONSTR_NORM      = 5;
                  public const int    GENCONSTR_INDICATOR = 6;
		  public const int    GENCONSTR_PWL       = 7;
		  public const int    GENCONSTR_POLY      = 8;
                  public const int    GENCONSTR_EXP       = 9;
                  public const int    GENCONSTR_EXPA      = 10;
                  public const int    GENCONSTR_LOG       = 11;
                  public const int    GENCONSTR_LOGA      = 12;
                  public const int    GENCONSTR_POW       = 13;
                  public const int    GENCONSTR_SIN       = 14;
                  public const int    GENCONSTR_COS       = 15;
                  public const int    GENCONSTR_TAN       = 16;
                  public const int    GENCONSTR_LOGISTIC  = 17;

                  /// <summary>
                  /// INFINITY is the magnitude at which a bound or right-hand side counts as
                  /// unbounded; a lower bound of -INFINITY leaves a variable free below. UNDEFINED
                  /// is ten times larger, so a comparison against INFINITY never mistakes one for
                  /// the other.
                  /// </summary>
                  public const double INFINITY  = 1e+100;
		  public const double UNDEFINED = 1e+101;
		  /// <summary>
		  /// MAXINT, 2000000000, stays below int.MaxValue (2147483647), which leaves room to add
		  /// small counts to it without overflowing an int.
		  /// </summary>
		  public const int    MAXINT    = 2000000000;

                  /// <summary>
                  /// A default port number, held as an int so it can be passed straight to an
                  /// int-typed port argument.
                  /// </summary>
                  public const int    DEFAULT_CS_PORT = 61000;

                  /// <summary>
                  /// Length limits: 255 for names, 512 for general strings and 10240 for tags.
                  /// MAX_CONCURRENT caps a count at 64 rather than a length.
                  /// </summary>
                  public const int MAX_STRLEN        = 512;
                  public const int MAX_NAMELEN       = 255;
                  public const int MAX_TAGLEN        = 10240;
                  public const int MAX_CONCURRENT    = 64;

                  /// <summary>
                  /// Values for the Method integer parameter. AUTO is -1, so every explicit
                  /// algorithm choice is 0 or above, and the two deterministic concurrent variants
                  /// follow plain CONCURRENT at 4 and 5.
                  /// </summary>
                  public const int METHOD_AUTO                             = -1;
                  public const int METHOD_PRIMAL                           = 0;
                  public const int METHOD_DUAL                             = 1;
                  public const int METHOD_BARRIER                          = 2;
                  public const int METHOD_CONCURRENT                       = 3;
                  public const int METHOD_DETERMINISTIC_CONCURRENT         = 4;
                  public const int METHOD_DETERMINISTIC_CONCURRENT_SIMPLEX = 5;

                  /// <summary>
                  /// Relaxation type selectors, 0 to 2, used when asking the solver to relax an
                  /// infeasible model.
                  /// </summary>
                  public const int FEASRELAX_LINEAR      = 0;
                  public const int FEASRELAX_QUADRATIC   = 1;
                  public const int FEASRELAX_CARDINALITY = 2;

                  /// <summary>
                  /// Phase numbers returned by the MIP_PHASE, MIPSOL_PHASE and MIPNODE_PHASE
                  /// callback queries.
                  /// </summary>
                  public const int MIP_PHASE_NOREL   = 0;
                  public const int MIP_PHASE_SEARCH  = 1;
                  public const int MIP_PHASE_IMPROVE = 2;

		  /* Optimization statuses */

		  public class Status {
		    /// <summary>
		    /// Solve statuses, read back through the Status integer attribute. They start at 1 and
		    /// run without gaps to 17, and LOADED means no solve result is available yet.
		    /// </summary>
		    public const int LOADED          =          1;
		    public const int OPTIMAL         =          2;
		    public const int INFEASIBLE      =          3;
		    public const int INF_OR_UNBD     =          4;
		    public const int UNBOUNDED       =          5;
		    public const int CUTOFF          =          6;
		    public const int ITERATION_LIMIT =          7;
		    public const int NODE_LIMIT      =          8;
		    public const int TIME_LIMIT      =          9;
		    public const int SOLUTION_LIMIT  =          10;
		    public const int INTERRUPTED     =          11;
		    public const int NUMERIC         =          12;
		    public const int SUBOPTIMAL      =          13;
                    public const int INPROGRESS      =          14;
                    public const int USER_OBJ_LIMIT  =          15;
                    public const int WORK_LIMIT      =          16;
		    public const int MEM_LIMIT       =          17;
		  }

                  /// <summary>
                  /// Values of the BatchStatus integer attribute. This nested class and the IntAttr
                  /// member share a name, but one is a type holding constants and the other is an
                  /// attribute selector.
                  /// </summary>
                  public class BatchStatus {
                    public const int CREATED     = 1;
                    public const int SUBMITTED   = 2;
                    public const int ABORTED     = 3;
                    public const int FAILED      = 4;
                    public const int COMPLETED   = 5;
                  }

                /* Please consult the reference manual for detailed      */
                /* information on the callback codes.                    */

                public class Callback {
                    /// <summary>
                    /// Where codes say which part of the solver is calling back. They are not
                    /// listed in numeric order: MESSAGE is 6 and BARRIER is 7, even though BARRIER
                    /// appears first.
                    /// </summary>
                    public const int POLLING      =         0;
                    public const int PRESOLVE     =         1;
                    public const int SIMPLEX      =         2;
                    public const int MIP          =         3;
                    public const int MIPSOL       =         4;
                    public const int MIPNODE      =         5;
                    public const int BARRIER      =         7;
                    public const int MESSAGE      =         6;
                    public const int MULTIOBJ     =         8;
                    public const int IIS          =         9;
                    /// <summary>
                    /// Each what code carries its where code in the thousands digit, so dividing by
                    /// 1000 recovers the where code; MIPSOL_OBJ is 4002, and 4002 / 1000 = 4 =
                    /// MIPSOL. The presolve, simplex and MIP groups start at x000, while the other
                    /// groups start at x001.
                    /// </summary>
                    public const int PRE_COLDEL   =      1000;
                    public const int PRE_ROWDEL   =      1001;
                    public const int PRE_SENCHG   =      1002;
                    public const int PRE_BNDCHG   =      1003;
                    public const int PRE_COECHG   =      1004;
                    public const int SPX_ITRCNT   =      2000;
                    public const int SPX_OBJVAL   =      2001;
                    public const int SPX_PRIMINF  =      2002;
                    public const int SPX_DUALINF  =      2003;
                    public const int SPX_ISPERT   =      2004;
                    public const int MIP_OBJBST   =      3000;
                    public const int MIP_OBJBND   =      3001;
                    public const int MIP_NODCNT   =      3002;
                    public const int MIP_SOLCNT   =      3003;
                    public const int MIP_CUTCNT   =      3004;
                    public const int MIP_NODLFT   =      3005;
                    public const int MIP_ITRCNT   =      3006;
                    /// <summary>
                    /// OPENSCENARIOS and PHASE appear in the MIP, MIPSOL and MIPNODE groups with a
                    /// different number each time (3007/3008, 4007/4008, 5008/5009), so a code from
                    /// one group cannot stand in for the same name in another.
                    /// </summary>
                    public const int MIP_OPENSCENARIOS = 3007;
                    public const int MIP_PHASE         = 3008;
                    public const int MIPSOL_SOL        = 4001;
                    public const int MIPSOL_OBJ        = 4002;
                    public const int MIPSOL_OBJBST     = 4003;
                    public const int MIPSOL_OBJBND     = 4004;
                    public const int MIPSOL_NODCNT     = 4005;
                    public const int MIPSOL_SOLCNT     = 4006;
                    public const int MIPSOL_OPENSCENARIOS = 4007;
                    public const int MIPSOL_PHASE      = 4008;
                    public const int MIPNODE_STATUS    = 5001;
                    public const int MIPNODE_REL       = 5002;
                    public const int MIPNODE_OBJBST    = 5003;
                    public const int MIPNODE_OBJBND    = 5004;
                    public const int MIPNODE_NODCNT    = 5005;
                    public const int MIPNODE_SOLCNT    = 5006;
                    public const int MIPNODE_BRVAR     = 5007;
                    public const int MIPNODE_OPENSCENARIOS = 5008;
                    public const int MIPNODE_PHASE         = 5009;
                    /// <summary>
                    /// The barrier group uses 7001 to 7006, matching BARRIER = 7 rather than its
                    /// position before MESSAGE in the list above.
                    /// </summary>
                    public const int BARRIER_ITRCNT   =  7001;
                    public const int BARRIER_PRIMOBJ  =  7002;
                    public const int BARRIER_DUALOBJ  =  7003;
                    public const int BARRIER_PRIMINF  =  7004;
                    public const int BARRIER_DUALINF  =  7005;
                    public const int BARRIER_COMPL    =  7006;
                    public const int MSG_STRING       =  6001;
                    /// <summary>
                    /// RUNTIME and WORK sit in the 6000 range with MSG_STRING, under MESSAGE = 6,
                    /// even though their names carry no MSG prefix.
                    /// </summary>
                    public const int RUNTIME          =  6002;
                    public const int WORK             =  6003;
                    /// <summary>
                    /// Multi-objective and IIS query codes follow the same thousands-digit rule:
                    /// 8001 to 8003 under MULTIOBJ and 9001 to 9006 under IIS.
                    /// </summary>
                    public const int MULTIOBJ_OBJCNT  =   8001;
                    public const int MULTIOBJ_SOLCNT  =   8002;
                    public const int MULTIOBJ_SOL     =   8003;
                    public const int IIS_CONSTRMIN    =   9001;
                    public const int IIS_CONSTRMAX    =   9002;
                    public const int IIS_CONSTRGUESS  =   9003;
                    public const int IIS_BOUNDMIN     =   9004;
                    public const int IIS_BOUNDMAX     =   9005;
                    public const int IIS_BOUNDGUESS   =   9006;
                }	/* end of Callback */
	
		  /* Error codes */

		public class Error {
		    /// <summary>
		    /// Library error codes run from 10001 to 10032 without gaps. checkattrsize below
		    /// returns INVALID_ARGUMENT, 10003, when the native call succeeds but the reported size
		    /// does not match.
		    /// </summary>
		    public const int OUT_OF_MEMORY                =  10001;
		    public const int NULL_ARGUMENT                =  10002;
		    public const int INVALID_ARGUMENT             =  10003;
		    public const int UNKNOWN_ATTRIBUTE            =  10004;
		    public const int DATA_NOT_AVAILABLE          =  10005;
		    public const int INDEX_OUT_OF_RANGE          =  10006;
		    public const int UNKNOWN_PARAMETER           =  10007;
		    public const int VALUE_OUT_OF_RANGE          =  10008;
		    public const int NO_LICENSE                  =  10009;
		    public const int SIZE_LIMIT_EXCEEDED         =  10010;
		    public const int CALLBACK                    =  10011;
		    public const int FILE_READ                   =  10012;
		    public const int FILE_WRITE                  =  10013;
		    public const int NUMERIC                     =  10014;
		    public const int IIS_NOT_INFEASIBLE          =  10015;
		    public const int NOT_FOR_MIP                 =  10016;
		    public const int OPTIMIZATION_IN_PROGRESS    =  10017;
		    public const int DUPLICATES                  =  10018;
		    public const int NODEFILE                    =  10019;
		    public const int Q_NOT_PSD                   =  10020;
		    public const int QCP_EQUALITY_CONSTRAINT     =  10021;
		    public const int NETWORK                     =  10022;
		    public const int JOB_REJECTED                =  10023;
		    public const int NOT_SUPPORTED               =  10024;
		    public const int EXCEED_2B_NONZEROS          =  10025;
		    public const int INVALID_PIECEWIE_OBJ        =  10026;
		    public const int UPDATEMODE_CHANGE           =  10027;
		    public const int CLOUD                       =  10028;
		    public const int MODEL_MODIFICATION          =  10029;
		    public const int CSWORKER                    =  10030;
		    public const int TUNE_MODEL_TYPES            =  10031;
		    public const int SECURITY                    =  10032;

		    /// <summary>
		    /// These codes start a separate range at 20001, so dividing a code by 10000 sorts it
		    /// into one of the two ranges; 20003 / 10000 = 2, while 10014 / 10000 = 1.
		    /// </summary>
		    public const int NOT_IN_MODEL                =  20001;
		    public const int FAILED_TO_CREATE_MODEL      =  20002;
		    public const int INTERNAL                    =  20003;
		}  /* end of Error */

		/* Attribute and parameter codes */

		  public enum CharAttr {
		    /// <summary>
		    /// Every enum here numbers its members explicitly from 0 with no gaps, so inserting a
		    /// member in the middle does not shift the ones after it. An entry is named by its type
		    /// and value together, and the same name can appear in two enums with different values:
		    /// MIPGap is 4 in DoubleAttr and 18 in DoubleParam. VType, Sense and QCSense take the
		    /// char constants above as their values.
		    /// </summary>
		    VType = 0, Sense = 1, QCSense = 2 };

		  public enum DoubleAttr {
		    /// <summary>
		    /// Blank lines split this enum into blocks: 0 to 38 (such as ObjVal and Runtime), 39 to
		    /// 61 (such as LB, UB and X), 62 to 69 (such as Pi and RHS), 70 to 72 for the QC
		    /// entries, 73 to 75 for the FuncPiece entries, and 76 to 100 for the violation and
		    /// residual measures.
		    /// </summary>
		    FarkasProof = 0,          IterCount = 1,         Kappa = 2,
		    KappaExact = 3,           MIPGap = 4,            MaxBound = 5,
		    MaxCoeff = 6,             MaxObjCoeff = 7,       MaxQCCoeff = 8,
		    MaxQCLCoeff = 9,          MaxQObjCoeff = 10,     MaxRHS = 11,
		    MaxQCRHS = 12,            MinBound = 13,         MinCoeff = 14,
		    MinObjCoeff = 15,         MinQCCoeff = 16,       MinQCLCoeff = 17,
		    MinQObjCoeff = 18,        MinRHS = 19,           MinQCRHS = 20,
		    NodeCount = 21,           DNumNZs = 22,          ObjBound = 23,
		    ObjBoundC = 24,           ObjCon = 25,           ObjNAbsTol = 26,
		    ObjNCon = 27,             ObjNRelTol = 28,       ObjNWeight = 29,
		    ObjNVal = 30,             ObjVal = 31,           OpenNodeCount = 32,
		    PoolObjBound = 33,        PoolObjVal = 34,       Runtime = 35,
		    Work = 36,                ScenNObjBound = 37,    ScenNObjVal = 38,

		    BarX = 39,		      LB = 40,	       Obj = 41,
		    ObjN = 42,	              PStart = 43,	    PreFixVal = 44,
		    RC = 45,	              SALBLow = 46,         SALBUp = 47,	
		    SAObjLow = 48,            SAObjUp = 49,	   SAUBLow = 50,   
		    SAUBUp = 51,	      ScenNLB = 52,	    ScenNUB = 53,    
		    ScenNObj = 54,	      ScenNX = 55,	    Start = 56,         
		    UB = 57,	              UnbdRay = 58,	    VarHintVal = 59,
		    X = 60,	              Xn = 61,

		    DStart = 62,
		    FarkasDual = 63,	      Pi = 64,	            RHS = 65,
		    SARHSLow = 66,	      SARHSUp = 67,	    Slack = 68,
		    ScenNRHS = 69,

		    QCPi = 70,
		    QCRHS = 71,
		    QCSlack = 72,

		    /// <summary>
		    /// FuncPieceError, FuncPieceLength and FuncPieceRatio also exist in DoubleParam as 8, 9
		    /// and 10. Because the attribute and parameter enums are different types, the two forms
		    /// cannot be swapped without a cast.
		    /// </summary>
		    FuncPieceError = 73,  FuncPieceLength = 74,  FuncPieceRatio = 75,

		    /// <summary>
		    /// Most measures come in pairs, a single value such as BoundVio and a total such as
		    /// BoundVioSum. IntAttr holds the matching Index entries; for example, BoundVioIndex is
		    /// 54.
		    /// </summary>
		    BoundSVio = 76,     BoundSVioSum = 77,     MaxVio = 78,           BoundVio = 79,
		    BoundVioSum = 80,   ComplVio = 81,         ComplVioSum = 82,      ConstrResidual = 83,
		    ConstrResidualSum = 84, ConstrSResidual = 85, ConstrSResidualSum = 86, ConstrSVio = 87,
		    ConstrSVioSum = 88,    ConstrVio = 89,        ConstrVioSum = 90,     DualResidual = 91,
		    DualResidualSum = 92,  DualSResidual = 93,    DualSResidualSum = 94, DualSVio = 95,
		    DualSVioSum = 96,      DualVio = 97,          DualVioSum = 98,       IntVio = 99,
		    IntVioSum = 100 };

		  public enum DoubleParam {
		    /// <summary>
		    /// Double-valued parameters, numbered 0 to 41 without gaps. Names shared with
		    /// DoubleAttr, such as MIPGap and the FuncPiece entries, have different numbers here.
		    /// </summary>
		    BarConvTol = 0,           BarQCPConvTol = 1, BestBdStop = 2,   BestObjStop = 3,
		    CSQueueTimeout = 4,       Cutoff = 5,            FeasRelaxBigM = 6,     FeasibilityTol = 7,
                    FuncPieceError = 8,       FuncPieceLength = 9,   FuncPieceRatio = 10,   FuncMaxVal = 11,
		    Heuristics = 12,          ImproveStartGap = 13,  ImproveStartNodes = 14,
                    ImproveStartTime = 15,    IntFeasTol = 16,       IterationLimit = 17, MIPGap = 18,
		    MIPGapAbs = 19,           MarkowitzTol = 20, MemLimit = 21,	 NodeLimit = 22,
		    NodefileStart = 23,       NoRelHeurTime = 24,    NoRelHeurWork = 25,    ObjScale = 26,
		    OptimalityTol = 27,       PSDTol = 28,
		    PerturbValue = 29,        PoolGap = 30,          PoolGapAbs = 31,       PreSOS1BigM = 32,
		    PreSOS2BigM = 33,         SoftMemLimit = 34, TimeLimit = 35, TuneTimeLimit = 36,
                    TuneCleanup = 37,         TuneTargetMIPGap = 38, TuneTargetTime = 39, WLSTokenRefresh = 40,
		    WorkLimit = 41
		  };

		  public enum IntAttr {
		    /// <summary>
		    /// BatchStatus at 1 and Status at 26 are selectors whose values come from the nested
		    /// BatchStatus and Status constant classes above.
		    /// </summary>
		    BatchErrorCode = 0,       BatchStatus = 1,       BarIterCount = 2,      Fingerprint = 3,
		    IISMinimal = 4,           IsMIP = 5,             IsQCP = 6,             IsQP = 7,
		    IsMultiObj = 8,
		    ModelSense = 9,           NumBinVars = 10,       NumConstrs = 11,       NumGenConstrs = 12,
		    NumIntVars = 13,          NumNZs = 14,           NumObj = 15,           NumPWLObjVars = 16,
		    NumQCNZs = 17,            NumQConstrs = 18,      NumQNZs = 19,          NumScenarios = 20,
		    NumSOS = 21,              NumStart = 22,         NumVars = 23,          ObjNPriority = 24,
		    SolCount = 25,            Status = 26,
		    TuneResultCount = 27,


		    LicenseExpiration = 28,
		    ConcurrentWinMethod = 29,

		    /// <summary>
		    /// BranchPriority through VarPreStat (30 to 40) and CBasis through Lazy (41 to 44) form
		    /// separate blocks. VBasis and CBasis take the basis status constants defined at the
		    /// top of the class.
		    /// </summary>
		    BranchPriority = 30,
		    IISLB = 31,
		    IISUB = 32,
		    IISLBForce = 33,
		    IISUBForce = 34,
		    Partition = 35,
		    PoolIgnore = 36,
		    PWLObjCvx = 37,
		    VBasis = 38,
		    VarHintPri = 39,
		    VarPreStat = 40,

		    CBasis = 41,
		    IISConstr = 42,
		    IISConstrForce = 43,
		    Lazy = 44,

		    IISSOS = 45,
		    IISSOSForce = 46,

		    IISQConstr = 47,
		    IISQConstrForce = 48,

		    /// <summary>
		    /// GenConstrType takes the GENCONSTR_ values from 0 to 17. IISGenConstr and
		    /// IISGenConstrForce follow it at 50 and 51.
		    /// </summary>
		    GenConstrType = 49,
		    IISGenConstr = 50,
		    IISGenConstrForce = 51,

                    FuncPieces = 52,
                    /// <summary>
                    /// Each Index entry pairs with a violation measure in DoubleAttr; IntVioIndex
                    /// at 64 goes with IntVio at 99 and is the last value of this enum.
                    /// </summary>
                    BoundSVioIndex = 53,       BoundVioIndex = 54,        ComplVioIndex = 55,        ConstrResidualIndex = 56,
		    ConstrSResidualIndex = 57, ConstrSVioIndex = 58,      ConstrVioIndex = 59,       DualResidualIndex = 60,
		    DualSResidualIndex = 61,   DualSVioIndex = 62,        DualVioIndex = 63,         IntVioIndex = 64 };

		  public enum IntParam {
		    /// <summary>
		    /// Integer parameters, numbered 0 to 112 without gaps. FuncPieces here is 28, while the
		    /// IntAttr entry with the same name is 52.
		    /// </summary>
		    AggFill = 0,              Aggregate = 1,       BarCorrectors = 2,     BarHomogeneous = 3,
		    BarIterLimit = 4,         BarOrder = 5,        BranchDir = 6,         CliqueCuts = 7,
                    ConcurrentJobs = 8,       ConcurrentMIP = 9,   CoverCuts = 10,     Crossover = 11,
		    CrossoverBasis = 12,      CSBatchMode = 13,  CSClientLog = 14,    CSIdleTimeout = 15,
                    CSPriority = 16,      CSTLSInsecure = 17,        CutAggPasses = 18,     CutPasses = 19,
                    Cuts = 20,                DegenMoves = 21,
		    Disconnected = 22,        DisplayInterval = 23,
                    DistributedMIPJobs = 24,  DualReductions = 25, FlowCoverCuts = 26,  FlowPathCuts = 27,
                    FuncPieces = 28,          GUBCoverCuts = 29,    GomoryPasses = 30,      IgnoreNames = 31,
                    IISMethod = 32,           ImpliedCuts = 33,     InfProofCuts = 34,      IntegralityFocus = 35,
                    NLPHeur = 36,             JSONSolDetail = 37,   RelaxLiftCuts = 38,     RLTCuts = 39,
                    BQPCuts = 40,             PSDCuts = 41,         LicenseID = 42,         LiftProjectCuts = 43,
                    InfUnbdInfo = 44,         LazyConstraints = 45, LogToConsole = 46,
                    LPWarmStart = 47,         MIPFocus = 48,        MIPSepCuts = 49,
		    /// <summary>
		    /// Method at 52 takes the METHOD_ constants above, so setting it to -1 selects
		    /// METHOD_AUTO.
		    /// </summary>
		    MIQCPMethod = 50,         MIRCuts = 51,         Method = 52,           MinRelNodes = 53,
		    MultiObjMethod = 54,      MultiObjPre = 55,     ModKCuts = 56,
		    NetworkAlg = 57,          NetworkCuts = 58,     NonConvex = 59,        NodeMethod = 60,
		    NormAdjust = 61,          NumericFocus = 62,    OBBT = 63,
                    ObjNumber = 64,           OutputFlag = 65,      PartitionPlace = 66,
                    PoolSearchMode = 67,      PoolSolutions = 68,
		    PreCrush = 69,            PreDepRow = 70,       PreDual = 71,
		    PreMIQCPForm = 72,        PrePasses = 73,       PreQLinearize = 74,    PreSOS1Encoding = 75,
		    PreSOS2Encoding = 76,     PreSparsify = 77,     Presolve = 78,         ProjImpliedCuts = 79,
		    PumpPasses = 80,	      QCPDual = 81,
		    Quad = 82,		      RINS = 83,	    Record = 84,	   ScaleFlag = 85,
		    ScenarioNumber = 86,      Seed = 87,	    ServerTimeout = 88,    SiftMethod = 89,
		    Sifting = 90,             SimplexPricing = 91,  SolutionLimit = 92,    SolutionNumber = 93,
		    StartNodeLimit = 94,      StartNumber = 95,	    StrongCGCuts = 96,     SubMIPCuts = 97,
		    SubMIPNodes = 98,	      Symmetry = 99,	    Threads = 100, 	   TSPort = 101,
		    TuneCriterion = 102,      TuneJobs = 103,       TuneMetric = 104,      TuneOutput = 105,
		    TuneResults = 106,        TuneTrials = 107,     UpdateMode = 108,      VarBranch = 109,
		    WLSTokenDuration = 110,   ZeroHalfCuts = 111,   ZeroObjNodes = 112
		  };

            /// <summary>
            /// String-valued attributes, numbered 0 to 11. Each name entry that has a tag
            /// counterpart sits next to it: VarName and VTag, ConstrName and CTag, QCName and
            /// QCTag.
            /// </summary>
            public enum StringAttr { 
                    BatchErrorMessage = 0, 
                    BatchID = 1, 
                    ModelName = 2,
                    ObjNName = 3, 
                    ScenNName = 4, 
                    VarName = 5, VTag = 6,
                    ConstrName = 7, CTag = 8,
                    QCName = 9,     QCTag = 10,
                    GenConstrName = 11 
            };

            public enum StringParam {
                /// <summary>
                /// String-valued parameters, numbered 0 to 25 without gaps, and set through the
                /// same selector scheme as the numeric parameters.
                /// </summary>
                CSAuthToken = 0,          CSAPIAccessID = 1,    CSAPISecret = 2,        CSAppName = 3,
                CloudAccessID = 4,        CloudSecretKey = 5,   CloudHost = 6,          CloudPool = 7,
                ComputeServer = 8,        ServerPassword = 9,   CSRouter = 10,          CSGroup = 11,
                JobID = 12,               LogFile = 13,         CSManager = 14,         NodefileDir = 15,
                ResultFile = 16,          SolFiles = 17,        TokenServer = 18,       UserName = 19,
                WLSAccessID = 20,         WLSSecret = 21,       WLSToken = 22,          WorkerPassword = 23,
		WorkerPool = 24,          Dummy = 25
            };

		// end of codes
		
		static internal int checkattrsize(GRBModel model, string attrname,
								  int size)
		{
		    // The native query fills three ints, so the array must have length 3. Only the second
		    // slot is compared with the caller's size; the other two are ignored here.
		    int[] attrinfo = new int[3];
		    
		    // Returns the native library's error code. A nonzero value here, such as
		    // UNKNOWN_ATTRIBUTE for an unrecognized name, passes through unchanged.
		    int error = GurobiDLL.getattrinfo(model.Cmodel, attrname,
							       attrinfo);

		    // The size is compared only when the query succeeded, because attrinfo holds
		    // meaningful data only then. For example, an error of 0 with attrinfo[1] = 1 and size
		    // = 2 becomes 10003.
		    if (error == 0 && size != attrinfo[1])
			error = GRB.Error.INVALID_ARGUMENT;

		    // Zero means the attribute exists and its size matches; any other value is an error
		    // code that the caller is left to handle.
		    return error;
		}

    } // end class GRB
} // end namespace
