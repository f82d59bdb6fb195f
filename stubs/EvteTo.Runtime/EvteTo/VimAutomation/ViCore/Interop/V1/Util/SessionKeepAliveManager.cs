// Stand-in for the runtime library's SessionKeepAliveManager: runs a keep-alive action on a timer while started.
using System;
using System.Threading;

namespace EvteTo.VimAutomation.ViCore.Interop.V1.Util
{
    public class SessionKeepAliveManager : IDisposable
    {
        private readonly Action _keepAlive;
        private readonly int _periodInMilliseconds;
        private readonly Timer _timer;
        private int _running;

        public SessionKeepAliveManager(Action keepAlive, int periodInMilliseconds)
        {
            _keepAlive = keepAlive;
            _periodInMilliseconds = periodInMilliseconds;
            _timer = new Timer(OnTimer, null, Timeout.Infinite, Timeout.Infinite);
        }

        public void Start()
        {
            _timer.Change(_periodInMilliseconds, _periodInMilliseconds);
        }

        public void Stop()
        {
            _timer.Change(Timeout.Infinite, Timeout.Infinite);
        }

        public void Dispose()
        {
            _timer.Dispose();
        }

        // A tick that finds the last one still running is skipped; a failing keep-alive is left for
        // the next tick, since nothing on a timer thread may throw.
        private void OnTimer(object state)
        {
            if (Interlocked.Exchange(ref _running, 1) == 1)
            {
                return;
            }
            try
            {
                _keepAlive();
            }
            catch (Exception)
            {
            }
            finally
            {
                Interlocked.Exchange(ref _running, 0);
            }
        }
    }
}
