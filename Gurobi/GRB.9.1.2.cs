using System;

namespace Gurobi
{
    /// <summary>
    /// Various constants used in the Gurobi API
    /// </summary>
    [CLSCompliant(true)]
    public class GRB
    {
        /// <summary>
        /// Optimization statuses returned by GRBmodel.Status. These statuses have the following meanings.
        /// </summary>
        public class Status
        {
            /// <summary>
            /// Model is loaded, but no solution information is available.
            /// </summary>
            public const int LOADED = 1;

            /// <summary>
            /// Model was solved to optimality (subject to tolerances), and an optimal solution is available.
            /// </summary>
            public const int OPTIMAL = 2;

            /// <summary>
            /// Model was proven to be infeasible.
            /// </summary>
            public const int INFEASIBLE = 3;

            /// <summary>
            /// Model was proven to be either infeasible or unbounded.
            /// To obtain a more definitive conclusion, set the DualReductions parameter to 0 and reoptimize.
            /// </summary>
            public const int INF_OR_UNBD = 4;

            /// <summary>
            /// Model was proven to be unbounded. Important note: an unbounded status
            /// indicates the presence of an unbounded ray that allows the objective to improve without limit. It says nothing about whether the
            /// model has a feasible solution. If you require information on feasibility, you should set the objective to zero and reoptimize.
            /// </summary>
            public const int UNBOUNDED = 5;

            /// <summary>
            /// Optimal objective for model was proven to be worse than the value specified in the Cutoff parameter. No solution information is available.
            /// </summary>
            public const int CUTOFF = 6;

            /// <summary>
            /// Optimization terminated because the total number of simplex iterations performed exceeded the value specified in the IterationLimit parameter, or because the total number of barrier iterations exceeded the value specified in the BarIterLimit parameter.
            /// </summary>
            public const int ITERATION_LIMIT = 7;

            /// <summary>
            /// Optimization terminated because the total number of branch-and-cut nodes explored exceeded the value specified in the NodeLimit parameter.
            /// </summary>
            public const int NODE_LIMIT = 8;

            /// <summary>
            /// Optimization terminated because the time expended exceeded the value specified in the TimeLimit parameter.
            /// </summary>
            public const int TIME_LIMIT = 9;

            /// <summary>
            /// Optimization terminated because the number of solutions found reached the value specified in the SolutionLimit parameter.
            /// </summary>
            public const int SOLUTION_LIMIT = 10;

            /// <summary>
            /// Optimization was terminated by the user.
            /// </summary>
            public const int INTERRUPTED = 11;

            /// <summary>
            /// Optimization was terminated due to unrecoverable numerical difficulties.
            /// </summary>
            public const int NUMERIC = 12;

            /// <summary>
            /// Unable to satisfy optimality tolerances; a sub-optimal solution is available.
            /// </summary>
            public const int SUBOPTIMAL = 13;

            /// <summary>
            /// An asynchronous optimization call was made, but the associated optimization run
            /// is not yet complete.
            /// </summary>
            public const int INPROGRESS = 14;

            /// <summary>
            /// User specified ObjLimit has been reached
            /// </summary>
            public const int USER_OBJ_LIMIT = 15;
        }

        /// <summary>
        /// Status values for GRBbatch.Status.  These statuses have the following
        /// meanings.
        /// </summary>
        public class BatchStatus
        {
            /// <summary>
            /// Batch has been created, but has not yet been submitted for processing.
            /// </summary>
            public const int CREATED = 1;

            /// <summary>
            /// Batch has been submitted for processing. It may be waiting for the
            /// underlying job to start, or it may already have started processing.
            /// </summary>
            public const int SUBMITTED = 2;

            /// <summary>
            /// Batch has been aborted.
            /// </summary>
            public const int ABORTED = 3;

            /// <summary>
            /// The underlying job associated with the batch died without explanation. This can happen if a cluster manager kills a job for
            /// using too many resources, for example.
            /// </summary>
            public const int FAILED = 4;

            /// <summary>
            /// Batch has completed, which means that the underlying job for the batch has completed.
            /// </summary>
            public const int COMPLETED = 5;
        }

        /// <summary>
        /// cbget() type codes.
        /// </summary>
        public class Callback
        {
            /// <summary>
            /// Periodic polling callback <seealso cref="GRBCallback"/>
            /// </summary>
            public const int POLLING = 0;

            /// <summary>
            /// Currently performing presolve. <seealso cref="GRBCallback"/>
            /// </summary>
            public const int PRESOLVE = 1;

            /// <summary>
            /// Currently in simplex.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int SIMPLEX = 2;

            /// <summary>
            /// Currently in MIP.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIP = 3;

            /// <summary>
            /// Found new MIP solution.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPSOL = 4;

            /// <summary>
            /// Currently exploring MIP node.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPNODE = 5;

            /// <summary>
            /// Barrier callback.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int BARRIER = 7;

            /// <summary>
            /// Console log or file log callback.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MESSAGE = 6;

            /// <summary>
            /// Multi-objective optimization callback.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MULTIOBJ = 8;

            /// <summary>
            /// Number of variables removed by presolve so far.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int PRE_COLDEL = 1000;

            /// <summary>
            /// Number of constraints removed by presolve so far.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int PRE_ROWDEL = 1001;

            /// <summary>
            /// Number of constraint senses changed by presolve so far.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int PRE_SENCHG = 1002;

            /// <summary>
            /// Number of variable bounds changed by presolve so far.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int PRE_BNDCHG = 1003;

            /// <summary>
            /// Number of coefficients changed by presolve so far.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int PRE_COECHG = 1004;

            /// <summary>
            /// Current simplex iteration count.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int SPX_ITRCNT = 2000;

            /// <summary>
            /// Current simplex objective value.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int SPX_OBJVAL = 2001;

            /// <summary>
            /// Current primal infeasibility.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int SPX_PRIMINF = 2002;

