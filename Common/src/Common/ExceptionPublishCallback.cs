/*
 * Delegate type for callbacks that take one Exception and return nothing.
 */
using System;

namespace Common
{
	public delegate void ExceptionPublishCallback(Exception ex);
}
