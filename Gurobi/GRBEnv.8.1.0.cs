using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Gurobi
{
	/// <summary>
	/// Gurobi optimization environment.
	/// </summary>
	[CLSCompliant(true)]
	public class GRBEnv : IDisposable
	{
		// Native environment handle
		private IntPtr env;

		// Env member counter
		internal volatile Int32 modcnt;

		// Whether this Dispose() has already been called.
		private bool _disposed = false;

		/// <summary>
		/// Barrier convergence tolerance.  The barrier optimizer has reached the
		/// primal-dual convergence criterion when:
		/// <code>
		///   |primalObj - dualObj|/(1.0 + |primalObj|) &lt; BarConvTol.
		/// </code>
		/// </summary>
		public double BarConvTol
		{
			// Every parameter property in this class forwards to the typed Get/Set overloads. The
			// enum member name picks the native parameter, and native errors surface there as
			// GRBException.
			get { return Get(GRB.DoubleParam.BarConvTol); }
			set { Set(GRB.DoubleParam.BarConvTol, value); }
		}

		/// <summary>
		/// Barrier convergence tolerance for QCP models.
		/// </summary>
		public double BarQCPConvTol
		{
			get { return Get(GRB.DoubleParam.BarQCPConvTol); }
			set { Set(GRB.DoubleParam.BarQCPConvTol, value); }
		}

		/// <summary>
		/// Best-known bound on the optimal objective below which
		/// optimization terminates.
		/// </summary>
		public double BestBdStop
		{
			get { return Get(GRB.DoubleParam.BestBdStop); }
			set { Set(GRB.DoubleParam.BestBdStop, value); }
		}

		/// <summary>
		/// Objective threshold for termination.
		/// </summary>
		public double BestObjStop
		{
			get { return Get(GRB.DoubleParam.BestObjStop); }
			set { Set(GRB.DoubleParam.BestObjStop, value); }
		}

		/// <summary>
		/// Objective Cutoff.
		/// </summary>
		public double Cutoff
		{
			get { return Get(GRB.DoubleParam.Cutoff); }
			set { Set(GRB.DoubleParam.Cutoff, value); }
		}

		/// <summary>
		/// Penalty assigned to BigM-style constraint relaxations.
		/// </summary>
		public double FeasRelaxBigM
		{
			get { return Get(GRB.DoubleParam.FeasRelaxBigM); }
			set { Set(GRB.DoubleParam.FeasRelaxBigM, value); }
		}

		/// <summary>
		/// Primal feasibility tolerance.
		/// </summary>
		public double FeasibilityTol
		{
			get { return Get(GRB.DoubleParam.FeasibilityTol); }
			set { Set(GRB.DoubleParam.FeasibilityTol, value); }
		}

		/// <summary>
		/// Budgeted time used for MIP heuristics.
		/// </summary>
		public double Heuristics
		{
			get { return Get(GRB.DoubleParam.Heuristics); }
			set { Set(GRB.DoubleParam.Heuristics, value); }
		}

		/// <summary>
		/// MIP gap that initiates automatic improvement mode.
		/// </summary>
		public double ImproveStartGap
		{
			get { return Get(GRB.DoubleParam.ImproveStartGap); }
			set { Set(GRB.DoubleParam.ImproveStartGap, value); }
		}

		/// <summary>
		/// Node count where automatic improvement mode begins.
		/// </summary>
		public double ImproveStartNodes
		{
			get { return Get(GRB.DoubleParam.ImproveStartNodes); }
			set { Set(GRB.DoubleParam.ImproveStartNodes, value); }
		}

		/// <summary>
		/// Run time number after which MIP automatic
		/// improvement mode is started.
		/// </summary>
		public double ImproveStartTime
		{
			get { return Get(GRB.DoubleParam.ImproveStartTime); }
			set { Set(GRB.DoubleParam.ImproveStartTime, value); }
		}

		/// <summary>
		/// Integrality target.
		/// </summary>
		public double IntFeasTol
		{
			get { return Get(GRB.DoubleParam.IntFeasTol); }
			set { Set(GRB.DoubleParam.IntFeasTol, value); }
		}

		/// <summary>
		/// Simplex iteration limit.
		/// </summary>
		public double IterationLimit
		{
			get { return Get(GRB.DoubleParam.IterationLimit); }
			set { Set(GRB.DoubleParam.IterationLimit, value); }
		}

		/// <summary>
		/// Relative mip optimality gap.
		/// </summary>
		public double MIPGap
		{
			get { return Get(GRB.DoubleParam.MIPGap); }
			set { Set(GRB.DoubleParam.MIPGap, value); }
		}

		/// <summary>
		/// Absolute mip optimality gap.
		/// </summary>
		public double MIPGapAbs
		{
			get { return Get(GRB.DoubleParam.MIPGapAbs); }
			set { Set(GRB.DoubleParam.MIPGapAbs, value); }
		}

		/// <summary>
		/// Threshold pivoting tolerance.
		/// </summary>
		public double MarkowitzTol
		{
			get { return Get(GRB.DoubleParam.MarkowitzTol); }
			set { Set(GRB.DoubleParam.MarkowitzTol, value); }
		}

		/// <summary>
		/// MIP node count limit.
		/// </summary>
		public double NodeLimit
		{
			get { return Get(GRB.DoubleParam.NodeLimit); }
			set { Set(GRB.DoubleParam.NodeLimit, value); }
		}

		/// <summary>
		/// Nodefile off-load threshold (GB).
		/// </summary>
		public double NodefileStart
		{
			get { return Get(GRB.DoubleParam.NodefileStart); }
			set { Set(GRB.DoubleParam.NodefileStart, value); }
		}

		/// <summary>
		/// Objective Scaling factor.
		/// </summary>
		public double ObjScale
		{
			get { return Get(GRB.DoubleParam.ObjScale); }
			set { Set(GRB.DoubleParam.ObjScale, value); }
		}

		/// <summary>
		/// Optimality target.
		/// </summary>
		public double OptimalityTol
		{
			get { return Get(GRB.DoubleParam.OptimalityTol); }
			set { Set(GRB.DoubleParam.OptimalityTol, value); }
		}

		/// <summary>
		/// Positive semi-definite tolerance.
		/// </summary>
		public double PSDTol
		{
			get { return Get(GRB.DoubleParam.PSDTol); }
			set { Set(GRB.DoubleParam.PSDTol, value); }
		}

		/// <summary>
		/// Magnitude of simplex perturbation as a proportion of the RHS and objective.
		/// </summary>
		public double PerturbValue
		{
			get { return Get(GRB.DoubleParam.PerturbValue); }
			set { Set(GRB.DoubleParam.PerturbValue, value); }
		}

		/// <summary>
		/// Relative MIP pool solution gap.
		/// </summary>
		public double PoolGap
		{
			get { return Get(GRB.DoubleParam.PoolGap); }
			set { Set(GRB.DoubleParam.PoolGap, value); }
		}

		/// <summary>
		/// Default M-value for SOS1 Constraints.
		/// </summary>
		public double PreSOS1BigM
		{
			get { return Get(GRB.DoubleParam.PreSOS1BigM); }
			set { Set(GRB.DoubleParam.PreSOS1BigM, value); }
		}

		/// <summary>
		/// Default M-value for SOS2 Constraints.
		/// </summary>
		public double PreSOS2BigM
		{
			get { return Get(GRB.DoubleParam.PreSOS2BigM); }
			set { Set(GRB.DoubleParam.PreSOS2BigM, value); }
		}

		/// <summary>
		/// Time limit for solver (seconds).
		/// </summary>
		public double TimeLimit
		{
			get { return Get(GRB.DoubleParam.TimeLimit); }
			set { Set(GRB.DoubleParam.TimeLimit, value); }
		}

		/// <summary>
		/// Time limit for each tuning trial.
		/// </summary>
		public double TuneTimeLimit
		{
			get { return Get(GRB.DoubleParam.TuneTimeLimit); }
			set { Set(GRB.DoubleParam.TuneTimeLimit, value); }
		}

		/// <summary>
		/// Time limit on waiting for a Compute Server.
		/// </summary>
		public double CSQueueTimeout
		{
			get { return Get(GRB.DoubleParam.CSQueueTimeout); }
			set { Set(GRB.DoubleParam.CSQueueTimeout, value); }
		}


		/// <summary>
		/// Amount of fill allowed during sparse aggregation.
		/// </summary>
		public int AggFill
		{
			// Integer-parameter properties start here; each one reads and writes through the int
			// overloads of Get and Set.
			get { return Get(GRB.IntParam.AggFill); }
			set { Set(GRB.IntParam.AggFill, value); }
		}

		/// <summary>
		/// Constraint aggregation level.
		/// </summary>
		public int Aggregate
		{
			get { return Get(GRB.IntParam.Aggregate); }
			set { Set(GRB.IntParam.Aggregate, value); }
		}

		/// <summary>
		/// Central correction limit.
		/// </summary>
		public int BarCorrectors
		{
			get { return Get(GRB.IntParam.BarCorrectors); }
			set { Set(GRB.IntParam.BarCorrectors, value); }
		}

		/// <summary>
		/// Use homogeneous barrier algorithm.
		/// </summary>
		public int BarHomogeneous
		{
			get { return Get(GRB.IntParam.BarHomogeneous); }
			set { Set(GRB.IntParam.BarHomogeneous, value); }
		}

		/// <summary>
		/// Iteration limit for barrier optimizer.
		/// </summary>
		public int BarIterLimit
		{
			get { return Get(GRB.IntParam.BarIterLimit); }
			set { Set(GRB.IntParam.BarIterLimit, value); }
		}

		/// <summary>
		/// Barrier ordering algorithm.
		/// </summary>
		public int BarOrder
		{
			get { return Get(GRB.IntParam.BarOrder); }
			set { Set(GRB.IntParam.BarOrder, value); }
		}

		/// <summary>
		/// Preferred child to explore first in branch node.
		/// </summary>
		public int BranchDir
		{
			get { return Get(GRB.IntParam.BranchDir); }
			set { Set(GRB.IntParam.BranchDir, value); }
		}

		/// <summary>
		/// Clique cut generation.
		/// </summary>
		public int CliqueCuts
		{
			get { return Get(GRB.IntParam.CliqueCuts); }
			set { Set(GRB.IntParam.CliqueCuts, value); }
		}

		/// <summary>
		/// Number of concurrent optimizations.
		/// </summary>
		public int ConcurrentJobs
		{
			get { return Get(GRB.IntParam.ConcurrentJobs); }
			set { Set(GRB.IntParam.ConcurrentJobs, value); }
		}

		/// <summary>
		/// Number of concurrent mip solves.
		/// </summary>
		public int ConcurrentMIP
		{
			get { return Get(GRB.IntParam.ConcurrentMIP); }
			set { Set(GRB.IntParam.ConcurrentMIP, value); }
		}

		/// <summary>
		/// Cover cut generation.
		/// </summary>
		public int CoverCuts
		{
			get { return Get(GRB.IntParam.CoverCuts); }
			set { Set(GRB.IntParam.CoverCuts, value); }
		}

		/// <summary>
		/// Determines if crossover is used by barrier optimizer.
		/// </summary>
		public int Crossover
		{
			get { return Get(GRB.IntParam.Crossover); }
			set { Set(GRB.IntParam.Crossover, value); }
		}

		/// <summary>
		/// Basic variables determination method.
		/// </summary>
		public int CrossoverBasis
		{
			get { return Get(GRB.IntParam.CrossoverBasis); }
			set { Set(GRB.IntParam.CrossoverBasis, value); }
		}

		/// <summary>
		/// Time in seconds to wait before shutting down an idle server job.
		/// </summary>
		public int CSIdleTimeout
		{
			get { return Get(GRB.IntParam.CSIdleTimeout); }
			set { Set(GRB.IntParam.CSIdleTimeout, value); }
		}

		/// <summary>
		/// Priority of jobs sent to a Compute Server.
		/// </summary>
		public int CSPriority
		{
			get { return Get(GRB.IntParam.CSPriority); }
			set { Set(GRB.IntParam.CSPriority, value); }
		}

		/// <summary>
		/// Disable TLS security for Compute Server.
		/// </summary>
		public int CSTLSInsecure
		{
			get { return Get(GRB.IntParam.CSTLSInsecure); }
			set { Set(GRB.IntParam.CSTLSInsecure, value); }
		}

		/// <summary>
		/// Controls aggregation cut generation.
		/// </summary>
		public int CutAggPasses
		{
			get { return Get(GRB.IntParam.CutAggPasses); }
			set { Set(GRB.IntParam.CutAggPasses, value); }
		}

		/// <summary>
		/// Maximum number of cutting plane passes.
		/// </summary>
		public int CutPasses
		{
			get { return Get(GRB.IntParam.CutPasses); }
			set { Set(GRB.IntParam.CutPasses, value); }
		}

		/// <summary>
		/// Global cut generation control.
		/// </summary>
		public int Cuts
		{
			get { return Get(GRB.IntParam.Cuts); }
			set { Set(GRB.IntParam.Cuts, value); }
		}

		/// <summary>
		/// Degenerate simplex move limit.
		/// </summary>
		public int DegenMoves
		{
			get { return Get(GRB.IntParam.DegenMoves); }
			set { Set(GRB.IntParam.DegenMoves, value); }
		}

		/// <summary>
		/// Controls the handling of disconnected components of the MIP model.
		/// </summary>
		public int Disconnected
		{
			get { return Get(GRB.IntParam.Disconnected); }
			set { Set(GRB.IntParam.Disconnected, value); }
		}

		/// <summary>
		/// Iteration log frequency.
		/// </summary>
		public int DisplayInterval
		{
			get { return Get(GRB.IntParam.DisplayInterval); }
			set { Set(GRB.IntParam.DisplayInterval, value); }
		}

		/// <summary>
		/// Number of jobs to generate for Distributed Algorithm.
		/// </summary>
		public int DistributedMIPJobs
		{
			get { return Get(GRB.IntParam.DistributedMIPJobs); }
			set { Set(GRB.IntParam.DistributedMIPJobs, value); }
		}

		/// <summary>
		/// Controls dual reductions.
		/// </summary>
		public int DualReductions
		{
			get { return Get(GRB.IntParam.DualReductions); }
			set { Set(GRB.IntParam.DualReductions, value); }
		}

		/// <summary>
		/// Flow cover cut generation.
		/// </summary>
		public int FlowCoverCuts
		{
			get { return Get(GRB.IntParam.FlowCoverCuts); }
			set { Set(GRB.IntParam.FlowCoverCuts, value); }
		}

		/// <summary>
		/// Flow path cut generation.
		/// </summary>
		public int FlowPathCuts
		{
			get { return Get(GRB.IntParam.FlowPathCuts); }
			set { Set(GRB.IntParam.FlowPathCuts, value); }
		}

		/// <summary>
		/// GUB cover cut generation.
		/// </summary>
		public int GUBCoverCuts
		{
			get { return Get(GRB.IntParam.GUBCoverCuts); }
			set { Set(GRB.IntParam.GUBCoverCuts, value); }
		}

		/// <summary>
		/// Gomory cut generation.
		/// </summary>
		public int GomoryPasses
		{
			get { return Get(GRB.IntParam.GomoryPasses); }
			set { Set(GRB.IntParam.GomoryPasses, value); }
		}

		/// <summary>
		/// Ignore all model names.
		/// </summary>
		public int IgnoreNames
		{
			get { return Get(GRB.IntParam.IgnoreNames); }
			set { Set(GRB.IntParam.IgnoreNames, value); }
		}

		/// <summary>
		/// Method used for IIS computation.
		/// </summary>
		public int IISMethod
		{
			get { return Get(GRB.IntParam.IISMethod); }
			set { Set(GRB.IntParam.IISMethod, value); }
		}

		/// <summary>
		/// Controls implied bound cut generation.
		/// </summary>
		public int ImpliedCuts
		{
			get { return Get(GRB.IntParam.ImpliedCuts); }
			set { Set(GRB.IntParam.ImpliedCuts, value); }
		}

		/// <summary>
		/// Infeasibility proof cut generation.
		/// </summary>
		public int InfProofCuts
		{
			get { return Get(GRB.IntParam.InfProofCuts); }
			set { Set(GRB.IntParam.InfProofCuts, value); }
		}

		/// <summary>
		/// Determines if Infeasibility and Unboundedness data is available.
		/// </summary>
		public int InfUnbdInfo
		{
			get { return Get(GRB.IntParam.InfUnbdInfo); }
			set { Set(GRB.IntParam.InfUnbdInfo, value); }
		}

		/// <summary>
		/// Enables lazy constraints.
		/// </summary>
		public int LazyConstraints
		{
			get { return Get(GRB.IntParam.LazyConstraints); }
			set { Set(GRB.IntParam.LazyConstraints, value); }
		}

		/// <summary>
		/// Logging to console.
		/// </summary>
		public int LogToConsole
		{
			get { return Get(GRB.IntParam.LogToConsole); }
			set { Set(GRB.IntParam.LogToConsole, value); }
		}

		/// <summary>
		/// Trade-off between feasibility, optimality and move speed.
		/// </summary>
		public int MIPFocus
		{
			get { return Get(GRB.IntParam.MIPFocus); }
			set { Set(GRB.IntParam.MIPFocus, value); }
		}

		/// <summary>
		/// Controls MIP separation cut generation.
		/// </summary>
		public int MIPSepCuts
		{
			get { return Get(GRB.IntParam.MIPSepCuts); }
			set { Set(GRB.IntParam.MIPSepCuts, value); }
		}

		/// <summary>
		/// MIQCP solution method.
		/// </summary>
		public int MIQCPMethod
		{
			get { return Get(GRB.IntParam.MIQCPMethod); }
			set { Set(GRB.IntParam.MIQCPMethod, value); }
		}

		/// <summary>
		/// MIR cut generation.
		/// </summary>
		public int MIRCuts
		{
			get { return Get(GRB.IntParam.MIRCuts); }
			set { Set(GRB.IntParam.MIRCuts, value); }
		}

		/// <summary>
		/// Algorithm used to solve continuous models.
		/// </summary>
		public int Method
		{
			get { return Get(GRB.IntParam.Method); }
			set { Set(GRB.IntParam.Method, value); }
		}

		/// <summary>
		/// Node limit for the minimum relaxation heuristic.
		/// </summary>
		public int MinRelNodes
		{
			get { return Get(GRB.IntParam.MinRelNodes); }
			set { Set(GRB.IntParam.MinRelNodes, value); }
		}

		/// <summary>
		/// Method used for multi-objective optimization.
		/// </summary>
		public int MultiObjMethod
		{
			get { return Get(GRB.IntParam.MultiObjMethod); }
			set { Set(GRB.IntParam.MultiObjMethod, value); }
		}

		/// <summary>
		/// Presolve level used for multi-objective optimization.
		/// </summary>
		public int MultiObjPre
		{
			get { return Get(GRB.IntParam.MultiObjPre); }
			set { Set(GRB.IntParam.MultiObjPre, value); }
		}

		/// <summary>
		/// Mod-k cut generation.
		/// </summary>
		public int ModKCuts
		{
			get { return Get(GRB.IntParam.ModKCuts); }
			set { Set(GRB.IntParam.ModKCuts, value); }
		}

		/// <summary>
		/// Controls network cut generation.
		/// </summary>
		public int NetworkCuts
		{
			get { return Get(GRB.IntParam.NetworkCuts); }
			set { Set(GRB.IntParam.NetworkCuts, value); }
		}

		/// <summary>
		/// Determines whether relaxation-based MIP heuristics should run.
		/// </summary>
		public int NoRelHeuristic
		{
			get { return Get(GRB.IntParam.NoRelHeuristic); }
			set { Set(GRB.IntParam.NoRelHeuristic, value); }
		}

		/// <summary>
		/// Algorithm used for node relaxation in MIP.
		/// </summary>
		public int NodeMethod
		{
			get { return Get(GRB.IntParam.NodeMethod); }
			set { Set(GRB.IntParam.NodeMethod, value); }
		}

		/// <summary>
		/// Simplex pricing norm adjustment.
		/// </summary>
		public int NormAdjust
		{
			get { return Get(GRB.IntParam.NormAdjust); }
			set { Set(GRB.IntParam.NormAdjust, value); }
		}

		/// <summary>
		/// Controls trade-off between speed and accuracy for numerically sensitive models.
		/// </summary>
		public int NumericFocus
		{
			get { return Get(GRB.IntParam.NumericFocus); }
			set { Set(GRB.IntParam.NumericFocus, value); }
		}

		/// <summary>
		/// Currently selected objective.
		/// </summary>
		public int ObjNumber
		{
			get { return Get(GRB.IntParam.ObjNumber); }
			set { Set(GRB.IntParam.ObjNumber, value); }
		}

		/// <summary>
		/// Solver output enable (0 = output disabled, 1 = output enabled).
		/// </summary>
		public int OutputFlag
		{
			get { return Get(GRB.IntParam.OutputFlag); }
			set { Set(GRB.IntParam.OutputFlag, value); }
		}

		/// <summary>
		/// Controls when the partition heuristic runs.
		/// </summary>
		public int PartitionPlace
		{
			get { return Get(GRB.IntParam.PartitionPlace); }
			set { Set(GRB.IntParam.PartitionPlace, value); }
		}

		/// <summary>
		/// Controls the size and character of the MIP solution pool.
		/// </summary>
		public int PoolSearchMode
		{
			get { return Get(GRB.IntParam.PoolSearchMode); }
			set { Set(GRB.IntParam.PoolSearchMode, value); }
		}

		/// <summary>
		/// Maximum number of solutions MIP solution pool.
		/// </summary>
		public int PoolSolutions
		{
			get { return Get(GRB.IntParam.PoolSolutions); }
			set { Set(GRB.IntParam.PoolSolutions, value); }
		}

		/// <summary>
		/// Controls presolve reductions that would prevent crushing user cuts.
		/// </summary>
		public int PreCrush
		{
			get { return Get(GRB.IntParam.PreCrush); }
			set { Set(GRB.IntParam.PreCrush, value); }
		}

		/// <summary>
		/// Controls linear dependent row removal in presolve.
		/// </summary>
		public int PreDepRow
		{
			get { return Get(GRB.IntParam.PreDepRow); }
			set { Set(GRB.IntParam.PreDepRow, value); }
		}

		/// <summary>
		/// Controls presolve model dualization.
		/// </summary>
		public int PreDual
		{
			get { return Get(GRB.IntParam.PreDual); }
			set { Set(GRB.IntParam.PreDual, value); }
		}

		/// <summary>
		/// MIQCP presolve form.
		/// </summary>
		public int PreMIQCPForm
		{
			get { return Get(GRB.IntParam.PreMIQCPForm); }
			set { Set(GRB.IntParam.PreMIQCPForm, value); }
		}

		/// <summary>
		/// Controls presolve pass limit.
		/// </summary>
		public int PrePasses
		{
			get { return Get(GRB.IntParam.PrePasses); }
			set { Set(GRB.IntParam.PrePasses, value); }
		}

		/// <summary>
		/// Controls QP linearization strategy in presolve.
		/// </summary>
		public int PreQLinearize
		{
			get { return Get(GRB.IntParam.PreQLinearize); }
			set { Set(GRB.IntParam.PreQLinearize, value); }
		}

		/// <summary>
		/// Controls sparsity-reducing presolve reductions.
		/// </summary>
		public int PreSparsify
		{
			get { return Get(GRB.IntParam.PreSparsify); }
			set { Set(GRB.IntParam.PreSparsify, value); }
		}

		/// <summary>
		/// Controls model presolve level.
		/// </summary>
		public int Presolve
		{
			get { return Get(GRB.IntParam.Presolve); }
			set { Set(GRB.IntParam.Presolve, value); }
		}

		/// <summary>
		/// Projected implied bound cut generation.
		/// </summary>
		public int ProjImpliedCuts
		{
			get { return Get(GRB.IntParam.ProjImpliedCuts); }
			set { Set(GRB.IntParam.ProjImpliedCuts, value); }
		}

		/// <summary>
		/// Feasibility pump heuristic control.
		/// </summary>
		public int PumpPasses
		{
			get { return Get(GRB.IntParam.PumpPasses); }
			set { Set(GRB.IntParam.PumpPasses, value); }
		}

		/// <summary>
		/// Determines whether dual values are computed for continuous QCP models.
		/// </summary>
		public int QCPDual
		{
			get { return Get(GRB.IntParam.QCPDual); }
			set { Set(GRB.IntParam.QCPDual, value); }
		}

		/// <summary>
		/// Quad precision computation in simplex.
		/// </summary>
		public int Quad
		{
			get { return Get(GRB.IntParam.Quad); }
			set { Set(GRB.IntParam.Quad, value); }
		}

		/// <summary>
		/// Relaxation induced neighborhood search frequency.
		/// </summary>
		public int RINS
		{
			get { return Get(GRB.IntParam.RINS); }
			set { Set(GRB.IntParam.RINS, value); }
		}

		/// <summary>
		/// Controls recording of API calls.
		/// </summary>
		public int Record
		{
			get { return Get(GRB.IntParam.Record); }
			set { Set(GRB.IntParam.Record, value); }
		}

		/// <summary>
		/// Model scaling control.
		/// </summary>
		public int ScaleFlag
		{
			get { return Get(GRB.IntParam.ScaleFlag); }
			set { Set(GRB.IntParam.ScaleFlag, value); }
		}

		/// <summary>
		/// Random number seed.
		/// </summary>
		public int Seed
		{
			get { return Get(GRB.IntParam.Seed); }
			set { Set(GRB.IntParam.Seed, value); }
		}

		/// <summary>
		/// LP method used for sifting subproblems.
		/// </summary>
		public int SiftMethod
		{
			get { return Get(GRB.IntParam.SiftMethod); }
			set { Set(GRB.IntParam.SiftMethod, value); }
		}

		/// <summary>
		/// Controls sifting usage in the dual simplex.
		/// </summary>
		public int Sifting
		{
			get { return Get(GRB.IntParam.Sifting); }
			set { Set(GRB.IntParam.Sifting, value); }
		}

		/// <summary>
		/// Simplex pricing strategy.
		/// </summary>
		public int SimplexPricing
		{
			get { return Get(GRB.IntParam.SimplexPricing); }
			set { Set(GRB.IntParam.SimplexPricing, value); }
		}

		/// <summary>
		/// MIP solution limit.
		/// </summary>
		public int SolutionLimit
		{
			get { return Get(GRB.IntParam.SolutionLimit); }
			set { Set(GRB.IntParam.SolutionLimit, value); }
		}

		/// <summary>
		/// Retrieves solution for a multi-solution model.
		/// </summary>
		public int SolutionNumber
		{
			get { return Get(GRB.IntParam.SolutionNumber); }
			set { Set(GRB.IntParam.SolutionNumber, value); }
		}

		/// <summary>
		/// Node limit for MIP start solves.
		/// </summary>
		public int StartNodeLimit
		{
			get { return Get(GRB.IntParam.StartNodeLimit); }
			set { Set(GRB.IntParam.StartNodeLimit, value); }
		}

		/// <summary>
		/// Identifies target MIP start.
		/// </summary>
		public int StartNumber
		{
			get { return Get(GRB.IntParam.StartNumber); }
			set { Set(GRB.IntParam.StartNumber, value); }
		}

		/// <summary>
		/// Strong Chvatal-Gomory cut generation.
		/// </summary>
		public int StrongCGCuts
		{
			get { return Get(GRB.IntParam.StrongCGCuts); }
			set { Set(GRB.IntParam.StrongCGCuts, value); }
		}

		/// <summary>
		/// Controls cut generation in MIP sub-problems.
		/// </summary>
		public int SubMIPCuts
		{
			get { return Get(GRB.IntParam.SubMIPCuts); }
			set { Set(GRB.IntParam.SubMIPCuts, value); }
		}

		/// <summary>
		/// Node limit for MIP sub-problems.
		/// </summary>
		public int SubMIPNodes
		{
			get { return Get(GRB.IntParam.SubMIPNodes); }
			set { Set(GRB.IntParam.SubMIPNodes, value); }
		}

		/// <summary>
		/// Controls MIP symmetry detection.
		/// </summary>
		public int Symmetry
		{
			get { return Get(GRB.IntParam.Symmetry); }
			set { Set(GRB.IntParam.Symmetry, value); }
		}

		/// <summary>
		/// Number of threads to be used.
		/// </summary>
		public int Threads
		{
			get { return Get(GRB.IntParam.Threads); }
			set { Set(GRB.IntParam.Threads, value); }
		}

		/// <summary>
		/// Method for comparing solutions during tuning.
		/// </summary>
		public int TuneCriterion
		{
			get { return Get(GRB.IntParam.TuneCriterion); }
			set { Set(GRB.IntParam.TuneCriterion, value); }
		}

		/// <summary>
		/// Specifies how many parallel tuning jobs to run.
		/// </summary>
		public int TuneJobs
		{
			get { return Get(GRB.IntParam.TuneJobs); }
			set { Set(GRB.IntParam.TuneJobs, value); }
		}

		/// <summary>
		/// Controls tuning log verbosity.
		/// </summary>
		public int TuneOutput
		{
			get { return Get(GRB.IntParam.TuneOutput); }
			set { Set(GRB.IntParam.TuneOutput, value); }
		}

		/// <summary>
		/// Number of improved sets of parameters to store.
		/// </summary>
		public int TuneResults
		{
			get { return Get(GRB.IntParam.TuneResults); }
			set { Set(GRB.IntParam.TuneResults, value); }
		}

		/// <summary>
		/// Number of trial solutions to perform for each test set.
		/// </summary>
		public int TuneTrials
		{
			get { return Get(GRB.IntParam.TuneTrials); }
			set { Set(GRB.IntParam.TuneTrials, value); }
		}

		/// <summary>
		/// Controls how model modifications are applied.
		/// </summary>
		public int UpdateMode
		{
			get { return Get(GRB.IntParam.UpdateMode); }
			set { Set(GRB.IntParam.UpdateMode, value); }
		}

		/// <summary>
		/// Controls branch variable selection strategy.
		/// </summary>
		public int VarBranch
		{
			get { return Get(GRB.IntParam.VarBranch); }
			set { Set(GRB.IntParam.VarBranch, value); }
		}

		/// <summary>
		/// Zero half cut generation.
		/// </summary>
		public int ZeroHalfCuts
		{
			get { return Get(GRB.IntParam.ZeroHalfCuts); }
			set { Set(GRB.IntParam.ZeroHalfCuts, value); }
		}

		/// <summary>
		/// Node limit for the zero objective heuristic.
		/// </summary>
		public int ZeroObjNodes
		{
			get { return Get(GRB.IntParam.ZeroObjNodes); }
			set { Set(GRB.IntParam.ZeroObjNodes, value); }
		}

		/// <summary>
		/// Access credential for cloud use.
		/// </summary>
		public string CloudAccessID
		{
			// String-parameter properties start here. Reads go through the 512-character buffer in
			// Get(GRB.StringParam).
			get { return Get(GRB.StringParam.CloudAccessID); }
			set { Set(GRB.StringParam.CloudAccessID, value); }
		}

		/// <summary>
		/// Security token for cloud use.
		/// </summary>
		public string CloudSecretKey
		{
			// The value is read back as plain text through the same string path as every other
			// string parameter.
			get { return Get(GRB.StringParam.CloudSecretKey); }
			set { Set(GRB.StringParam.CloudSecretKey, value); }
		}

		/// <summary>
		/// Address of Cloud scheduler.
		/// </summary>
		public string CloudHost
		{
			get { return Get(GRB.StringParam.CloudHost); }
			set { Set(GRB.StringParam.CloudHost, value); }
		}

		/// <summary>
		/// Assigns a cloud job to a specified VM Pool.
		/// </summary>
		public string CloudPool
		{
			get { return Get(GRB.StringParam.CloudPool); }
			set { Set(GRB.StringParam.CloudPool, value); }
		}

		/// <summary>
		/// Name or IP address of a Compute Server.
		/// </summary>
		public string ComputeServer
		{
			get { return Get(GRB.StringParam.ComputeServer); }
			set { Set(GRB.StringParam.ComputeServer, value); }
		}

		/// <summary>
		/// Specifies Compute Server password of client.
		/// </summary>
		public string ServerPassword
		{
			get { return Get(GRB.StringParam.ServerPassword); }
			set { Set(GRB.StringParam.ServerPassword, value); }
		}

		/// <summary>
		/// Time in seconds to wait before timing out on a client connection to a Compute Server.
		/// </summary>
		public int ServerTimeout
		{
			// Stored as an int even though the neighbouring server settings are strings, so it
			// uses the int overloads.
			get { return Get(GRB.IntParam.ServerTimeout); }
			set { Set(GRB.IntParam.ServerTimeout, value); }
		}

		/// <summary>
		/// Router host name for token server and Compute Server infrastructure.
		/// </summary>
		public string CSRouter
		{
			get { return Get(GRB.StringParam.CSRouter); }
			set { Set(GRB.StringParam.CSRouter, value); }
		}

		/// <summary>
		/// Compute Server group for cluster.
		/// </summary>
		public string CSGroup
		{
			get { return Get(GRB.StringParam.CSGroup); }
			set { Set(GRB.StringParam.CSGroup, value); }
		}

		/// <summary>
		/// Name of Gurobi log file.
		/// </summary>
		public string LogFile
		{
			get { return Get(GRB.StringParam.LogFile); }
			set { Set(GRB.StringParam.LogFile, value); }
		}

		/// <summary>
		/// Controls where temporary node files are stored.
		/// </summary>
		public string NodefileDir
		{
			get { return Get(GRB.StringParam.NodefileDir); }
			set { Set(GRB.StringParam.NodefileDir, value); }
		}

		/// <summary>
		/// Name of Gurobi result file.
		/// </summary>
		public string ResultFile
		{
			get { return Get(GRB.StringParam.ResultFile); }
			set { Set(GRB.StringParam.ResultFile, value); }
		}

		/// <summary>
		/// Name or IP address of a token server.
		/// </summary>
		public string TokenServer
		{
			get { return Get(GRB.StringParam.TokenServer); }
			set { Set(GRB.StringParam.TokenServer, value); }
		}

		/// <summary>
		/// Port number for TS.
		/// </summary>
		public int TSPort
		{
			// An int parameter placed among the string server settings; it uses the int overloads.
			get { return Get(GRB.IntParam.TSPort); }
			set { Set(GRB.IntParam.TSPort, value); }
		}

		/// <summary>
		/// Specifies Compute Server password of worker.
		/// </summary>
		public string WorkerPassword
		{
			get { return Get(GRB.StringParam.WorkerPassword); }
			set { Set(GRB.StringParam.WorkerPassword, value); }
		}

		/// <summary>
		/// Assigns the worker to a given group.
		/// </summary>
		public string WorkerPool
		{
			get { return Get(GRB.StringParam.WorkerPool); }
			set { Set(GRB.StringParam.WorkerPool, value); }
		}

		/// <summary>
		/// Default constructor for GRB environment.  Constructs a
		/// standard environment without a log file.
		/// </summary>
		public GRBEnv()
			: this(null)
		{
		}

		/// <summary>
		/// Construct a standard or an empty environment.  An empty
		/// environment can be used to set parameters before the
		/// environment is started explicitly.
		/// </summary>
		/// <param name="empty">Select an empty rather than a default environment</param>
		public GRBEnv(bool empty)
		{
			int error;
			// An empty environment is created but not started, so parameters can be set before
			// Start(). The non-empty path makes the same load call as GRBEnv(string) with a null
			// log file name.
			if (empty)
				error = GurobiDLL.GRBemptyenvadv(out this.env, 3, 8, 1, 0);
			else
				error = GurobiDLL.GRBloadenvadv(out this.env, null, 3, 8, 1, 0,
										 null, null, null, null, -9999999, -1, null, null, null,
										 System.IntPtr.Zero);

			// ErrorMsg is read after the native call, so it queries whatever handle the out
			// parameter left in env. If the native side returns a null message pointer, the
			// exception carries an empty message.
			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Construct a standard environment.  This constructor also
		/// creates a log file, if requested.  Empty strings can be
		/// supplied if no log file is desired, or default values for
		/// each of the parameters can be obtained by supplying
		/// a null reference.
		/// </summary>
		/// <param name="logfilename">Name of log file (or empty string if no log)</param>
		public GRBEnv(string logfilename)
		{
			int error;
			// GRBEnv() lands here with a null log file name, which makes it the same native call
			// as GRBEnv(false). The trailing fixed arguments match that path and must stay in step
			// with it.
			error = GurobiDLL.GRBloadenvadv(out env, logfilename, 3, 8, 1, 0,
										 null, null, null, null, -9999999, -1, null, null, null,
										 System.IntPtr.Zero);
			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>   
		/// Constructor for Compute Server client environment 
		/// </summary>
		/// <param name="logfilename">Name of log file (or empty string if no log)</param>
		/// <param name="computeserver">Name of Compute Server machine</param>
		/// <param name="router">Name of Cluster Manager machine</param>
		/// <param name="password">Password for Compute Servers in group, if specified</param>
		/// <param name="group">Name of Compute Server group</param>
		/// <param name="tlsInsecure">Disable TLS to Compute Server machine</param>
		/// <param name="priority">Priority of jobs on Compute Server</param>
		/// <param name="timeout">Timeout on waiting for Compute Server env, if specified</param>
		public GRBEnv(string logfilename, string computeserver, string router,
			string password, string group, int tlsInsecure, int priority,
			double timeout)
		{
			int error;
			// The Compute Server settings go to the native call unchanged; timeout is the only
			// double among them. The fixed arguments after timeout match those of the other
			// loading constructors.
			error = GurobiDLL.GRBloadclientenvadv(out env, logfilename,
										   computeserver, router, password,
										   group, tlsInsecure,
										priority, timeout,
										3, 8, 1, 0,
										 null, System.IntPtr.Zero);
			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Construct a cloud environment.  This constructor also
		/// creates a log file, if requested.  Empty strings can be
		/// supplied if no log file is desired, or default values for
		/// each of the parameters can be obtained by supplying
		/// a null reference.
		/// </summary>
		/// <param name="logfilename">Name of log file (or empty string if no log)</param>
		/// <param name="accessID">Access Id for access to instance</param>
		/// <param name="secretKey">Security token for access to instance</param>
		/// <param name="pool">VM pool identifier</param>
		/// <param name="priority">Priority of jobs on VM</param>
		public GRBEnv(string logfilename, string accessID, string secretKey,
							string pool, int priority)
		{
			int error;
			// The cloud credentials and pool go to the native call as given; no argument is
			// checked here.
			error = GurobiDLL.GRBloadcloudenvadv(out env, logfilename, accessID,
											  secretKey, pool, priority,
											   3, 8, 1, 0,
											  null, System.IntPtr.Zero);
			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Construct an ISV environment.  This constructor also
		/// creates a log file, if requested.  Empty strings can be
		/// supplied if no log file is desired, or default values for
		/// each of the parameters can be obtained by supplying
		/// a null reference.
		/// </summary>
		/// <param name="logfilename">Name of log file (or empty string if no log)</param>
		/// <param name="s1">ISV Name</param>
		/// <param name="s2">ISV Application Name</param>
		/// <param name="i1">Any int used by ISV to select shared isv license key</param>
		/// <param name="s3">Licensing Scope</param>
		public GRBEnv(string logfilename, string s1, string s2, int i1, string s3)
		{
			int error;
			// Only the five given values are passed; this native call takes none of the fixed
			// arguments used by the other constructors.
			error = GurobiDLL.GRBisqp(out env, logfilename, s1, s2, i1, s3);
			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Wraps a native handle created elsewhere. This wrapper never frees it, because _disposed
		/// is already true and Dispose returns immediately.
		/// </summary>
		public GRBEnv(System.IntPtr cenv)
		{
			// The handle is stored as given; it is not checked against IntPtr.Zero.
			env = cenv;

			// No need to do any cleanup, since the env won't be deleted.
			// Store true here to make our Dispose behave right.
			_disposed = true;
		}

		/// <summary>
		/// Start an environment.  This method is used on an
		/// environment when empty is set to true in the env constructor.
		/// </summary>
		public void Start()
		{
			// Required after GRBEnv(true). The other constructors hand back an environment their
			// native call has already loaded.
			int error = GurobiDLL.GRBstartenv(env);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		// Destructor for GRBEnv
		~GRBEnv()
		{
			// Passes false; Dispose(bool) still frees the native environment.
			Dispose(false);
		}

		// Retrieve native handle

		internal System.IntPtr get()
		{
			// Returns the stored handle with no disposed check, including for wrappers created
			// from an existing handle.
			return env;
		}

		/// <summary>
		/// Print a string to a Gurobi environment's output log.
		/// </summary>
		/// <param name="msg">The message to be displayed.</param>
		public void Message(string msg)
		{
			// The native return value is discarded, so a failure to write the message is never
			// reported to the caller.
			GurobiDLL.GRBmsg(env, msg);
		}


		/// <summary>
		/// Query the value of an integer parameter.
		/// </summary>
		/// <param name="param">The parameter to be queried.</param>
		/// <returns>The value of the specified parameter.</returns>

		public int Get(GRB.IntParam param)
		{
			int val;
			// The parameter name is the enum member's name from ToString(). Renaming an enum
			// member changes which native parameter is read or written here and in every overload
			// below.
			int error = GurobiDLL.GRBgetintparam(env, param.ToString(), out val);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);

			return val;
		}

		/// <summary>
		/// Query the value of a dbl parameter.
		/// </summary>
		/// <param name="param">The parameter to be queried.</param>
		/// <returns>The value of the specified parameter.</returns>

		public double Get(GRB.DoubleParam param)
		{
			double val;
			int error = GurobiDLL.GRBgetdblparam(env, param.ToString(), out val);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);

			return val;
		}

		/// <summary>
		/// Query the value of a string parameter.
		/// </summary>
		/// <param name="param">The parameter to be queried.</param>
		/// <returns>The value of the specified parameter.</returns>

		public string Get(GRB.StringParam param)
		{
			// The native call fills this preallocated builder; its capacity is fixed at 512
			// characters before the call.
			StringBuilder sb = new StringBuilder(512);
			int error = GurobiDLL.GRBgetstrparam(env, param.ToString(), sb);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);

			// Returns the text the native call wrote; an empty builder yields an empty string, not
			// null.
			return sb.ToString();
		}

		/// <summary>
		/// Set the value of an integer parameter.
		/// </summary>
		/// <param name="param">The parameter to be modified.</param>
		/// <param name="newvalue">The new value for the parameter.</param>

		public void Set(GRB.IntParam param, int newvalue)
		{
			int error = GurobiDLL.GRBsetintparam(env, param.ToString(), newvalue);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Set the value of a dbl parameter.
		/// </summary>
		/// <param name="param">The parameter to be modified.</param>
		/// <param name="newvalue">The new value for the parameter.</param>

		public void Set(GRB.DoubleParam param, double newvalue)
		{
			int error = GurobiDLL.GRBsetdblparam(env, param.ToString(), newvalue);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Set the value of a string parameter.
		/// </summary>
		/// <param name="param">The parameter to be modified</param>
		/// <param name="newvalue">The new value for the parameter</param>

		public void Set(GRB.StringParam param, string newvalue)
		{
			int error = GurobiDLL.GRBsetstrparam(env, param.ToString(), newvalue);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Set the value of an undocumented parameter.
		/// </summary>
		/// <param name="param"><c>String</c> representation of parameter</param>
		/// <param name="newvalue">New value for parameter</param>

		public void Set(string param, string newvalue)
		{
			// Accepts any name as a string, not limited to the typed enums. Both name and value
			// reach the native call without any check here.
			int error = GurobiDLL.GRBsetparam(env, param, newvalue);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Query the range of values an integer parameter can take on.
		/// </summary>
		/// <param name="param">The parameter to be queried</param>
		/// <param name="info">Array of values describing the range of values supported
		///  for this parameter</param>
		public void GetParamInfo(GRB.IntParam param, int[] info)
		{
			// The caller allocates info; this method neither creates the array nor checks its
			// length before the native call fills it.
			int error = GurobiDLL.getintparaminfo(env, param.ToString(), info);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Query the range of values a dbl parameter can take on.
		/// </summary>
		/// <param name="param">The parameter to be queried</param>
		/// <param name="info">Array of values describing the range of values supported
		///  for this parameter</param>

		public void GetParamInfo(GRB.DoubleParam param, double[] info)
		{
			// As with the integer overload, the caller supplies the double array and its length is
			// not checked here.
			int error = GurobiDLL.getdblparaminfo(env, param.ToString(), info);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Query the range of values a string parameter can take on.
		/// </summary>
		/// <param name="param">The parameter to be queried</param>
		/// <param name="info">Array of values describing the range of values supported
		///  for this parameter</param>

		public void GetParamInfo(GRB.StringParam param, string[] info)
		{
			// The caller supplies the string array; it is passed to the native call as given.
			int error = GurobiDLL.getstrparaminfo(env, param.ToString(), info);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Reset all of the parameters in an environment to their default values.
		/// </summary>
		public void ResetParams()
		{
			// Affects only parameters held by this environment; a failure is reported as
			// GRBException like every other native call here.
			int error = GurobiDLL.GRBresetparams(env);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Write a modified parameter set to a file.
		/// </summary>
		/// <param name="paramfile">Name of file that should receive the parameter settings.
		/// The file type must be .prm.</param>
		public void WriteParams(string paramfile)
		{
			// The file name is passed straight to the native call; the .prm requirement in the
			// summary is not checked here.
			int error = GurobiDLL.GRBwriteparams(env, paramfile);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Read a parameter file, and set all specified parameters to
  /// the values listed in the file.
		/// </summary>
		/// <param name="paramfile">Name of file that contains the parameter settings</param>
		public void ReadParams(string paramfile)
		{
			// Parameters listed in the file overwrite current values; those not listed keep
			// theirs.
			int error = GurobiDLL.GRBreadparams(env, paramfile);

			if (error != 0)
				throw new GRBException(ErrorMsg, error);
		}

		/// <summary>
		/// Free the environment's native resources.
		/// </summary>

		public void Dispose()
		{
			Dispose(true);
			// Runs only if Dispose(true) returned normally. If the debug model-count check throws,
			// the finalizer stays registered and will call Dispose(false) later.
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Shared by Dispose() and the finalizer. Both paths call GRBfreeenv, since the native
		/// environment is unmanaged.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Returns early on repeated calls and for objects built from an existing handle, which
			// start out disposed. The native free therefore runs at most once per wrapper.
			if (_disposed)
			{
				return;
			}

			// Outstanding models are reported only when GRB.debug is set; otherwise disposal
			// continues with modcnt nonzero. The throw comes before _disposed is set, so the
			// object stays undisposed and a later call repeats this check.
			if (modcnt != 0 && GRB.debug)
			{
				throw new GRBException("Free env before freeing all models",
						GRB.Error.INTERNAL);
			}

			// Runs on the finalizer path too, so a GRBEnv that is never disposed explicitly, or
			// whose constructor threw after the load, is still freed.
			GurobiDLL.GRBfreeenv(env);

			if (GRB.debug)
			{
				Console.WriteLine("Env is freed");
			}

			// Set only after the free, so an exception from the model-count check above leaves the
			// object eligible for another Dispose.
			_disposed = true;

		}

		/// <summary>
		/// Release the license held by this environment.
		/// </summary>
		public void Release()
		{
			// The native return value is discarded; releasing the license never throws from here.
			GurobiDLL.GRBreleaselicense(env);
		}

		/// <summary>
		/// Retrieve the text of an error message.  Useful primarily
		///  for querying the error encountered when adding a license
		/// using a hostid-based license.
		/// </summary>

		public string ErrorMsg
		{
			get
			{
				// Reads the message for this environment's last native error through the stored
				// handle.
				IntPtr strPtr = GurobiDLL.GRBgeterrormsg(env);

				// A null pointer becomes an empty string, so this property never returns null.
				if (strPtr != System.IntPtr.Zero)
				{
					// PtrToStringAnsi copies the native text into a new managed string; the native
					// buffer is neither kept nor freed here.
					return Marshal.PtrToStringAnsi(strPtr);
				}
				return "";
			}
		}

		/// <summary>
		/// Paired with ModelCntDecrease. The count is only compared with zero in Dispose, and only
		/// when GRB.debug is set.
		/// </summary>
		internal void ModelCntIncrease()
		{
			// volatile makes reads see the latest value but does not make ++ atomic. The lock
			// keeps concurrent increments and decrements from losing updates.
			lock (this)
			{
				modcnt++;
			}
		}

		internal void ModelCntDecrease()
		{
			// Uses the same lock as the increment, so the two cannot interleave. The count is not
			// kept from going below zero.
			lock (this)
			{
				modcnt--;
			}
		}
	}
}