            /// <summary>
            /// Current dual infeasibility.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int SPX_DUALINF = 2003;

            /// <summary>
            /// Is problem current perturbed.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int SPX_ISPERT = 2004;

            /// <summary>
            /// Current best objective.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIP_OBJBST = 3000;

            /// <summary>
            /// Current best objective bound.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIP_OBJBND = 3001;

            /// <summary>
            /// Current explored node count.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIP_NODCNT = 3002;

            /// <summary>
            /// Current count of feasible solutions found.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIP_SOLCNT = 3003;

            /// <summary>
            /// Current count of cutting planes applied.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIP_CUTCNT = 3004;

            /// <summary>
            /// Current unexplored node count.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIP_NODLFT = 3005;

            /// <summary>
            /// Current simplex iteration count.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIP_ITRCNT = 3006;

            /// <summary>
            /// New MIP incumbent solution.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPSOL_SOL = 4001;

            /// <summary>
            /// Objective value for new solution.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPSOL_OBJ = 4002;

            /// <summary>
            /// Current best objective.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPSOL_OBJBST = 4003;

            /// <summary>
            /// Current best objective bound.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPSOL_OBJBND = 4004;

            /// <summary>
            /// Current explored node count.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPSOL_NODCNT = 4005;

            /// <summary>
            /// Current count of feasible solutions found.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPSOL_SOLCNT = 4006;

            /// <summary>
            /// Optimization status of current MIP node (see the Status Code
            /// section for further information).<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPNODE_STATUS = 5001;

            /// <summary>
            /// Relaxation solution at the current MIP node.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPNODE_REL = 5002;

            /// <summary>
            /// Current best objective.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPNODE_OBJBST = 5003;

            /// <summary>
            /// Current best objective bound.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPNODE_OBJBND = 5004;

            /// <summary>
            /// Current explored node count.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPNODE_NODCNT = 5005;

            /// <summary>
            /// Current count of feasible solutions found.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPNODE_SOLCNT = 5006;

            /// <summary>
            /// Branching variable at the current MIP node.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MIPNODE_BRVAR = 5007;

            /// <summary>
            /// Current barrier iteration count.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int BARRIER_ITRCNT = 7001;

            /// <summary>
            /// Primal objective value for current barrier iterate.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int BARRIER_PRIMOBJ = 7002;

            /// <summary>
            /// Dual objective value for current barrier iterate.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int BARRIER_DUALOBJ = 7003;

            /// <summary>
            /// Primal infeasibility for current barrier iterate.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int BARRIER_PRIMINF = 7004;

            /// <summary>
            /// Dual infeasibility for current barrier iterate.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int BARRIER_DUALINF = 7005;

            /// <summary>
            /// Complementarity violation for current barrier iterate.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int BARRIER_COMPL = 7006;

            /// <summary>
            /// Current log message.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MSG_STRING = 6001;

            /// <summary>
            /// Runtime (in seconds).<seealso cref="GRBCallback"/>
            /// </summary>
            public const int RUNTIME = 6002;

            /// <summary>
            /// Identifies the current objective of the multi-objective optimization process.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MULTIOBJ_OBJCNT = 8001;

            /// <summary>
            /// Number of multi-objective solutions found so far.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MULTIOBJ_SOLCNT = 8002;

            /// <summary>
            /// Solution vector for current multi-objective solution.<seealso cref="GRBCallback"/>
            /// </summary>
            public const int MULTIOBJ_SOL = 8003;
        }

        /// <summary>
        /// All possible values of the GRBException ErrorCode.
        /// </summary>
        public class Error
        {
            //! General error codes

            /// <summary>
            /// Available memory was exhausted.
            /// </summary>
            public const int OUT_OF_MEMORY = 10001;

            /// <summary>
            /// A NULL pointer was provided as an argument.
            /// </summary>
            public const int NULL_ARGUMENT = 10002;

            /// <summary>
            /// An illegal value was provided as an argument to a routine.
            /// </summary>
            public const int INVALID_ARGUMENT = 10003;

            /// <summary>
            /// An unknown attribute was requested or set.
            /// </summary>
            public const int UNKNOWN_ATTRIBUTE = 10004;

            /// <summary>
            /// An attribute was requested that is not available at this time.
            /// </summary>
            public const int DATA_NOT_AVAILABLE = 10005;

            /// <summary>
            /// An index into a vector or a list is outside the valid range.
            /// </summary>
            public const int INDEX_OUT_OF_RANGE = 10006;

            /// <summary>
            /// An unknown parameter was requested or set.
            /// </summary>
            public const int UNKNOWN_PARAMETER = 10007;

            /// <summary>
            /// An illegal value was provided for a parameter.
            /// </summary>
            public const int VALUE_OUT_OF_RANGE = 10008;

            /// <summary>
            /// No valid license key was detected.
            /// </summary>
            public const int NO_LICENSE = 10009;

            /// <summary>
            /// The model is too large for the current size-limited Gurobi license that is being used.
            /// </summary>
            public const int SIZE_LIMIT_EXCEEDED = 10010;

            /// <summary>
            /// An error occurred in the user-defined callback function.  For example, if a lazy constraint
            /// callback detects a problem with a proposed solution, but does not add a cut to cut the solution off, Gurobi will issue this
            /// error.
            /// </summary>
            public const int CALLBACK = 10011;

            /// <summary>
            /// An error occurred while attempting to read a file (e.g.,the file doesn't exist or has illegal syntax).
            /// </summary>
            public const int FILE_READ = 10012;

            /// <summary>
            /// An error occurred while attempting to write a file (e.g.,the file is write-protected).
            /// </summary>
            public const int FILE_WRITE = 10013;

            /// <summary>
            /// A numerical error was encountered in the optimization process. Check your model for NaN, Inf or extreme values.
            /// </summary>
            public const int NUMERIC = 10014;

