/*
 * Collects message strings, possibly from several threads under a lock on the list, and when
 * ProcessQueue runs shows each as a modal message box with the given title.
 */
using WeldaLio.Forms;

internal sealed class MessageQueueWorker : QueueWorkerBase
{
    readonly string title;
    readonly System.Collections.Generic.List<string> messages = new System.Collections.Generic.List<string>();
    public MessageQueueWorker(string messageboxTitle)
    {
        title = messageboxTitle;
    }
    public void Enqueue(string message)
    {
        lock (messages)
        {
            messages.Add(message);
        }
    }
    public void EnqueueRange(string[] messagelines)
    {
        lock (messages)
        {
            messages.AddRange(messagelines);
        }
    }
    bool MessagePending()
    {
        lock (messages)
        {
            return messages.Count > 0;
        }
    }
    string GetMessage()
    {
        lock (messages)
        {
            // Index 0 is the oldest entry, so messages show first-in, first-out.
            string message = messages[0];
            messages.RemoveAt(0);
            return message;
        }
    }
    protected override void ProcessQueue()
    {
        // Re-checked after each box closes, so messages added meanwhile show in the same pass.
        while (MessagePending())
        {
            using (FormMessageBox f = new FormMessageBox(GetMessage(), title, true))
            {
                // ShowDialog blocks until closed, so boxes appear one at a time.
                f.ShowDialog();
            }
        }
    }
}
