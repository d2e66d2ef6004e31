/*
 * Runs an action over file paths in parallel, at most 20 at a time unless Options is replaced.
 * Failures are reported together once every file has been tried.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jalmevo.Client.Api.Utils
{
	internal class ParallelSend
	{
		private const int MaximumConcurrentConnections = 20;
		public ParallelOptions Options = new ParallelOptions { MaxDegreeOfParallelism = MaximumConcurrentConnections };

		public void SendAsParallel(IEnumerable<string> files, Action<string> action)
		{
			var exceptions = new ConcurrentQueue<Exception>();
			Parallel.ForEach(files,
							 Options,
							 file => ProcessFile(action, file, exceptions)
				);
			if (exceptions.Any())
			{
				throw new AggregateException(exceptions);
			}
		}

		private static void ProcessFile(Action<string> action, string file, ConcurrentQueue<Exception> exceptions)
		{
			try
			{
				action(file);
			}
			catch (Exception e)
			{
				// Each failure is wrapped with the file path as its message, so the final
				// AggregateException names every failed file. The other files keep running.
				exceptions.Enqueue(new ApplicationException(file, e));
			}
		}
	}
}