            /// <summary>
            /// The specified operation can only be performed on an infeasible model.
            /// </summary>
            public const int IIS_NOT_INFEASIBLE = 10015;

            /// <summary>
            /// The problem type specified for the model is not supported by this operation.
            /// </summary>
            public const int NOT_FOR_MIP = 10016;

            /// <summary>
            /// An optimization request was made while another optimization was already in progress.
            /// </summary>
            public const int OPTIMIZATION_IN_PROGRESS = 10017;

            /// <summary>
            /// A duplicate entry was encountered while building a model or loading a file.
            /// </summary>
            public const int DUPLICATES = 10018;

            /// <summary>
            /// An error occurred while accessing the node file.
            /// </summary>
            public const int NODEFILE = 10019;

            /// <summary>
            /// An Q matrix was submitted for a non-convex problem class.
            /// </summary>
            public const int Q_NOT_PSD = 10020;

            /// <summary>
            /// An equality QCP constraint  was submitted for a non-convex problem class.
            /// </summary>
            public const int QCP_EQUALITY_CONSTRAINT = 10021;

            /// <summary>
            /// A problem occurred while communicating with a server.
            /// </summary>
            public const int NETWORK = 10022;

            /// <summary>
            /// The server rejected a job request.
            /// </summary>
            public const int JOB_REJECTED = 10023;

            /// <summary>
            /// You requested a function that is not supported.
            /// </summary>
            public const int NOT_SUPPORTED = 10024;

            /// <summary>
            /// A model with over 2 billion non-zeros was loaded into a version of
            /// Gurobi that was compiled with 32-bit integers.
            /// </summary>
            public const int EXCEED_2B_NONZEROS = 10025;

            /// <summary>
            /// A piecewise linear model with an invalid piecewise segments.
            /// </summary>
            public const int INVALID_PIECEWIE_OBJ = 10026;

            /// <summary>
            /// A change of the update mode was attempted that is not supported.
            /// </summary>
            public const int UPDATEMODE_CHANGE = 10027;

            /// <summary>
            /// An unspecified error occurred in the cloud.
            /// </summary>
            public const int CLOUD = 10028;

            /// <summary>
            /// An unsupported model modification was attempted.
            /// </summary>
            public const int MODEL_MODIFICATION = 10029;

            /// <summary>
            /// An error occurred on a compute server worker.
            /// </summary>
            public const int CSWORKER = 10030;

            /// <summary>
            /// The models given to the tuning tool have incompatible types.
            /// </summary>
            public const int TUNE_MODEL_TYPES = 10031;

            /// <summary>
            /// A security error occurred.
            /// </summary>
            public const int SECURITY = 10032;

            //! Internal error codes

            /// <summary>
            /// A constraint, variable or solution item that should be in a model wasn't.
            /// </summary>
            public const int NOT_IN_MODEL = 20001;

            /// <summary>
            /// Failed to create an internal model object.
            /// </summary>
            public const int FAILED_TO_CREATE_MODEL = 20002;

            /// <summary>
            /// An internal error occurred.
            /// </summary>
            public const int INTERNAL = 20003;
        }

        /// <summary>
        /// Character-valued attributes.
        /// </summary>
        public enum CharAttr
        {
            /// <summary>
            /// Variable types (continuous, binary, etc.).
            /// </summary>
            VType,

            /// <summary>
            /// Quadratic constraint senses.
            /// </summary>
            QCSense,

            /// <summary>
            /// Linear constraint senses.
            /// </summary>
            Sense
        }

        /// <summary>
        /// Integer-valued attributes.
        /// </summary>
        public enum IntAttr
        {
            /// <summary>
            /// Min or max (1 or -1).
            /// </summary>
            ModelSense,

            /// <summary>
            /// Presolve variable status.
            /// </summary>
            VarPreStat,

            /// <summary>
            /// Number of nonzeros in quadratic objective terms.
            /// </summary>
            NumQNZs,

            /// <summary>
            /// Index of variable with largest scaled dual violation.
            /// </summary>
            DualSVioIndex,

            /// <summary>
            /// Variable branch priority.
            /// </summary>
            BranchPriority,

            /// <summary>
            /// Number of MIP Start vectors in model.
            /// </summary>
            NumStart,

            /// <summary>
            /// Indicates whether the model is a multi-objective model.
            /// </summary>
            IsMultiObj,

            /// <summary>
            /// Index of row with largest DualResidual.
            /// </summary>
            DualResidualIndex,

            /// <summary>
            /// Indicates if a constraint participates in the Irreducible Infeasible Sub-system (if computed).
            /// </summary>
            IISConstr,

            /// <summary>
            /// Number of stored solutions.
            /// </summary>
            SolCount,

            /// <summary>
            /// Number of autotune results stored in the current model.
            /// </summary>
            TuneResultCount,

            /// <summary>
            /// Index of row with largest DualSResidual.
            /// </summary>
            DualSResidualIndex,

            /// <summary>
            /// Indicates if a general constraint participates in the Irreducible Infeasible Sub-system (if computed).
            /// </summary>
            IISGenConstr,

            /// <summary>
            /// Number of second-stage scenarios that define this stochastic optimization model.
            /// </summary>
            NumScenarios,

            /// <summary>
            /// Optimization status (OPTIMAL, INFEASIBLE, etc.).
            /// </summary>
            Status,

            /// <summary>
            /// Lazy constraint setting.
            /// </summary>
            Lazy,

            /// <summary>
            /// Indicates if an SOS constraint participates in the Irreducible Infeasible Sub-system (if computed).
            /// </summary>
            IISSOS,

            /// <summary>
            /// Indicates if a variable lower bound participates in the Irreducible Infeasible Sub-system (if computed).
            /// </summary>
            IISLB,

            /// <summary>
            /// Indicates if a variable upper bound participates in the Irreducible Infeasible Sub-system (if computed).
            /// </summary>
            IISUB,

