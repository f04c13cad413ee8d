using System;
using Gurobi;
using Xunit;

namespace Tests
{
    static class Expect
    {
        /// <summary>Asserts that action throws a GRBException with this code and message text.</summary>
        public static void Fails(int code, string message, Action action)
        {
            var e = Assert.Throws<GRBException>(action);
            Assert.Equal(code, e.ErrorCode);
            Assert.Contains(message, e.Message);
        }
    }
}
