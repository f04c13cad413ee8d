using System;
using System.Runtime.InteropServices;

namespace Gurobi
{
    /// <summary>
    /// Batch objects are used to manage batches. An instance of this class
    /// can be instantiated with the constructor GRBBatch(GRBEnv, String).
    /// </summary>
    [CLSCompliant(true)]
    public class GRBBatch : IDisposable
    {
        /// <summary>
        /// IntPtr.Zero means no native batch is held. Get throws "Batch not loaded" in that state,
        /// and Dispose(true) sets the handle back to zero after freeing it.
        /// </summary>
        private IntPtr cbatch = IntPtr.Zero;

        /// <summary>
        /// The environment supplies the error text for failed calls and keeps the model count that
        /// the constructor raises and Dispose(true) lowers.
        /// </summary>
        private GRBEnv   genv;
        private Boolean  _disposed;

        /// <summary>
        /// Retrieves the batch-specific error code when a batch fails
        /// </summary>
        public int BatchErrorCode
        {
            get { return Get(GRB.IntAttr.BatchErrorCode); }
        }

        /// <summary>
        /// Retrieves the batch-specific error message when a batch fails
        /// </summary>
        public string BatchErrorMessage
        {
            get { return Get(GRB.StringAttr.BatchErrorMessage); }
        }

        /// <summary>
        /// A unique identifier for the batch
        /// </summary>
        public string BatchID
        {
            get { return Get(GRB.StringAttr.BatchID); }
        }

        /// <summary>
        /// Retrieves the status of the batch. One of the GRB.BatchStatus constants
        /// </summary>
        public int BatchStatus
        {
            get { return Get(GRB.IntAttr.BatchStatus); }
        }

        /// <summary>
        /// Queries the value of an integer batch attribute
        /// </summary>
        /// <param name="attr">An integer batch attribute, one of the GRB.IntAttr constants</param>
        /// <returns>The requested integer attribute value.</returns>
        public int Get(GRB.IntAttr attr)
        {
            if (cbatch == IntPtr.Zero)
                throw new GRBException("Batch not loaded", GRB.Error.INTERNAL);

            int ret;
            // The enum member's name is sent as the attribute key, so renaming a GRB.IntAttr
            // member changes which attribute the library is asked for.
            int error = GurobiDLL.GRBgetbatchintattr(cbatch, attr.ToString(), out ret);
            if (error != 0)
                throw new GRBException(genv.ErrorMsg, error);

            return ret;
        }

        /// <summary>
        /// Queries the value of a String batch attribute
        /// </summary>
        /// <param name="attr">A string batch attribute, one of the GRB.StringAttr constants</param>
        /// <returns>The requested string attribute value.</returns>
        public string Get(GRB.StringAttr attr)
        {
            if (cbatch == IntPtr.Zero)
                throw new GRBException("Batch not loaded", GRB.Error.INTERNAL);

            IntPtr buf = IntPtr.Zero;
            int error = GurobiDLL.GRBgetbatchstrattr(cbatch, attr.ToString(), out buf);
            if (error != 0)
                throw new GRBException(genv.ErrorMsg, error);

            // A null native string is returned as an empty string, so callers never receive null
            // from this method.
            if (buf != IntPtr.Zero)
            {
                return Marshal.PtrToStringAnsi(buf);
            }
            else
                return "";
        }

        /// <summary>
        /// Creates a batch object for the batch with the given ID. Note that
        /// the batch object must be released with Dispose().
        /// </summary>
        /// <param name="xenv">Environment in which to create the new batch</param>
        /// <param name="batchID">The ID of the batch request</param>
        public GRBBatch(GRBEnv xenv, String batchID)
        {
            int error = GurobiDLL.GRBgetbatch(xenv.get(), batchID, out cbatch);
            // A zero handle counts as failure even when the error code is 0, and in that case the
            // exception carries error code 0.
            if (error != 0 || cbatch == IntPtr.Zero)
                throw new GRBException("Failed to create batch", error);

            // The environment is stored and its count raised only after a usable handle exists, so
            // a constructor that throws leaves the count unchanged and Dispose has nothing to
            // undo.
            genv = xenv;
            genv.ModelCntIncrease();

            if (GRB.debug)
                Console.WriteLine("Batch Object created for batchID" + batchID);
        }

        /// <summary>
        /// Finalizer. Calls Dispose(false).
        /// </summary>
        ~GRBBatch()
        {
            // With false, the finalizer neither frees the native batch nor lowers the
            // environment's model count; only an explicit Dispose() does both.
            Dispose(false);
        }
        /// <summary>
        /// Releases the batch.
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
            // The flag is set before anything is freed, so a second Dispose returns at once and
            // the native batch is never freed, nor the environment count lowered, twice.
            _disposed = true;
            if (disposing)
            {
                GurobiDLL.GRBfreebatch(cbatch);
                genv.ModelCntDecrease();
                cbatch = IntPtr.Zero;
                if (GRB.debug)
                    Console.WriteLine("Batch is freed");
            }
        }

        /// <summary>
        /// Abort a Batch
        /// </summary>
        public void Abort()
        {
            int error = GurobiDLL.GRBabortbatch(cbatch);
            if (error != 0)
                throw new GRBException(genv.ErrorMsg, error);
        }

        /// <summary>
        /// Retries a failed batch
        /// </summary>
        public void Retry()
        {
            int error = GurobiDLL.GRBretrybatch(cbatch);
            if (error != 0)
                throw new GRBException(genv.ErrorMsg, error);
        }

        /// <summary>
        /// Remove a batch request
        /// </summary>
        public void Discard()
        {
            int error = GurobiDLL.GRBdiscardbatch(cbatch);
            if (error != 0)
                throw new GRBException(genv.ErrorMsg, error);
        }

        /// <summary>
        /// Refreshes the attributes in the Batch object
        /// </summary>
        public void Update()
        {
            int error = GurobiDLL.GRBupdatebatch(cbatch);
            if (error != 0)
                throw new GRBException(genv.ErrorMsg, error);
        }

        /// <summary>
        /// Fetches the JSON solution for the batch as a string.
        /// </summary>
        /// <returns>The JSON solution string</returns>
        public string GetJSONSolution()
        {
            IntPtr jsonSolution = IntPtr.Zero;
            int error = GurobiDLL.GRBgetbatchjsonsolution(cbatch, out jsonSolution);
            if (error != 0)
            {
                // The buffer is also released on this path before the exception is thrown.
                GurobiDLL.GRBfree(jsonSolution);
                throw new GRBException(genv.ErrorMsg, error);
            }
            // Copy the text into a managed string before GRBfree; once freed, the native buffer
            // must not be read.
            string ret = Marshal.PtrToStringAnsi(jsonSolution);
            GurobiDLL.GRBfree(jsonSolution);
            return ret;
        }


        /// <summary>
        /// Retrieves and writes to a file the JSON solution for the batch.
        /// </summary>
        /// <param name="filename">The name of file to be written.</param>
        public void WriteJSONSolution(string filename)
        {
            int error = GurobiDLL.GRBwritebatchjsonsolution(cbatch, filename);
            if (error != 0)
                throw new GRBException(genv.ErrorMsg, error);
        }
    }
}
