/*
 * Static logging facade that forwards messages to one replaceable ILogger held in a lock-guarded
 * field. The Append overloads map exceptions to Error and plain text to Information before
 * reaching the shared Append(type, message).
 */
using System;

namespace Common.Logger
{
	public class Logger
	{
		public const string Information = "Info";
		public const string Warning = "Warning";
		public const string Error = "Error";

		private static readonly object monitor;
		private static ILogger current;

		/// <summary>
		/// Installs a FileLogger writing to AppName.log at the C drive root as the default;
		/// assigning Current replaces it, and null turns logging off.
		/// </summary>
		static Logger()
		{
			monitor = new object();
			current = null;
			Current = new FileLogger(System.IO.Path.Combine("c:\\", SystemVariables.AppName + ".log"));
		}

		public static ILogger Current
		{
			get
			{
				ILogger res;
				lock (monitor)
				{
					res = current;
				}

				return res;
			}

			set
			{
				lock (monitor)
				{
					current = value;
				}
			}
		}

		public static void Append(Exception error)
		{
			if (error == null)
			{
				throw new ArgumentNullException("error");
			}

			Append(Error, GetErrorText(error));
		}

		public static void Append(string message)
		{
			if (message == null)
			{
				throw new ArgumentNullException("message");
			}

			Append(Information, message);
		}

		/// <summary>
		/// Reads Current once, then calls the logger under the same monitor, so calls made through
		/// this class do not interleave; with no logger the message is dropped.
		/// </summary>
		public static void Append(string type, string message)
		{
			ILogger current = Current;

			if (current == null)
			{
				return;
			}

			lock (monitor)
			{
				current.Append(type, message);
			}
		}

		public static void Flush()
		{
			ILogger current = Current;

			if (current == null)
			{
				return;
			}

			lock (monitor)
			{
				current.Flush();
			}
		}

		private static string GetErrorText(Exception error)
		{
			// Replication errors get a header with OpName and EntityInfo, shown as "No Info" when
			// empty, before the exception text.
			if (error is ReplicationException)
			{
				ReplicationException repError = (ReplicationException)error;
				return string.Format("REPLICATION:\n\tMETHOD: {0}\n\tENTITY INFO: {1}\n{2}", repError.OpName, string.IsNullOrEmpty(repError.EntityInfo) ? "No Info" : repError.EntityInfo, error);
			}
			else
			{
				return error.ToString();
			}
		}
	}
}