            /// <summary>
            /// License expiration date encoded in an integer (YYYY * 10000 + MM * 100 + DD).
            /// </summary>
            LicenseExpiration,

            /// <summary>
            /// Returns 1 if model is a QP.
            /// </summary>
            IsQP,

            /// <summary>
            /// Index of constraint with largest ConstrResidual.
            /// </summary>
            ConstrResidualIndex,

            /// <summary>
            /// Indicates if the IIS is minimal.
            /// </summary>
            IISMinimal,

            /// <summary>
            /// General constraint type
            /// </summary>
            GenConstrType,

            /// <summary>
            /// Unique identifier for the problem
            /// </summary>
            Fingerprint,

            /// <summary>
            /// Index of variable with largest DualVio.
            /// </summary>
            DualVioIndex,

            /// <summary>
            /// Error code of a failed batch.
            /// </summary>
            BatchErrorCode,

            /// <summary>
            /// Number of variables in model.
            /// </summary>
            NumVars,

            /// <summary>
            /// Variable hint priority.
            /// </summary>
            VarHintPri,

            /// <summary>
            /// Status of a batch.
            /// </summary>
            BatchStatus,

            /// <summary>
            /// Barrier iteration count.
            /// </summary>
            BarIterCount,

            /// <summary>
            /// Number of SOS constraints in model.
            /// </summary>
            NumSOS,

            /// <summary>
            /// Partition of variables into assignment problems.
            /// </summary>
            Partition,

            /// <summary>
            /// This member has no description. As with the other IntAttr members, when it is
            /// converted with ToString, as GRBBatch.Get does, its name becomes the attribute key,
            /// so renaming it changes what the library is asked for.
            /// </summary>
            PWLObjCvx,

            /// <summary>
            /// Index of variable with largest BoundVio.
            /// </summary>
            BoundVioIndex,

            /// <summary>
            /// Index of variable with largest ComplVio.
            /// </summary>
            ComplVioIndex,

            /// <summary>
            /// Number of objectives (1 if single-objective model).
            /// </summary>
            NumObj,

            /// <summary>
            /// Index of row with largest ConstrSResidual.
            /// </summary>
            ConstrSResidualIndex,

            /// <summary>
            /// Index of row with largest ConstrSVio.
            /// </summary>
            ConstrSVioIndex,

            /// <summary>
            /// Returns 1 if model is a MIP.
            /// </summary>
            IsMIP,

            /// <summary>
            /// Indicates if a quadratic constraint participates
            /// in the Irreducible Infeasible Sub-system (if computed).
            /// </summary>
            IISQConstr,

            /// <summary>
            /// Index of variable with largest BoundSVio.
            /// </summary>
            BoundSVioIndex,

            /// <summary>
            /// Index of variable with largest IntVio.
            /// </summary>
            IntVioIndex,

            /// <summary>
            /// Single objective priority.
            /// </summary>
            ObjNPriority,

            /// <summary>
            /// Constraint basis status.
            /// </summary>
            CBasis,

            /// <summary>
            /// The same name also appears in IntParam, and FuncPieceLength, FuncPieceError and
            /// FuncPieceRatio recur in both DoubleAttr and DoubleParam. The enums are separate
            /// types, so a parameter member cannot be passed where a method takes an attribute
            /// member.
            /// </summary>
            FuncPieces,

            /// <summary>
            /// Number of nonzeros in quadratic coefficient matrices.
            /// </summary>
            NumQCNZs,

            /// <summary>
            /// Number of quadratic constraints.
            /// </summary>
            NumQConstrs,

            /// <summary>
            /// Index of constraint with largest constraint violation.
            /// </summary>
            ConstrVioIndex,

            /// <summary>
            /// Number of integer variables in model.
            /// </summary>
            NumIntVars,

            /// <summary>
            /// Number of nonzeros in model constraint matrix.
            /// </summary>
            NumNZs,

            /// <summary>
            /// Number of general constraints.
            /// </summary>
            NumGenConstrs,

            /// <summary>
            /// Number of constraints in model.
            /// </summary>
            NumConstrs,

            /// <summary>
            /// Number of binary variables in model.
            /// </summary>
            NumBinVars,

            /// <summary>
            /// Is model a QCP?
            /// </summary>
            IsQCP,

            /// <summary>
            /// Variable basis status.
            /// </summary>
            VBasis,

            /// <summary>
            /// Number of piece-wise linear objective variables in model.
            /// </summary>
            NumPWLObjVars
        }

        /// <summary>
        /// Double-valued attributes.
        /// </summary>
        public enum DoubleAttr
        {
            /// <summary>
            /// Primal start vector.
            /// </summary>
            PStart,

            /// <summary>
            /// Exact condition number of the basis.
            /// </summary>
            KappaExact,

            /// <summary>
            /// Sum of dual violations.
            /// </summary>
            DualVioSum,

            /// <summary>
            /// Lower bound on the RHS value for which the current optimal basis is optimal.
            /// </summary>
            SARHSLow,

            /// <summary>
            /// Absolute tolerance for an objective in multi-objective optimization.
            /// </summary>
            ObjNAbsTol,

            /// <summary>
            /// Sum of scaled dual violations.
            /// </summary>
            DualSVioSum,

            /// <summary>
            /// Constant term of an objective in a multi-objective model.
            /// </summary>
            ObjNCon,

            /// <summary>
            /// Smallest constraint RHS value in model.
            /// </summary>
            MinRHS,

            /// <summary>
            /// Sum of scaled bound violations.
            /// </summary>
            BoundSVioSum,

            /// <summary>
            /// Smallest absolute bound value in model.
            /// </summary>
            MinBound,

            /// <summary>
            /// Length of piecewise linear function segment.
            /// </summary>
            FuncPieceLength,

            /// <summary>
            /// Variable reduced cost.
            /// </summary>
            RC,

            /// <summary>
            /// Sum of magnitudes of all residuals in constraint-scaled problem
            /// </summary>
            ConstrSResidualSum,

