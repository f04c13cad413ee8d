/*
 * Checks the batch wrapper against a temporary folder used as the Cluster Manager. Each test
 * writes an id.batch file of attribute lines, and optionally an id.json solution, then opens the
 * batch through an environment pointed at that folder. The tests cover status and error
 * attributes, fetching and writing the JSON solution, abort, retry, discard, and unknown IDs. The
 * debug test frees a batch before its environment while GRB.debug is on.
 */
using System;
using System.IO;
using Gurobi;
using Xunit;
using static Tests.Expect;

namespace Tests
{
    public class BatchTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own empty folder;
        /// DiscardRemovesTheBatchFiles relies on that when it expects the folder to be empty.
        /// </summary>
        readonly string folder = Directory.CreateTempSubdirectory().FullName;

        GRBEnv ClusterEnv()
        {
            var env = new GRBEnv(true);
            env.CSManager = folder;
            env.Start();
            return env;
        }

        string WriteBatch(string id, string lines, string json = null)
        {
            File.WriteAllText(Path.Combine(folder, id + ".batch"), lines);
            if (json != null)
                File.WriteAllText(Path.Combine(folder, id + ".json"), json);
            return id;
        }

        [Fact]
        public void CompletedBatchGivesItsJsonSolution()
        {
            string json = "{ \"SolutionInfo\": { \"Status\": 2 } }";
            WriteBatch("b1", "BatchStatus 5\n", json);
            using var env = ClusterEnv();
            using var batch = new GRBBatch(env, "b1");
            Assert.Equal("b1", batch.BatchID);
            Assert.Equal(GRB.BatchStatus.COMPLETED, batch.BatchStatus);
            Assert.Equal(0, batch.BatchErrorCode);
            Assert.Equal("", batch.BatchErrorMessage);
            Assert.Equal(json, batch.GetJSONSolution());
            string copy = Path.Combine(folder, "copy.json");
            batch.WriteJSONSolution(copy);
            Assert.Equal(json, File.ReadAllText(copy));
            Fails(GRB.Error.FILE_WRITE, "/nonexistent/x.json", () => batch.WriteJSONSolution("/nonexistent/x.json"));
        }

        [Fact]
        public void SubmittedBatchIsAbortedAndRetried()
        {
            WriteBatch("b2", "BatchStatus 2\n");
            using var env = ClusterEnv();
            using var batch = new GRBBatch(env, "b2");
            // A submitted batch can be aborted but not retried. After Abort and Update the status
            // reads ABORTED, and that batch can be retried but not aborted again.
            Fails(GRB.Error.INVALID_ARGUMENT, "can't be retried", () => batch.Retry());
            batch.Abort();
            batch.Update();
            Assert.Equal(GRB.BatchStatus.ABORTED, batch.BatchStatus);
            Fails(GRB.Error.INVALID_ARGUMENT, "can't be aborted", () => batch.Abort());
            batch.Retry();
            // Opening the ID afresh reads SUBMITTED, so Retry changed the stored batch and not
            // only this object.
            using var reopened = new GRBBatch(env, "b2");
            Assert.Equal(GRB.BatchStatus.SUBMITTED, reopened.BatchStatus);
        }

        [Fact]
        public void FailedBatchKeepsItsErrorUntilRetried()
        {
            WriteBatch("b3", "BatchStatus 4\nBatchErrorCode 10014\nBatchErrorMessage Numeric trouble at node 7\n");
            using var env = ClusterEnv();
            using var batch = new GRBBatch(env, "b3");
            Assert.Equal(GRB.BatchStatus.FAILED, batch.BatchStatus);
            Assert.Equal(GRB.Error.NUMERIC, batch.BatchErrorCode);
            Assert.Equal("Numeric trouble at node 7", batch.BatchErrorMessage);
            // No b3.json was written, so no solution is available, and the message names the
            // batch.
            Fails(GRB.Error.DATA_NOT_AVAILABLE, "No JSON solution for batch 'b3'", () => batch.GetJSONSolution());
            // Retry resets the status, error code and message on this same object without a call
            // to Update.
            batch.Retry();
            Assert.Equal(0, batch.BatchErrorCode);
            Assert.Equal("", batch.BatchErrorMessage);
            Assert.Equal(GRB.BatchStatus.SUBMITTED, batch.BatchStatus);
        }

        [Fact]
        public void UnknownIdOrNoClusterManagerFailsToCreate()
        {
            using var env = ClusterEnv();
            // The thrown text is generic while env.ErrorMsg names the missing ID. With CSManager
            // cleared, the same call fails with NETWORK instead.
            Fails(GRB.Error.DATA_NOT_AVAILABLE, "Failed to create batch", () => new GRBBatch(env, "nope"));
            Assert.Contains("nope", env.ErrorMsg);
            env.CSManager = "";
            Fails(GRB.Error.NETWORK, "Failed to create batch", () => new GRBBatch(env, "nope"));
        }

        [Fact]
        public void DiscardRemovesTheBatchFiles()
        {
            WriteBatch("b4", "BatchStatus 5\n", "{}");
            using var env = ClusterEnv();
            using var batch = new GRBBatch(env, "b4");
            batch.Discard();
            // Discard removed both b4.batch and b4.json, so a later Update finds nothing and names
            // the ID.
            Assert.Empty(Directory.GetFiles(folder));
            Fails(GRB.Error.DATA_NOT_AVAILABLE, "b4", () => batch.Update());
        }
    }

    [Collection("debug")]
    public class BatchDebugTests
    {
        [Fact]
        public void DisposedBatchLetsTheEnvGoInDebug()
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            File.WriteAllText(Path.Combine(folder, "b.batch"), "BatchStatus 1\n");
            // GRB.debug is static, so this test sits in the debug collection and resets the flag
            // in finally so that no other test sees it on.
            GRB.debug = true;
            try
            {
                var env = new GRBEnv(true);
                env.CSManager = folder;
                env.Start();
                var batch = new GRBBatch(env, "b");
                batch.Dispose();
                batch.Dispose();
                // A second Dispose is harmless. Afterwards reads throw "Batch not loaded" and
                // Abort reports NULL_ARGUMENT.
                var e = Assert.Throws<GRBException>(() => batch.Get(GRB.IntAttr.BatchStatus));
                Assert.Equal("Batch not loaded", e.Message);
                Assert.Equal(GRB.Error.NULL_ARGUMENT, Assert.Throws<GRBException>(() => batch.Abort()).ErrorCode);
                // This succeeds in debug mode because the batch is already freed;
                // EnvWithAModelCannotBeDisposedInDebug shows the refusal while a model is still
                // alive.
                env.Dispose();
            }
            finally
            {
                GRB.debug = false;
            }
        }
    }
}
