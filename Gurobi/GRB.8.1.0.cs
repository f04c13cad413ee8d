/*
 * Gathers the integer and character codes that managed code and the native library layer share.
 * Nested enums name attribute and parameter slots grouped by value type (char, double, int,
 * string), and const fields and nested classes hold codes for variable types, senses, basis
 * status, methods, solve status, callbacks and errors. None of these carry state; the only mutable
 * member is the debug flag. The one helper, checkattrsize, asks GurobiDLL about an attribute
 * through the model's Cmodel handle and folds a length mismatch into the same integer error
 * scheme, so callers test a single return value.
 */
using System;

namespace Gurobi
{
  /// <summary>
  /// CLSCompliant(true) makes the compiler check the public surface for CLS-compliant types. Every
  /// public constant here is int, char or double, and every enum uses the default int base, so all
  /// pass. GRB is not static and declares no constructor, so it can be instantiated, although every
  /// member shown is const or static.
  /// </summary>
  [CLSCompliant(true)]
  public class GRB
  {
    /// <summary>
    /// Unlike the constants, this is an ordinary static field. It starts false, can be written from
    /// anywhere in the assembly at run time, and any change is visible process-wide rather than per
    /// model.
    /// </summary>
    internal static bool debug = false;
    /// <summary>
    /// C# const values are copied into each referencing assembly when that assembly is compiled. A
    /// caller keeps the major, minor and technical numbers it was built with (here 8, 1 and 0)
    /// until it is recompiled.
    /// </summary>
    public const int VERSION_MAJOR = 8;
    public const int VERSION_MINOR = 1;
    public const int VERSION_TECHNICAL = 0;

    /* Enums */
    public enum CharAttr
    {
      /// <summary>
      /// Each member's number equals its position in the declaration, counting from 0, and the same
      /// holds for every enum below. The values are written explicitly, so moving a line keeps its
      /// number, but a new member needs a fresh value. C# accepts duplicate enum values without
      /// complaint, so a repeated number would silently make two names equal.
      /// </summary>
      VType                       =  0,
      QCSense                     =  1,
      Sense                       =  2
    }

    /// <summary>
    /// DoubleAttr is the largest attribute enum here, with 87 members from PStart = 0 to ObjNVal =
    /// 86. Related names sit far apart, for example ConstrVio = 49 and ConstrVioSum = 63, so the
    /// numbers carry no grouping and can't be derived from a name.
    /// </summary>
    public enum DoubleAttr
    {
      PStart                      =  0,
      KappaExact                  =  1,
      DualVioSum                  =  2,
      SARHSLow                    =  3,
      ObjNAbsTol                  =  4,
      DualSVioSum                 =  5,
      ObjNCon                     =  6,
      MinRHS                      =  7,
      BoundSVioSum                =  8,
      MinBound                    =  9,
      RC                          = 10,
      ConstrSResidualSum          = 11,
      DualSVio                    = 12,
      Kappa                       = 13,
      Slack                       = 14,
      ConstrSVio                  = 15,
      BoundVio                    = 16,
      UnbdRay                     = 17,
      X                           = 18,
      ObjN                        = 19,
      Start                       = 20,
      RHS                         = 21,
      IntVio                      = 22,
      ObjCon                      = 23,
      MinQCCoeff                  = 24,
      DualVio                     = 25,
      NodeCount                   = 26,
      MaxObjCoeff                 = 27,
      SALBLow                     = 28,
      DualSResidualSum            = 29,
      Pi                          = 30,
      ComplVio                    = 31,
      QCSlack                     = 32,
      SAObjUp                     = 33,
      Obj                         = 34,
      BarX                        = 35,
      MaxCoeff                    = 36,
      FarkasDual                  = 37,
      PoolObjVal                  = 38,
      SARHSUp                     = 39,
      ObjNWeight                  = 40,
      SAUBUp                      = 41,
      MaxBound                    = 42,
      QCPi                        = 43,
      UB                          = 44,
      ObjBound                    = 45,
      DualSResidual               = 46,
      ObjBoundC                   = 47,
      DualResidual                = 48,
      ConstrVio                   = 49,
      MinObjCoeff                 = 50,
      PoolObjBound                = 51,
      MaxQCCoeff                  = 52,
      MinQCRHS                    = 53,
      MaxRHS                      = 54,
      SAUBLow                     = 55,
      QCRHS                       = 56,
      ConstrResidual              = 57,
      MinQCLCoeff                 = 58,
      IterCount                   = 59,
      Xn                          = 60,
      SAObjLow                    = 61,
      DualResidualSum             = 62,
      ConstrVioSum                = 63,
      MaxQCLCoeff                 = 64,
      BoundVioSum                 = 65,
      ConstrSVioSum               = 66,
      LB                          = 67,
      ObjNRelTol                  = 68,
      ConstrSResidual             = 69,
      SALBUp                      = 70,
      IntVioSum                   = 71,
      MaxQObjCoeff                = 72,
      PreFixVal                   = 73,
      MaxQCRHS                    = 74,
      MinCoeff                    = 75,
      DStart                      = 76,
      MinQObjCoeff                = 77,
      ObjVal                      = 78,
      VarHintVal                  = 79,
      FarkasProof                 = 80,
      MIPGap                      = 81,
      Runtime                     = 82,
      ConstrResidualSum           = 83,
      BoundSVio                   = 84,
      ComplVioSum                 = 85,
      ObjNVal                     = 86
    }

