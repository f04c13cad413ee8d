using System;

namespace Gurobi
{
    /// <summary>
    /// Model objects hold a native model created in an environment. A model
    /// must be released with Dispose() before its environment is disposed.
    /// </summary>
    [CLSCompliant(true)]
    public class GRBModel : IDisposable
    {
        /// <summary>
        /// The native model handle, IntPtr.Zero once Dispose(true) has freed it.
        /// </summary>
        private IntPtr cmodel = IntPtr.Zero;

        /// <summary>
        /// The environment supplies the error text for failed calls and keeps the model count that
        /// the constructor raises and Dispose(true) lowers.
        /// </summary>
        private GRBEnv   genv;
        private Boolean  _disposed;

        /// <summary>
        /// Numbers of variables and SOS constraints added so far: the index the next one gets.
        /// </summary>
        private int numvars;
        private int numsos;

        /// <summary>
        /// Creates an empty model in the given environment. Note that the model
        /// must be released with Dispose().
        /// </summary>
        /// <param name="env">Environment in which to create the new model</param>
        public GRBModel(GRBEnv env)
        {
            int error = GurobiDLL.GRBnewmodel(env.get(), out cmodel, null, 0,
                                              null, null, null, null, null);
            if (error != 0)
                throw new GRBException(env.ErrorMsg, error);

            genv = env;
            genv.ModelCntIncrease();
        }

        /// <summary>
        /// Get native model handle.
        /// </summary>
        internal IntPtr Cmodel
        {
            get { return cmodel; }
        }

        /// <summary>
        /// Adds a variable to the model, with no constraint coefficients.
        /// </summary>
        /// <param name="lb">Lower bound</param>
        /// <param name="ub">Upper bound</param>
        /// <param name="obj">Objective coefficient</param>
        /// <param name="type">Variable type, one of GRB.CONTINUOUS, GRB.BINARY, GRB.INTEGER,
        /// GRB.SEMICONT or GRB.SEMIINT</param>
        /// <param name="name">Variable name</param>
        /// <returns>The new variable.</returns>
        public GRBVar AddVar(double lb, double ub, double obj, char type, string name)
        {
            int error = GurobiDLL.GRBaddvar(cmodel, 0, null, null, obj, lb, ub, type, name);
            if (error != 0)
                throw new GRBException(genv.ErrorMsg, error);

            return new GRBVar(this, numvars++);
        }

        /// <summary>
        /// Adds an SOS constraint over the given variables to the model.
        /// </summary>
        /// <param name="vars">The members of the SOS</param>
        /// <param name="weights">The weight of each member</param>
        /// <param name="type">GRB.SOS_TYPE1 or GRB.SOS_TYPE2</param>
        /// <returns>The new SOS constraint.</returns>
        public GRBSOS AddSOS(GRBVar[] vars, double[] weights, int type)
        {
            int[] ind = new int[vars.Length];
            for (int i = 0; i < vars.Length; i++)
                ind[i] = vars[i].index;

            int error = GurobiDLL.GRBaddsos(cmodel, 1, ind.Length, new int[] { type },
                                            new int[] { 0 }, ind, weights);
            if (error != 0)
                throw new GRBException(genv.ErrorMsg, error);

            return new GRBSOS(this, numsos++);
        }

        /// <summary>
        /// Finalizer. Calls Dispose(false).
        /// </summary>
        ~GRBModel()
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases the model.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_disposed)
                return;
            _disposed = true;
            if (disposing)
            {
                GurobiDLL.GRBfreemodel(cmodel);
                genv.ModelCntDecrease();
                cmodel = IntPtr.Zero;
            }
        }
    }
}
