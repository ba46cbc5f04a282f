// Stand-in for the script host's interface: the host program that owns it is not to be had.
using System.Collections.Generic;


namespace LORLENO.Script
{
    public interface IRun
    {
        void Initialize(IDictionary<string, object> Variables);

        object Run(string StartMethod, params object[] Parameters);

        void Dispose(IDictionary<string, object> Variables);
    }
}