    /// <summary>
    /// DoubleParam has 28 members, numbered 0 through 27. Names that sound like counts, such as
    /// IterationLimit = 2 and NodeLimit = 16, are declared in this double enum and not in IntParam,
    /// so the enum to use is settled by where a name is declared.
    /// </summary>
    public enum DoubleParam
    {
      FeasRelaxBigM               =   0,
      ObjScale                    =   1,
      IterationLimit              =   2,
      MIPGapAbs                   =   3,
      CSQueueTimeout              =   4,
      PoolGap                     =   5,
      NodefileStart               =   6,
      PreSOS2BigM                 =   7,
      BestBdStop                  =   8,
      BarConvTol                  =   9,
      Heuristics                  =  10,
      ImproveStartGap             =  11,
      OptimalityTol               =  12,
      MIPGap                      =  13,
      BarQCPConvTol               =  14,
      BestObjStop                 =  15,
      NodeLimit                   =  16,
      Cutoff                      =  17,
      FeasibilityTol              =  18,
      PerturbValue                =  19,
      PSDTol                      =  20,
      MarkowitzTol                =  21,
      PreSOS1BigM                 =  22,
      TimeLimit                   =  23,
      ImproveStartNodes           =  24,
      ImproveStartTime            =  25,
      TuneTimeLimit               =  26,
      IntFeasTol                  =  27
    }

    /// <summary>
    /// IntAttr has 52 members, numbered 0 through 51. Counts such as NumVars, flags such as IsMIP
    /// and index-style members such as BoundVioIndex share one numbering with no gaps.
    /// </summary>
    public enum IntAttr
    {
      ModelSense                  =  0,
      VarPreStat                  =  1,
      NumQNZs                     =  2,
      DualSVioIndex               =  3,
      BranchPriority              =  4,
      NumStart                    =  5,
      IsMultiObj                  =  6,
      DualResidualIndex           =  7,
      IISConstr                   =  8,
      SolCount                    =  9,
      TuneResultCount             = 10,
      DualSResidualIndex          = 11,
      IISGenConstr                = 12,
      Status                      = 13,
      Lazy                        = 14,
      IISSOS                      = 15,
      IISLB                       = 16,
      IISUB                       = 17,
      LicenseExpiration           = 18,
      IsQP                        = 19,
      ConstrResidualIndex         = 20,
      IISMinimal                  = 21,
      GenConstrType               = 22,
      VarHintPri                  = 23,
      DualVioIndex                = 24,
      ObjNPriority                = 25,
      NumVars                     = 26,
      BarIterCount                = 27,
      NumSOS                      = 28,
      Partition                   = 29,
      PWLObjCvx                   = 30,
      BoundVioIndex               = 31,
      ComplVioIndex               = 32,
      NumObj                      = 33,
      ConstrSResidualIndex        = 34,
      ConstrSVioIndex             = 35,
      IsMIP                       = 36,
      IISQConstr                  = 37,
      BoundSVioIndex              = 38,
      IntVioIndex                 = 39,
      CBasis                      = 40,
      ConstrVioIndex              = 41,
      NumQCNZs                    = 42,
      NumQConstrs                 = 43,
      NumIntVars                  = 44,
      NumNZs                      = 45,
      NumGenConstrs               = 46,
      NumConstrs                  = 47,
      NumBinVars                  = 48,
      IsQCP                       = 49,
      VBasis                      = 50,
      NumPWLObjVars               = 51
    }

