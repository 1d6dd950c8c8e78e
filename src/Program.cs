/// <summary>
/// Queues the command-line arguments on a worker, starts it, then stops it.
/// </summary>
static class Program
{
    static void Main(string[] args)
    {
        MessageQueueWorker worker = new MessageQueueWorker("Security");
        worker.EnqueueRange(args);
        worker.Start();
        worker.Stop();
    }
}
