/*
 * Tests the environment wrapper. It covers log output, parameters set on an empty environment
 * before Start, and typed and by-name parameter access with range checks. It also covers
 * GetParamInfo arrays, parameter files, Compute Server and licence-service constructors, Release,
 * and wrapping an existing native handle. DebugCollection groups the tests that flip the static
 * GRB.debug flag so xUnit never runs them in parallel with others.
 */
using System;
using System.IO;
using Gurobi;
using Xunit;
using static Tests.Expect;

namespace Tests
{
    /// <summary>Tests that switch GRB.debug run alone, after the others.</summary>
    [CollectionDefinition("debug", DisableParallelization = true)]
    public class DebugCollection { }

    public class EnvTests
    {
        /// <summary>
        /// A new GUID name on each call keeps the files of concurrently running tests apart.
        /// </summary>
        static string TempFile() => Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");

        [Fact]
        public void LoadedEnvWritesMessagesToItsLogFile()
        {
            string log = TempFile();
            using (var env = new GRBEnv(log))
            {
                Assert.Equal(log, env.LogFile);
                env.Message("first line");
                env.Message("second line");
            }
            // Read after the using block has disposed the environment; each Message call ends up
            // as one newline-terminated line.
            Assert.Equal("first line\nsecond line\n", File.ReadAllText(log));
        }

        [Fact]
        public void EmptyEnvTakesParametersBeforeStart()
        {
            using var env = new GRBEnv(true);
            env.Threads = 2;
            env.TimeLimit = 30.5;
            env.Set("csmanager", "/tmp/cluster");
            // No model can be made before Start. The parameters set above still hold after Start,
            // including csmanager, which was set by its lower-case name.
            Fails(GRB.Error.NO_LICENSE, "not started", () => new GRBModel(env));
            env.Start();
            using var model = new GRBModel(env);
            Assert.Equal(2, env.Get(GRB.IntParam.Threads));
            Assert.Equal(30.5, env.Get(GRB.DoubleParam.TimeLimit));
            Assert.Equal("/tmp/cluster", env.CSManager);
        }

        [Fact]
        public void TypedParametersKeepTheirValuesAndRanges()
        {
            using var env = new GRBEnv();
            Assert.Equal(GRB.METHOD_AUTO, env.Method);
            Assert.Equal(GRB.INFINITY, env.TimeLimit);
            Assert.Equal(1, env.OutputFlag);
            env.Set(GRB.IntParam.Method, GRB.METHOD_BARRIER);
            env.Set(GRB.DoubleParam.MIPGap, 0.25);
            env.Set(GRB.StringParam.JobID, "job-7");
            Assert.Equal(GRB.METHOD_BARRIER, env.Method);
            Assert.Equal(0.25, env.MIPGap);
            Assert.Equal("job-7", env.JobID);

            // Out-of-range values are refused with the parameter's name in the message, and the
            // earlier value stays, as the last assertion checks.
            Fails(GRB.Error.VALUE_OUT_OF_RANGE, "Method", () => env.Method = 9);
            Fails(GRB.Error.VALUE_OUT_OF_RANGE, "TimeLimit", () => env.TimeLimit = -1);
            Assert.Equal(GRB.METHOD_BARRIER, env.Method);
        }

        [Fact]
        public void SetByNameChecksNameTypeAndText()
        {
            using var env = new GRBEnv();
            env.Set("MIPGAP", "0.5");
            // Names match whatever their case, and blanks around numeric text are accepted; text
            // with trailing characters such as "0.5x" is refused.
            env.Set("threads", " 4 ");
            Assert.Equal(0.5, env.MIPGap);
            Assert.Equal(4, env.Threads);
            Fails(GRB.Error.UNKNOWN_PARAMETER, "NoSuchParam", () => env.Set("NoSuchParam", "1"));
            Fails(GRB.Error.INVALID_ARGUMENT, "Threads", () => env.Set("Threads", "four"));
            Fails(GRB.Error.INVALID_ARGUMENT, "MIPGap", () => env.Set("MIPGap", "0.5x"));
        }

        [Fact]
        public void GetParamInfoGivesValueRangeAndDefault()
        {
            using var env = new GRBEnv();
            env.Method = GRB.METHOD_DUAL;
            env.Set(GRB.DoubleParam.WorkLimit, 12);
            env.CSGroup = "east";
            var ints = new int[4];
            var dbls = new double[4];
            var strs = new string[2];
            // Int and double arrays come back as current value, minimum, maximum and default;
            // string arrays hold current value and default. For Method that is DUAL, -1, 5, AUTO.
            env.GetParamInfo(GRB.IntParam.Method, ints);
            env.GetParamInfo(GRB.DoubleParam.WorkLimit, dbls);
            env.GetParamInfo(GRB.StringParam.CSGroup, strs);
            Assert.Equal(new[] { GRB.METHOD_DUAL, -1, 5, GRB.METHOD_AUTO }, ints);
            Assert.Equal(new[] { 12, 0, GRB.INFINITY, GRB.INFINITY }, dbls);
            Assert.Equal(new[] { "east", "" }, strs);
        }

