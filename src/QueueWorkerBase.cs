/*
 * Runs a subclass's queue processing on an STA thread, polling every 100 ms until stopped. Stop
 * must follow Start, since it joins Start's thread.
 */
using System.Threading;

internal abstract class QueueWorkerBase
{
    Thread thread;
    volatile bool stopping;
    protected abstract void ProcessQueue();
    public void Start()
    {
        thread = new Thread(Run);
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
    }
    public void Stop()
    {
        stopping = true;
        thread.Join();
    }
    void Run()
    {
        while (!stopping)
        {
            ProcessQueue();
            Thread.Sleep(100);
        }
        // One last pass after stopping handles items queued before Stop was seen.
        ProcessQueue();
    }
}
