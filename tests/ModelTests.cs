/*
 * Tests models built through AddVar and AddSOS and the GRBSOS objects they return. It covers the
 * defaults and independent values of IISSOS and IISSOSForce, and which attributes a GRBSOS
 * accepts. It also covers how refused variables and SOS constraints report errors through the
 * environment's message.
 */
using System;
using Gurobi;
using Xunit;
using static Tests.Expect;

namespace Tests
{
    public class ModelTests
    {
        [Fact]
        public void SosConstraintsReadAndWriteTheirAttributes()
        {
            using var env = new GRBEnv();
            using var model = new GRBModel(env);
            var x = model.AddVar(0, 1, 1, GRB.CONTINUOUS, "x");
            var y = model.AddVar(0, 1, 2, GRB.BINARY, "y");
            var z = model.AddVar(0, 5, 3, GRB.INTEGER, "z");
            var s1 = model.AddSOS(new[] { x, y, z }, new[] { 1.0, 2, 3 }, GRB.SOS_TYPE1);
            // AddSOS gives s1 index 0 and s2 index 1 from the model's SOS counter, so setting
            // IISSOSForce on s2 leaves s1 at its default of -1.
            var s2 = model.AddSOS(new[] { y, z }, new[] { 1.0, 2 }, GRB.SOS_TYPE2);

            foreach (var sos in new[] { s1, s2 })
            {
                Assert.Equal(0, sos.IISSOS);
                Assert.Equal(-1, sos.IISSOSForce);
            }
            s2.IISSOSForce = 1;
            Assert.Equal(1, s2.Get(GRB.IntAttr.IISSOSForce));
            Assert.Equal(-1, s1.IISSOSForce);
        }

        [Fact]
        public void SosAttributeRulesAreEnforced()
        {
            using var env = new GRBEnv();
            using var model = new GRBModel(env);
            var x = model.AddVar(0, 1, 0, GRB.SEMICONT, "x");
            var sos = model.AddSOS(new[] { x }, new[] { 1.0 }, GRB.SOS_TYPE1);

            // A GRBSOS made with no model behind it fails both reads and writes with NOT_IN_MODEL.
            var unattached = new GRBSOS();
            Fails(GRB.Error.NOT_IN_MODEL, "", () => _ = unattached.IISSOS);
            Fails(GRB.Error.NOT_IN_MODEL, "", () => unattached.IISSOSForce = 0);
            Fails(GRB.Error.INVALID_ARGUMENT, "Not SOS attribute", () => sos.Get(GRB.IntAttr.NumVars));
            Fails(GRB.Error.INVALID_ARGUMENT, "Not SOS attribute", () => sos.Set(GRB.IntAttr.Lazy, 1));
            // For a read-only SOS attribute, the thrown message names GRBSOS.Set while
            // env.ErrorMsg carries the reason.
            Fails(GRB.Error.INVALID_ARGUMENT, "GRBSOS.Set", () => sos.Set(GRB.IntAttr.IISSOS, 1));
            Assert.Contains("IISSOS is not settable", env.ErrorMsg);
            Fails(GRB.Error.VALUE_OUT_OF_RANGE, "GRBSOS.Set", () => sos.IISSOSForce = 2);
            Assert.Equal(-1, sos.IISSOSForce);
        }

        [Fact]
        public void BadVariablesAndSosThrowTheEnvMessage()
        {
            using var env = new GRBEnv();
            using var model = new GRBModel(env);
            using var other = new GRBModel(env);
            var x = model.AddVar(0, 1, 0, GRB.SEMIINT, "x");
            other.AddVar(0, 1, 0, GRB.CONTINUOUS, "a");
            // far gets index 1 in the other model, while model holds only x at index 0, so putting
            // far in a model SOS fails with index 1 out of range.
            var far = other.AddVar(0, 1, 0, GRB.CONTINUOUS, "b");

            Fails(GRB.Error.INVALID_ARGUMENT, "Invalid variable type 'Q' for variable 'q'",
                  () => model.AddVar(0, 1, 0, 'Q', "q"));
            Fails(GRB.Error.INVALID_ARGUMENT, "Invalid SOS type 3",
                  () => model.AddSOS(new[] { x }, new[] { 1.0 }, 3));
            Fails(GRB.Error.INDEX_OUT_OF_RANGE, "SOS member index 1 out of range",
                  () => model.AddSOS(new[] { x, far }, new[] { 1.0, 2 }, GRB.SOS_TYPE2));

            // Refused additions take no index: the next ones still count from 0.
            var y = model.AddVar(0, 1, 0, GRB.BINARY, "y");
            // AddVar and AddSOS bump their counters only after the native call succeeds, so y has
            // index 1 and this SOS has index 0.
            var sos = model.AddSOS(new[] { x, y }, new[] { 1.0, 2 }, GRB.SOS_TYPE2);
            sos.IISSOSForce = 0;
            Assert.Equal(0, sos.IISSOSForce);
        }
    }

    [Collection("debug")]
    public class ModelDebugTests
    {
        [Fact]
        public void DisposedModelLetsTheEnvGoInDebug()
        {
            GRB.debug = true;
            try
            {
                var env = new GRBEnv();
                var model = new GRBModel(env);
                model.Dispose();
                // The second call returns at once on the _disposed flag, so the environment's
                // model count drops only once and env.Dispose goes through in debug mode.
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
