// Example host: does the script host's part, creating the script and driving it through IRun.
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace LORLENO.Script
{
    public static class Host
    {
        public static void Main(string[] Args)
        {
            IRun Script = new Program();
            var Variables = new Dictionary<string, object> { { "Container", new Form { Text = "Script host" } } };

            Script.Initialize(Variables);
            Console.WriteLine("Container: " + Program.Container.Text);

            Console.WriteLine("Result: " + Script.Run(Args.Length > 0 ? Args[0] : "Main"));

            Script.Dispose(Variables);
            Console.WriteLine("Container cleared: " + (Program.Container == null));
        }
    }
}