    /// <summary>
    /// IntParam is the largest enum in the file, with 93 members running from CSIdleTimeout = 0 to
    /// ProjImpliedCuts = 92.
    /// </summary>
    public enum IntParam
    {
      CSIdleTimeout               =   0,
      FlowCoverCuts               =   1,
      SolutionLimit               =   2,
      ObjNumber                   =   3,
      MIRCuts                     =   4,
      ZeroObjNodes                =   5,
      ImpliedCuts                 =   6,
      SubMIPCuts                  =   7,
      StrongCGCuts                =   8,
      NodeMethod                  =   9,
      PreDual                     =  10,
      SiftMethod                  =  11,
      DegenMoves                  =  12,
      ZeroHalfCuts                =  13,
      MinRelNodes                 =  14,
      MIQCPMethod                 =  15,
      NumericFocus                =  16,
      SolutionNumber              =  17,
      Symmetry                    =  18,
      TSPort                      =  19,
      ConcurrentMIP               =  20,
      OutputFlag                  =  21,
      ModKCuts                    =  22,
      DualReductions              =  23,
      PumpPasses                  =  24,
      ServerTimeout               =  25,
      MultiObjPre                 =  26,
      PreMIQCPForm                =  27,
      PreSparsify                 =  28,
      InfUnbdInfo                 =  29,
      Threads                     =  30,
      Aggregate                   =  31,
      Quad                        =  32,
      PoolSolutions               =  33,
      Presolve                    =  34,
      NoRelHeuristic              =  35,
      PartitionPlace              =  36,
      Record                      =  37,
      CSPriority                  =  38,
      GomoryPasses                =  39,
      UpdateMode                  =  40,
      DisplayInterval             =  41,
      BarIterLimit                =  42,
      SimplexPricing              =  43,
      TuneCriterion               =  44,
      Seed                        =  45,
      TuneJobs                    =  46,
      MultiObjMethod              =  47,
      PoolSearchMode              =  48,
      GUBCoverCuts                =  49,
      RINS                        =  50,
      Method                      =  51,
      CrossoverBasis              =  52,
      StartNodeLimit              =  53,
      NetworkCuts                 =  54,
      TuneOutput                  =  55,
      SubMIPNodes                 =  56,
      FlowPathCuts                =  57,
      AggFill                     =  58,
      BarOrder                    =  59,
      Sifting                     =  60,
      InfProofCuts                =  61,
      ConcurrentJobs              =  62,
      LazyConstraints             =  63,
      Crossover                   =  64,
      StartNumber                 =  65,
      QCPDual                     =  66,
      Cuts                        =  67,
      IISMethod                   =  68,
      TuneResults                 =  69,
      CutPasses                   =  70,
      PrePasses                   =  71,
      BarHomogeneous              =  72,
      VarBranch                   =  73,
      PreCrush                    =  74,
      DistributedMIPJobs          =  75,
      PreDepRow                   =  76,
      BranchDir                   =  77,
      PreQLinearize               =  78,
      IgnoreNames                 =  79,
      TuneTrials                  =  80,
      NormAdjust                  =  81,
      Disconnected                =  82,
      BarCorrectors               =  83,
      CliqueCuts                  =  84,
      MIPFocus                    =  85,
      ScaleFlag                   =  86,
      LogToConsole                =  87,
      MIPSepCuts                  =  88,
      CutAggPasses                =  89,
      CoverCuts                   =  90,
      CSTLSInsecure               =  91,
      ProjImpliedCuts             =  92
    }

    /// <summary>
    /// StringAttr has eight members, 0 through 7. Their numbers overlap those of the other enums,
    /// so a bare int is meaningful only together with its enum type.
    /// </summary>
    public enum StringAttr
    {
      ConstrName                  = 0,
      ModelName                   = 1,
      ObjNName                    = 2,
      VarName                     = 3,
      GenConstrName               = 4,
      Server                      = 5,
      QCName                      = 6,
      JobID                       = 7
    }

