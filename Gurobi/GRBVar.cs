namespace Gurobi {
using System;

/// <summary>
/// Variable class: one column of a model.
/// </summary>

[CLSCompliant(true)]
public class GRBVar
{
    private GRBModel model;

    private int num;

    internal GRBVar(GRBModel m, int var)
    {
        model = m;
        num   = var;
    }

    /// <summary>
    /// The position of the variable in its model.
    /// </summary>
    internal int index
    {
        get { return num; }
        set { num = value; }
    }
}
}
