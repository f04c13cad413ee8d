/*
 * Carries one environment's parameters through a parameter file into a second, empty environment,
 * then builds a three-variable model with one SOS constraint and sets an SOS attribute. A Cluster
 * Manager batch is opened only when exactly two arguments are given. Any GRBException is printed
 * and turned into exit code 1.
 */
using System;
using System.IO;
using Gurobi;

// A short tour of the library: parameters, a parameter file, a model with an SOS constraint
// and, given a Cluster Manager folder and a batch ID, that batch.
// Usage: dotnet run --project example [CLUSTER_FOLDER BATCH_ID]
class Program
{
    static int Main(string[] args)
    {
        string dir = Path.GetTempPath();
        string log = Path.Combine(dir, "example.log");
        string prm = Path.Combine(dir, "example.prm");
        try
        {
            using (var env = new GRBEnv(log))
            {
                env.Threads = 2;
                env.TimeLimit = 60;
                env.JobID = "example";
                Console.WriteLine($"Threads {env.Threads}, TimeLimit {env.TimeLimit}, JobID {env.JobID}");
                env.WriteParams(prm);
            }

            // Created empty so that ReadParams can load the written file before Start. The model's
            // using block is nested inside this one, so the model is disposed before its
            // environment, as GRBModel requires.
            using (var env = new GRBEnv(true))
            {
                env.ReadParams(prm);
                env.Start();
                env.Message("parameters read from " + prm);
                Console.WriteLine($"Second env: Threads {env.Threads}, TimeLimit {env.TimeLimit}, JobID {env.JobID}, log {env.LogFile}");

                using (var model = new GRBModel(env))
                {
                    var x = model.AddVar(0, 1, 1, GRB.CONTINUOUS, "x");
                    var y = model.AddVar(0, 1, 2, GRB.CONTINUOUS, "y");
                    var z = model.AddVar(0, 1, 3, GRB.CONTINUOUS, "z");
                    var sos = model.AddSOS(new[] { x, y, z }, new[] { 1.0, 2.0, 3.0 }, GRB.SOS_TYPE1);
                    sos.IISSOSForce = 1;
                    Console.WriteLine($"SOS: IISSOS {sos.IISSOS}, IISSOSForce {sos.IISSOSForce}");
                }
            }

            if (args.Length == 2)
            {
                // Using declarations dispose in reverse order, so the batch is released before
                // this environment when the block ends.
                using var env = new GRBEnv(true);
                env.CSManager = args[0];
                env.Start();
                using var batch = new GRBBatch(env, args[1]);
                int status = batch.BatchStatus;
                Console.WriteLine($"Batch {batch.BatchID}: status {status}");
                // The JSON solution is fetched only for a completed batch; any other status just
                // prints its code.
                if (status == GRB.BatchStatus.COMPLETED)
                    Console.WriteLine(batch.GetJSONSolution());
            }
            return 0;
        }
        catch (GRBException e)
        {
            Console.WriteLine($"Error code {e.ErrorCode}: {e.Message}");
            return 1;
        }
    }
}