    /// <summary>
    /// StringParam runs from 0 to 14. Dummy = 14 is an ordinary member and takes the last value
    /// like any other.
    /// </summary>
    public enum StringParam
    {
      CloudHost                   = 0,
      ServerPassword              = 1,
      LogFile                     = 2,
      CloudPool                   = 3,
      WorkerPool                  = 4,
      ComputeServer               = 5,
      CSGroup                     = 6,
      ResultFile                  = 7,
      TokenServer                 = 8,
      WorkerPassword              = 9,
      CloudSecretKey              = 10,
      CloudAccessID               = 11,
      CSRouter                    = 12,
      NodefileDir                 = 13,
      Dummy                       = 14
    }

    /// <summary>Variable types</summary>
    public const char CONTINUOUS = 'C';
    /// <summary>
    /// Together with CONTINUOUS these make five distinct single-character codes. SEMIINT is 'N',
    /// not 'S', because SEMICONT already holds 'S', so a code can't be taken from the first letter
    /// of a name.
    /// </summary>
    public const char BINARY     = 'B';
    public const char INTEGER    = 'I';
    public const char SEMICONT   = 'S';
    public const char SEMIINT    = 'N';

    /// <summary>Basis status values</summary>
    public const int BASIC         =  0;
    /// <summary>
    /// BASIC is 0 and every other basis status is negative. Among these four values, a value below
    /// zero therefore means non-basic or superbasic, and -1 versus -2 tells the lower bound from
    /// the upper.
    /// </summary>
    public const int NONBASIC_LOWER = -1;
    public const int NONBASIC_UPPER = -2;
    public const int SUPERBASIC    = -3;

    /// <summary>Linear constraint sense values</summary>
    public const char LESS_EQUAL    = '<';
    /// <summary>
    /// Each sense code is the operator character itself. For example, a less-or-equal row uses
    /// '&lt;', so char data holding '&lt;', '&gt;' or '=' matches these constants directly.
    /// </summary>
    public const char GREATER_EQUAL = '>';
    public const char EQUAL         = '=';

    /// <summary>Model objective sense</summary>
    public const int MINIMIZE = 1;
    /// <summary>
    /// The two objective senses are 1 and -1, equal in size with opposite signs, and 0 is neither
    /// of them.
    /// </summary>
    public const int MAXIMIZE = -1;

    /// <summary>Special Ordered Set (SOS) type</summary>
    public const int SOS_TYPE1 = 1;
    /// <summary>
    /// Each SOS type code equals its type number, so type 1 is 1 and type 2 is 2.
    /// </summary>
    public const int SOS_TYPE2 = 2;

    /// <summary>General constraint types</summary>
    public const int GENCONSTR_MAX       = 0;
    /// <summary>
    /// The general constraint codes run from 0 to 5 with no gaps, in the order declared: max, min,
    /// abs, and, or, indicator.
    /// </summary>
    public const int GENCONSTR_MIN       = 1;
    public const int GENCONSTR_ABS       = 2;
    public const int GENCONSTR_AND       = 3;
    public const int GENCONSTR_OR        = 4;
    public const int GENCONSTR_INDICATOR = 5;

    /// <summary>Infinity value</summary>
    public const double INFINITY = 1e100;

    /// <summary>Undefined value</summary>
    public const double UNDEFINED = 1e101;

    /// <summary>Default TCP port number for compute servers</summary>
    public const int DEFAULT_CS_PORT = 61000;

    /// <summary>Maximum string length</summary>
    public const int MAX_STRLEN = 512;

    /// <summary>LP method constants</summary>
    public const int METHOD_AUTO                  = -1;
    /// <summary>
    /// METHOD_AUTO is the only negative method code. The named methods fill 0 through 4 without
    /// gaps, DETERMINISTIC_CONCURRENT being the highest at 4.
    /// </summary>
    public const int METHOD_PRIMAL                =  0;
    public const int METHOD_DUAL                  =  1;
    public const int METHOD_BARRIER               =  2;
    public const int METHOD_CONCURRENT            =  3;
    public const int METHOD_DETERMINISTIC_CONCURRENT = 4;

    /// <summary>Feasibility relaxation types</summary>
    public const int FEASRELAX_LINEAR      = 0;
    /// <summary>
    /// The feasibility relaxation types are 0, 1 and 2, one for each declared kind.
    /// </summary>
    public const int FEASRELAX_QUADRATIC   = 1;
    public const int FEASRELAX_CARDINALITY = 2;

