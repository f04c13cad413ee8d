namespace Gurobi
{
    /// <summary>
    /// Quadratic expression, the form in which a temporary constraint holds its expression.
    /// </summary>
    public class GRBQuadExpr : GRBExpr
    {
    }
}