            /// <summary>
            /// Max scaled dual violation.
            /// </summary>
            DualSVio,

            /// <summary>
            /// Maximum absolute piecewise linear function error.
            /// </summary>
            FuncPieceError,

            /// <summary>
            /// Constraint slack.
            /// </summary>
            Slack,

            /// <summary>
            /// Scenario variable lower bound.
            /// </summary>
            ScenNLB,

            /// <summary>
            /// Max bound violation.
            /// </summary>
            BoundVio,

            /// <summary>
            /// Scenario variable upper bound.
            /// </summary>
            ScenNUB,

            /// <summary>
            /// Solution value from the solution pool.
            /// </summary>
            Xn,

            /// <summary>
            /// Scenario solution value.
            /// </summary>
            ScenNX,

            /// <summary>
            /// Variable value in the current solution.
            /// </summary>
            X,

            /// <summary>
            /// Objective coefficients of an objective in a multi-objective model.
            /// </summary>
            ObjN,

            /// <summary>
            /// MIP Start values.
            /// </summary>
            Start,

            /// <summary>
            /// Right-hand side value for constraint.
            /// </summary>
            RHS,

            /// <summary>
            /// Max integrality violation.
            /// </summary>
            IntVio,

            /// <summary>
            /// Value of the constant term in the objective function.
            /// </summary>
            ObjCon,

            /// <summary>
            /// Min coefficient in a quadratic constraint.
            /// </summary>
            MinQCCoeff,

            /// <summary>
            /// Max dual violation.
            /// </summary>
            DualVio,

            /// <summary>
            /// Number of nodes processed in branch-and-cut.
            /// </summary>
            NodeCount,

            /// <summary>
            /// Max abs value of obj coefficient.
            /// </summary>
            MaxObjCoeff,

            /// <summary>
            /// Lower end of the sensitivity range for a variable lower bound.
            /// </summary>
            SALBLow,

            /// <summary>
            /// Sum of magnitudes of all residuals in column-scaled problem.
            /// </summary>
            DualSResidualSum,

            /// <summary>
            /// Constraint dual value.
            /// </summary>
            Pi,

            /// <summary>
            /// Max complementary slackness violation.
            /// </summary>
            ComplVio,

            /// <summary>
            /// Number of nonzeros in model, as a double.
            /// </summary>
            DNumNZs,

            /// <summary>
            /// Quadratic constraint slack.
            /// </summary>
            QCSlack,

            /// <summary>
            /// Upper bound on objective coefficient for which the optimal basis is optimal.
            /// </summary>
            SAObjUp,

            /// <summary>
            /// Objective coefficient.
            /// </summary>
            Obj,

            /// <summary>
            /// Largest piecewise linear segment ratio.
            /// </summary>
            FuncPieceRatio,

            /// <summary>
            /// Barrier interior point solution.
            /// </summary>
            BarX,

            /// <summary>
            /// Max abs value of all matrix coefficients.
            /// </summary>
            MaxCoeff,

            /// <summary>
            /// Value of Farkas proof of infeasibility.
            /// </summary>
            FarkasDual,

            /// <summary>
            /// Objective value for a given solution in the pool.
            /// </summary>
            PoolObjVal,

            /// <summary>
            /// Upper bound on the RHS value for which the current optimal basis is optimal.
            /// </summary>
            SARHSUp,

            /// <summary>
            /// Weight of an objective in a multi-objective model.
            /// </summary>
            ObjNWeight,

            /// <summary>
            /// Upper bound on variable upper bound for which the current optimal basis is optimal.
            /// </summary>
            SAUBUp,

            /// <summary>
            /// Max abs RHS or bound value.
            /// </summary>
            MaxBound,

            /// <summary>
            /// Dual value for quadratic constraint.
            /// </summary>
            QCPi,

            /// <summary>
            /// Scenario objective coefficient.
            /// </summary>
            ScenNObj,

            /// <summary>
            /// Variable upper bound.
            /// </summary>
            UB,

            /// <summary>
            /// Optimal objective for model was proven to be at least this value.
            /// </summary>
            ObjBound,

            /// <summary>
            /// Max scaled dual residual.
            /// </summary>
            DualSResidual,

            /// <summary>
            /// Best known bound on the optimal objective after barrier has finished. Only available after applying barrier without crossover to a
            /// continuous model or after barrier stopped early according to the BarIterLimit parameter.
            /// </summary>
            ObjBoundC,

            /// <summary>
            /// Max dual residual.
            /// </summary>
            DualResidual,

            /// <summary>
            /// Max constraint violation.
            /// </summary>
            ConstrVio,

            /// <summary>
            /// Min abs value of non-zero obj coefficient. Ignores zero coefficients.
            /// </summary>
            MinObjCoeff,

            /// <summary>
            /// Best known bound on the optimal objective in a solution pool search.
            /// </summary>
            PoolObjBound,

            /// <summary>
            /// Max coefficient in a quadratic constraint.
            /// </summary>
            MaxQCCoeff,

            /// <summary>
            /// Min RHS value in a quadratic constraint.
            /// </summary>
            MinQCRHS,

            /// <summary>
            /// Largest constraint RHS value in model.
            /// </summary>
            MaxRHS,

            /// <summary>
            /// Lower bound on variable upper bound for which the current optimal basis is optimal.
            /// </summary>
            SAUBLow,

            /// <summary>
            /// RHS value for quadratic constraint.
            /// </summary>
            QCRHS,

            /// <summary>
            /// Scenario model RHS constant.
            /// </summary>
            ScenNRHS,

            /// <summary>
            /// Maximum absolute residual
            /// </summary>
            ConstrResidual,

            /// <summary>
            /// Min coefficient in linear part of a quadratic constraint.
            /// </summary>
            MinQCLCoeff,

            /// <summary>
            /// Simplex or barrier iteration count.
            /// </summary>
            IterCount,

