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
