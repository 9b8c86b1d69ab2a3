// The start: a console shell that does the Android shell's part; lines from stdin until EOF.
using System.Diagnostics;

namespace DravoVel.Console
{
    static class Program
    {
        static void Main()
        {
            Trace.Listeners.Add(new TextWriterTraceListener(System.Console.Error));
            Trace.AutoFlush = true;
            using (var setup = Setup.Start(System.Console.Out))
            {
                setup.Print();
                string line;
                while ((line = System.Console.ReadLine()) != null)
                {
                    if (System.Console.IsInputRedirected)
                        System.Console.WriteLine("> " + line);
                    setup.Run(line);
                    setup.Print();
                }
            }
        }
    }
}
