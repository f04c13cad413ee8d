using System;

namespace Gurobi
{
	/// <summary>
	/// Gurobi exceptions.
	/// </summary>
	[CLSCompliant(true)]
	public class GRBException : System.Exception
	{
		/// <summary>
		/// Stays 0 when no code is supplied: the parameterless and message-only constructors both
		/// store 0. ErrorCode cannot tell those apart from an explicit zero code.
		/// </summary>
		int error;

		/// <summary>
		/// Default Gurobi exception constructor.
		/// </summary>
		public GRBException()
			: base()
		{
			error = 0;
		}

		/// <summary>
		/// Gurobi exception constructor for that includes
		/// an error code.  
		/// </summary>
		/// <param name="errcode">Error code</param>
		public GRBException(int errcode)
			: base()
		{
			error = errcode;
		}

		/// <summary>
		/// Gurobi exception constructor for that includes
		/// an error message.  
		/// </summary>
		/// <param name="errmsg">Error message</param>
		public GRBException(string errmsg)
			: base(errmsg)
		{
			error = 0;
		}

		/// <summary>
		/// Gurobi exception constructor for that includes
		/// an error message and an error code.  
		/// </summary>
		/// <param name="errmsg">Error message</param>
		/// <param name="errcode">Error code</param>
		public GRBException(string errmsg, int errcode)
			: base(errmsg)
		{
			error = errcode;
		}

		/// <summary>
		/// Query Gurobi exception for the error code.
		/// </summary>
		/// <returns>Error code</returns>
		public int ErrorCode
		{
			get { return error; }
		}
	}
}
