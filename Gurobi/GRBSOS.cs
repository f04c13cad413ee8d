/*
 * Wraps one special ordered set constraint of a model as a handle holding the model and the
 * constraint's position num. Get and Set each check that the handle is bound, check the attribute
 * name against the model with GRB.checkattrsize, and then read or write element num of that
 * integer attribute through the native library. Any nonzero error code from either step becomes a
 * GRBException.
 */
namespace Gurobi {
using System;

/// <summary>
/// Special ordered set (SOS) constraint class.
/// </summary>

[CLSCompliant(true)]    
public class GRBSOS
{
    /// <include file="Gurobi.Doc.xml" path="doc/class[@name='GRBSOS']/summary[@name='model']/*" />
    private GRBModel model;

    /// <include file="Gurobi.Doc.xml" path="doc/class[@name='GRBSOS']/summary[@name='num']/*" />
    private int num;

    /// <include file="Gurobi.Doc.xml" path="doc/class[@name='GRBSOS']/summary[@name='IISSOS']/*" /> 
    public int IISSOS
    {
	get { return Get(GRB.IntAttr.IISSOS); }
    }

    /// <include file="Gurobi.Doc.xml" path="doc/class[@name='GRBSOS']/summary[@name='IISSOSForce']/*" /> 
    public int IISSOSForce
    {
	get { return Get(GRB.IntAttr.IISSOSForce); }
	// Writes go through Set, so they get the same validation and can throw the same exceptions as
	// reads.
	set { Set(GRB.IntAttr.IISSOSForce, value); }
    }
    
    /// <include file="Gurobi.Doc.xml" path="doc/class[@name='GRBSOS']/create/constructor[@name='GRBSOS']/*" />
    public GRBSOS()
    {
        // The negative index makes a default-built object fail the num < 0 check in Get and Set,
        // so both throw NOT_IN_MODEL.
        num = -2;
        model = null;
    }

    internal GRBSOS(GRBModel m, int sos)
    {
        model = m;
        num   = sos;
    }

    /// <include file="Gurobi.Doc.xml" path="doc/class[@name='GRBSOS']/summary[@name='index']/*" />
    internal int index
    { 
        get { return num; }
        set { num = value; }
    }

    /// <include file="Gurobi.Doc.xml" path="doc/class[@name='GRBSOS']/query/function[@name='Get']/*" />
    public int Get(GRB.IntAttr attr)
    {
        // Both checks run before any native call, because num is passed on as an element index and
        // model.Cmodel is used as the native handle.
        if (num < 0 || model == null)
        {
            throw new GRBException(GRB.Error.NOT_IN_MODEL);
        }

        // A nonzero code here is reported as "Not SOS attribute" before the native library is
        // touched.
        int error = GRB.checkattrsize(model, attr.ToString(), 3);

        if (error != 0)
        {
            throw new GRBException("Not SOS attribute", error);
        }
        
        int ret;
        // Reads element num of the named attribute into ret on the model's native handle.
        error = GurobiDLL.GRBgetintattrelement(model.Cmodel, attr.ToString(), num, out ret);
        if (error != 0)
        {
            throw new GRBException("Error at GRBSOS.Get", error);
        }
        return ret;
    }

    /// <include file="Gurobi.Doc.xml" path="doc/class[@name='GRBSOS']/modify/function[@name='Set']/*" />
    public void Set(GRB.IntAttr attr, int newvalue)
    {
        if (num < 0 || model == null)
        {
            throw new GRBException(GRB.Error.NOT_IN_MODEL);
        }

        int error = GRB.checkattrsize(model, attr.ToString(), 3);

        if (error != 0)
        {
            throw new GRBException("Not SOS attribute", error);
        }

        error = GurobiDLL.GRBsetintattrelement(model.Cmodel,
                                               attr.ToString(),
                                               num, newvalue);
        if (error != 0)
        {
            throw new GRBException("Error at GRBSOS.Set", error);
        }
    }
}
}