    /* Status codes */
    public class Status
    {
      /// <summary>
      /// Status is a nested non-static class that holds only constants. Its codes start at 1 and
      /// run without gaps to 15, and no status uses 0, so a zero-initialized int matches none of
      /// them.
      /// </summary>
      public const int LOADED          = 1;
      public const int OPTIMAL         = 2;
      public const int INFEASIBLE      = 3;
      public const int INF_OR_UNBD     = 4;
      public const int UNBOUNDED       = 5;
      public const int CUTOFF          = 6;
      public const int ITERATION_LIMIT = 7;
      public const int NODE_LIMIT      = 8;
      public const int TIME_LIMIT      = 9;
      public const int SOLUTION_LIMIT  = 10;
      public const int INTERRUPTED     = 11;
      public const int NUMERIC         = 12;
      public const int SUBOPTIMAL      = 13;
      public const int INPROGRESS      = 14;
      public const int USER_OBJ_LIMIT  = 15;
    }

    /* Callback codes */
    public class Callback
    {
      /// <summary>
      /// These nine where codes, 0 through 8, each tag a callback context. The data codes below are
      /// grouped in thousands whose leading digit matches a where code here. For example,
      /// SPX_OBJVAL = 2001 sits in the 2000 block beside SIMPLEX = 2, and MIPNODE_REL = 5002 in the
      /// 5000 block beside MIPNODE = 5. POLLING = 0 has no data block.
      /// </summary>
      public const int POLLING      = 0;
      public const int PRESOLVE     = 1;
      public const int SIMPLEX      = 2;
      public const int MIP          = 3;
      public const int MIPSOL       = 4;
      public const int MIPNODE      = 5;
      /// <summary>
      /// BARRIER = 7 is declared before MESSAGE = 6. Only the values count, so the order of these
      /// two lines has no effect.
      /// </summary>
      public const int BARRIER      = 7;
      public const int MESSAGE      = 6;
      public const int MULTIOBJ     = 8;

      /// <summary>
      /// The presolve, simplex and MIP blocks start at the round thousand itself (1000, 2000,
      /// 3000). The MIPSOL, MIPNODE, message, barrier and multi-objective blocks start one above
      /// it, at 4001, 5001, 6001, 7001 and 8001.
      /// </summary>
      public const int PRE_COLDEL   = 1000;
      public const int PRE_ROWDEL   = 1001;
      public const int PRE_SENCHG   = 1002;
      public const int PRE_BNDCHG   = 1003;
      public const int PRE_COECHG   = 1004;

      public const int SPX_ITRCNT   = 2000;
      public const int SPX_OBJVAL   = 2001;
      public const int SPX_PRIMINF  = 2002;
      public const int SPX_DUALINF  = 2003;
      public const int SPX_ISPERT   = 2004;

      public const int MIP_OBJBST   = 3000;
      public const int MIP_OBJBND   = 3001;
      public const int MIP_NODCNT   = 3002;
      public const int MIP_SOLCNT   = 3003;
      public const int MIP_CUTCNT   = 3004;
      public const int MIP_NODLFT   = 3005;
      public const int MIP_ITRCNT   = 3006;

      /// <summary>
      /// The MIPSOL block has no 4000 entry; it begins at 4001.
      /// </summary>
      public const int MIPSOL_SOL    = 4001;
      public const int MIPSOL_OBJ    = 4002;
      public const int MIPSOL_OBJBST = 4003;
      public const int MIPSOL_OBJBND = 4004;
      public const int MIPSOL_NODCNT = 4005;
      public const int MIPSOL_SOLCNT = 4006;

      public const int MIPNODE_STATUS= 5001;
      public const int MIPNODE_REL   = 5002;
      public const int MIPNODE_OBJBST= 5003;
      public const int MIPNODE_OBJBND= 5004;
      public const int MIPNODE_NODCNT= 5005;
      public const int MIPNODE_SOLCNT= 5006;
      public const int MIPNODE_BRVAR = 5007;

      public const int BARRIER_ITRCNT=  7001;
      public const int BARRIER_PRIMOBJ= 7002;
      public const int BARRIER_DUALOBJ= 7003;
      public const int BARRIER_PRIMINF= 7004;
      public const int BARRIER_DUALINF= 7005;
      public const int BARRIER_COMPL  = 7006;