            /// <summary>
            /// Sum of absolute bound violations.
            /// </summary>
            BoundVioSum,

            /// <summary>
            /// Max scaled constraint violation.
            /// </summary>
            ConstrSVio,

            /// <summary>
            /// Lower bound on objective coefficient for which the optimal basis is optimal.
            /// </summary>
            SAObjLow,

            /// <summary>
            /// Sum of dual residuals.
            /// </summary>
            DualResidualSum,

            /// <summary>
            /// Sum of absolute primal constraint violations.
            /// </summary>
            ConstrVioSum,

            /// <summary>
            /// Max coefficient in linear part of a quadratic constraint.
            /// </summary>
            MaxQCLCoeff,

            /// <summary>
            /// An estimate of the condition number of the current basis.
            /// </summary>
            Kappa,

            /// <summary>
            /// Sum of scaled constraint violations.
            /// </summary>
            ConstrSVioSum,

            /// <summary>
            /// Variable lower bound.
            /// </summary>
            LB,

            /// <summary>
            /// Relative tolerance for an objective in multi-objective optimization.
            /// </summary>
            ObjNRelTol,

            /// <summary>
            /// Max scaled constraint residual.
            /// </summary>
            ConstrSResidual,

            /// <summary>
            /// Upper end of the sensitivity range for a variable lower bound.
            /// </summary>
            SALBUp,

            /// <summary>
            /// Sum of magnitudes of fractional parts for all integer variables with fractional relaxation values.
            /// </summary>
            IntVioSum,

            /// <summary>
            /// Max abs value of quadratic objective coefficient.
            /// </summary>
            MaxQObjCoeff,

            /// <summary>
            /// Value used to fix a variable in presolve.
            /// </summary>
            PreFixVal,

            /// <summary>
            /// Max RHS for a quadratic constraint.
            /// </summary>
            MaxQCRHS,

            /// <summary>
            /// Min abs value of non-zero coefficient. Ignores zero coefficients.
            /// </summary>
            MinCoeff,

            /// <summary>
            /// Dual start vector.
            /// </summary>
            DStart,

            /// <summary>
            /// Min abs value of non-zero quadratic objective coefficient.
            /// </summary>
            MinQObjCoeff,

            /// <summary>
            /// Objective value for current solution.
            /// </summary>
            ObjVal,

            /// <summary>
            /// Variable hint value.
            /// </summary>
            VarHintVal,

            /// <summary>
            /// Magnitude of infeasibility shown by the Farkas proof.
            /// </summary>
            FarkasProof,

            /// <summary>
            /// Relative mip optimality gap.
            /// </summary>
            MIPGap,

            /// <summary>
            /// Runtime of last optimization (in seconds).
            /// </summary>
            Runtime,

            /// <summary>
            /// Sum of magnitudes of all constraint residuals.
            /// </summary>
            ConstrResidualSum,

            /// <summary>
            /// Max scaled bound violation.
            /// </summary>
            BoundSVio,

            /// <summary>
            /// Value of unboundedness ray.
            /// </summary>
            UnbdRay,

            /// <summary>
            /// Sum of complementary slackness violations.
            /// </summary>
            ComplVioSum,

            /// <summary>
            /// Value of an objective in a multi-objective model.
            /// </summary>
            ObjNVal,

            /// <summary>
            /// Best known bound on the optimal objective in a scenario node model.
            /// </summary>
            ScenNObjBound,

            /// <summary>
            /// Scenario objective value if solved, otherwise scenario lower bound
            /// </summary>
            ScenNObjVal
        }

        /// <summary>
        /// Double-valued parameters.
        /// </summary>
        public enum DoubleParam
        {
            FeasRelaxBigM,
            ObjScale,
            /// <summary>
            /// This is held as a double even though it bounds an iteration count. Exceeding it ends
            /// optimization with Status.ITERATION_LIMIT (7), as the Status comments describe.
            /// </summary>
            IterationLimit,
            NoRelHeurTime,
            BarConvTol,
            MIPGapAbs,
            FuncMaxVal,
            TuneCleanup,
            CSQueueTimeout,
            FuncPieceLength,
            Heuristics,
            PoolGap,
            NodefileStart,
            PreSOS2BigM,
            PoolGapAbs,
            BestBdStop,
            FuncPieceError,
            FuncPieceRatio,
            ImproveStartGap,
            OptimalityTol,
            MIPGap,
            BarQCPConvTol,
            BestObjStop,
            /// <summary>
            /// Exceeding this number of branch-and-cut nodes ends optimization with
            /// Status.NODE_LIMIT (8). Like IterationLimit, it is a double.
            /// </summary>
            NodeLimit,
            /// <summary>
            /// Status.CUTOFF (6) is reported when the optimal objective is proven worse than this
            /// value, and then no solution information is available.
            /// </summary>
            Cutoff,
            FeasibilityTol,
            PerturbValue,
            PSDTol,
            MarkowitzTol,
            PreSOS1BigM,
            /// <summary>
            /// Exceeding this limit ends optimization with Status.TIME_LIMIT (9).
            /// </summary>
            TimeLimit,
            ImproveStartNodes,
            NoRelHeurWork,
            ImproveStartTime,
            TuneTimeLimit,
            IntFeasTol
        }

