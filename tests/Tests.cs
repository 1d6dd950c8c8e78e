/*
 * Checks that queued messages appear one form at a time, in queue order, each titled with the
 * worker's name.
 */
using System.Windows.Forms;

static class Tests
{
    static int Main()
    {
        MessageQueueWorker worker = new MessageQueueWorker("Security");
        worker.EnqueueRange(new[] { "Door open", "Gate shut" });
        worker.Enqueue("Alarm");
        worker.Start();
        string seen = "";
        Form last = null;
        // Polls every 50 ms until three distinct forms have been handled; a form equal to the last
        // one is skipped.
        for (int shown = 0; shown < 3; System.Threading.Thread.Sleep(50))
        {
            FormCollection open = Application.OpenForms;
            // Two forms open at once adds text that makes the final comparison fail.
            if (open.Count > 1) seen += "two open";
            if (open.Count == 0 || open[0] == last) continue;
            Form f = last = open[0];
            shown++;
            // Controls may only be touched from their owning thread, so reading and closing go
            // through Invoke.
            f.Invoke((MethodInvoker)delegate { seen += f.Text + ":" + f.Controls[0].Text + "|"; f.Close(); });
        }
        worker.Stop();
        bool ok = seen == "Security:Door open|Security:Gate shut|Security:Alarm|";
        System.Console.WriteLine(ok ? "1 passed, 0 failed" : "0 passed, 1 failed");
        return ok ? 0 : 1;
    }
}
