namespace Gurobi
{
	/// <summary>
	/// Gurobi expressions (used to build up more complex expressions).
	/// </summary>
	public abstract class GRBExpr
	{
		// No public constructor. Use subclasses
		protected GRBExpr() { }
	}
}