        [Fact]
        public void ParameterFileRoundTrip()
        {
            string file = TempFile();
            using var env = new GRBEnv();
            env.Threads = 3;
            env.Cutoff = -2.5;
            env.CSRouter = "router one";
            env.WriteParams(file);
            // Three parameters were set above, and the file holds three lines.
            Assert.Equal(3, File.ReadAllLines(file).Length);

            env.ResetParams();
            Assert.Equal(0, env.Threads);
            Assert.Equal("", env.CSRouter);

            // A blank line and a '#' line are appended, and ReadParams must pass over them.
            File.AppendAllText(file, "\n# a comment\n");
            env.ReadParams(file);
            Assert.Equal(3, env.Threads);
            Assert.Equal(-2.5, env.Cutoff);
            Assert.Equal("router one", env.CSRouter);

            Fails(GRB.Error.FILE_READ, "missing.prm", () => env.ReadParams("/nonexistent/missing.prm"));
            Fails(GRB.Error.FILE_WRITE, "out.prm", () => env.WriteParams("/nonexistent/out.prm"));
        }

        [Fact]
        public void ReadParamsReportsTheFirstBadLine()
        {
            string file = TempFile();
            File.WriteAllText(file, "Seed 5\nBogus 1\nMethod 8\nThreads 6\n");
            using var env = new GRBEnv();
            // Reading goes on past a bad line: Seed 5 before it and Threads 6 after it are both
            // applied. The error names Bogus, the first bad line, although Method 8 is also above
            // the maximum of 5.
            Fails(GRB.Error.UNKNOWN_PARAMETER, "Bogus", () => env.ReadParams(file));
            Assert.Equal(5, env.Seed);
            Assert.Equal(6, env.Threads);
        }

        [Fact]
        public void LongStringParameterComesBackWhole()
        {
            using var env = new GRBEnv();
            string value = new string('x', 700) + "end";
            env.NodefileDir = value;
            Assert.Equal(value, env.NodefileDir);
            var info = new string[2];
            env.GetParamInfo(GRB.StringParam.NodefileDir, info);
            // The property returns all 703 characters, while GetParamInfo cuts the current value
            // to its first 511.
            Assert.Equal(value.Substring(0, 511), info[0]);
        }

        [Fact]
        public void ComputeServerEnvHoldsItsConnectionSettings()
        {
            using (var env = new GRBEnv(null, "cs.local:61000", "router", "secret", "grp", 1, 5, 30.9))
            {
                Assert.Equal("cs.local:61000", env.ComputeServer);
                Assert.Equal("router", env.CSRouter);
                Assert.Equal("secret", env.ServerPassword);
                Assert.Equal("grp", env.CSGroup);
                Assert.Equal(1, env.CSTLSInsecure);
                Assert.Equal(5, env.CSPriority);
                // The timeout passed as 30.9 reads back as 30 from this integer parameter.
                Assert.Equal(30, env.ServerTimeout);
                using var model = new GRBModel(env);
            }
            // An empty server name makes the constructor throw NETWORK.
            Fails(GRB.Error.NETWORK, "Compute Server", () => new GRBEnv(null, "", null, null, null, 0, 0, 0));
        }

        [Fact]
        public void LicenceServicesRefuse()
        {
            // The cloud and ISV constructors both throw, and each message names one of the
            // arguments passed in.
            Fails(GRB.Error.CLOUD, "id-1", () => new GRBEnv(null, "id-1", "key", "pool", 0));
            Fails(GRB.Error.NO_LICENSE, "app", () => new GRBEnv(null, "isv", "app", 0, "key"));
        }

        [Theory]
        [InlineData("TokenServer", "tokens.local", GRB.Error.NO_LICENSE)]
        [InlineData("WLSAccessID", "wls", GRB.Error.NO_LICENSE)]
        [InlineData("LicenseID", "42", GRB.Error.NO_LICENSE)]
        [InlineData("CloudAccessID", "cloud", GRB.Error.CLOUD)]
        public void StartRefusesLicenceServices(string param, string value, int code)
        {
            using var env = new GRBEnv(true);
            env.Set(param, value);
            // Setting any of these licensing parameters on an empty environment makes Start throw
            // the given code with the value in its message.
            Fails(code, value, () => env.Start());
        }

        [Fact]
        public void ReleasedEnvRefusesModels()
        {
            using var env = new GRBEnv();
            new GRBModel(env).Dispose();
            // The model is disposed before Release; after Release, new models are refused.
            env.Release();
            Fails(GRB.Error.NO_LICENSE, "released", () => new GRBModel(env));
        }

        [Fact]
        public void WrappedHandleStaysAliveAfterDispose()
        {
            using var owner = new GRBEnv();
            owner.Seed = 11;
            // The wrapper over the owner's native handle shows the owner's Seed, and disposing the
            // wrapper leaves the owner usable.
            using (var wrapper = new GRBEnv(owner.get()))
                Assert.Equal(11, wrapper.Seed);
            Assert.Equal(11, owner.Seed);
        }
    }

    [Collection("debug")]
    public class EnvDebugTests
    {
        [Fact]
        public void EnvWithAModelCannotBeDisposedInDebug()
        {
            var env = new GRBEnv();
            var model = new GRBModel(env);
            // Turned on after the environment and model exist. In debug mode an environment that
            // still has a model refuses Dispose with INTERNAL, and the same Dispose succeeds once
            // the model is gone.
            GRB.debug = true;
            try
            {
                var e = Assert.Throws<GRBException>(() => env.Dispose());
                Assert.Equal(GRB.Error.INTERNAL, e.ErrorCode);
                Assert.Equal("Free env before freeing all models and batches", e.Message);
                model.Dispose();
                env.Dispose();
            }
            finally
            {
                GRB.debug = false;
            }
        }
    }
}