        /// <summary>
        /// Integer-valued parameters.
        /// </summary>
        public enum IntParam
        {
            CSIdleTimeout,
            FlowCoverCuts,
            BQPCuts,
            /// <summary>
            /// Reaching this number of solutions ends optimization with Status.SOLUTION_LIMIT (10).
            /// </summary>
            SolutionLimit,
            CSClientLog,
            ObjNumber,
            MIRCuts,
            ZeroObjNodes,
            ImpliedCuts,
            SubMIPCuts,
            StrongCGCuts,
            NodeMethod,
            PreDual,
            SiftMethod,
            DegenMoves,
            ZeroHalfCuts,
            MinRelNodes,
            MIQCPMethod,
            IntegralityFocus,
            NumericFocus,
            SolutionNumber,
            Symmetry,
            TSPort,
            ConcurrentMIP,
            OutputFlag,
            ModKCuts,
            /// <summary>
            /// Status.INF_OR_UNBD (4) advises setting this to 0 and reoptimizing to tell an
            /// infeasible model from an unbounded one.
            /// </summary>
            DualReductions,
            PumpPasses,
            ServerTimeout,
            MultiObjPre,
            PreMIQCPForm,
            PreSparsify,
            InfUnbdInfo,
            RelaxLiftCuts,
            Threads,
            Aggregate,
            Quad,
            PoolSolutions,
            Presolve,
            PartitionPlace,
            JSONSolDetail,
            Record,
            CSPriority,
            GomoryPasses,
            /// <summary>
            /// An unsupported change of update mode is reported as Error.UPDATEMODE_CHANGE (10027).
            /// </summary>
            UpdateMode,
            DisplayInterval,
            /// <summary>
            /// Exceeding it also yields Status.ITERATION_LIMIT (7), the same status as the simplex
            /// IterationLimit, so the status alone does not tell which limit stopped the run.
            /// DoubleAttr.ObjBoundC is documented as available after barrier stops early by this
            /// limit.
            /// </summary>
            BarIterLimit,
            SimplexPricing,
            TuneCriterion,
            Seed,
            TuneJobs,
            MultiObjMethod,
            PoolSearchMode,
            GUBCoverCuts,
            RINS,
            /// <summary>
            /// This takes the METHOD_* constants declared below, from METHOD_AUTO (-1) to
            /// METHOD_DETERMINISTIC_CONCURRENT (4).
            /// </summary>
            Method,
            CrossoverBasis,
            StartNodeLimit,
            NetworkCuts,
            TuneOutput,
            SubMIPNodes,
            FlowPathCuts,
            AggFill,
            BarOrder,
            Sifting,
            InfProofCuts,
            ConcurrentJobs,
            PSDCuts,
            LazyConstraints,
            Crossover,
            StartNumber,
            QCPDual,
            Cuts,
            IISMethod,
            TuneResults,
            ScenarioNumber,
            CutPasses,
            PrePasses,
            BarHomogeneous,
            VarBranch,
            CSBatchMode,
            DistributedMIPJobs,
            PreDepRow,
            BranchDir,
            PreQLinearize,
            IgnoreNames,
            TuneTrials,
            NormAdjust,
            PreCrush,
            Disconnected,
            BarCorrectors,
            CliqueCuts,
            MIPFocus,
            FuncPieces,
            RLTCuts,
            ScaleFlag,
            LogToConsole,
            MIPSepCuts,
            CutAggPasses,
            CoverCuts,
            NonConvex,
            CSTLSInsecure,
            ProjImpliedCuts
        }

        /// <summary>
        /// All attributes that are of type string.
        /// </summary>
        public enum StringAttr
        {
            /// <summary>
            /// Constraint tag.
            /// </summary>
            CTag,

            /// <summary>
            /// Constraint name.
            /// </summary>
            ConstrName,
            /// <summary>
            /// Like ObjNName and VarName below, this member has no description. When a StringAttr
            /// is read through GRBBatch.Get, the member name is passed as the attribute key, so its
            /// spelling must match the library's attribute name.
            /// </summary>
            ModelName,

            /// <summary>
            /// Quadratic constraint tag.
            /// </summary>
            QCTag,
            ObjNName,
            VarName,

            /// <summary>
            /// Variable tag.
            /// </summary>
            VTag,

            /// <summary>
            /// General constraint name.
            /// </summary>
            GenConstrName,

            /// <summary>
            /// Identifies the job that a batch entry was transferred to in the cloud.
            /// </summary>
            JobID,

            /// <summary>
            /// Unique batch identifier.
            /// </summary>
            BatchID,

            /// <summary>
            /// Quadratic constraint name.
            /// </summary>
            QCName,

            /// <summary>
            /// The machine on which a job was processed.
            /// </summary>
            Server,

            /// <summary>
            /// The specific error encountered during a batch.
            /// </summary>
            BatchErrorMessage,

            /// <summary>
            /// Scenario name.
            /// </summary>
            ScenNName
        }

        /// <summary>
        /// Environments can also have Integer, Double, and String parameters.
        /// Enumerates all possible values of the Gurobi string parameters.
        /// </summary>
        public enum StringParam
        {
            CloudHost,
            UserName,
            CSAPIAccessID,
            /// <summary>
            /// StringAttr also has a member named JobID. The two belong to different enums and are
            /// not interchangeable.
            /// </summary>
            JobID,
            LogFile,
            CSAuthToken,
            TokenServer,
            SolFiles,
            ResultFile,
            NodefileDir,
            ServerPassword,
            CloudPool,
            ComputeServer,
            CSManager,
            CloudAccessID,
            CSRouter,
            CSAppName,
            WorkerPool,
            CSGroup,
            CSAPISecret,
            CloudSecretKey,
            WorkerPassword,
            Dummy
        }

        /// <summary>
        /// Get, set, change, or add constraint senses
        /// </summary>
        public const char LESS_EQUAL = '<';
        /// <summary>
        /// These sense characters are values of the char attributes Sense and QCSense, so each must
        /// stay a single character distinct from the other two.
        /// </summary>
        public const char GREATER_EQUAL = '>';
        public const char EQUAL = '=';

        /// <summary>
        /// Get, set, change, or add variable types
        /// </summary>
        public const char CONTINUOUS = 'C';
        public const char BINARY = 'B';
        public const char INTEGER = 'I';
        public const char SEMICONT = 'S';
        /// <summary>
        /// 'N' is used because 'S' already belongs to SEMICONT, and the VType letters must all
        /// differ to be told apart.
        /// </summary>
        public const char SEMIINT = 'N';

