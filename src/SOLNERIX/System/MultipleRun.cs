/*
 * Detects another running copy with a named mutex. Check returns true only if no mutex of that
 * name existed, and Dispose releases the handle.
 */
using System;
using System.Threading;

namespace SOLNERIX.System
{
	public class MultipleRun : IDisposable
	{
		private Mutex _Mutex;
		private readonly string _Name;

		public MultipleRun(string name)
		{
			_Mutex = null;
			_Name = name;
		}
		public void Dispose()
		{
			if (_Mutex != null)
				_Mutex.Dispose();
		}

		public bool Check()
		{
			bool firstTime;
			_Mutex = new Mutex(true, _Name, out firstTime);
			return firstTime;
		}
	}
}