      /// <summary>
      /// RUNTIME = 6002 has no prefix, yet it lies in the 6000 block next to MSG_STRING, the block
      /// belonging to MESSAGE = 6.
      /// </summary>
      public const int MSG_STRING   = 6001;
      public const int RUNTIME      = 6002;

      /// <summary>
      /// The multi-objective data codes 8001 to 8003 pair with MULTIOBJ = 8, the highest where code
      /// above.
      /// </summary>
      public const int MULTIOBJ_OBJCNT      =  8001;
      public const int MULTIOBJ_SOLCNT      =  8002;
      public const int MULTIOBJ_SOL         =  8003;
    }

    /// <summary>Error codes</summary>
    public class Error
    {
      /// <summary>
      /// Error is a nested non-static class of constants. Its first block runs from 10001 to 10031
      /// with no gaps, and a second block begins at 20001 further down.
      /// </summary>
      public const int OUT_OF_MEMORY        = 10001;
      public const int NULL_ARGUMENT        = 10002;
      public const int INVALID_ARGUMENT     = 10003;
      public const int UNKNOWN_ATTRIBUTE    = 10004;
      public const int DATA_NOT_AVAILABLE   = 10005;
      public const int INDEX_OUT_OF_RANGE   = 10006;
      public const int UNKNOWN_PARAMETER    = 10007;
      public const int VALUE_OUT_OF_RANGE   = 10008;
      public const int NO_LICENSE           = 10009;
      public const int SIZE_LIMIT_EXCEEDED  = 10010;
      public const int CALLBACK             = 10011;
      public const int FILE_READ            = 10012;
      public const int FILE_WRITE           = 10013;
      public const int NUMERIC              = 10014;
      public const int IIS_NOT_INFEASIBLE   = 10015;
      public const int NOT_FOR_MIP          = 10016;
      public const int OPTIMIZATION_IN_PROGRESS = 10017;
      public const int DUPLICATES           = 10018;
      public const int NODEFILE             = 10019;
      public const int Q_NOT_PSD            = 10020;
      public const int QCP_EQUALITY_CONSTRAINT = 10021;
      public const int NETWORK              = 10022;
      public const int JOB_REJECTED         = 10023;
      public const int NOT_SUPPORTED        = 10024;
      public const int EXCEED_2B_NONZEROS   = 10025;
      public const int INVALID_PIECEWIE_OBJ = 10026;
      public const int UPDATEMODE_CHANGE    = 10027;
      public const int CLOUD                = 10028;
      public const int MODEL_MODIFICATION   = 10029;
      public const int CSWORKER             = 10030;
      public const int TUNE_MODEL_TYPES     = 10031;

      /// <summary>
      /// This block, 20001 to 20003, is separate from the 10000 range above. A range test on
      /// 10001–10031 alone would miss these three codes.
      /// </summary>
      public const int NOT_IN_MODEL         = 20001;
      public const int FAILED_TO_CREATE_MODEL = 20002;
      public const int INTERNAL             = 20003;
    }

    /// <summary>Test the size of an array attribute
    /// before setting or getting it</summary>
    internal static int checkattrsize(GRBModel model, string attrname,
                             int size) {
      // Three slots are allocated for getattrinfo to fill. Only attrinfo[1] is read here.
      int[] attrinfo = new int[3];
      // Reading model.Cmodel throws NullReferenceException when model is null, before anything
      // reaches GurobiDLL. The attribute is passed by its string name, not by one of the enum
      // values above. A zero result marks a successful lookup, and any other value is passed back
      // to the caller unchanged.
      int error = GurobiDLL.getattrinfo(model.Cmodel, attrname, attrinfo);

      // Only a successful lookup is size-checked, so a native error takes priority over a
      // mismatch. For example, size 10 against attrinfo[1] = 12 gives 10003 (INVALID_ARGUMENT),
      // while size 12 gives 0.
      if (error == 0 && size != attrinfo[1]) {
          // The mismatch is reported in the same integer scheme as native errors, using
          // Error.INVALID_ARGUMENT, so one nonzero test covers both cases.
          error = Error.INVALID_ARGUMENT;
      }
      // This helper never throws. A caller that ignores a nonzero result goes on with an array
      // whose length disagrees with the attribute size the native layer reported.
      return error;
    }

  }
}