        /// <summary>
        /// Indicates whether the objective function should be minimized or maximized.
        /// </summary>
        public const int MINIMIZE = 1;
        /// <summary>
        /// MINIMIZE is 1 and MAXIMIZE is -1, the two values the ModelSense attribute is documented
        /// to take.
        /// </summary>
        public const int MAXIMIZE = -1;

        /// <summary>
        /// SOS type: type 1 or type 2.
        /// </summary>
        public const int SOS_TYPE1 = 1;
        /// <summary>
        /// These codes equal the SOS type number itself, 1 and 2, rather than being zero-based.
        /// </summary>
        public const int SOS_TYPE2 = 2;

        /// <summary>
        /// Indicates the general constraint type.
        /// </summary>
        public const int GENCONSTR_MAX = 0;
        /// <summary>
        /// The codes run consecutively from 0 to 15 and match the GenConstrType attribute. Note
        /// that 0 is GENCONSTR_MAX, not a "none" value.
        /// </summary>
        public const int GENCONSTR_MIN = 1;
        public const int GENCONSTR_ABS = 2;
        public const int GENCONSTR_AND = 3;
        public const int GENCONSTR_OR = 4;
        public const int GENCONSTR_INDICATOR = 5;
        public const int GENCONSTR_PWL = 6;
        public const int GENCONSTR_POLY = 7;
        public const int GENCONSTR_EXP = 8;
        public const int GENCONSTR_EXPA = 9;
        public const int GENCONSTR_LOG = 10;
        public const int GENCONSTR_LOGA = 11;
        public const int GENCONSTR_POW = 12;
        public const int GENCONSTR_SIN = 13;
        public const int GENCONSTR_COS = 14;
        public const int GENCONSTR_TAN = 15;

        /// <summary>
        /// Values that the basis status attributes VBasis and CBasis can take.
        /// </summary>
        public const int BASIC = 0;
        /// <summary>
        /// BASIC is 0 and every nonbasic or superbasic state is negative, so a test against zero
        /// separates basic from non-basic entries of VBasis and CBasis.
        /// </summary>
        public const int NONBASIC_LOWER = -1;
        public const int NONBASIC_UPPER = -2;
        public const int SUPERBASIC = -3;

        /// <summary>
        /// Indicates an infinite value. Use this value for lower bounds, upper bounds, and objective coefficients.
        /// </summary>
        public const double INFINITY = 1e100;

        /// <summary>
        /// This is ten times INFINITY (1e101 against 1e100), so it stays distinct from the value
        /// used to mark an infinite bound or coefficient.
        /// </summary>
        public const double UNDEFINED = 1e101;

        /// <summary>
        /// 2,000,000,000 lies 147,483,647 below int.MaxValue (2,147,483,647), so adding up to that
        /// amount to MAXINT still fits in an int.
        /// </summary>
        public const int MAXINT = 2000000000;

        /// <summary>
        /// Default compute server port.
        /// </summary>
        public const int DEFAULT_CS_PORT = 61000;

        /// <summary>
        /// Maximum size of a string.
        /// </summary>
        public const int MAX_STRLEN = 512;

        /// <summary>
        /// Maximum name string length.
        /// </summary>
        public const int MAX_NAMELEN = 255;

        /// <summary>
        /// Maximum string length for various tags.
        /// </summary>
        public const int MAX_TAGLEN = 10240;

        /// <summary>
        /// Maximum number of concurrent optimization jobs.
        /// </summary>
        public const int MAX_CONCURRENT = 64;

        /// <summary>
        /// Values that the Method parameter can take.
        /// </summary>
        public const int METHOD_AUTO = -1;
        /// <summary>
        /// Only METHOD_AUTO is negative; the explicit methods are numbered 0 to 4.
        /// </summary>
        public const int METHOD_PRIMAL = 0;
        public const int METHOD_DUAL = 1;
        public const int METHOD_BARRIER = 2;
        public const int METHOD_CONCURRENT = 3;
        public const int METHOD_DETERMINISTIC_CONCURRENT = 4;

        /// <summary>
        /// Relaxation types for the feasibility relaxation.
        /// </summary>
        public const int FEASRELAX_LINEAR = 0;
        public const int FEASRELAX_QUADRATIC = 1;
        public const int FEASRELAX_CARDINALITY = 2;

        /// <summary>
        /// When true, GRBBatch writes a console line on creation and on disposal. It is internal
        /// and starts false, so only code inside this assembly can switch it on.
        /// </summary>
        internal static bool debug = false;

        /// <summary>
        /// Checks that the size of the given attribute of the model matches the expected size.
        /// </summary>
        /// <param name="model">A data model</param>
        /// <param name="attrname">An attribute name</param>
        /// <param name="size">Expected size of the attribute</param>
        /// <returns>0 on success, the library's error code, or Gurobi.GRB.Error.INVALID_ARGUMENT on a size mismatch</returns>
        internal static int checkattrsize(GRBModel model, string attrname, int size)
        {
            // The native call fills three ints; this method reads only the second one, as the
            // attribute's size.
            int[] attrinfo = new int[3];

            // A native error is returned as it stands before attrinfo is read, so a failed lookup
            // is never reported as a size mismatch.
            int error = GurobiDLL.getattrinfo(model.Cmodel, attrname, attrinfo);
            if (error != 0)
                return error;

            // Any mismatch, larger or smaller, gives INVALID_ARGUMENT. For example, an expected
            // size of 1 against a reported size of 0 returns 10003.
            if (size != attrinfo[1])
                return Error.INVALID_ARGUMENT;

            return 0;
        }

        /// <summary>
        /// Major release number
        /// </summary>
        public const int VERSION_MAJOR = 9;

        /// <summary>
        /// Minor release number
        /// </summary>
        public const int VERSION_MINOR = 1;

        /// <summary>
        /// Technical release number
        /// </summary>
        public const int VERSION_TECHNICAL = 2;
    }
}
