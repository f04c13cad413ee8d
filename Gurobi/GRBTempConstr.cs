namespace Gurobi {
using System;

/// <summary>
/// Temporary constraint class, used to store the expression and sense
/// of a constraint.
/// </summary>

[CLSCompliant(true)]    
public class GRBTempConstr
{
    /// <summary>
    /// The expression is stored as quadratic so linear and quadratic constraints share one holder.
    /// </summary>
    internal GRBQuadExpr expr;
    internal char sense;

    /// <summary>
    /// The <c>GRBTempConstr</c> constructor.
    /// </summary>
    public GRBTempConstr()
    {
    }
}
}
